using System.ServiceModel;
using System.Windows.Forms;

namespace NFSeWebService.RS
{
    public class SantaMaria
    {
        [System.Web.Services.WebServiceBindingAttribute(Name = "WsEntradaSoap", Namespace = "http://www.issnetonline.com.br/webservice/nfd")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        private class WsEntrada : System.Web.Services.Protocols.SoapHttpClientProtocol
        {
            public WsEntrada()
            {
                this.Url = "https://www.issnetonline.com.br/webservice/wsentrada.asmx";
            }

            [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.issnetonline.com.br/webservice/nfd/NfdEntrada", RequestNamespace = "http://www.issnetonline.com.br/webservice/nfd", ResponseNamespace = "http://www.issnetonline.com.br/webservice/nfd", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
            public string NfdEntrada(string CpfUsuario, string HashSenha, int CodigoMunicipio, string Nfd)
            {
                object[] results = this.Invoke("NfdEntrada", new object[] {
                        CpfUsuario,
                        HashSenha,
                        CodigoMunicipio,
                        Nfd});
                return ((string)(results[0]));
            }

            [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.issnetonline.com.br/webservice/nfd/ConsultarAtividades", RequestNamespace = "http://www.issnetonline.com.br/webservice/nfd", ResponseNamespace = "http://www.issnetonline.com.br/webservice/nfd", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
            public string ConsultarAtividades(string CpfUsuario, string HashSenha, string InscricaoMunicipal, int CodigoMunicipio)
            {
                object[] results = this.Invoke("ConsultarAtividades", new object[] {
                        CpfUsuario,
                        HashSenha,
                        InscricaoMunicipal,
                        CodigoMunicipio});
                return ((string)(results[0]));
            }
        }

        public unsafe string RecepcionarLoteRps(string loteXML, string sUsuario, string sSenha, int iCodigoMunicipio, System.Security.Cryptography.X509Certificates.X509Certificate2 cer, nfe_arquivos.tagREG_NFE_MESTRE_NFSNFEPS* regMestre)
        {
            WsEntrada ws = new WsEntrada();
            Utils.epl(ws, cer, regMestre);

            return ws.NfdEntrada(sUsuario, sSenha, iCodigoMunicipio, loteXML);
        }


        [System.Web.Services.WebServiceBindingAttribute(Name = "WsSaidaSoap", Namespace = "http://www.issnetonline.com.br/webservice/nfd")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        private class WsSaida : System.Web.Services.Protocols.SoapHttpClientProtocol
        {
            public WsSaida()
            {
                this.Url = "https://www.issnetonline.com.br/webservice/wssaida.asmx";
            }

            [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.issnetonline.com.br/webservice/nfd/NfdSaida", RequestNamespace = "http://www.issnetonline.com.br/webservice/nfd", ResponseNamespace = "http://www.issnetonline.com.br/webservice/nfd", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
            public string NfdSaida(string cpfUsuario, string hashSenha, string inscricaoMunicipal, string recibo)
            {
                object[] results = this.Invoke("NfdSaida", new object[] {
                        cpfUsuario,
                        hashSenha,
                        inscricaoMunicipal,
                        recibo});
                return ((string)(results[0]));
            }
        }

        public unsafe string ConsultarLoteRps(string sRecibo, string sUsuario, string sSenha, string sInscricaoMunicipal, System.Security.Cryptography.X509Certificates.X509Certificate2 cer, nfe_arquivos.tagREG_NFE_MESTRE_NFSNFEPS* regMestre)
        {
            WsSaida ws = new WsSaida();
            Utils.epl(ws, cer, regMestre);

            return ws.NfdSaida(sUsuario, sSenha, sInscricaoMunicipal, sRecibo);
        }

        [System.Web.Services.WebServiceBindingAttribute(Name = "WsUtilSoap", Namespace = "http://www.issnetonline.com.br/webservice/nfd")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public class WsUtil : System.Web.Services.Protocols.SoapHttpClientProtocol
        {
            
            public WsUtil()
            {
                this.Url = "https://www.issnetonline.com.br/webservice/wsutil.asmx";
            }
            
            [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.issnetonline.com.br/webservice/nfd/UrlNfd", RequestNamespace="http://www.issnetonline.com.br/webservice/nfd", ResponseNamespace="http://www.issnetonline.com.br/webservice/nfd", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
            public string UrlNfd(int CodigoMunicipio, int numeroNfd, int SerieNfd, string InscricaoMunicipal) {
                object[] results = this.Invoke("UrlNfd", new object[] {
                            CodigoMunicipio,
                            numeroNfd,
                            SerieNfd,
                            InscricaoMunicipal});
                return ((string)(results[0]));
            }
        }
    }
}
