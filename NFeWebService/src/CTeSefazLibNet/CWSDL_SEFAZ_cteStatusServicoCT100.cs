/*
 * Sends a CT-e status-service request to the state web service that matches a UF code, and returns
 * the service's reply as an XmlNode. OnChamar chooses one of the generated SOAP 1.2 clients from
 * two things: the environment flag m_cAmbiente, which picks the _Pro_ or _Hom_ proxies, and the UF
 * code, which picks the state. Each branch builds its client on the caller's binding and address
 * and attaches the caller's certificate. It then fills a header with the UF code and the data
 * version, calls cteStatusServicoCT, and closes the client through FecharCliente. Dispose runs the
 * local cleanup hook first and then always reaches the base disposal.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Data.Odbc;
using Nfe.Components;
using Nfe.Services;
using Nfe;
using CTeSefazLibNet;
using CDLL_CTeSefazLibNet;
namespace CTeSefazLibNet
{
    /// <summary>
    /// Specialises the CWSDL_SEFAZ_WCF call hook for the status service, so the only
    /// request-specific logic is the choice of client per UF code and environment.
    /// </summary>
    class CWSDL_SEFAZ_cteStatusServicoCT100 : CWSDL_SEFAZ_WCF
    {
        /// <summary>
        /// Every case follows the same steps: create the client, create the header, set the
        /// certificate, set cUF and versaoDados, call the service, then close the client. The reply
        /// node is returned unchanged. A UF code that no case lists makes no call at all, and the
        /// method returns null.
        /// </summary>
        protected override System.Xml.XmlNode OnChamar(System.ServiceModel.Channels.CustomBinding objCustomBinding, System.ServiceModel.EndpointAddress address, System.Security.Cryptography.X509Certificates.X509Certificate2 certificado, string sVersaoDados, int iUF, System.Xml.XmlNode xmlDadoscMsg)
        {
            // This stays null unless a case runs and the service call returns normally, so callers
            // must handle a null reply for unlisted UF codes.
            System.Xml.XmlNode OnChamar = default;
            // Only the value 1 selects the _Pro_ proxies; every other value, including 0 or an
            // unset flag, falls to the _Hom_ proxies in the else branch.
            if (m_cAmbiente == 1)
            {
                // Nineteen codes share the SVRS client and two share the SVSP client. The
                // remaining six each get their own proxy: 35, 43, 51, 50, 31 and 41.
                switch (iUF)
                {
                    // Ambiente SVRS
                    case 11:     // Rondonia
                    case 12:     // Acre
                    case 13:     // Amazonas
                    case 15:     // Para
                    case 16:     // Amapa
                    case 17:     // Tocantins 
                    case 21:     // Maranhão  
                    case 22:     // Piaui   
                    case 23:     // Ceara   
                    case 24:     // Rio Grande do Norte   
                    case 25:     // Paraiba  
                    case 27:     // Alagoas 
                    case 28:     // Sergipe 
                    case 29:     // Bahia   
                    case 32:     // Espirito do Santo    
                    case 33:     // Rio de Janeiro  
                    case 42:     // Santa Catarina   
                    case 52:     // Goiás  
                    case 53:    // Distrito Federal
                        // The binding and endpoint address come from the caller, so this only
                        // picks the contract type. Which host is reached depends on the address
                        // passed in, not on this branch.
                        var objws = new calrarel.CteStatusServico_Pro_SVRS.CteStatusServicoSoap12Client(objCustomBinding, address);
                        var objCabec = new calrarel.CteStatusServico_Pro_SVRS.cteCabecMsg();
                        // The certificate must be set before the first call, because WCF makes the
                        // client credentials read-only once the channel has opened.
                        objws.ClientCredentials.ClientCertificate.Certificate = certificado;

                        // For the shared SVRS proxy, cUF echoes the incoming code, so each state
                        // reports itself. For example, iUF 23 produces "23" while using the same
                        // client as iUF 42.
                        objCabec.cUF = Convert.ToString(iUF);
                        objCabec.versaoDados = sVersaoDados;
                        // The header is passed by ref, so the service may replace it; the returned
                        // header is not read afterwards. The finally block closes the client even
                        // when the call throws, and the exception still reaches the caller.
                        try { OnChamar = objws.cteStatusServicoCT(ref objCabec, xmlDadoscMsg); }
                        finally { FecharCliente(objws); }
                        break;
                    // Ambiente SVSP
                    case 14:     // Roraima
                    case 26:    // Pernambuco
                        // Codes 14 and 26 go to the SVSP proxy instead of SVRS. Like SVRS, cUF is
                        // taken from iUF.
                        var objws_serraSP = new calrarel.CteStatusServico_Pro_SVSP.CteStatusServicoSoap12Client(objCustomBinding, address);
                        var objCabec_serraSP = new calrarel.CteStatusServico_Pro_SVSP.cteCabecMsg();
                        objws_serraSP.ClientCredentials.ClientCertificate.Certificate = certificado;

                        objCabec_serraSP.cUF = Convert.ToString(iUF);
                        objCabec_serraSP.versaoDados = sVersaoDados;
                        try { OnChamar = objws_serraSP.cteStatusServicoCT(ref objCabec_serraSP, xmlDadoscMsg); }
                        finally { FecharCliente(objws_serraSP); }
                        break;
                    case 35:    // São Paulo
                        var objws_SP = new calrarel.CteStatusServico_Pro_SP.CteStatusServicoSoap12Client(objCustomBinding, address);
                        var objCabec_SP = new calrarel.CteStatusServico_Pro_SP.cteCabecMsg();
                        objws_SP.ClientCredentials.ClientCertificate.Certificate = certificado;

                        // Single-state branches take cUF from the VFPEnumeracoesNFe.CodigosUF
                        // constant rather than from iUF, so the header value comes from that enum.
                        objCabec_SP.cUF = Convert.ToString((int)VFPEnumeracoesNFe.CodigosUF.UFsp);
                        objCabec_SP.versaoDados = sVersaoDados;
                        try { OnChamar = objws_SP.cteStatusServicoCT(ref objCabec_SP, xmlDadoscMsg); }
                        finally { FecharCliente(objws_SP); }
                        break;
                    case 43:    // Rio Grande do Sul
                        var objws_RS = new calrarel.CteStatusServico_Pro_RS.CteStatusServicoSoap12Client(objCustomBinding, address);
                        var objCabec_RS = new calrarel.CteStatusServico_Pro_RS.cteCabecMsg();
                        objws_RS.ClientCredentials.ClientCertificate.Certificate = certificado;
                        objCabec_RS.cUF = Convert.ToString((int)VFPEnumeracoesNFe.CodigosUF.UFrs);
                        objCabec_RS.versaoDados = sVersaoDados;
                        try { OnChamar = objws_RS.cteStatusServicoCT(ref objCabec_RS, xmlDadoscMsg); }
                        finally { FecharCliente(objws_RS); }
                        break;
                    case 51:    // Mato Grosso
                        var objws_MT = new calrarel.CteStatusServico_Pro_MT.CteStatusServicoSoap12Client(objCustomBinding, address);
                        var objCabec_MT = new calrarel.CteStatusServico_Pro_MT.cteCabecMsg();
                        objws_MT.ClientCredentials.ClientCertificate.Certificate = certificado;
                        objCabec_MT.cUF = Convert.ToString((int)VFPEnumeracoesNFe.CodigosUF.UFmt);
                        objCabec_MT.versaoDados = sVersaoDados;
                        try { OnChamar = objws_MT.cteStatusServicoCT(ref objCabec_MT, xmlDadoscMsg); }
                        finally { FecharCliente(objws_MT); }
                        break;
                    case 50:    // Mato Grosso do Sul
                        var objws_MS = new calrarel.CteStatusServico_Pro_MS.CteStatusServicoSoap12Client(objCustomBinding, address);
                        // The header type in the MS proxy is named CTeCabecMsg, with a capital T,
                        // unlike the other proxies. Renaming it to match the others would not
                        // compile against this generated namespace.
                        var objCabec_MS = new calrarel.CteStatusServico_Pro_MS.CTeCabecMsg();
                        objws_MS.ClientCredentials.ClientCertificate.Certificate = certificado;
                        objCabec_MS.cUF = Convert.ToString((int)VFPEnumeracoesNFe.CodigosUF.UFms);
                        objCabec_MS.versaoDados = sVersaoDados;
                        try { OnChamar = objws_MS.cteStatusServicoCT(ref objCabec_MS, xmlDadoscMsg); }
                        finally { FecharCliente(objws_MS); }
                        break;
                    case 31:    // Minas Gerais
                        var objws_MG = new calrarel.CteStatusServico_Pro_MG.CteStatusServicoSoap12Client(objCustomBinding, address);
                        var objCabec_MG = new calrarel.CteStatusServico_Pro_MG.cteCabecMsg();
                        objws_MG.ClientCredentials.ClientCertificate.Certificate = certificado;
                        objCabec_MG.cUF = Convert.ToString((int)VFPEnumeracoesNFe.CodigosUF.UFmg);
                        objCabec_MG.versaoDados = sVersaoDados;
                        try { OnChamar = objws_MG.cteStatusServicoCT(ref objCabec_MG, xmlDadoscMsg); }
                        finally { FecharCliente(objws_MG); }
                        break;
                    case 41:    // Paraná 
                        var objws_PR = new calrarel.CteStatusServico_Pro_PR.CteStatusServicoSoap12Client(objCustomBinding, address);
                        var objCabec_PR = new calrarel.CteStatusServico_Pro_PR.cteCabecMsg();
                        objws_PR.ClientCredentials.ClientCertificate.Certificate = certificado;
                        objCabec_PR.cUF = Convert.ToString((int)VFPEnumeracoesNFe.CodigosUF.UFpr);
                        objCabec_PR.versaoDados = sVersaoDados;
                        try { OnChamar = objws_PR.cteStatusServicoCT(ref objCabec_PR, xmlDadoscMsg); }
                        finally { FecharCliente(objws_PR); }
                        break;
                }
            }
            else
            {
                // This mirrors the branch above case for case but uses the _Hom_ namespaces. Any
                // UF code added to one switch needs the matching case here too, or that code
                // silently returns null in one environment.
                switch (iUF)
                {
                    // Ambiente SVRS
                    case 11:     // Rondonia
                    case 12:     // Acre
                    case 13:     // Amazonas
                    case 15:     // Para
                    case 16:     // Amapa
                    case 17:     // Tocantins 
                    case 21:     // Maranhão  
                    case 22:     // Piaui   
                    case 23:     // Ceara   
                    case 24:     // Rio Grande do Norte   
                    case 25:     // Paraiba  
                    case 27:     // Alagoas 
                    case 28:     // Sergipe 
                    case 29:     // Bahia   
                    case 32:     // Espirito do Santo    
                    case 33:     // Rio de Janeiro  
                    case 42:     // Santa Catarina   
                    case 52:     // Goiás  
                    case 53:    // Distrito Federal
                        // Same steps as the _Pro_ SVRS case; only the proxy namespace differs.
                        var objws = new calrarel.CteStatusServico_Hom_SVRS.CteStatusServicoSoap12Client(objCustomBinding, address);
                        var objCabec = new calrarel.CteStatusServico_Hom_SVRS.cteCabecMsg();
                        objws.ClientCredentials.ClientCertificate.Certificate = certificado;
                        objCabec.cUF = Convert.ToString(iUF);
                        objCabec.versaoDados = sVersaoDados;
                        try { OnChamar = objws.cteStatusServicoCT(ref objCabec, xmlDadoscMsg); }
                        finally { FecharCliente(objws); }
                        break;
                    // Ambiente SVSP
                    case 14:     // Roraima
                    case 26:    // Pernambuco
                        // The _Hom_ counterpart of the SVSP case, again keyed on codes 14 and 26
                        // with cUF taken from iUF.
                        var objws_serraSP = new calrarel.CteStatusServico_Hom_SVSP.CteStatusServicoSoap12Client(objCustomBinding, address);
                        var objCabec_serraSP = new calrarel.CteStatusServico_Hom_SVSP.cteCabecMsg();
                        objws_serraSP.ClientCredentials.ClientCertificate.Certificate = certificado;

                        objCabec_serraSP.cUF = Convert.ToString(iUF);
                        objCabec_serraSP.versaoDados = sVersaoDados;
                        try { OnChamar = objws_serraSP.cteStatusServicoCT(ref objCabec_serraSP, xmlDadoscMsg); }
                        finally { FecharCliente(objws_serraSP); }
                        break;
                    case 35:    // São Paulo
                        var objws_SP = new calrarel.CteStatusServico_Hom_SP.CteStatusServicoSoap12Client(objCustomBinding, address);
                        var objCabec_SP = new calrarel.CteStatusServico_Hom_SP.cteCabecMsg();
                        objws_SP.ClientCredentials.ClientCertificate.Certificate = certificado;

                        // As in the _Pro_ branch, the SP header uses the enum constant, not iUF.
                        objCabec_SP.cUF = Convert.ToString((int)VFPEnumeracoesNFe.CodigosUF.UFsp);
                        objCabec_SP.versaoDados = sVersaoDados;
                        try { OnChamar = objws_SP.cteStatusServicoCT(ref objCabec_SP, xmlDadoscMsg); }
                        finally { FecharCliente(objws_SP); }
                        break;
                    case 43:    // Rio Grande do Sul
                        var objws_RS = new calrarel.CteStatusServico_Hom_RS.CteStatusServicoSoap12Client(objCustomBinding, address);
                        var objCabec_RS = new calrarel.CteStatusServico_Hom_RS.cteCabecMsg();
                        objws_RS.ClientCredentials.ClientCertificate.Certificate = certificado;
                        objCabec_RS.cUF = Convert.ToString((int)VFPEnumeracoesNFe.CodigosUF.UFrs);
                        objCabec_RS.versaoDados = sVersaoDados;
                        try { OnChamar = objws_RS.cteStatusServicoCT(ref objCabec_RS, xmlDadoscMsg); }
                        finally { FecharCliente(objws_RS); }
                        break;
                    case 51:    // Mato Grosso
                        var objws_MT = new calrarel.CteStatusServico_Hom_MT.CteStatusServicoSoap12Client(objCustomBinding, address);
                        var objCabec_MT = new calrarel.CteStatusServico_Hom_MT.cteCabecMsg();
                        objws_MT.ClientCredentials.ClientCertificate.Certificate = certificado;
                        objCabec_MT.cUF = Convert.ToString((int)VFPEnumeracoesNFe.CodigosUF.UFmt);
                        objCabec_MT.versaoDados = sVersaoDados;
                        try { OnChamar = objws_MT.cteStatusServicoCT(ref objCabec_MT, xmlDadoscMsg); }
                        finally { FecharCliente(objws_MT); }
                        break;
                    case 50:    // Mato Grosso do Sul
                        var objws_MS = new calrarel.CteStatusServico_Hom_MS.CteStatusServicoSoap12Client(objCustomBinding, address);
                        // The _Hom_ MS proxy also uses the CTeCabecMsg casing.
                        var objCabec_MS = new calrarel.CteStatusServico_Hom_MS.CTeCabecMsg();
                        objws_MS.ClientCredentials.ClientCertificate.Certificate = certificado;
                        objCabec_MS.cUF = Convert.ToString((int)VFPEnumeracoesNFe.CodigosUF.UFms);
                        objCabec_MS.versaoDados = sVersaoDados;
                        try { OnChamar = objws_MS.cteStatusServicoCT(ref objCabec_MS, xmlDadoscMsg); }
                        finally { FecharCliente(objws_MS); }
                        break;
                    case 31:    // Minas Gerais
                        var objws_MG = new calrarel.CteStatusServico_Hom_MG.CteStatusServicoSoap12Client(objCustomBinding, address);
                        var objCabec_MG = new calrarel.CteStatusServico_Hom_MG.cteCabecMsg();
                        objws_MG.ClientCredentials.ClientCertificate.Certificate = certificado;
                        objCabec_MG.cUF = Convert.ToString((int)VFPEnumeracoesNFe.CodigosUF.UFmg);
                        objCabec_MG.versaoDados = sVersaoDados;
                        try { OnChamar = objws_MG.cteStatusServicoCT(ref objCabec_MG, xmlDadoscMsg); }
                        finally { FecharCliente(objws_MG); }
                        break;
                    case 41:    // Paraná 
                        var objws_PR = new calrarel.CteStatusServico_Hom_PR.CteStatusServicoSoap12Client(objCustomBinding, address);
                        var objCabec_PR = new calrarel.CteStatusServico_Hom_PR.cteCabecMsg();
                        objws_PR.ClientCredentials.ClientCertificate.Certificate = certificado;
                        objCabec_PR.cUF = Convert.ToString((int)VFPEnumeracoesNFe.CodigosUF.UFpr);
                        objCabec_PR.versaoDados = sVersaoDados;
                        try { OnChamar = objws_PR.cteStatusServicoCT(ref objCabec_PR, xmlDadoscMsg); }
                        finally { FecharCliente(objws_PR); }
                        break;
                }
            }
            // This is either the reply from the one service that was called, or null when no case
            // matched.
            return OnChamar;
        }

        /// <summary>
        /// This attribute lets handlers in this method observe corrupted-state exceptions on the
        /// .NET Framework. Only a finally block follows, so such exceptions still propagate after
        /// base disposal.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // When disposing is true, this is an explicit Dispose call, so managed cleanup in
            // DisposeTryCatch runs first. A finalizer path passes false and goes straight to the
            // base.
            if (disposing)
            {
                try
                {
                    DisposeTryCatch();
                }
                finally
                {
                    // Placing this in finally guarantees that base.Dispose(true) runs even if
                    // DisposeTryCatch throws; that exception then continues after base cleanup.
                    base.Dispose(true);
                }
            }
            else
            {
                // On the finalizer path, only the base class's unmanaged cleanup runs.
                base.Dispose(false);
            }
        }

        /// <summary>
        /// The parameter is typed as ICommunicationObject, so one helper can close every generated
        /// client type used above. It is called from each finally block right after the service
        /// call.
        /// </summary>
        private static void FecharCliente(System.ServiceModel.ICommunicationObject objCliente)
        {
            try
            {
                // A faulted channel cannot be closed gracefully, and calling Close on it throws.
                // Abort tears it down immediately instead.
                if (objCliente.State == System.ServiceModel.CommunicationState.Faulted)
                    objCliente.Abort();
                else
                    objCliente.Close();
            }
            catch (System.ServiceModel.CommunicationException)
            {
                // If graceful close fails at the communication level, Abort releases the channel
                // so it does not stay open. The exception is swallowed, so a failed close never
                // hides the service result.
                objCliente.Abort();
            }
            catch (TimeoutException)
            {
                // A close that times out is also aborted and swallowed. Exceptions of any other
                // type escape from this helper.
                objCliente.Abort();
            }
        }

        /// <summary>
        /// Called only from Dispose when disposing is true, before base.Dispose(true). Work placed
        /// here runs on explicit disposal only, never on the finalizer path.
        /// </summary>
        private void DisposeTryCatch()
        {
        }
    }
}
