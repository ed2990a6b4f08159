/*
 * Sends one event message to a remote SOAP service and returns its reply node, choosing a
 * generated WCF proxy by two keys: m_cAmbiente picks the production or the test set, and the
 * numeric iUF picks the branch within that set. Every branch follows the same sequence: it builds
 * the client from the base class's binding and endpoint, records it in oCliente, attaches the
 * certificate, fills a header with iUF and sVersaoDados, and makes the call. A finally block hands
 * oCliente to FecharCliente, so the channel is closed or aborted whether the call returned or
 * threw. Dispose only forwards to the base class.
 */
using System;
using System.Xml;
using System.ServiceModel;

/// <summary>
/// Routes an event message to the event-reception web service that serves the issuer's state,
/// picking production or test endpoints by m_cAmbiente. Each branch builds its own generated WCF
/// client because every state's contract lives in its own proxy namespace, so the header and client
/// types cannot be shared across branches.
/// </summary>
class CWSDL_SEFAZ_NfeRecepcaoEventoCanc : CWSDL_SEFAZ_NfeRecepcaoEvento
{
    /// <summary>
    /// iUF is the numeric state code; it is written into the header as cUF and also chooses the
    /// service. sVersaoDados goes into the header unchanged, and the return is whatever the
    /// service's reply node is, or null if no branch ran.
    /// </summary>
    protected override XmlNode OnChamar(string sVersaoDados, int iUF, XmlNode xmlDadoscMsg)
    {
        // Declared outside the try so the value is still in scope for the return after the
        // finally. Every route ends in a call, so this is null on return only when the service
        // itself replies with null.
        XmlNode xmlRetorno = null;
        // Typed as ICommunicationObject so one finally can shut down whichever generated client a
        // branch built. It stays null only if something throws before a client is recorded.
        ICommunicationObject oCliente = null;
        // The try spans both environments, so the client of whichever branch ran reaches
        // FecharCliente, both when the call returns and when it throws.
        try
        {

        // Only the value 1 selects production; every other value, including 0 or an unset ambient,
        // falls through to the test services.
        if (m_cAmbiente == 1)
        {
            
            // These state codes share one service, so adding or moving a state means editing this
            // list in both the production and the test block, or the two environments will route
            // differently.
            if (iUF == 15 || // PA (SVAN)
                iUF == 21 || // MA
                iUF == 22 || // PI
                iUF == 24 || // RN      
                iUF == 32)   // ES
            {
				// For iUF 22 in production this branch runs. The binding and endpoint come from
				// the same parameterless base-class calls in every branch, so what differs per
				// branch is only the generated contract type.
				calrarel.NfeRecepcaoEvento_Pro_SVAN.RecepcaoEventoSoapClient WS_Rec_CanPro_SVAN = new calrarel.NfeRecepcaoEvento_Pro_SVAN.RecepcaoEventoSoapClient(GetCustomBinding(), GetEndpointAddress());
                // Header types are generated separately in each proxy namespace, so each branch
                // must create its own instance of its own type; a header from another namespace
                // does not fit this call.
                calrarel.NfeRecepcaoEvento_Pro_SVAN.nfeCabecMsg CabecPro_SVAN = new calrarel.NfeRecepcaoEvento_Pro_SVAN.nfeCabecMsg();
                // Recorded right after construction and before the certificate and header are set,
                // so an exception from GetCertificate or a later step still lets the finally close
                // this client.
                oCliente = WS_Rec_CanPro_SVAN;
                // The certificate must be in place before the first call opens the channel; WCF
                // client credentials can no longer be changed once the channel is open.
                WS_Rec_CanPro_SVAN.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
                // The header carries the caller's state code, not the code of the shared service,
                // even though the request goes to the shared endpoint.
                CabecPro_SVAN.cUF = Convert.ToString(iUF);
                // The version text is copied as given, with no format check here.
                CabecPro_SVAN.versaoDados = sVersaoDados;
                // This proxy takes the header by value, while most others take it by ref; the call
                // shape follows each generated contract and must not be unified.
                xmlRetorno = WS_Rec_CanPro_SVAN.nfeRecepcaoEvento(CabecPro_SVAN, xmlDadoscMsg);
            }
            else if (iUF == 11 || // RO  (SVRS)
                     iUF == 12 || // AC
                     iUF == 14 || // RR
                     iUF == 16 || // AP
                     iUF == 17 || // TO
                     iUF == 25 || // PB
                     iUF == 27 || // AL
                     iUF == 28 || // SE
                     iUF == 33 || // RJ
                     iUF == 42 || // SC
                     iUF == 53)   // DF

            {
                // Eleven codes land here, for example iUF 42. The generated client class is
                // RecepcaoEventoSoap12Client rather than RecepcaoEventoSoapClient, so a copied
                // branch must use its own proxy's class name.
                calrarel.NfeRecepcaoEvento_Pro_SVRS.RecepcaoEventoSoap12Client WS_Rec_CanPro_SVRS = new calrarel.NfeRecepcaoEvento_Pro_SVRS.RecepcaoEventoSoap12Client(GetCustomBinding(), GetEndpointAddress());
                calrarel.NfeRecepcaoEvento_Pro_SVRS.nfeCabecMsg CabecPro_SVRS = new calrarel.NfeRecepcaoEvento_Pro_SVRS.nfeCabecMsg();
                // Same early assignment as in every branch, so the finally can shut this client
                // down even if a later step throws.
                oCliente = WS_Rec_CanPro_SVRS;
                WS_Rec_CanPro_SVRS.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
                // For iUF 42 the header's cUF becomes the string "42".
                CabecPro_SVRS.cUF = Convert.ToString(iUF);
                CabecPro_SVRS.versaoDados = sVersaoDados;
                // Passed by ref because the generated contract declares the header as an in/out
                // SOAP header, so the service may rewrite it.
                xmlRetorno = WS_Rec_CanPro_SVRS.nfeRecepcaoEvento(ref CabecPro_SVRS, xmlDadoscMsg);
            }
            else if (iUF == 50) // campo grande										  
            {
				// Only code 50 selects this proxy. Its client class is named
				// RecepcaoEventoSoapClient, yet its call below takes the header by ref, like the
				// group above.
				calrarel.NfeRecepcaoEvento_Pro_MS.RecepcaoEventoSoapClient WS_Rec_EvePro_MS = new calrarel.NfeRecepcaoEvento_Pro_MS.RecepcaoEventoSoapClient(GetCustomBinding(), GetEndpointAddress());
                calrarel.NfeRecepcaoEvento_Pro_MS.nfeCabecMsg CabecPro_MS = new calrarel.NfeRecepcaoEvento_Pro_MS.nfeCabecMsg();
                oCliente = WS_Rec_EvePro_MS;
                WS_Rec_EvePro_MS.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
                CabecPro_MS.cUF = Convert.ToString(iUF);
                CabecPro_MS.versaoDados = sVersaoDados;
                xmlRetorno = WS_Rec_EvePro_MS.nfeRecepcaoEvento(ref CabecPro_MS, xmlDadoscMsg);
            }
            else if (iUF == 26) // PE
            {
                // Code 26 alone. Its client and header types come from a separate namespace even
                // though the steps match the neighbouring branches.
                calrarel.NfeRecepcaoEvento_Pro_PE.RecepcaoEventoSoap12Client WS_Rec_CanPro_PE = new calrarel.NfeRecepcaoEvento_Pro_PE.RecepcaoEventoSoap12Client(GetCustomBinding(), GetEndpointAddress());
                calrarel.NfeRecepcaoEvento_Pro_PE.nfeCabecMsg CabecPro_PE = new calrarel.NfeRecepcaoEvento_Pro_PE.nfeCabecMsg();
                oCliente = WS_Rec_CanPro_PE;
                WS_Rec_CanPro_PE.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
                CabecPro_PE.cUF = Convert.ToString(iUF);
                CabecPro_PE.versaoDados = sVersaoDados;
                xmlRetorno = WS_Rec_CanPro_PE.nfeRecepcaoEvento(ref CabecPro_PE, xmlDadoscMsg);
            }
            else if (iUF == 13) // AM
            {
                // The checks run top to bottom and the first match wins, so a code listed in two
                // conditions would only ever reach the earlier branch; code 13 reaches only this
                // one.
                calrarel.NfeRecepcaoEvento_Pro_AM.RecepcaoEventoSoap12Client WS_Rec_CanPro_AM = new calrarel.NfeRecepcaoEvento_Pro_AM.RecepcaoEventoSoap12Client(GetCustomBinding(), GetEndpointAddress());
                calrarel.NfeRecepcaoEvento_Pro_AM.nfeCabecMsg CabecPro_AM = new calrarel.NfeRecepcaoEvento_Pro_AM.nfeCabecMsg();
                oCliente = WS_Rec_CanPro_AM;
                WS_Rec_CanPro_AM.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
                CabecPro_AM.cUF = Convert.ToString(iUF);
                CabecPro_AM.versaoDados = sVersaoDados;
                xmlRetorno = WS_Rec_CanPro_AM.nfeRecepcaoEvento(ref CabecPro_AM, xmlDadoscMsg);
            }
            else if (iUF == 29) // BA
            {
                // For code 29 the client class is RecepcaoEventoSoapClient but the call still
                // passes the header by ref, so the client's name does not show which call shape a
                // proxy uses.
                calrarel.NfeRecepcaoEvento_Pro_BA.RecepcaoEventoSoapClient WS_Rec_CanPro_BA = new calrarel.NfeRecepcaoEvento_Pro_BA.RecepcaoEventoSoapClient(GetCustomBinding(), GetEndpointAddress());
                calrarel.NfeRecepcaoEvento_Pro_BA.nfeCabecMsg CabecPro_BA = new calrarel.NfeRecepcaoEvento_Pro_BA.nfeCabecMsg();
                oCliente = WS_Rec_CanPro_BA;
                WS_Rec_CanPro_BA.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
                CabecPro_BA.cUF = Convert.ToString(iUF);
                CabecPro_BA.versaoDados = sVersaoDados;
                // In every branch the header is dropped after the call, whether it was passed by
                // ref or by value, so only the returned node reaches the caller.
                xmlRetorno = WS_Rec_CanPro_BA.nfeRecepcaoEvento(ref CabecPro_BA, xmlDadoscMsg);
            }
            else if (iUF == 23) // CE
            {
            	// This proxy names its client RecepcaoEventoSoapPortClient, unlike the
            	// Soap12Client and SoapClient names elsewhere, so pasting another branch's type
            	// name here would not compile.
            	calrarel.NfeRecepcaoEvento_Pro_CE.RecepcaoEventoSoapPortClient WS_Rec_CanPro_CE = new calrarel.NfeRecepcaoEvento_Pro_CE.RecepcaoEventoSoapPortClient(GetCustomBinding(), GetEndpointAddress());
                calrarel.NfeRecepcaoEvento_Pro_CE.nfeCabecMsg CabecPro_CE = new calrarel.NfeRecepcaoEvento_Pro_CE.nfeCabecMsg();
                oCliente = WS_Rec_CanPro_CE;
                WS_Rec_CanPro_CE.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
                CabecPro_CE.cUF = Convert.ToString(iUF);
                CabecPro_CE.versaoDados = sVersaoDados;
                xmlRetorno = WS_Rec_CanPro_CE.nfeRecepcaoEvento(ref CabecPro_CE, xmlDadoscMsg);
            }
            else if (iUF == 52) // GO
            {
                // This proxy's client is RecepcaoEventoServiceClient. Like the first group and the
                // final else, it takes the header by value in the call below.
                calrarel.NfeRecepcaoEvento_Pro_GO.RecepcaoEventoServiceClient WS_Rec_CanPro_GO = new calrarel.NfeRecepcaoEvento_Pro_GO.RecepcaoEventoServiceClient(GetCustomBinding(), GetEndpointAddress());
                calrarel.NfeRecepcaoEvento_Pro_GO.nfeCabecMsg CabecPro_GO = new calrarel.NfeRecepcaoEvento_Pro_GO.nfeCabecMsg();
                oCliente = WS_Rec_CanPro_GO;
                WS_Rec_CanPro_GO.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
                CabecPro_GO.cUF = Convert.ToString(iUF);
                CabecPro_GO.versaoDados = sVersaoDados;
                xmlRetorno = WS_Rec_CanPro_GO.nfeRecepcaoEvento(CabecPro_GO, xmlDadoscMsg);
            }
            else if (iUF == 35) // SP
            {
                // Code 35 runs the common steps; its header carries cUF "35".
                calrarel.NfeRecepcaoEvento_Pro_SP.RecepcaoEventoSoap12Client WS_Rec_CanPro_SP = new calrarel.NfeRecepcaoEvento_Pro_SP.RecepcaoEventoSoap12Client(GetCustomBinding(), GetEndpointAddress());
                calrarel.NfeRecepcaoEvento_Pro_SP.nfeCabecMsg CabecPro_SP = new calrarel.NfeRecepcaoEvento_Pro_SP.nfeCabecMsg();
                oCliente = WS_Rec_CanPro_SP;
                WS_Rec_CanPro_SP.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
                CabecPro_SP.cUF = Convert.ToString(iUF);
                CabecPro_SP.versaoDados = sVersaoDados;
                xmlRetorno = WS_Rec_CanPro_SP.nfeRecepcaoEvento(ref CabecPro_SP, xmlDadoscMsg);
            }
            else if (iUF == 43) // RS
            {
                // Code 43 follows the same by-ref pattern with its own proxy namespace.
                calrarel.NfeRecepcaoEvento_Pro_RS.RecepcaoEventoSoap12Client WS_Rec_CanPro_RS = new calrarel.NfeRecepcaoEvento_Pro_RS.RecepcaoEventoSoap12Client(GetCustomBinding(), GetEndpointAddress());
                calrarel.NfeRecepcaoEvento_Pro_RS.nfeCabecMsg CabecPro_RS = new calrarel.NfeRecepcaoEvento_Pro_RS.nfeCabecMsg();
                oCliente = WS_Rec_CanPro_RS;
                WS_Rec_CanPro_RS.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
                CabecPro_RS.cUF = Convert.ToString(iUF);
                CabecPro_RS.versaoDados = sVersaoDados;
                xmlRetorno = WS_Rec_CanPro_RS.nfeRecepcaoEvento(ref CabecPro_RS, xmlDadoscMsg);
            }
            else if (iUF == 31) // MG
            {
                // For code 31 the common steps repeat. A state with its own service needs a branch
                // of this form in both environments, backed by its own generated proxy.
                calrarel.NfeRecepcaoEvento_Pro_MG.RecepcaoEventoSoap12Client WS_Rec_CanPro_MG = new calrarel.NfeRecepcaoEvento_Pro_MG.RecepcaoEventoSoap12Client(GetCustomBinding(), GetEndpointAddress());
                calrarel.NfeRecepcaoEvento_Pro_MG.nfeCabecMsg CabecPro_MG = new calrarel.NfeRecepcaoEvento_Pro_MG.nfeCabecMsg();
                oCliente = WS_Rec_CanPro_MG;
                WS_Rec_CanPro_MG.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
                CabecPro_MG.cUF = Convert.ToString(iUF);
                CabecPro_MG.versaoDados = sVersaoDados;
                xmlRetorno = WS_Rec_CanPro_MG.nfeRecepcaoEvento(ref CabecPro_MG, xmlDadoscMsg);
            }
            else if (iUF == 51) // MT
            {
                // Code 51 also passes the header by ref.
                calrarel.NfeRecepcaoEvento_Pro_MT.RecepcaoEventoSoap12Client WS_Rec_CanPro_MT = new calrarel.NfeRecepcaoEvento_Pro_MT.RecepcaoEventoSoap12Client(GetCustomBinding(), GetEndpointAddress());
                calrarel.NfeRecepcaoEvento_Pro_MT.nfeCabecMsg CabecPro_MT = new calrarel.NfeRecepcaoEvento_Pro_MT.nfeCabecMsg();
                oCliente = WS_Rec_CanPro_MT;
                WS_Rec_CanPro_MT.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
                CabecPro_MT.cUF = Convert.ToString(iUF);
                CabecPro_MT.versaoDados = sVersaoDados;
                xmlRetorno = WS_Rec_CanPro_MT.nfeRecepcaoEvento(ref CabecPro_MT, xmlDadoscMsg);
            }
            else if (iUF == 41) // PR
            {
                // This state's proxy takes the header as a raw XML document instead of a typed
                // header class, so it is built by hand here in the portal namespace the service
                // expects.
                XmlDocument oCabeca = new XmlDocument();
                // The text is concatenated without escaping, so sVersaoDados must not contain XML
                // markup characters or LoadXml throws. With iUF 41 and version "1.00" the header
                // reads cUF 41 and versaoDados 1.00.
                oCabeca.LoadXml("<nfeCabecMsg xmlns=\"http://www.portalfiscal.inf.br/nfe\"><cUF>" + Convert.ToString(iUF) + "</cUF><versaoDados>" + sVersaoDados + "</versaoDados></nfeCabecMsg>");

				// In production the header is loaded before the client exists. If LoadXml throws,
				// oCliente is still null and FecharCliente returns without doing anything.
				calrarel.NfeRecepcaoEvento_Pro_PR.RecepcaoEventoSoapClient WS_Rec_CanPro_PR = new calrarel.NfeRecepcaoEvento_Pro_PR.RecepcaoEventoSoapClient(GetCustomBinding(), GetEndpointAddress());
                oCliente = WS_Rec_CanPro_PR;
                WS_Rec_CanPro_PR.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
                // The XmlDocument itself is passed as the header argument, so the namespace on its
                // root element is the one the request carries.
                xmlRetorno = WS_Rec_CanPro_PR.nfeRecepcaoEvento(oCabeca, xmlDadoscMsg);
            }
            else // AN
            {
                // Any code not matched above lands here, for example 99 or 0, and that value is
                // still sent as cUF. An unknown code is therefore not rejected here but sent to
                // this service.
                calrarel.NfeRecepcaoEvento_Pro_AN.RecepcaoEventoSoapClient WS_Rec_CanPro_AN = new calrarel.NfeRecepcaoEvento_Pro_AN.RecepcaoEventoSoapClient(GetCustomBinding(), GetEndpointAddress());
                calrarel.NfeRecepcaoEvento_Pro_AN.nfeCabecMsg CabecPro_AN = new calrarel.NfeRecepcaoEvento_Pro_AN.nfeCabecMsg();
                oCliente = WS_Rec_CanPro_AN;
                WS_Rec_CanPro_AN.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
                CabecPro_AN.cUF = Convert.ToString(iUF);
                CabecPro_AN.versaoDados = sVersaoDados;
                // By value, like the first group.
                xmlRetorno = WS_Rec_CanPro_AN.nfeRecepcaoEvento(CabecPro_AN, xmlDadoscMsg);
            }
        }
        else
        // homologaÃ§Ã£o
        {
            // Test routing mirrors production branch for branch; keep both blocks in step when a
            // state changes service.
            if (iUF == 15 || // PA (SVAN)
                iUF == 21 || // MA
                iUF == 22 || // PI
                iUF == 24 || // RN      
                iUF == 32)   // ES
            {
				// With any m_cAmbiente other than 1 and iUF 22, the request takes this branch, the
				// test twin of the first production branch.
				calrarel.NfeRecepcaoEvento_Hom_SVAN.RecepcaoEventoSoapClient WS_Rec_CanHom_SVAN = new calrarel.NfeRecepcaoEvento_Hom_SVAN.RecepcaoEventoSoapClient(GetCustomBinding(), GetEndpointAddress());
                calrarel.NfeRecepcaoEvento_Hom_SVAN.nfeCabecMsg CabecHom_SVAN = new calrarel.NfeRecepcaoEvento_Hom_SVAN.nfeCabecMsg();
                oCliente = WS_Rec_CanHom_SVAN;
                WS_Rec_CanHom_SVAN.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
                CabecHom_SVAN.cUF = Convert.ToString(iUF);
                CabecHom_SVAN.versaoDados = sVersaoDados;
                // By-value header, matching the production call for this group.
                xmlRetorno = WS_Rec_CanHom_SVAN.nfeRecepcaoEvento(CabecHom_SVAN, xmlDadoscMsg);
            }
            else if (iUF == 11 || // RO  (SVRS)
                     iUF == 12 || // AC
                     iUF == 14 || // RR 
                     iUF == 16 || // AP
                     iUF == 17 || // TO
                     iUF == 25 || // PB
                     iUF == 27 || // AL
                     iUF == 28 || // SE
                     iUF == 33 || // RJ
                     iUF == 42 || // SC
                     iUF == 53)   // DF

            {
                // Test proxies repeat their production counterparts' client classes and call
                // shapes, so this branch passes the header by ref as its production twin does.
                calrarel.NfeRecepcaoEvento_Hom_SVRS.RecepcaoEventoSoap12Client WS_Rec_CanHom_SVRS = new calrarel.NfeRecepcaoEvento_Hom_SVRS.RecepcaoEventoSoap12Client(GetCustomBinding(), GetEndpointAddress());
                calrarel.NfeRecepcaoEvento_Hom_SVRS.nfeCabecMsg CabecHom_SVRS = new calrarel.NfeRecepcaoEvento_Hom_SVRS.nfeCabecMsg();
                oCliente = WS_Rec_CanHom_SVRS;
                WS_Rec_CanHom_SVRS.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
                CabecHom_SVRS.cUF = Convert.ToString(iUF);
                CabecHom_SVRS.versaoDados = sVersaoDados;
                xmlRetorno = WS_Rec_CanHom_SVRS.nfeRecepcaoEvento(ref CabecHom_SVRS, xmlDadoscMsg);
            }
            else if (iUF == 50) // MS
            {
				// Code 50 here uses the test proxy namespace, with the same class and by-ref call
				// as in production.
				calrarel.NfeRecepcaoEvento_Hom_MS.RecepcaoEventoSoapClient WS_Rec_EveHom_MS = new calrarel.NfeRecepcaoEvento_Hom_MS.RecepcaoEventoSoapClient(GetCustomBinding(), GetEndpointAddress());
                calrarel.NfeRecepcaoEvento_Hom_MS.nfeCabecMsg CabecHom_MS = new calrarel.NfeRecepcaoEvento_Hom_MS.nfeCabecMsg();
                oCliente = WS_Rec_EveHom_MS;
                WS_Rec_EveHom_MS.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
                CabecHom_MS.cUF = Convert.ToString(iUF);
                CabecHom_MS.versaoDados = sVersaoDados;
                xmlRetorno = WS_Rec_EveHom_MS.nfeRecepcaoEvento(ref CabecHom_MS, xmlDadoscMsg);
            }
            else if (iUF == 26) // PE
            {
                // Same steps as production for code 26, but against the test proxy namespace.
                calrarel.NfeRecepcaoEvento_Hom_PE.RecepcaoEventoSoap12Client WS_Rec_CanHom_PE = new calrarel.NfeRecepcaoEvento_Hom_PE.RecepcaoEventoSoap12Client(GetCustomBinding(), GetEndpointAddress());
                calrarel.NfeRecepcaoEvento_Hom_PE.nfeCabecMsg CabecHom_PE = new calrarel.NfeRecepcaoEvento_Hom_PE.nfeCabecMsg();
                oCliente = WS_Rec_CanHom_PE;
                WS_Rec_CanHom_PE.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
                CabecHom_PE.cUF = Convert.ToString(iUF);
                CabecHom_PE.versaoDados = sVersaoDados;
                xmlRetorno = WS_Rec_CanHom_PE.nfeRecepcaoEvento(ref CabecHom_PE, xmlDadoscMsg);
            }
            else if (iUF == 13) // AM
            {
                // Code 13 in the test environment; the first matching condition wins here too.
                calrarel.NfeRecepcaoEvento_Hom_AM.RecepcaoEventoSoap12Client WS_Rec_CanHom_AM = new calrarel.NfeRecepcaoEvento_Hom_AM.RecepcaoEventoSoap12Client(GetCustomBinding(), GetEndpointAddress());
                calrarel.NfeRecepcaoEvento_Hom_AM.nfeCabecMsg CabecHom_AM = new calrarel.NfeRecepcaoEvento_Hom_AM.nfeCabecMsg();
                oCliente = WS_Rec_CanHom_AM;
                WS_Rec_CanHom_AM.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
                CabecHom_AM.cUF = Convert.ToString(iUF);
                CabecHom_AM.versaoDados = sVersaoDados;
                xmlRetorno = WS_Rec_CanHom_AM.nfeRecepcaoEvento(ref CabecHom_AM, xmlDadoscMsg);
            }
            else if (iUF == 29) // BA
            {
                // By-ref call with a RecepcaoEventoSoapClient, matching production for code 29.
                calrarel.NfeRecepcaoEvento_Hom_BA.RecepcaoEventoSoapClient WS_Rec_CanHom_BA = new calrarel.NfeRecepcaoEvento_Hom_BA.RecepcaoEventoSoapClient(GetCustomBinding(), GetEndpointAddress());
                calrarel.NfeRecepcaoEvento_Hom_BA.nfeCabecMsg CabecHom_BA = new calrarel.NfeRecepcaoEvento_Hom_BA.nfeCabecMsg();
                oCliente = WS_Rec_CanHom_BA;
                WS_Rec_CanHom_BA.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
                CabecHom_BA.cUF = Convert.ToString(iUF);
                CabecHom_BA.versaoDados = sVersaoDados;
                xmlRetorno = WS_Rec_CanHom_BA.nfeRecepcaoEvento(ref CabecHom_BA, xmlDadoscMsg);
            }
            else if (iUF == 23) // CE
            {
            	// Uses the same distinctly named port client class as the production branch for
            	// code 23.
            	calrarel.NfeRecepcaoEvento_Hom_CE.RecepcaoEventoSoapPortClient WS_Rec_CanHom_CE = new calrarel.NfeRecepcaoEvento_Hom_CE.RecepcaoEventoSoapPortClient(GetCustomBinding(), GetEndpointAddress());
                calrarel.NfeRecepcaoEvento_Hom_CE.nfeCabecMsg CabecHom_CE = new calrarel.NfeRecepcaoEvento_Hom_CE.nfeCabecMsg();
                oCliente = WS_Rec_CanHom_CE;
                WS_Rec_CanHom_CE.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
                CabecHom_CE.cUF = Convert.ToString(iUF);
                CabecHom_CE.versaoDados = sVersaoDados;
                xmlRetorno = WS_Rec_CanHom_CE.nfeRecepcaoEvento(ref CabecHom_CE, xmlDadoscMsg);
            }
            else if (iUF == 52) // GO
            {
                // By-value call, as in production for code 52.
                calrarel.NfeRecepcaoEvento_Hom_GO.RecepcaoEventoServiceClient WS_Rec_CanHom_GO = new calrarel.NfeRecepcaoEvento_Hom_GO.RecepcaoEventoServiceClient(GetCustomBinding(), GetEndpointAddress());
                calrarel.NfeRecepcaoEvento_Hom_GO.nfeCabecMsg CabecHom_GO = new calrarel.NfeRecepcaoEvento_Hom_GO.nfeCabecMsg();
                oCliente = WS_Rec_CanHom_GO;
                WS_Rec_CanHom_GO.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
                CabecHom_GO.cUF = Convert.ToString(iUF);
                CabecHom_GO.versaoDados = sVersaoDados;
                xmlRetorno = WS_Rec_CanHom_GO.nfeRecepcaoEvento(CabecHom_GO, xmlDadoscMsg);
            }
            else if (iUF == 35) // SP
            {
                // Code 35 against the test namespace; cUF is "35".
                calrarel.NfeRecepcaoEvento_Hom_SP.RecepcaoEventoSoap12Client WS_Rec_CanHom_SP = new calrarel.NfeRecepcaoEvento_Hom_SP.RecepcaoEventoSoap12Client(GetCustomBinding(), GetEndpointAddress());
                calrarel.NfeRecepcaoEvento_Hom_SP.nfeCabecMsg CabecHom_SP = new calrarel.NfeRecepcaoEvento_Hom_SP.nfeCabecMsg();
                oCliente = WS_Rec_CanHom_SP;
                WS_Rec_CanHom_SP.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
                CabecHom_SP.cUF = Convert.ToString(iUF);
                CabecHom_SP.versaoDados = sVersaoDados;
                xmlRetorno = WS_Rec_CanHom_SP.nfeRecepcaoEvento(ref CabecHom_SP, xmlDadoscMsg);
            }
            else if (iUF == 43) // RS
            {
                // Code 43 with its own test proxy.
                calrarel.NfeRecepcaoEvento_Hom_RS.RecepcaoEventoSoap12Client WS_Rec_CanHom_RS = new calrarel.NfeRecepcaoEvento_Hom_RS.RecepcaoEventoSoap12Client(GetCustomBinding(), GetEndpointAddress());
                calrarel.NfeRecepcaoEvento_Hom_RS.nfeCabecMsg CabecHom_RS = new calrarel.NfeRecepcaoEvento_Hom_RS.nfeCabecMsg();
                oCliente = WS_Rec_CanHom_RS;
                WS_Rec_CanHom_RS.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
                CabecHom_RS.cUF = Convert.ToString(iUF);
                CabecHom_RS.versaoDados = sVersaoDados;
                xmlRetorno = WS_Rec_CanHom_RS.nfeRecepcaoEvento(ref CabecHom_RS, xmlDadoscMsg);
            }
            else if (iUF == 31) // MG
            {
                // Code 31 with its own test proxy.
                calrarel.NfeRecepcaoEvento_Hom_MG.RecepcaoEventoSoap12Client WS_Rec_CanHom_MG = new calrarel.NfeRecepcaoEvento_Hom_MG.RecepcaoEventoSoap12Client(GetCustomBinding(), GetEndpointAddress());
                calrarel.NfeRecepcaoEvento_Hom_MG.nfeCabecMsg CabecHom_MG = new calrarel.NfeRecepcaoEvento_Hom_MG.nfeCabecMsg();
                oCliente = WS_Rec_CanHom_MG;
                WS_Rec_CanHom_MG.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
                CabecHom_MG.cUF = Convert.ToString(iUF);
                CabecHom_MG.versaoDados = sVersaoDados;
                xmlRetorno = WS_Rec_CanHom_MG.nfeRecepcaoEvento(ref CabecHom_MG, xmlDadoscMsg);
            }
            else if (iUF == 51) // MT
            {
                // Code 51 with its own test proxy.
                calrarel.NfeRecepcaoEvento_Hom_MT.RecepcaoEventoSoap12Client WS_Rec_CanHom_MT = new calrarel.NfeRecepcaoEvento_Hom_MT.RecepcaoEventoSoap12Client(GetCustomBinding(), GetEndpointAddress());
                calrarel.NfeRecepcaoEvento_Hom_MT.nfeCabecMsg CabecHom_MT = new calrarel.NfeRecepcaoEvento_Hom_MT.nfeCabecMsg();
                oCliente = WS_Rec_CanHom_MT;
                WS_Rec_CanHom_MT.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
                CabecHom_MT.cUF = Convert.ToString(iUF);
                CabecHom_MT.versaoDados = sVersaoDados;
                xmlRetorno = WS_Rec_CanHom_MT.nfeRecepcaoEvento(ref CabecHom_MT, xmlDadoscMsg);
            }
            else if (iUF == 41) // PR
            {
                // Unlike the production branch, the client is created before the header is loaded;
                // the order has no effect because neither step depends on the other.
                XmlDocument oCabeca = new XmlDocument();
				// Here the client is built and recorded before LoadXml, so if LoadXml throws on a
				// bad sVersaoDados, oCliente is already set and the finally still closes this
				// client.
				calrarel.NfeRecepcaoEvento_Hom_PR.RecepcaoEventoSoapClient WS_Rec_CanHom_PR = new calrarel.NfeRecepcaoEvento_Hom_PR.RecepcaoEventoSoapClient(GetCustomBinding(), GetEndpointAddress());
                oCliente = WS_Rec_CanHom_PR;
                // Same text as in the production branch, so the same rule on sVersaoDados applies.
                oCabeca.LoadXml("<nfeCabecMsg xmlns=\"http://www.portalfiscal.inf.br/nfe\"><cUF>" + Convert.ToString(iUF) + "</cUF><versaoDados>" + sVersaoDados + "</versaoDados></nfeCabecMsg>");
                WS_Rec_CanHom_PR.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
                xmlRetorno = WS_Rec_CanHom_PR.nfeRecepcaoEvento(oCabeca, xmlDadoscMsg);
            }
			else // AN
			{
				// Fallback for any code left unmatched in the test environment, as in production.
				calrarel.NfeRecepcaoEvento_Hom_AN.RecepcaoEventoSoapClient WS_Rec_CanHom_AN = new calrarel.NfeRecepcaoEvento_Hom_AN.RecepcaoEventoSoapClient(GetCustomBinding(), GetEndpointAddress());
                calrarel.NfeRecepcaoEvento_Hom_AN.nfeCabecMsg CabecHom_AN = new calrarel.NfeRecepcaoEvento_Hom_AN.nfeCabecMsg();
                oCliente = WS_Rec_CanHom_AN;
                WS_Rec_CanHom_AN.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
                CabecHom_AN.cUF = Convert.ToString(iUF);
                CabecHom_AN.versaoDados = sVersaoDados;
                // By value, matching the production fallback.
                xmlRetorno = WS_Rec_CanHom_AN.nfeRecepcaoEvento(CabecHom_AN, xmlDadoscMsg);
			} 
        }


        }
        finally
        {
            // Runs after a normal return and after a throw, so the client built by the branch is
            // shut down before the method exits. An exception from the call still propagates after
            // this cleanup.
            FecharCliente(oCliente);
        }

        // Faults from the WCF call are not caught here and propagate to the caller.
        return xmlRetorno;
    }

    /// <summary>
    /// Ends a client's channel: Close for an orderly shutdown, or Abort when Close cannot be used
    /// or fails. It is static because it works only on its argument.
    /// </summary>
    private static void FecharCliente(ICommunicationObject oCliente)
    {
        // Null only when something threw before any client was recorded, in which case there is
        // nothing to shut down.
        if (oCliente == null)
            return;
        // Only Close can throw the two exceptions caught below; Abort is also used as the fallback
        // inside them.
        try
        {
            // Calling Close on a faulted WCF channel throws, so a client whose channel has faulted
            // goes straight to Abort, which releases it locally.
            if (oCliente.State == CommunicationState.Faulted)
                oCliente.Abort();
            else
                oCliente.Close();
        }
        catch (CommunicationException)
        {
            // Close can fail while exchanging shutdown messages with the service. Abort then tears
            // the channel down without a reply, and the exception is not rethrown, so a returned
            // reply still reaches the caller.
            oCliente.Abort();
        }
        catch (TimeoutException)
        {
            // A Close that runs past its timeout is handled the same way: Abort frees the channel
            // at once, and the timeout is not rethrown.
            oCliente.Abort();
        }
    }

    /// <summary>
    /// Holds no resources of its own; the override only forwards to the base class, and the finally
    /// ensures that still happens if the body ever throws.
    /// </summary>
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
            base.Dispose(isDispose);
        }
    }
}
