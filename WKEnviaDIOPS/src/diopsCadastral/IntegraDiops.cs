/*
 * Calls the remote SOAP service that receives the cadastral DIOPS and returns its receipt.
 * diopsCadastral_Operation hands the document to Invoke, which serializes it as one bare literal
 * element in the schemas namespace. It then casts the first result to ct_reciboRecebimento. The
 * document type reuses ct_conteudoDiops from diopsFinanc, so its XML content passes through
 * unchanged.
 */
namespace WKEnviaDIOPS.diopsCadastral
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using WKEnviaDIOPS.diopsFinanc;

    /// <summary>Proxy of the ANS service that receives the cadastral DIOPS (the same shape as diopsFinanc).</summary>
    [WebServiceBinding(Name = "diopsCadastral_Binding", Namespace = "http://www.ans.gov.br/diops/ws")]
    public class diopsCadastral : SoapHttpClientProtocol
    {
        public diopsCadastral()
        {
            // The endpoint comes from application settings, so it can change without rebuilding.
            this.Url = global::WKEnviaDIOPS.Properties.Settings.Default.WKEnviaDIOPS_diopsCadastral1_diopsCadastral;
        }

        [SoapDocumentMethod("",
            Use = System.Web.Services.Description.SoapBindingUse.Literal,
            ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("reciboCadastral", Namespace = "http://www.ans.gov.br/diops/ws")]
        public ct_reciboRecebimento diopsCadastral_Operation([XmlElement(Namespace = "http://www.ans.gov.br/padroes/diops/schemas")] ct_diopsCadastral diopsCadastral)
        {
            // Invoke finds the method by this name through reflection, so renaming the method
            // needs the string changed too.
            object[] results = this.Invoke("diopsCadastral_Operation", new object[] {
                        diopsCadastral});
            // With bare parameters, results[0] is the deserialized reciboCadastral element of the
            // reply.
            return ((ct_reciboRecebimento)(results[0]));
        }
    }

    /// <summary>The cadastral DIOPS, sent as it was read.</summary>
    [XmlType(Namespace = "http://www.ans.gov.br/padroes/diops/schemas")]
    public class ct_diopsCadastral : ct_conteudoDiops { }

    [XmlType(Namespace = "http://www.ans.gov.br/padroes/diops/schemas")]
    public class ct_reciboRecebimento
    {
        public ct_reciboRecebimentoIdentificacaoTransacao identificacaoTransacao { get; set; }

        /// <summary>
        /// Each "erro" element becomes one entry, with no wrapper element around them.
        /// </summary>
        [XmlElement("erro")]
        public string[] erro { get; set; }

        public ct_epilogo epilogo { get; set; }
    }
}
