namespace br.gov.fazenda.hom.nfe.www.portalfiscal.inf.br.wsdl.NfeConsultaDest {
    /// <summary>The NF-e header that goes with every message: the UF's code and the layout version.</summary>
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeConsultaDest")]
    [System.Xml.Serialization.XmlRoot(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeConsultaDest", IsNullable=false)]
    public class nfeCabecMsg : System.Web.Services.Protocols.SoapHeader {
        public string cUF;
        public string versaoDados;
    }
}
