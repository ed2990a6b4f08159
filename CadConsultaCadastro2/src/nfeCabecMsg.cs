/// <summary>The NF-e header that goes with every message: the UF's code and the layout version.</summary>
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/CadConsultaCadastro2")]
[System.Xml.Serialization.XmlRoot(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/CadConsultaCadastro2", IsNullable=false)]
public class nfeCabecMsg : System.Web.Services.Protocols.SoapHeader {
    public string cUF;
    public string versaoDados;
}
