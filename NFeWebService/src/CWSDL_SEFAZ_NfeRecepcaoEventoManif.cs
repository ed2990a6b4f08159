/*
 * Sends an event message to a SOAP service and returns its XML reply. When m_cAmbiente is 1 it
 * uses the production client, otherwise the homologation one. Each branch sets the binding,
 * endpoint and client certificate from base helpers and fills a header with the state code and
 * data version. It then makes the call and closes the client on success, or aborts it and rethrows
 * on failure.
 */
using System;
using System.Xml;

class CWSDL_SEFAZ_NfeRecepcaoEventoManif : CWSDL_SEFAZ_NfeRecepcaoEvento
{
    protected override XmlNode OnChamar(string sVersaoDados, int iUF, XmlNode xmlDadoscMsg)
    {
        XmlNode xmlRetorno = null;

        // Any value other than 1 selects the homologation client, not just one specific code.
        if (m_cAmbiente == 1)
        {
			calrarel.NfeRecepcaoEvento_Pro_AN.RecepcaoEventoSoapClient WS_Rec_CanPro_AN = new calrarel.NfeRecepcaoEvento_Pro_AN.RecepcaoEventoSoapClient(GetCustomBinding(), GetEndpointAddress());
            calrarel.NfeRecepcaoEvento_Pro_AN.nfeCabecMsg CabecPro_AN = new calrarel.NfeRecepcaoEvento_Pro_AN.nfeCabecMsg();
            WS_Rec_CanPro_AN.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
            // The state code goes out as its decimal string; 35 becomes "35".
            CabecPro_AN.cUF = Convert.ToString(iUF);
            CabecPro_AN.versaoDados = sVersaoDados;
            try
            {
                xmlRetorno = WS_Rec_CanPro_AN.nfeRecepcaoEvento(CabecPro_AN, xmlDadoscMsg);
                // Close runs only after a successful call, because closing a faulted channel can
                // itself throw.
                WS_Rec_CanPro_AN.Close();
            }
            catch
            {
                WS_Rec_CanPro_AN.Abort();
                // A bare throw keeps the original exception and stack trace for the caller once
                // the client is aborted.
                throw;
            }
        }
        else
        // homologaÃ§Ã£o
        {
			calrarel.NfeRecepcaoEvento_Hom_AN.RecepcaoEventoSoapClient WS_Rec_CanHom_AN = new calrarel.NfeRecepcaoEvento_Hom_AN.RecepcaoEventoSoapClient(GetCustomBinding(), GetEndpointAddress());
            
			calrarel.NfeRecepcaoEvento_Hom_AN.nfeCabecMsg CabecHom_AN = new calrarel.NfeRecepcaoEvento_Hom_AN.nfeCabecMsg();
            WS_Rec_CanHom_AN.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
            CabecHom_AN.cUF = Convert.ToString(iUF);
            CabecHom_AN.versaoDados = sVersaoDados;
            try
            {
                xmlRetorno = WS_Rec_CanHom_AN.nfeRecepcaoEvento(CabecHom_AN, xmlDadoscMsg);
                WS_Rec_CanHom_AN.Close();
            }
            catch
            {
                WS_Rec_CanHom_AN.Abort();
                throw;
            }
        }

        return xmlRetorno;
    }

    protected override void Dispose(bool isDispose)
    {
        try
        {
            if (isDispose)
            {
            }
        }
        finally
        {
            // The finally block makes base cleanup run even if the derived branch throws; this
            // class releases nothing of its own.
            base.Dispose(isDispose);
        }
    }
}
