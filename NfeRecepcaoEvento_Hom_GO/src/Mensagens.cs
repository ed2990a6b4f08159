/*
 * Message contracts for the NfeRecepcaoEvento service. A request carries an nfeCabecMsg SOAP
 * header and a raw XmlNode body. A response carries only an XmlNode body. Both leave the event XML
 * unwrapped, so its layout is left to the caller.
 */
namespace calrarel.NfeRecepcaoEvento_Hom_GO {
    /// <summary>The NF-e header that goes with every message: the UF's code and the layout version.</summary>
    [System.Xml.Serialization.XmlType(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeRecepcaoEvento")]
    [System.Runtime.Serialization.DataContract(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeRecepcaoEvento")]
    public class nfeCabecMsg {
        // Mono writes message headers with the DataContractSerializer, .NET with the XmlSerializer.
        [System.Xml.Serialization.XmlElement(Order=0)]
        [System.Runtime.Serialization.DataMember(Order=0)]
        public string cUF;
        /// <summary>
        /// Order 1 places versaoDados after cUF under either serializer, so both stacks write the
        /// same element sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order=1)]
        [System.Runtime.Serialization.DataMember(Order=1)]
        public string versaoDados;
    }

    /// <summary>
    /// IsWrapped=false puts nfeDadosMsg straight into the SOAP body, with no operation wrapper
    /// element.
    /// </summary>
    [System.ServiceModel.MessageContract(IsWrapped=false)]
    public class nfeRecepcaoEventoRequest {
        /// <summary>
        /// The whole nfeCabecMsg object goes into a single SOAP header in the service namespace.
        /// </summary>
        [System.ServiceModel.MessageHeader(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeRecepcaoEvento")]
        public nfeCabecMsg nfeCabecMsg;
        /// <summary>
        /// The XmlSerializer and the message contract are both given the same namespace, so each
        /// stack qualifies the body element in the same way.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeRecepcaoEvento", Order=0)]
        [System.Xml.Serialization.XmlElement(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeRecepcaoEvento")]
        public System.Xml.XmlNode nfeDadosMsg;
    }

    [System.ServiceModel.MessageContract(IsWrapped=false)]
    public class nfeRecepcaoEventoResponse {
        /// <summary>
        /// The reply is exposed as the raw XmlNode that the service returns, with no typed result.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeRecepcaoEvento", Order=0)]
        [System.Xml.Serialization.XmlElement(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeRecepcaoEvento")]
        public System.Xml.XmlNode nfeRecepcaoEventoResult;
    }
}
