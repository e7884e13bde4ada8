using ComponentFactory.Krypton.Toolkit;
using CALDARO.Database;
using CALDARO.Database.Model;
using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace CALDARO.FENMERO.Page.DeviceManage
{
    /// <summary>
    /// Dialog that adds a device, or with a device given (UpdateDevicePanel) changes it. OK saves
    /// and closes with DialogResult.OK; the device page reloads its grid itself afterwards.
    /// </summary>
    public partial class AddDevicePanel : KryptonForm
    {
        /// <summary>
        /// Stop bits in the order of stopBitCBox's items "1", "1.5" and "2".
        /// </summary>
        private static readonly StopBits[] StopBitValues = { StopBits.One, StopBits.OnePointFive, StopBits.Two };

        /// <summary>
        /// The device being changed; null when a device is added.
        /// </summary>
        private readonly DeviceConfiguration _device;

        public AddDevicePanel()
        {
            InitializeComponent();
            protocolCBox.Items.AddRange(Enum.GetValues(typeof(Protocol)).Cast<object>().ToArray());
            parityCBox.Items.AddRange(Enum.GetValues(typeof(Parity)).Cast<object>().ToArray());
            // The port box stays editable, so a port that is not listed can be typed.
            serialPortCBox.Items.AddRange(SerialPort.GetPortNames());
            protocolCBox.SelectedItem = Protocol.ModbusRTU;
            baudRateCBox.SelectedItem = "9600";
            dataBitCBox.SelectedItem = "8";
            parityCBox.SelectedItem = Parity.None;
            stopBitCBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills the dialog from the device that UpdateDevicePanel changes.
        /// </summary>
        protected AddDevicePanel(DeviceConfiguration device) : this()
        {
            _device = device;
            Text = Properties.Resources.updateDeviceTitle;
            deviceNameTBox.Text = device.DeviceName;
            protocolCBox.SelectedItem = device.Protocol;
            serialPortCBox.Text = device.SerialPortNo;
            if (!baudRateCBox.Items.Contains(device.BaudRate.ToString()))
            {
                baudRateCBox.Items.Add(device.BaudRate.ToString());
            }
            baudRateCBox.SelectedItem = device.BaudRate.ToString();
            dataBitCBox.SelectedItem = device.DataBit.ToString();
            parityCBox.SelectedItem = device.Parity;
            stopBitCBox.SelectedIndex = Math.Max(0, Array.IndexOf(StopBitValues, device.StopBit));
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            string deviceName = deviceNameTBox.Text.Trim();
            string serialPortNo = serialPortCBox.Text.Trim();
            if (deviceName.Length == 0 || serialPortNo.Length == 0)
            {
                string field = deviceName.Length == 0 ? kryptonLabel1.Values.Text : kryptonLabel3.Values.Text;
                KryptonMessageBox.Show(string.Format(Properties.Resources.fieldEmpty, field), Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            long id = _device == null ? 0 : _device.Id;
            using (CALDARODbContext db = new CALDARODbContext())
            {
                // The device page finds rows by name, so no two devices may share one.
                if (db.DeviceConfigurations.Any(x => x.DeviceName == deviceName && x.Id != id))
                {
                    KryptonMessageBox.Show(string.Format(Properties.Resources.deviceNameExists, deviceName), Text,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                DeviceConfiguration device;
                if (_device == null)
                {
                    device = new DeviceConfiguration { Enable = true, CreateTime = DateTime.Now.Ticks };
                    db.DeviceConfigurations.Add(device);
                }
                else
                {
                    device = db.DeviceConfigurations.First(x => x.Id == id);
                }
                device.DeviceName = deviceName;
                device.Protocol = (Protocol)protocolCBox.SelectedItem;
                device.SerialPortNo = serialPortNo;
                device.BaudRate = Convert.ToInt32(baudRateCBox.SelectedItem);
                device.DataBit = Convert.ToInt32(dataBitCBox.SelectedItem);
                device.Parity = (Parity)parityCBox.SelectedItem;
                device.StopBit = StopBitValues[stopBitCBox.SelectedIndex];
                // The leak-check page compares this to rebuild the pages of changed devices.
                device.LastUpdateTime = DateTime.Now.Ticks;
                db.SaveChanges();
            }

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
