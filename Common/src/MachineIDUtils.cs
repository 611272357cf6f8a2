/*
 * Derives a machine code from the computer name and a network adapter address, and compares it
 * with the code stored under a current-user registry key.
 */
using Microsoft.Win32;
using System;
using System.Linq;
using System.Net.NetworkInformation;

namespace Common
{
    //机器码工具类
    public static class MachineIDUtils
    {
        /// <summary>
        /// 注册信息在注册表中的位置
        /// </summary>
        private const string RegistryPath = @"Software\JalmeVex";
        private const string RegistryValue = "MachineID";

        /// <summary>
        /// 本机机器码：计算机名和第一块网卡物理地址的SHA1散列
        /// </summary>
        public static string GetMachineID()
        {
            // Takes the non-empty physical address that sorts first among non-loopback adapters,
            // not the first adapter listed; if there is none, mac is null and the hashed text ends
            // in "|".
            string mac = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Select(n => n.GetPhysicalAddress().ToString())
                .OrderBy(m => m)
                .FirstOrDefault(m => m.Length > 0);
            // The lowercase hex SHA-1 is upper-cased, so stored codes must be upper case to match.
            return StringSecurity.StringToSHA1Hash(Environment.MachineName + "|" + mac).ToUpper();
        }

        /// <summary>
        /// 比较注册表中保存的注册机器码和本机机器码
        /// </summary>
        public static bool VerifyMachineIDFromRegistry()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RegistryPath))
            {
                object registered = key == null ? null : key.GetValue(RegistryValue);
                // A missing key or value gives false; otherwise the comparison is exact and
                // case-sensitive.
                return registered != null && registered.ToString() == GetMachineID();
            }
        }
    }
}
