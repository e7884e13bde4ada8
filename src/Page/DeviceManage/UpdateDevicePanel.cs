using CALDARO.Database.Model;

namespace CALDARO.FENMERO.Page.DeviceManage
{
    /// <summary>
    /// The device dialog filled from an existing device; OK saves the changes to that device.
    /// </summary>
    public class UpdateDevicePanel : AddDevicePanel
    {
        public UpdateDevicePanel(DeviceConfiguration device) : base(device)
        {
        }
    }
}
