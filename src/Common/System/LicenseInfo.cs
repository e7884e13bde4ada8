namespace CALDARO.Common.System
{
    /// <summary>
    /// The licence as the License file holds it (JSON): the machine code it is bound to, the
    /// number of tests it allows (0 for no limit) and its expiry date as yyyyMMdd ("00000000" for
    /// none).
    /// </summary>
    public class LicenseInfo
    {
        public string Code { get; set; }
        public int CheckTimes { get; set; }
        public string Date { get; set; }
    }

    public delegate void ExpireHandle();
}
