using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace CALDARO.Common.Util
{
    public static class PCGUIDUtil
    {
        /// <summary>
        /// An identifier of this machine that stays the same from run to run: a hash of the
        /// host's machine id (/etc/machine-id where the host has one) and the machine name.
        /// </summary>
        public static string GetMachineID()
        {
            string source = Environment.MachineName;
            foreach (var path in new[] { "/etc/machine-id", "/var/lib/dbus/machine-id" })
            {
                if (File.Exists(path))
                {
                    source = File.ReadAllText(path).Trim() + source;
                    break;
                }
            }
            using (var md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(source));
                return BitConverter.ToString(hash).Replace("-", "");
            }
        }
    }
}
