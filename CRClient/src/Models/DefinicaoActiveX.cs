/*
 * Plain settings bag with strings for domain, server, user and RemoteApp values, three uint
 * gateway values, and on/off flags for device redirection, smart sizing and multiple monitors.
 * There is no constructor, so the strings start null, the uints 0 and the bools false.
 */
namespace CRClient.Models
{
    public class DefinicaoActiveX
    {
        public string Domain { get; set; }
        public string FullDomain { get; set; }
        public string ServidorRDP { get; set; }
        public string UserName { get; set; }
        public string Server { get; set; }
        public string LoadBalanceInfo { get; set; }
        public string RemoteAppName { get; set; }
        public string RemoteAppProgram { get; set; }
        public string RemoteAppPath { get; set; }
        public string RemoteAppWorkFolder { get; set; }
        /// <summary>
        /// The gateway values accept any uint, because this class does not check them against a set
        /// of allowed values.
        /// </summary>
        public uint GatewayProfileUsageMethod { get; set; }
        public uint GatewayUsageMethodd { get; set; }
        public uint GatewayCredsSource { get; set; }
        public bool RemoteProgramMode { get; set; }
        public bool SmartSizing { get; set; }
        public bool RedirectDevices { get; set; }
        public bool RedirectDrives { get; set; }
        public bool RedirectPrinters { get; set; }
        public bool RedirectPorts { get; set; }
        public bool RedirectClipboard { get; set; }
        public bool RedirectDirectX { get; set; }
        public bool RedirectPOSDevices { get; set; }
        public bool UseMultiMon { get; set; }
    }
}
