/*
 * Sends an XML message to a SOAP web service and returns the XML reply, retrying attempts that
 * fail. Executar in the abstract base sets process-wide ServicePointManager options. It then
 * either delegates to ExecutarEx when the dynamic flag is set, or builds a generated proxy through
 * OnCriar, attaches a client certificate, timeout and proxy settings, and hands it to OnChamar.
 * Most subclasses cover one operation each: OnCriar picks the proxy class, and OnChamar fills its
 * header with the data version (and, in three of them, the state code) before invoking the
 * operation. OnGetServiceName and OnGetFuncao return the matching service and operation names, and
 * the last class supplies only those two names on a different base.
 */
using System;
using System.Xml;
using System.Net;
using System.Web.Services.Protocols;
using System.Runtime.InteropServices;  
using System.Runtime.ExceptionServices;
using NFSNFE;

abstract class CWSDL_SEFAZ_V2 : CWSDL_SEFAZ_DYNAMIC
{
    // prototipos dos métodos para versões 2.0
    public XmlNode Executar(string sVersaoDados, int iUF, XmlNode xmlDadoscMsg)
    {
        int i;
        XmlNode retorno = null;
        // Loop guard, set only after a call returns, so the loop test ends the retries.
        bool bSucesso = false;
        
        for (i = 0; i < m_iQuantidadeTentativas && !bSucesso;i++ )
        {

            SoapHttpClientProtocol WSDL;
            
            try
            {
                // como o certificado é auto assinado
                if (m_bIgnorar_ServerCertificate == true)
                {
                    // Replaces the process-wide validation callback with one that accepts any
                    // server certificate. The finally block puts the saved callback back after
                    // every attempt, whether it succeeded or not.
                    System.Net.ServicePointManager.ServerCertificateValidationCallback = delegate { return true; };
                }
                                
                // These ServicePointManager settings are static and affect every request in the
                // process. The finally block restores the callback, Expect100Continue, idle time
                // and service-point limit from CVariaveisPublicasOriginais.
                System.Net.ServicePointManager.SecurityProtocol = m_ProtocoloDeSeguranca;
                System.Net.ServicePointManager.Expect100Continue = m_Expect100Continue;
                System.Net.ServicePointManager.MaxServicePointIdleTime = m_MaxServicePointIdleTime;
                System.Net.ServicePointManager.MaxServicePoints = m_MaxServicePoints;

                if(m_WSDLDinamico)
                {
                    // On this path none of the proxy creation, certificate, timeout or proxy setup
                    // below is applied.
                    retorno = ExecutarEx(sVersaoDados, iUF, xmlDadoscMsg);
                }
                else
                { 
                    // criando e fazendo a chamada ao webservice
                    WSDL = OnCriar(m_sURI);
                
                    // informando a identificacao do pacote +-
                    System.Security.Cryptography.X509Certificates.X509Certificate2 Cert;

                    // The certificate is rebuilt from m_CertificadoData and m_sSenha on every
                    // attempt. MachineKeySet loads the private key into the machine key store
                    // instead of the current user's profile.
                    Cert = new System.Security.Cryptography.X509Certificates.X509Certificate2(m_CertificadoData, 
                        m_sSenha, System.Security.Cryptography.X509Certificates.X509KeyStorageFlags.MachineKeySet);
                    WSDL.ClientCertificates.Add(Cert);

                    // Acerta o Time Out do Proxy
                    if (m_iTimeOut > 0 && m_iTimeOut <= 3600000)
                    {
                        // The timeout is applied only between 1 and 3,600,000 ms (one hour). For
                        // example, 0 or 5,000,000 leave the proxy's own default in place, while
                        // 30,000 sets thirty seconds.
                        WSDL.Timeout = m_iTimeOut;
                    }
                
                    // Resets the process-wide default proxy on every attempt, so a server set by
                    // an earlier call does not carry over when m_sProxyServer is now empty.
                    System.Net.WebRequest.DefaultWebProxy = new WebProxy();

                    if (!string.IsNullOrEmpty(m_sProxyServer))
                    {
                        // With a server set, both the global default and this proxy instance point
                        // at it, but only the instance gets the credentials built from the user,
                        // password and domain fields.
                        System.Net.WebRequest.DefaultWebProxy = new WebProxy(m_sProxyServer, m_iProxyPort);
                        WSDL.Proxy = new WebProxy(m_sProxyServer, m_iProxyPort);
                        WSDL.Proxy.Credentials = new System.Net.NetworkCredential(m_sProxyServer_Usuario, m_sProxyServer_Senha, m_sProxyServer_Dominio);
                    }


                    // The subclass performs the actual request. In the base class both OnCriar and
                    // OnChamar return null, so the non-dynamic path needs a subclass that
                    // overrides them; a null WSDL throws at the certificate step and is retried
                    // like any other error.
                    retorno = OnChamar(WSDL, sVersaoDados, iUF, xmlDadoscMsg);

                    // liberacao do recurso
                    WSDL = null;
                }
                // Reached only when no exception was thrown, so a null reply still counts as
                // success and is not retried.
                bSucesso = true;
            }
            catch (System.Exception e)
            {
                     // On the final attempt the exception is passed to the caller. Earlier
                     // failures are dropped apart from the one-second pause before the next try.
                     if(i + 1 >= m_iQuantidadeTentativas)
                     { 
                        throw e;
                     }
                     else
                     { 
                         System.Threading.Thread.Sleep(1000);
                     }
                
            }
            finally
            {
                
                // Runs after every attempt, including the one that rethrows, so the callback and
                // connection settings changed above are restored even when an attempt throws.
                System.Net.ServicePointManager.ServerCertificateValidationCallback = CVariaveisPublicasOriginais.RemoteCertificateValidationCallback;
                System.Net.ServicePointManager.Expect100Continue = CVariaveisPublicasOriginais.Expect100Continue;
                System.Net.ServicePointManager.MaxServicePointIdleTime = CVariaveisPublicasOriginais.MaxServicePointIdleTime;
                System.Net.ServicePointManager.MaxServicePoints = CVariaveisPublicasOriginais.MaxServicePoints;
              
                
            }
        }
        
        return retorno;
    }
    
   
    /// <summary>
    /// Factory hook that returns the generated proxy bound to sURI; this base version returns null.
    /// </summary>
    protected virtual System.Web.Services.Protocols.SoapHttpClientProtocol OnCriar(string sURI)
    {
        return null;
    }
    
    /// <summary>
    /// Invocation hook that receives the proxy created by OnCriar in the same attempt and returns
    /// the reply node.
    /// </summary>
    protected virtual XmlNode OnChamar(SoapHttpClientProtocol WSDL, string sVersaoDados, int iUF, XmlNode xmlDadoscMsg)
    {
        return null;
    }
    
    /// <summary>
    /// Nothing is released at this level. Both branches only pass the flag on, and base.Dispose is
    /// the only work done. Each subclass below repeats this same pattern.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool c)
    {
        if (c)
        {
            try
            {
                
            }
            finally
            {
                base.Dispose(true);
            }
        }
        else
        {
			base.Dispose(false);
        }
    }

}
/// <summary>
/// Pairs the NfeRecepcao2 proxy with its nfeRecepcaoLote2 operation.
/// </summary>
internal class CWSDL_SEFAZ_RecepcaoLote2 : CWSDL_SEFAZ_V2
{

    // Methods
    protected override System.Web.Services.Protocols.SoapHttpClientProtocol OnCriar(string sURI)
    {
        return new NFeWebService.NFe2.NfeRecepcao.NfeRecepcao2(sURI);
    }
    
    protected override XmlNode OnChamar(SoapHttpClientProtocol WSDL, string sVersaoDados, int iUF, XmlNode xmlDadoscMsg)
    {
        NFeWebService.NFe2.NfeRecepcao.nfeCabecMsg nfeCabecMsgValue;
        
        // The cast matches because WSDL comes from this class's own OnCriar in the same attempt.
        NFeWebService.NFe2.NfeRecepcao.NfeRecepcao2 w = WSDL as NFeWebService.NFe2.NfeRecepcao.NfeRecepcao2;
        nfeCabecMsgValue = new NFeWebService.NFe2.NfeRecepcao.nfeCabecMsg();
        // The header carries the state code as decimal text, so iUF 35 becomes "35", along with
        // the data version passed to Executar.
        nfeCabecMsgValue.cUF = Convert.ToString(iUF);
        nfeCabecMsgValue.versaoDados = sVersaoDados;
        w.nfeCabecMsgValue = nfeCabecMsgValue;
        return w.nfeRecepcaoLote2(xmlDadoscMsg);
    }
    /// <summary>
    /// iUF is ignored. The name is the same for every state and matches the proxy class created in
    /// OnCriar.
    /// </summary>
    protected override string OnGetServiceName(ushort iUF)
    {
        return "NfeRecepcao2";
    }

    /// <summary>
    /// Matches the method invoked in OnChamar.
    /// </summary>
    protected override string OnGetFuncao()
    {
        return "nfeRecepcaoLote2";
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool c)
    {
        if (c)
        {
            try
            {
                
            }
            finally
            {
                base.Dispose(true);
            }
        }
        else
        {
			base.Dispose(false);
        }
    }
}

/// <summary>
/// Same pattern for the NfeRetRecepcao2 proxy and its nfeRetRecepcao2 operation, with cUF and
/// versaoDados in the header.
/// </summary>
internal class CWSDL_SEFAZ_ConsultaRecibo2 : CWSDL_SEFAZ_V2
{

    // Methods
    protected override System.Web.Services.Protocols.SoapHttpClientProtocol OnCriar(string sURI)
    {
        return new NFeWebService.NFe2.NfeRetRecepcao.NfeRetRecepcao2(sURI);
    }
    
    protected override XmlNode OnChamar(SoapHttpClientProtocol WSDL, string sVersaoDados, int iUF, XmlNode xmlDadoscMsg)
    {
        NFeWebService.NFe2.NfeRetRecepcao.nfeCabecMsg nfeCabecMsgValue;
        
        NFeWebService.NFe2.NfeRetRecepcao.NfeRetRecepcao2 w = WSDL as NFeWebService.NFe2.NfeRetRecepcao.NfeRetRecepcao2;
        nfeCabecMsgValue = new NFeWebService.NFe2.NfeRetRecepcao.nfeCabecMsg();
        nfeCabecMsgValue.cUF = Convert.ToString(iUF);
        nfeCabecMsgValue.versaoDados = sVersaoDados;
        w.nfeCabecMsgValue = nfeCabecMsgValue;
        return w.nfeRetRecepcao2(xmlDadoscMsg);
    }
    protected override string OnGetServiceName(ushort iUF)
    {
        return "NfeRetRecepcao2";
    }

    protected override string OnGetFuncao()
    {
        return "nfeRetRecepcao2";
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool c)
    {
        if (c)
        {
            try
            {
                
            }
            finally
            {
                base.Dispose(true);
            }
        }
        else
        {
			base.Dispose(false);
        }
    }
}

/// <summary>
/// Same pattern for NfeCancelamento2 and its nfeCancelamentoNF2 operation.
/// </summary>
internal class CWSDL_SEFAZ_Cancelamento2 : CWSDL_SEFAZ_V2
{

    // Methods
    protected override System.Web.Services.Protocols.SoapHttpClientProtocol OnCriar(string sURI)
    {
        return new NFeWebService.NFe2.NfeCancelamento.NfeCancelamento2(sURI);
    }
    
    protected override XmlNode OnChamar(SoapHttpClientProtocol WSDL, string sVersaoDados, int iUF, XmlNode xmlDadoscMsg)
    {
        NFeWebService.NFe2.NfeCancelamento.nfeCabecMsg nfeCabecMsgValue;
        
        NFeWebService.NFe2.NfeCancelamento.NfeCancelamento2 w = WSDL as NFeWebService.NFe2.NfeCancelamento.NfeCancelamento2;
        nfeCabecMsgValue = new NFeWebService.NFe2.NfeCancelamento.nfeCabecMsg();
        nfeCabecMsgValue.cUF = Convert.ToString(iUF);
        nfeCabecMsgValue.versaoDados = sVersaoDados;
        w.nfeCabecMsgValue = nfeCabecMsgValue;
        return w.nfeCancelamentoNF2(xmlDadoscMsg);
    }
    protected override string OnGetServiceName(ushort iUF)
    {
        return "NfeCancelamento2";
    }

    protected override string OnGetFuncao()
    {
        return "nfeCancelamentoNF2";
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool c)
    {
        if (c)
        {
            try
            {
                
            }
            finally
            {
                base.Dispose(true);
            }
        }
        else
        {
			base.Dispose(false);
        }
    }
}


/// <summary>
/// Uses a differently named header type, sceCabecMsg.
/// </summary>
internal class CWSDL_SEFAZ_DPECRecepcao101 : CWSDL_SEFAZ_V2
{

    // Methods
    protected override System.Web.Services.Protocols.SoapHttpClientProtocol OnCriar(string sURI)
    {
        return new NFeWebService.NFe2.DPECRecepcao.SCERecepcaoRFB(sURI);
    }
    
    protected override XmlNode OnChamar(SoapHttpClientProtocol WSDL, string sVersaoDados, int iUF, XmlNode xmlDadoscMsg)
    {
        NFeWebService.NFe2.DPECRecepcao.sceCabecMsg sceCabecMsgValue;
        
        NFeWebService.NFe2.DPECRecepcao.SCERecepcaoRFB w = WSDL as NFeWebService.NFe2.DPECRecepcao.SCERecepcaoRFB;
        sceCabecMsgValue = new NFeWebService.NFe2.DPECRecepcao.sceCabecMsg();        
        // Unlike the three classes above, only versaoDados is set, so iUF is not sent to this
        // service.
        sceCabecMsgValue.versaoDados = sVersaoDados;
        w.sceCabecMsgValue = sceCabecMsgValue;
        return w.sceRecepcaoDPEC(xmlDadoscMsg);
    }
    protected override string OnGetServiceName(ushort iUF)
    {
        return "SCERecepcaoRFB";
    }

    protected override string OnGetFuncao()
    {
        return "sceRecepcaoDPEC";
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool c)
    {
        if (c)
        {
            try
            {
                
            }
            finally
            {
                base.Dispose(true);
            }
        }
        else
        {
			base.Dispose(false);
        }
    }
}

/// <summary>
/// Same header handling as the class above, calling sceConsultaDPEC on SCEConsultaRFB.
/// </summary>
internal class CWSDL_SEFAZ_DPECConsulta101 : CWSDL_SEFAZ_V2
{

    // Methods
    protected override System.Web.Services.Protocols.SoapHttpClientProtocol OnCriar(string sURI)
    {
        return new NFeWebService.NFe2.DPECConsulta.SCEConsultaRFB(sURI);
    }

    protected override XmlNode OnChamar(SoapHttpClientProtocol WSDL, string sVersaoDados, int iUF, XmlNode xmlDadoscMsg)
    {
        NFeWebService.NFe2.DPECConsulta.sceCabecMsg sceCabecMsgValue;

        NFeWebService.NFe2.DPECConsulta.SCEConsultaRFB w = WSDL as NFeWebService.NFe2.DPECConsulta.SCEConsultaRFB;
        sceCabecMsgValue = new NFeWebService.NFe2.DPECConsulta.sceCabecMsg();
        sceCabecMsgValue.versaoDados = sVersaoDados;
        w.sceCabecMsgValue = sceCabecMsgValue;
        return w.sceConsultaDPEC(xmlDadoscMsg);
    }
    protected override string OnGetServiceName(ushort iUF)
    {
        return "SCEConsultaRFB";
    }

    protected override string OnGetFuncao()
    {
        return "sceConsultaDPEC";
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool c)
    {
        if (c)
        {
            try
            {

            }
            finally
            {
                base.Dispose(true);
            }
        }
        else
        {
            base.Dispose(false);
        }
    }

}

/// <summary>
/// Derives from CWSDL_SEFAZ_WCF rather than CWSDL_SEFAZ_V2, so it does not inherit the Executar
/// loop or the OnCriar and OnChamar hooks above. It supplies only the service and operation names.
/// </summary>
internal class CWSDL_SEFAZ_NfeRecepcaoEvento : CWSDL_SEFAZ_WCF
{
    /// <summary>
    /// iUF is ignored, and the same name is returned for every state.
    /// </summary>
    protected override string OnGetServiceName(ushort iUF)
    {
        return "RecepcaoEvento";
    }

    protected override string OnGetFuncao()
    {
        return "nfeRecepcaoEvento";
    }
}
