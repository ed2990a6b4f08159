/*
 * Connection settings the service sends for one remote desktop session: the target server, domain
 * and user, two gateways with three numeric gateway options, load-balance info, RemoteApp program
 * details, device redirection flags and display options. Each property travels under its own name
 * in the service's namespace, so renaming one silently stops it from being filled.
 */
namespace CRClient.CRService
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Definição de acesso remoto do usuário (servidor, gateways, RemoteApp, redirecionamentos).
    /// </summary>
    [DataContract(Name = "DefinicaoActiveX", Namespace = "http://schemas.datacontract.org/2004/07/WcfServiceCR")]
    public class DefinicaoActiveX
    {
        [DataMember]
        public string Domain { get; set; }

        [DataMember]
        public string FullDomain { get; set; }

        [DataMember]
        public string Gateway { get; set; }

        [DataMember]
        public string GatewayAlternativo { get; set; }

        /// <summary>
        /// The three gateway options arrive as raw unsigned integers, and this type gives them no
        /// named values.
        /// </summary>
        [DataMember]
        public uint GatewayCredsSource { get; set; }

        [DataMember]
        public uint GatewayProfileUsageMethod { get; set; }

        [DataMember]
        public uint GatewayUsageMethodd { get; set; }

        [DataMember]
        public string LoadBalanceInfo { get; set; }

        /// <summary>
        /// Like every bool member here, each of the seven Redirect flags keeps its default of false
        /// when the service leaves it out of the message.
        /// </summary>
        [DataMember]
        public bool RedirectClipboard { get; set; }

        [DataMember]
        public bool RedirectDevices { get; set; }

        [DataMember]
        public bool RedirectDirectX { get; set; }

        [DataMember]
        public bool RedirectDrives { get; set; }

        [DataMember]
        public bool RedirectPOSDevices { get; set; }

        [DataMember]
        public bool RedirectPorts { get; set; }

        [DataMember]
        public bool RedirectPrinters { get; set; }

        [DataMember]
        public string RemoteAppName { get; set; }

        [DataMember]
        public string RemoteAppPath { get; set; }

        [DataMember]
        public string RemoteAppProgram { get; set; }

        [DataMember]
        public string RemoteAppWorkFolder { get; set; }

        [DataMember]
        public bool RemoteProgramMode { get; set; }

        [DataMember]
        public string Server { get; set; }

        [DataMember]
        public bool SmartSizing { get; set; }

        [DataMember]
        public bool UseMultiMon { get; set; }

        [DataMember]
        public string UserName { get; set; }
    }
}
