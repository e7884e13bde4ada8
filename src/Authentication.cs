/*
 * Loads an encrypted licence and a persisted test count at start-up, then keeps re-checking them
 * on a background thread. The static constructor runs Init and then StartBGTask on first use of
 * the class. Init reads the licence file, decrypts it with a key built from the "dt" app setting,
 * and restores the count from "times". The loop compares the licence against this machine, the
 * count and today's date every two seconds. Whenever a check fails it calls Expire, so whoever
 * handles Expire must cope with being called many times.
 */
using Newtonsoft.Json;
using CALDARO.Common.System;
using CALDARO.Common.Util;
using System;
using System.Configuration;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CALDARO.FENMERO
{
    //授权类
    internal class Authentication
    {
        //加载授权信息时使用volatile修饰，保证线程安全
        private static volatile LicenseInfo _license = new LicenseInfo();
        private static volatile int _currentCheckTimes = 0;//当前检测次数,使用volatile修饰，保证线程安全
        private static string _guid = "";//机器码
        public static volatile ExpireHandle Expire;//失效时执行的委托

        // The licence is read and checked from the first use of this class on.
        static Authentication()
        {
            // Init runs before the loop starts so the first check sees the loaded licence. An
            // exception thrown here surfaces as a TypeInitializationException wherever the class
            // is first touched, and then the loop never starts.
            Init();
            StartBGTask();
        }

        /// <summary>
        /// The loop reads _license on each pass, so a licence set here takes effect at the next
        /// check, within about two seconds.
        /// </summary>
        public static void SetLicenseInfo(LicenseInfo licenseInfo)
        {
            _license = licenseInfo;
        }

        public static LicenseInfo GetLicenseInfo()
        {
            return _license;
        }

        /// <summary>
        /// Changes the count in memory only; AddCheckTimes is what persists it.
        /// </summary>
        public static void SetCurrentCheckTimes(int currentCheckTimes)
        {
            _currentCheckTimes = currentCheckTimes;
        }

        /// <summary>
        /// Counts one completed test and writes the count to "times", which Init reads at the
        /// next start.
        /// </summary>
        public static void AddCheckTimes()
        {
            SetCurrentCheckTimes(_currentCheckTimes + 1);
            Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // Writes into an existing appSettings entry of the executable's own .config file.
            configuration.AppSettings.Settings["times"].Value = _currentCheckTimes.ToString();
            configuration.Save();
        }

        private static void Init()
        {
            //获取机器码
            _guid = PCGUIDUtil.GetMachineID();

            // Resolved against the process's current working directory, which need not be the
            // executable's folder.
            string Authority = Path.Combine(Environment.CurrentDirectory, "Authority");
            if (!Directory.Exists(Authority))
            {
                // Both early returns leave the default LicenseInfo and a count of 0, and skip
                // reading "times" as well.
                return;
            }

            string filePath = Path.Combine(Authority, "License");
            if (!File.Exists(filePath))
            {
                return;
            }
            string text = File.ReadAllText(filePath);

            //获取Key
            Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            int currentCheckTimes;
            if (!string.IsNullOrWhiteSpace(configuration.AppSettings.Settings["dt"].Value))
            {
                string key = string.Empty;
                // "dt" holds DateTime ticks and is formatted as an eight-character ddMMyyyy
                // string.
                string dt = new DateTime(Convert.ToInt64(configuration.AppSettings.Settings["dt"].Value)).ToString("ddMMyyyy");
                // Four copies of the eight characters give a 32-character AES key.
                for (int k = 0; k < 4; k++)
                {
                    key += dt;
                }
                var json = CipherUtil.AesDecrypt(text, key);
                _license = JsonConvert.DeserializeObject<LicenseInfo>(json);
            }

            // A "times" value that does not parse as an int leaves the count at 0.
            if (int.TryParse(configuration.AppSettings.Settings["times"].Value, out currentCheckTimes))
            {
                _currentCheckTimes = currentCheckTimes;
            }
        }

        private static void StartBGTask()
        {
            Task.Run(() =>
            {
                while (true)
                {
                    // The first check happens two seconds after start-up, not immediately.
                    System.Threading.Thread.Sleep(2000);
                    // The checks form an else-if chain, so only the first failing condition is
                    // evaluated and counted.
                    bool isExpire = false;

                    // 设置的机器码和当前机器码不符合
                    if (_license.Code != _guid)
                    {
                        isExpire = true;
                    }
                    // 授权检测次数不为0，且已有检测次数已达上限时
                    else if (_license.CheckTimes > 0 && _license.CheckTimes <= _currentCheckTimes)
                    {
                        isExpire = true;
                    }
                    // 授权时间设置不为0，且到期
                    else if (_license.Date != "00000000" && DateTime.ParseExact(_license.Date, "yyyyMMdd", null) < DateTime.Now)
                    {
                        isExpire = true;
                    }

                    if (isExpire)
                    {
                        // Expire is read afresh on every pass, so it can be assigned after the
                        // loop has started; while it is null, expiry has no effect.
                        if (Expire != null)
                        {
                            Expire();
                        }
                    }
                }
            });
        }
    }
}
