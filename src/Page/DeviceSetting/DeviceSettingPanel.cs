/*
 * Reads a leak check device's settings when the dialog loads and writes each setting back on its
 * own when its button is pressed. On load, ReadDeviceSettings does every device read on a worker
 * thread, shows a modal waiting form through BeginInvoke, and fills the text and combo boxes
 * through Invoke. Each click handler checks one input, turns it into the device's integer or enum
 * form, and calls one setter; a thrown exception is logged and shown in a message box, and the
 * dialog stays open. The standard leak rate base value is scaled by the shared _multiple, which
 * the read sets, while warning base values always use a fixed factor of 10.
 */
using NLog;
using CALDARO.DeviceProtocol.Modbus.LeakCheck;
using CALDARO.FENMERO.Properties;
using CALDARO.FENMERO.TipFrm;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CALDARO.FENMERO.Page.DeviceSetting
{
    public partial class DeviceSettingPanel : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        private Logger _logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Device passed in by the caller; every read and write in this dialog goes through it, and
        /// the dialog never creates or disposes it.
        /// </summary>
        private LeakCheckDevice _leakCheckDevice;
        /// <summary>
        /// Scale between the displayed standard leak rate base value and the device's integer.
        /// ReadDeviceSettings sets it to 10 when the raw value is below 100 and to 100 otherwise:
        /// raw 45 gives 10 and shows 4.5, raw 250 gives 100 and shows 2.5. Until that read assigns
        /// it, writes use the starting value of 100.
        /// </summary>
        private double _multiple = 100;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="leakCheckDevice"></param>
        public DeviceSettingPanel(LeakCheckDevice leakCheckDevice, string deviceName)
        {
            // InitializeComponent creates deviceNameTBox, so it has to run before the name is
            // assigned below.
            InitializeComponent();
            this._leakCheckDevice = leakCheckDevice;
            // The designer makes this box read-only, so the name is shown to the user but never
            // sent to the device.
            this.deviceNameTBox.Text = deviceName;
        }


        /// <summary>
        /// 写入标识泄漏率基础值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleLeakRateBaseValueBtn_Click(object sender, EventArgs e)
        {
            // Empty or whitespace text and anything decimal.TryParse rejects both fall through to
            // the warning; parsing uses the current culture, so the decimal separator follows the
            // user's locale.
            if (!string.IsNullOrWhiteSpace(this.simpleLeakRateBaseValueTBox.Text) && decimal.TryParse(this.simpleLeakRateBaseValueTBox.Text, out decimal baseValue))
            {
                // Convert.ToInt32 on a decimal rounds to the nearest integer, with ties going to
                // the even one. With _multiple 10, "4.5" becomes 45; with 100, "2.5" becomes 250
                // and "0.125" becomes 12.5, then 12.
                int value = Convert.ToInt32(baseValue * (decimal)_multiple);
                try
                {
                    // The device gets the scaled integer; ReadDeviceSettings divides by _multiple
                    // to show it again.
                    _leakCheckDevice.SetStandardLeakRateBaseValue(value);
                }
                catch (Exception ex)
                {
                    _logger.Error(ex);
                    // The saveException resource is a format string whose first placeholder
                    // receives the exception message.
                    ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(String.Format(Resources.saveException, ex.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // No device call is made when the input is missing or not a number.
                ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(Resources.noLRBaseNumber, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 写入真空度数单位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vacuumDegreeUnitBtn_Click(object sender, EventArgs e)
        {
            // The combo box is a drop-down list, so its Text is empty only when no item is
            // selected; this checks that a selection exists.
            if (!string.IsNullOrWhiteSpace(this.vacuumDegreeUnitCBox.Text))
            {

                // The selected position is cast straight to the enum, so the order of the four
                // designer items must match the enum values, with index 0 mapping to value 0.
                VacuumDegreeUnit vacuumDegreeUnit = (VacuumDegreeUnit)this.vacuumDegreeUnitCBox.SelectedIndex;
                try
                {
                    _leakCheckDevice.SetVacuumDegreeUnit(vacuumDegreeUnit);
                }
                catch (Exception ex)
                {
                    _logger.Error(ex);
                    ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(String.Format(Resources.saveException, ex.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(Resources.noVDUnit, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 写入标识泄漏类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleLeakTypeBtn_Click(object sender, EventArgs e)
        {
            // Same selection check as the vacuum degree unit handler, here for the leak type list.
            if (!string.IsNullOrWhiteSpace(this.simpleLeakTypeCBox.Text))
            {
                // Index-to-enum cast again; the three designer items must stay in the enum's
                // order.
                MarkLeakageType markLeakageType = (MarkLeakageType)this.simpleLeakTypeCBox.SelectedIndex;
                try
                {
                    _leakCheckDevice.SetMarkLeakageType(markLeakageType);
                }
                catch (Exception ex)
                {
                    _logger.Error(ex);
                    ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(String.Format(Resources.saveException, ex.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(Resources.noMLType, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 写入警告1基础值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void warningBaseValueBtn_Click(object sender, EventArgs e)
        {
            // double.TryParse accepts forms such as "1e2" or "-3" as well as plain decimals;
            // failures go to the warning below.
            if (!string.IsNullOrWhiteSpace(this.warningBaseValueTBox.Text) && double.TryParse(this.warningBaseValueTBox.Text, out double value))
            {
                // The factor of 10 is the inverse of the division by 10 in ReadDeviceSettings.
                // Convert.ToInt32 on a double rounds ties to even: "3.5" gives 35, and "1.25"
                // gives 12.5, then 12.
                int warning1BaseValue = Convert.ToInt32(value * 10);
                try
                {
                    _leakCheckDevice.SetWarning1BaseValue(warning1BaseValue);
                }
                catch (Exception ex)
                {
                    _logger.Error(ex);
                    ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(String.Format(Resources.saveException, ex.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // Nothing is written when the text is empty or not a number.
                ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(Resources.noWarn1BaseNumber, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 写入警告2基础值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void warningBaseValue2Btn_Click(object sender, EventArgs e)
        {
            // Warning 2 follows the same parse, scale by 10 and write steps as warning 1.
            if (!string.IsNullOrWhiteSpace(this.warningBaseValue2TBox.Text) && double.TryParse(this.warningBaseValue2TBox.Text, out double value))
            {
                // For example "2.4" becomes 24, and the read shows 24 / 10 = 2.4 again.
                int warning2BaseValue = Convert.ToInt32(value * 10);
                try
                {
                    _leakCheckDevice.SetWarning2BaseValue(warning2BaseValue);
                }
                catch (Exception ex)
                {
                    _logger.Error(ex);
                    ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(String.Format(Resources.saveException, ex.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(Resources.noWarn2BaseNumber, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 写入警告3基础值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void warningBaseValue3Btn_Click(object sender, EventArgs e)
        {
            // Warning 3 uses the same parse and factor of 10 as warnings 1 and 2.
            if (!string.IsNullOrWhiteSpace(this.warningBaseValue3TBox.Text) && double.TryParse(this.warningBaseValue3TBox.Text, out double value))
            {
                int warning3BaseValue = Convert.ToInt32(value * 10);
                try
                {
                    _leakCheckDevice.SetWarning3BaseValue(warning3BaseValue);
                }
                catch (Exception ex)
                {
                    _logger.Error(ex);
                    ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(String.Format(Resources.saveException, ex.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(Resources.noWarn3BaseNumber, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 写入警告4基础值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void warningBaseValue4Btn_Click(object sender, EventArgs e)
        {
            // Warning 4 uses the same parse and factor of 10 as the other warning base values.
            if (!string.IsNullOrWhiteSpace(this.warningBaseValue4TBox.Text) && double.TryParse(this.warningBaseValue4TBox.Text, out double value))
            {
                int warning4BaseValue = Convert.ToInt32(value * 10);
                try
                {
                    _leakCheckDevice.SetWarning4BaseValue(warning4BaseValue);
                }
                catch (Exception ex)
                {
                    _logger.Error(ex);
                    ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(String.Format(Resources.saveException, ex.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(Resources.noWarn4BaseNumber, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 写入标识泄漏率指数值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleLeakRateExponentValueBtn_Click(object sender, EventArgs e)
        {
            // The exponent is parsed as a whole int and sent unscaled: "-7" is accepted, while
            // "1.5" or "7.0" fails int.TryParse and shows the warning.
            if (!string.IsNullOrWhiteSpace(this.simpleLeakRateExponentValueTBox.Text) && int.TryParse(this.simpleLeakRateExponentValueTBox.Text, out int value))
            {
                try
                {
                    _leakCheckDevice.SetStandardLeakRateExponentValue(value);
                }
                catch (Exception ex)
                {
                    _logger.Error(ex);
                    ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(String.Format(Resources.saveException, ex.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(Resources.noLRIndexNumber, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 写入探测模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void leakCheckModeBtn_Click(object sender, EventArgs e)
        {
            // Selection check for the two-item detection mode list.
            if (!string.IsNullOrWhiteSpace(this.leakCheckModeCBox.Text))
            {
                // Index 0 or 1 is cast to the enum, so the designer item order must follow the
                // enum values.
                LeakCheckMode leakCheckMode = (LeakCheckMode)this.leakCheckModeCBox.SelectedIndex;
                try
                {
                    _leakCheckDevice.SetLeakCheckMode(leakCheckMode);
                }
                catch (Exception ex)
                {
                    _logger.Error(ex);
                    ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(String.Format(Resources.saveException, ex.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(Resources.noDetectorMode, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        /// <summary>
        /// 写入显示泄漏率单位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void leakRateUnitBtn_Click(object sender, EventArgs e)
        {
            // Selection check for the five-item leak rate unit list.
            if (!string.IsNullOrWhiteSpace(this.leakRateUnitCBox.Text))
            {
                // Index-to-enum cast; the five designer items must stay in the enum's order for
                // the right unit to be written.
                LeakRateUnit leakRateUnit = (LeakRateUnit)this.leakRateUnitCBox.SelectedIndex;
                try
                {
                    _leakCheckDevice.SetLeakRateUnit(leakRateUnit);
                }
                catch (Exception ex)
                {
                    _logger.Error(ex);
                    ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(String.Format(Resources.saveException, ex.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(Resources.noLRUnit, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        /// <summary>
        /// 写入警告1指数值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void warningExponentValueBtn_Click(object sender, EventArgs e)
        {
            // Warning 1 exponent: parsed as an int and written without scaling, like the standard
            // leak rate exponent.
            if (!string.IsNullOrWhiteSpace(this.warningExponentValueTBox.Text) && int.TryParse(this.warningExponentValueTBox.Text, out int value))
            {
                try
                {
                    _leakCheckDevice.SetWarning1ExponentValue(value);
                }
                catch (Exception ex)
                {
                    _logger.Error(ex);
                    ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(String.Format(Resources.saveException, ex.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(Resources.noWarn1IndexNumber, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 写入警告2指数值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void warningExponentValue2Btn_Click(object sender, EventArgs e)
        {
            // Warning 2 exponent: same whole-number parse and unscaled write as warning 1.
            if (!string.IsNullOrWhiteSpace(this.warningExponentValue2TBox.Text) && int.TryParse(this.warningExponentValue2TBox.Text, out int value))
            {
                try
                {
                    _leakCheckDevice.SetWarning2ExponentValue(value);
                }
                catch (Exception ex)
                {
                    _logger.Error(ex);
                    ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(String.Format(Resources.saveException, ex.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(Resources.noWarn2IndexNumber, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 写入警告3指数值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void warningExponentValue3Btn_Click(object sender, EventArgs e)
        {
            // Warning 3 exponent: same whole-number parse and unscaled write.
            if (!string.IsNullOrWhiteSpace(this.warningExponentValue3TBox.Text) && int.TryParse(this.warningExponentValue3TBox.Text, out int value))
            {
                try
                {
                    _leakCheckDevice.SetWarning3ExponentValue(value);
                }
                catch (Exception ex)
                {
                    _logger.Error(ex);
                    ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(String.Format(Resources.saveException, ex.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(Resources.noWarn3IndexNumber, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 写入警告4指数值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void warningExponentValue4Btn_Click(object sender, EventArgs e)
        {
            // Warning 4 exponent: same whole-number parse and unscaled write.
            if (!string.IsNullOrWhiteSpace(this.warningExponentValue4TBox.Text) && int.TryParse(this.warningExponentValue4TBox.Text, out int value))
            {
                try
                {
                    _leakCheckDevice.SetWarning4ExponentValue(value);
                }
                catch (Exception ex)
                {
                    _logger.Error(ex);
                    ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(String.Format(Resources.saveException, ex.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(Resources.noWarn4IndexNumber, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private void ReadDeviceSettings()
        {
            // The device reads run on a thread-pool thread so the UI thread stays free to show the
            // waiting form and handle the calls marshalled back to it.
            Task.Run(() =>
            {
                WaitingForm waitingForm = new WaitingForm();
                try
                {
                    // 使用 BeginInvoke 来异步显示 WaitingForm
                    this.BeginInvoke(new Action(() =>
                    {
                        // BeginInvoke only posts this and returns, so the worker carries on
                        // reading; ShowDialog runs its own message loop on the UI thread, which
                        // lets the later Invoke calls, including the Close in finally, run while
                        // it is open.
                        waitingForm.ShowDialog();
                        // Runs after ShowDialog returns, which happens once the finally block
                        // closes the form.
                        waitingForm.Dispose();
                    }));

                    // The reads run one after another; if any throws, the rest are skipped, no
                    // control is filled, and control goes to the catch.
                    LeakCheckMode leakCheckMode = _leakCheckDevice.GetLeakCheckMode();
                    LeakRateUnit leakRateUnit = _leakCheckDevice.GetLeakRateUnit();
                    MarkLeakageType markLeakageType = _leakCheckDevice.GetMarkLeakageType();
                    int standardLeakRateBaseValue = _leakCheckDevice.GetStandardLeakRateBaseValue();
                    // Chooses the display scale from the raw value. Raw 99 gives 10 and shows 9.9;
                    // raw 100 gives 100 and shows 1.
                    if (standardLeakRateBaseValue < 100)
                    {
                        _multiple = 10;
                    }
                    else
                    {
                        _multiple = 100;
                    }
                    int standardLeakRateExponentValue = _leakCheckDevice.GetStandardLeakRateExponentValue();
                    VacuumDegreeUnit vacuumDegreeUnit = _leakCheckDevice.GetVacuumDegreeUnit();
                    int warning1BaseValue = _leakCheckDevice.GetWarning1BaseValue();
                    int warning1ExponentValue = _leakCheckDevice.GetWarning1ExponentValue();
                    int warning2BaseValue = _leakCheckDevice.GetWarning2BaseValue();
                    int warning2ExponentValue = _leakCheckDevice.GetWarning2ExponentValue();
                    int warning3BaseValue = _leakCheckDevice.GetWarning3BaseValue();
                    int warning3ExponentValue = _leakCheckDevice.GetWarning3ExponentValue();
                    int warning4BaseValue = _leakCheckDevice.GetWarning4BaseValue();
                    int warning4ExponentValue = _leakCheckDevice.GetWarning4ExponentValue();

                    // Invoke runs the updates on the UI thread and waits for them, using the
                    // values already read into locals, so no device call happens on the UI thread.
                    this.Invoke(new Action(() =>
                    {
                        // Setting SelectedIndex to a value outside the list's items throws; the
                        // exception comes back out of Invoke to the worker and is handled by the
                        // catch below.
                        this.leakCheckModeCBox.SelectedIndex = (int)leakCheckMode;
                        this.leakRateUnitCBox.SelectedIndex = (int)leakRateUnit;
                        this.simpleLeakTypeCBox.SelectedIndex = (int)markLeakageType;
                        // Divides by the _multiple chosen above: raw 45 with 10 shows 4.5, raw 250
                        // with 100 shows 2.5.
                        this.simpleLeakRateBaseValueTBox.Text = ((double)standardLeakRateBaseValue / _multiple).ToString() + "";
                        this.simpleLeakRateExponentValueTBox.Text = standardLeakRateExponentValue.ToString() + "";
                        this.vacuumDegreeUnitCBox.SelectedIndex = (int)vacuumDegreeUnit;
                        // Division by 10 undoes the factor of 10 used when writing: raw 35 shows
                        // 3.5.
                        this.warningBaseValueTBox.Text = ((double)warning1BaseValue / 10).ToString() + "";
                        this.warningExponentValueTBox.Text = warning1ExponentValue.ToString() + "";
                        this.warningBaseValue2TBox.Text = ((double)warning2BaseValue / 10).ToString() + "";
                        this.warningExponentValue2TBox.Text = warning2ExponentValue.ToString() + "";
                        this.warningBaseValue3TBox.Text = ((double)warning3BaseValue / 10).ToString() + "";
                        this.warningExponentValue3TBox.Text = warning3ExponentValue.ToString() + "";
                        this.warningBaseValue4TBox.Text = ((double)warning4BaseValue / 10).ToString() + "";
                        this.warningExponentValue4TBox.Text = warning4ExponentValue.ToString() + "";
                    }));
                }
                catch (Exception ex)
                {
                    // Read failures are logged here on the worker thread before the user is told.
                    _logger.Error(ex);
                    this.Invoke(new Action(() =>
                    {
                        // The message box is shown through Invoke so it runs on the UI thread, and
                        // the worker waits until it is dismissed before the finally block closes
                        // the waiting form.
                        ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(String.Format(Resources.readException, ex.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }));
                }
                finally
                {
                    // 确保在操作完成后关闭等待窗口
                    this.Invoke(new Action(() =>
                    {
                        // This Close reaches the UI thread after the BeginInvoke that opened the
                        // dialog, because both are queued to the same thread in that order, so the
                        // dialog is already open and this ends it on success or failure.
                        waitingForm.Close();
                    }));
                }
            });
        }

        /// <summary>
        /// Load fires once when the dialog is first shown; reading starts then rather than in the
        /// constructor.
        /// </summary>
        private void DeviceSettingPanel_Load(object sender, EventArgs e)
        {
            // Returns at once because ReadDeviceSettings only queues the work, so the dialog
            // appears before any value is filled in.
            ReadDeviceSettings();
        }
    }
}
