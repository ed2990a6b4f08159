// Stand-in for System.Management's ManagementObjectSearcher (WMI, which only Windows has): answers the
// "SELECT * FROM <classe>" queries of CR.Common.SystemInfo with the values of this machine (/proc, /sys,
// /etc/os-release and the network interfaces), under the names of the WMI classes' properties.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly string _classe;

        /// <summary>
        /// Only the class after FROM is kept, so a WHERE clause or a list of properties is ignored,
        /// unlike System.Management, which applies them to the results.
        /// </summary>
        public ManagementObjectSearcher(string queryString)
        {
            var m = Regex.Match(queryString ?? string.Empty, @"FROM\s+(\w+)", RegexOptions.IgnoreCase);
            _classe = m.Success ? m.Groups[1].Value : string.Empty;
        }

        public ManagementObjectCollection Get()
        {
            return new ManagementObjectCollection(Objetos(_classe.ToLowerInvariant()).ToList());
        }

        private static IEnumerable<ManagementObject> Objetos(string classe)
        {
            switch (classe)
            {
                case "win32_computersystem":
                    yield return new ManagementObject { ["Manufacturer"] = Le("/sys/class/dmi/id/sys_vendor"), ["Model"] = Le("/sys/class/dmi/id/product_name") };
                    break;
                case "win32_operatingsystem":
                    var nome = LeLinhas("/etc/os-release").Select(l => Regex.Match(l, "^PRETTY_NAME=\"?(.*?)\"?$")).FirstOrDefault(m => m.Success);
                    yield return new ManagementObject { ["Caption"] = nome?.Groups[1].Value ?? Environment.OSVersion.VersionString };
                    break;
                case "win32_processor":
                    var cpu = LeLinhas("/proc/cpuinfo").Select(l => l.Split(new[] { ':' }, 2)).Where(p => p.Length == 2).Select(p => new KeyValuePair<string, string>(p[0].Trim(), p[1].Trim())).ToList();
                    var soquetes = cpu.Where(p => p.Key == "physical id").Select(p => p.Value).Distinct().Count();
                    var modelo = cpu.FirstOrDefault(p => p.Key == "model name").Value;
                    // NumberOfCores is a string here, where WMI gives a UInt32.
                    var nucleos = cpu.FirstOrDefault(p => p.Key == "cpu cores").Value ?? Environment.ProcessorCount.ToString();
                    for (int i = 0; i < Math.Max(soquetes, 1); i++)
                    {
                        yield return new ManagementObject { ["Name"] = modelo, ["NumberOfCores"] = nucleos };
                    }
                    break;
                case "win32_physicalmemory":
                    var total = LeLinhas("/proc/meminfo").Select(l => Regex.Match(l, @"^MemTotal:\s+(\d+)\s*kB")).FirstOrDefault(m => m.Success);
                    if (total != null)
                    {
                        // One entry holds the whole MemTotal as a string, where WMI gives one
                        // Win32_PhysicalMemory object per module, each with a UInt64 Capacity.
                        yield return new ManagementObject { ["DeviceLocator"] = "RAM", ["Capacity"] = (long.Parse(total.Groups[1].Value) * 1024).ToString() };
                    }
                    break;
                case "win32_networkadapterconfiguration":
                    foreach (var nic in NetworkInterface.GetAllNetworkInterfaces())
                    {
                        yield return new ManagementObject
                        {
                            ["IPAddress"] = nic.GetIPProperties().UnicastAddresses.Where(a => a.Address.AddressFamily == AddressFamily.InterNetwork || a.Address.AddressFamily == AddressFamily.InterNetworkV6).Select(a => a.Address.ToString()).ToArray()
                        };
                    }
                    break;
                case "win32_networkadapter":
                    foreach (var nic in NetworkInterface.GetAllNetworkInterfaces())
                    {
                        // The address bytes are joined with hyphens, where WMI's MACAddress
                        // separates them with colons.
                        var mac = nic.GetPhysicalAddress().GetAddressBytes();
                        yield return new ManagementObject
                        {
                            ["NetConnectionID"] = nic.Name,
                            ["PhysicalAdapter"] = Directory.Exists("/sys/class/net/" + nic.Name + "/device"),
                            ["MACAddress"] = mac.Length == 0 ? null : string.Join("-", mac.Select(b => b.ToString("X2")))
                        };
                    }
                    break;
                case "win32_volume":
                    foreach (var drive in DriveInfo.GetDrives())
                    {
                        yield return new ManagementObject { ["Name"] = drive.Name, ["DeviceID"] = drive.Name };
                    }
                    break;
            }
        }

        private static string Le(string arquivo)
        {
            return File.Exists(arquivo) ? File.ReadAllText(arquivo).Trim() : string.Empty;
        }

        private static IEnumerable<string> LeLinhas(string arquivo)
        {
            return File.Exists(arquivo) ? File.ReadAllLines(arquivo) : new string[0];
        }
    }
}
