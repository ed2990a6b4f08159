/*
 * Gathers machine facts for reporting, mostly through WMI queries and the registry, each as a
 * plain string. Single-value getters return the first instance carrying the wanted property or an
 * empty string. List getters build pipe-delimited strings that start with a pipe and end each
 * entry with one. Nothing is cached: every call runs its query again, and no method catches the
 * exceptions WMI or registry access can raise.
 */
using System;
using System.Linq;
using System.Management;
using Microsoft.Win32;
using System.ServiceModel;
using System.Text.RegularExpressions;
using System.Collections.Generic;

namespace CR.Common
{
    public static class SystemInfo
    {
        public static string GetManufacturer()
        {
            var mos = new ManagementObjectSearcher("SELECT * FROM Win32_ComputerSystem");
            var moc = mos.Get();

            // Returns the first instance whose Manufacturer is set, or an empty string when none
            // is.
            foreach (var item in moc.OfType<ManagementObject>())
            {
                if (item?["Manufacturer"] != null)
                {
                    return item["Manufacturer"].ToString();
                }
            }
            return string.Empty;
        }

        public static string GetModel()
        {
            var mos = new ManagementObjectSearcher("SELECT * FROM Win32_ComputerSystem");
            var moc = mos.Get();

            foreach (var item in moc.OfType<ManagementObject>())
            {
                if (item?["Model"] != null)
                {
                    return item["Model"].ToString();
                }
            }
            return string.Empty;
        }

        public static string GetOS()
        {
            //Windows 10 Home Single Language
            var mos = new ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem");
            var moc = mos.Get();

            foreach (var item in moc.OfType<ManagementObject>())
            {
                if (item?["Caption"] != null)
                {
                    return item["Caption"].ToString();
                }
            }
            return string.Empty;
        }

        public static string GetProcessors()
        {
            //1 x Intel(R) Celeron(R) CPU G1610 @ 2.60GHz (2c)
            var mos = new ManagementObjectSearcher("SELECT * FROM Win32_Processor");
            var moc = mos.Get();

            foreach (var item in moc.OfType<ManagementObject>())
            {
                if (item != null)
                {
                    // The count covers every processor instance but name and core count come only
                    // from the first, so two identical CPUs give "2 x name(Nc)"; a missing value
                    // just leaves its slot empty.
                    return moc.Count + " x " +
                        item["Name"]?.ToString() +
                        "(" + item["NumberOfCores"]?.ToString() + "c)";
                }
            }
            return string.Empty;
        }

        public static string GetMemory()
        {
            //0:8GB|1:8GB|2:8GB|
            var mos = new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMemory");

            string memoryList = "|";
            foreach (var item in mos.Get().OfType<ManagementObject>())
            {
                if (item != null)
                {
                    // A Capacity that fails to parse leaves capacity at 0.
                    long.TryParse(item["Capacity"].ToString(), out var capacity);
                    // Integer division to whole GiB: 8589934592 bytes gives 8, and any module
                    // under 1 GiB reports 0.
                    long gigabytes = capacity / 1024 / 1024 / 1024;
                    // Each entry is the locator with " #" removed, a colon, the size and " GB|",
                    // appended after the leading pipe.
                    memoryList += item["DeviceLocator"].ToString().Replace(" #", "") + $":{gigabytes} GB|";
                }
            }
            return memoryList;
        }

        public static string GetComputerName()
        {
            string serverName = Environment.MachineName;
            string serverDomain = Environment.GetEnvironmentVariable("USERDNSDOMAIN");
            // When USERDNSDOMAIN is unset or empty only the bare machine name is returned;
            // otherwise name and domain are joined with a dot.
            if (string.IsNullOrEmpty(serverDomain))
            {
                return serverName;
            }
            else
            {
                return $"{serverName}.{serverDomain}";
            }
        }

        public static string GetIPAddresses()
        {
            //|10.38.116.66|172.31.127.195|172.16.36.100|
            var mos = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapterConfiguration");

            var ipAddresses = "|";
            foreach (var item in mos.Get().OfType<ManagementObject>())
            {
                if (item != null)
                {
                    // IPAddress is null for adapters with no addresses, and the next check skips
                    // those.
                    string[] itemIPAddresses = (string[])item["IPAddress"];
                    if (itemIPAddresses != null && itemIPAddresses.Any())
                    {
                        // Only dotted-quad strings pass the pattern, which checks digit counts and
                        // not ranges; an adapter whose addresses all fail it still appends a lone
                        // pipe, giving "||".
                        ipAddresses += string.Join("|", itemIPAddresses.Where(x => Regex.IsMatch(x, @"^(?:[0-9]{1,3}\.){3}[0-9]{1,3}$"))) + "|";
                    }
                }
            }
            return ipAddresses;
        }

        public static string GetMACAddresses()
        {
            //|14-58-D0-82-60-E7|14-58-D0-82-60-E8|
            var mos = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapter");

            var macAddresses = "|";
            foreach (var item in mos.Get().OfType<ManagementObject>())
            {
                // Only physical adapters count, and any whose connection name contains "Bluetooth"
                // is dropped; a null connection name is treated as empty so it passes.
                if (item != null &&
                    (bool)item["PhysicalAdapter"] &&
                    !(item["NetConnectionID"]?.ToString() ?? "").Contains("Bluetooth"))
                {
                    // A null MACAddress yields an empty entry between two pipes.
                    macAddresses += item["MACAddress"]?.ToString() + "|";
                }
            }
            return macAddresses;
        }

        public static string GetDiskSerial()
        {
            //ede90df7-3794-11e4-a3da-806e6f6e6963
            var mos = new ManagementObjectSearcher("SELECT * FROM Win32_Volume");

            foreach (var item in mos.Get().OfType<ManagementObject>())
            {
                // Matches the volume named C:\ exactly and returns its DeviceID; the result is
                // empty when no volume has that name.
                if (item["Name"].ToString() == @"C:\")
                {
                    return item["DeviceID"].ToString();
                }
            }
            return string.Empty;
        }

        public static string GetUser()
        {
            return Environment.UserName + "@" + Environment.UserDomainName;
        }

        public static string GetDotNetInstalledVersions()
        {
            // Combines both probes; with no .NET Core entries the text simply ends after "NET
            // Core: ".
            return "NET Framework: " + GetDotNetFrameworkInstalledVersion()
                + " - NET Core: " + string.Join("|", GetDotNetCoreInstalledVersions());
        }

        /// <summary>
        /// Consulta o registro para identificar a versão do .NET Framework.
        /// </summary>
        /// <returns>Release e Versão instalados no .NET</returns>
        private static string GetDotNetFrameworkInstalledVersion()
        {
            const string subkey = @"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full\";

            // Reads the 32-bit registry view; a missing key returns the fallback text.
            using (RegistryKey ndpKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(subkey))
            {
                if (ndpKey != null)
                {
                    // A missing Release value defaults to 0, which falls below every threshold.
                    int releaseKey = (int)(ndpKey?.GetValue("Release", 0));
                    // Thresholds are checked from highest down and the first one reached wins, so
                    // release 461814 returns "4.7.2" because it is below 528040 but at least
                    // 461808.
                    if (releaseKey >= 528040)
                    {
                        return "4.8 or later";
                    }
                    if (releaseKey >= 461808)
                    {
                        return "4.7.2";
                    }
                    if (releaseKey >= 461308)
                    {
                        return "4.7.1";
                    }
                    if (releaseKey >= 460798)
                    {
                        return "4.7";
                    }
                    if (releaseKey >= 394802)
                    {
                        return "4.6.2";
                    }
                    if (releaseKey >= 394254)
                    {
                        return "4.6.1";
                    }
                    if (releaseKey >= 393295)
                    {
                        return "4.6";
                    }
                    if (releaseKey >= 379893)
                    {
                        return "4.5.2";
                    }
                    if (releaseKey >= 378675)
                    {
                        return "4.5.1";
                    }
                    if (releaseKey >= 378389)
                    {
                        return "4.5";
                    }
                }
            }
            return "No 4.5 or later version detected";
        }

        private static List<string> GetDotNetCoreInstalledVersions()
        {
            var versions = new List<string>();

            const string subkey = @"SOFTWARE\dotnet\Setup\InstalledVersions";

            // Opens the process's default registry view, unlike the framework probe, and returns
            // an empty list when the key is missing or has no subkeys.
            var dotnetCore = Registry.LocalMachine.OpenSubKey(subkey);
            if (dotnetCore == null || dotnetCore.SubKeyCount == 0)
            {
                return versions;
            }

            foreach (var subKeyName in dotnetCore.GetSubKeyNames())
            {
                // Each subkey is treated as an architecture; only those with a sharedhost subkey
                // contribute entries.
                using (var architecture = dotnetCore.OpenSubKey(subKeyName))
                {
                    var shareHost = architecture?.OpenSubKey("sharedhost");
                    if (shareHost == null)
                    {
                        continue;
                    }
                    // The architecture label is the last segment of the full key path.
                    var archName = architecture.Name.Split('\\').LastOrDefault();
                    // Picks the value named Version regardless of letter case and records it with
                    // the architecture label.
                    foreach (var versionKeyName in shareHost.GetValueNames().Where(x => x.Equals("Version", StringComparison.InvariantCultureIgnoreCase)))
                    {
                        versions.Add($"Plataform: {archName} - NET Version: {shareHost.GetValue(versionKeyName)}");
                    }
                }
            }

            return versions;
        }
    }
}
