/*
 * Canoas sends each NFS-e operation as a SOAP call through the nested proxies of WSDL_ABACO. Every
 * public method follows the same steps. It picks an endpoint from the static cAmbiente inherited
 * from WSDL_ABACO, builds the matching proxy with that URL, and hands it with the certificate and
 * regMestre to Module1.gdp. It then calls Execute with the header and data XML and returns the
 * response string. cAmbiente is shared static state, so it must be set before any call. A value
 * other than 1 or 2 passes a null URL to the proxy.
 */
namespace NFSeWebService.RS {
    using System.Security.Cryptography.X509Certificates;
    
    public class Canoas : WSDL_ABACO {

        /// <summary>
        /// Marked unsafe only because regMestre is a raw pointer to an unmanaged record. This
        /// method never reads it and just forwards it to Module1.gdp.
        /// </summary>
        public unsafe string RecepcionarLoteRps(string sCabecalho, string sMensagemXML, X509Certificate2 cer, tagREG_NFE_MESTRE_NFSNFEPS* regMestre)
        {
            string obj = null;
            // 2 selects the homologa host over http. 1 selects the production www host over https.
            // For example, cAmbiente = 1 yields the https arecepcionarloterps servlet.
            if (cAmbiente == 2)
                obj = "http://homologa.e-nfs.com.br/canoas/servlet/arecepcionarloterps";
            else if (cAmbiente == 1)
                obj = "https://www.e-nfs.com.br/e-nfs_canoas/servlet/arecepcionarloterps";
            // A fresh proxy is built per call, so each request carries only the Url chosen above.
            RecepcionarLoteRPS webserviceProxy = new RecepcionarLoteRPS(obj);
            // Module1.gdp receives the proxy before Execute runs, so whatever it applies to the
            // proxy affects this request.
            Module1.gdp(webserviceProxy, cer, regMestre);
            // Execute wraps the header and data as the two SOAP parameters and returns the
            // Outputxml element.
            return webserviceProxy.Execute(sCabecalho, sMensagemXML);
        }

        /// <summary>
        /// Same steps as RecepcionarLoteRps, using the aconsultarloterps servlet and the
        /// ConsultarLoteRPS proxy.
        /// </summary>
        public unsafe string ConsultarLoteRps(string sCabecalho, string sMensagemXML, X509Certificate2 cer, tagREG_NFE_MESTRE_NFSNFEPS* regMestre)
        {
            string obj = null;
            if (cAmbiente == 2)
                obj = "http://homologa.e-nfs.com.br/canoas/servlet/aconsultarloterps";
            else if (cAmbiente == 1)
                obj = "https://www.e-nfs.com.br/e-nfs_canoas/servlet/aconsultarloterps";
            ConsultarLoteRPS webserviceProxy = new ConsultarLoteRPS(obj);
            Module1.gdp(webserviceProxy, cer, regMestre);
            return webserviceProxy.Execute(sCabecalho, sMensagemXML);
        }

        /// <summary>
        /// Same steps, using the aconsultarnfseporrps servlet and the ConsultarNfsePorRPS proxy.
        /// </summary>
        public unsafe string ConsultarNfsePorRps(string sCabecalho, string sMensagemXML, X509Certificate2 cer, tagREG_NFE_MESTRE_NFSNFEPS* regMestre)
        {
            string obj = null;
            if (cAmbiente == 2)
                obj = "http://homologa.e-nfs.com.br/canoas/servlet/aconsultarnfseporrps";
            else if (cAmbiente == 1)
                obj = "https://www.e-nfs.com.br/e-nfs_canoas/servlet/aconsultarnfseporrps";
            ConsultarNfsePorRPS webserviceProxy = new ConsultarNfsePorRPS(obj);
            Module1.gdp(webserviceProxy, cer, regMestre);
            return webserviceProxy.Execute(sCabecalho, sMensagemXML);
        }

        /// <summary>
        /// Same steps, using the acancelarnfse servlet and the CancelarNFSe proxy.
        /// </summary>
        public unsafe string CancelarNfse(string sCabecalho, string sMensagemXML, X509Certificate2 cer, tagREG_NFE_MESTRE_NFSNFEPS* regMestre)
        {
            string obj = null;
            if (cAmbiente == 2)
                obj = "http://homologa.e-nfs.com.br/canoas/servlet/acancelarnfse";
            else if (cAmbiente == 1)
                obj = "https://www.e-nfs.com.br/e-nfs_canoas/servlet/acancelarnfse";
            CancelarNFSe webserviceProxy = new CancelarNFSe(obj);
            Module1.gdp(webserviceProxy, cer, regMestre);
            return webserviceProxy.Execute(sCabecalho, sMensagemXML);
        }

        /// <summary>
        /// Same steps, using the aconsultarnfse servlet and the ConsultarNFSe proxy.
        /// </summary>
        public unsafe string ConsultarNfse(string sCabecalho, string sMensagemXML, X509Certificate2 cer, tagREG_NFE_MESTRE_NFSNFEPS* regMestre)
        {
            string obj = null;
            if (cAmbiente == 2)
                obj = "http://homologa.e-nfs.com.br/canoas/servlet/aconsultarnfse";
            else if (cAmbiente == 1)
                obj = "https://www.e-nfs.com.br/e-nfs_canoas/servlet/aconsultarnfse";
            ConsultarNFSe webserviceProxy = new ConsultarNFSe(obj);
            Module1.gdp(webserviceProxy, cer, regMestre);
            return webserviceProxy.Execute(sCabecalho, sMensagemXML);
        }

        /// <summary>
        /// Same steps, using the aconsultarsituacaoloterps servlet and the ConsultarSituacaoLoteRPS
        /// proxy.
        /// </summary>
        public unsafe string ConsultarSituacaoLoteRps(string sCabecalho, string sMensagemXML, X509Certificate2 cer, tagREG_NFE_MESTRE_NFSNFEPS* regMestre)
        {
            string obj = null;
            if (cAmbiente == 2)
                obj = "http://homologa.e-nfs.com.br/canoas/servlet/aconsultarsituacaoloterps";
            else if (cAmbiente == 1)
                obj = "https://www.e-nfs.com.br/e-nfs_canoas/servlet/aconsultarsituacaoloterps";
            ConsultarSituacaoLoteRPS webserviceProxy = new ConsultarSituacaoLoteRPS(obj);
            Module1.gdp(webserviceProxy, cer, regMestre);
            return webserviceProxy.Execute(sCabecalho, sMensagemXML);
        }
    }
}
