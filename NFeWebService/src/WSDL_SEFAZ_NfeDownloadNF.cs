/*
 * Two WCF callers send an XML request to a SEFAZ SOAP service and return its XML reply: one calls
 * nfeDownloadNF and the other calls nfeConsultaNFDest. OnChamar picks a generated client type from
 * m_cAmbiente (1 means production, any other value homologation) and from the UF code. It builds
 * that client from the base class's binding and endpoint helpers, attaches the base certificate,
 * fills the header's cUF and versaoDados, makes one call and closes the client. Dispose runs the
 * empty LiberarRecursos and then always hands off to the base Dispose.
 */
using System;
using System.Xml;

using System.ServiceModel.Channels;

/// <summary>
/// Routes each request to one of three clients per environment: RS for UF 43, SVAN for UF 15, 21,
/// 22, 24 and 32, and the national AN service for every other UF.
/// </summary>
class CWSDL_SEFAZ_NfeDownloadNF : CWSDL_SEFAZ_WCF

    {
    /// <summary>
    /// Empty hook called first by Dispose; the finally there makes sure the base Dispose still runs
    /// even if code added here throws.
    /// </summary>
    private void LiberarRecursos()
        {
        }

    /// <summary>
    /// Returns whatever the chosen client's nfeDownloadNF returns, and this method does not change
    /// xmlDadoscMsg. Example: m_cAmbiente 1 and iUF 35 fail the 43 test, match no case label, fall
    /// to default and send cUF "35" to the production AN client.
    /// </summary>
    protected override XmlNode OnChamar(String sVersaoDados, Int32 iUF, XmlNode xmlDadoscMsg)
        {
        // Needs no initial value, because every branch, including each switch default, assigns it
        // before the return.
        XmlNode xmlResult;

        // v3.10 - Declarações movidas para cá, para evitar a
        // incosistência da simulação de IF com o comando "switch".
        // Nas versões anteriores, ele mistura o "switch" acima
        // que separa Produção de Homologação com o IF abaixo.
        calrarel.NfeDownloadNF_Hom_AN.nfeCabecMsg         Hom_AN_Cabec = null;
        // Only the header for the chosen branch is ever assigned; the other five stay null for the
        // whole call.
        calrarel.NfeDownloadNF_Hom_RS.nfeCabecMsg         Hom_RS_Cabec = null;
        calrarel.NfeDownloadNF_Hom_SVAN.nfeCabecMsg       Hom_SVAN_Cabec = null;
        calrarel.NfeDownloadNF_Pro_AN.nfeCabecMsg         Pro_AN_Cabec = null;
        calrarel.NfeDownloadNF_Pro_RS.nfeCabecMsg         Pro_RS_Cabec = null;
        calrarel.NfeDownloadNF_Pro_SVAN.nfeCabecMsg       Pro_SVAN_Cabec = null;
        // Aqui separa Produção de Homologação, para poder passar a
        // referência do cabeçalho conforme o tipo do objeto criado.

        if (m_cAmbiente == 1)
            // Produção:
            {
            // UF 43 gets its own SOAP 1.2 client type, and its call takes the header by ref,
            // unlike the AN and SVAN clients.
            if (iUF == 43)
                // RS tem o serviço distribuído:
                {
                Pro_RS_Cabec                    = null;
                // Binding and address come from parameterless base helpers, so this method picks
                // only the generated client type and does not derive the address from iUF.
                calrarel.NfeDownloadNF_Pro_RS.NfeDownloadNFSoap12Client
                                                Pro_RS_Cliente = new calrarel.NfeDownloadNF_Pro_RS.NfeDownloadNFSoap12Client(GetCustomBinding(), GetEndpointAddress());
                Pro_RS_Cabec                    = new calrarel.NfeDownloadNF_Pro_RS.nfeCabecMsg();

                // The certificate is set before the call because WCF makes client credentials
                // read-only once the channel opens.
                Pro_RS_Cliente.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
                // The literal 43 equals iUF in this branch, so the header carries "43".
                Pro_RS_Cabec.cUF                = Convert.ToString(43);
                Pro_RS_Cabec.versaoDados        = sVersaoDados;

                // Passing by ref lets the service hand back a replaced header object; the method
                // does not read it afterwards.
                xmlResult                       = Pro_RS_Cliente.nfeDownloadNF(ref Pro_RS_Cabec, xmlDadoscMsg);
                // A new client is built for each OnChamar and closed right after its single call.
                Pro_RS_Cliente.Close();
                }
            else
                {
                // Default is listed first, but C# still takes it only when none of the case labels
                // below matches, so the order of the sections does not change the routing.
                switch (iUF)
                    {
                    default:
                        // Serviço nacional, para a UF que não tem serviço próprio:
                        {
                        calrarel.NfeDownloadNF_Pro_AN.NfeDownloadNFSoapClient
                                                 Pro_AN_Cliente = new calrarel.NfeDownloadNF_Pro_AN.NfeDownloadNFSoapClient(GetCustomBinding(), GetEndpointAddress());
                        Pro_AN_Cabec            = new calrarel.NfeDownloadNF_Pro_AN.nfeCabecMsg();

                        Pro_AN_Cliente.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
                        // Convert.ToString gives the plain decimal form; for example, iUF 53
                        // becomes "53".
                        Pro_AN_Cabec.cUF        = Convert.ToString(iUF);
                        Pro_AN_Cabec.versaoDados= sVersaoDados;

                        xmlResult               = Pro_AN_Cliente.nfeDownloadNF(Pro_AN_Cabec, xmlDadoscMsg);
                        Pro_AN_Cliente.Close();
                        }
                        break;

                    // Stacked labels send all five codes into the same SVAN block, which ends with
                    // break like the default.
                    case 15:    // PA
                    case 21:    // MA
                    case 22:    // PI
                    case 24:    // RN
                    case 32:    // ES
                    // Serviço SVAN para estas UF
                        {
                        calrarel.NfeDownloadNF_Pro_SVAN.NfeDownloadNFSoapClient
                                                 Pro_SVAN_Cliente = new calrarel.NfeDownloadNF_Pro_SVAN.NfeDownloadNFSoapClient(GetCustomBinding(), GetEndpointAddress());
                        Pro_SVAN_Cabec          = new calrarel.NfeDownloadNF_Pro_SVAN.nfeCabecMsg();
                        
                        Pro_SVAN_Cliente.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
                        Pro_SVAN_Cabec.cUF      = Convert.ToString(iUF);
                        Pro_SVAN_Cabec.versaoDados= sVersaoDados;
            
                        xmlResult               = Pro_SVAN_Cliente.nfeDownloadNF(Pro_SVAN_Cabec, xmlDadoscMsg);
                        Pro_SVAN_Cliente.Close();
                        }
                        break;
                    }
                }
            }

        else
            // Homologação:
            {
            // Homologation mirrors the production tree exactly, using the _Hom_ generated types in
            // place of the _Pro_ ones.
            if (iUF == 43)
                // RS tem o serviço distribuído:
                {
                Hom_RS_Cabec                    = null;
                calrarel.NfeDownloadNF_Hom_RS.NfeDownloadNFSoap12Client
                                                Hom_RS_Cliente = new calrarel.NfeDownloadNF_Hom_RS.NfeDownloadNFSoap12Client(GetCustomBinding(), GetEndpointAddress());
                Hom_RS_Cabec                    = new calrarel.NfeDownloadNF_Hom_RS.nfeCabecMsg();

                Hom_RS_Cliente.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
                Hom_RS_Cabec.cUF                 = Convert.ToString(43);
                Hom_RS_Cabec.versaoDados        = sVersaoDados;
            
                // Same by-ref header call as the production RS branch, against the homologation
                // client.
                xmlResult                       = Hom_RS_Cliente.nfeDownloadNF(ref Hom_RS_Cabec, xmlDadoscMsg);
                Hom_RS_Cliente.Close();
                }
            else
                {
                // Same routing as production: default goes to AN, and the five listed codes go to
                // SVAN.
                switch (iUF)
                    {
                    default:
                        // Serviço nacional, para a UF que não tem serviço próprio:
                        {
                        calrarel.NfeDownloadNF_Hom_AN.NfeDownloadNFSoapClient
                                                Hom_AN_Cliente = new calrarel.NfeDownloadNF_Hom_AN.NfeDownloadNFSoapClient(GetCustomBinding(), GetEndpointAddress());
                        Hom_AN_Cabec            = new calrarel.NfeDownloadNF_Hom_AN.nfeCabecMsg();
                        
                        Hom_AN_Cliente.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
                        Hom_AN_Cabec.cUF        = Convert.ToString(iUF);
                        Hom_AN_Cabec.versaoDados= sVersaoDados;
            
                        xmlResult               = Hom_AN_Cliente.nfeDownloadNF(Hom_AN_Cabec, xmlDadoscMsg);
                        Hom_AN_Cliente.Close();
                        }
                        break;

                    case 15:    // PA
                    case 21:    // MA
                    case 22:    // PI
                    case 24:    // RN
                    case 32:    // ES
                    // Serviço SVAN para estas UF
                        {
                        calrarel.NfeDownloadNF_Hom_SVAN.NfeDownloadNFSoapClient
                                                Hom_SVAN_Cliente = new calrarel.NfeDownloadNF_Hom_SVAN.NfeDownloadNFSoapClient(GetCustomBinding(), GetEndpointAddress());
                        Hom_SVAN_Cabec          = new calrarel.NfeDownloadNF_Hom_SVAN.nfeCabecMsg();
                        
                        Hom_SVAN_Cliente.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
                        Hom_SVAN_Cabec.cUF      = Convert.ToString(iUF);
                        Hom_SVAN_Cabec.versaoDados= sVersaoDados;
            
                        xmlResult               = Hom_SVAN_Cliente.nfeDownloadNF(Hom_SVAN_Cabec, xmlDadoscMsg);
                        Hom_SVAN_Cliente.Close();
                        }
                        break;
                    }
                }
            }

        // The reply is returned without further processing, so a null from the client reaches the
        // caller as null.
        return xmlResult;
        }
#region IDisposable Members

    /// <summary>
    /// When disposing is true, LiberarRecursos runs first and the finally still calls
    /// base.Dispose(true) if it throws. When disposing is false, only the base Dispose is called.
    /// </summary>
    protected override void
    Dispose(bool disposing)
        {
        if (disposing)
            // Dispose de managed resources.
            {
            try
              {
              LiberarRecursos();
              }
            finally
              {
              base.Dispose(disposing);
              }
            }
        else
            {
            base.Dispose(false);
            }
        }

#endregion
    } //CWSDL_SEFAZ_NfeDownloadNF

/// <summary>
/// Same structure as the download caller but with two clients per environment: RS for UF 43 and the
/// national AN service for every other UF, with no SVAN branch.
/// </summary>
class CWSDL_SEFAZ_NfeConsultaDest : CWSDL_SEFAZ_WCF
    {
    private void LiberarRecursos()
        {
        }

    /// <summary>
    /// Example: m_cAmbiente 2 and iUF 15 go to homologation, fail the 43 test and reach the AN
    /// client with cUF "15", where the download caller would have used SVAN.
    /// </summary>
    protected override XmlNode OnChamar(String sVersaoDados, Int32 iUF, XmlNode xmlDadoscMsg)
        {
        XmlNode xmlResult;

        // v3.10 - Declarações movidas para cá, para evitar a
        // incosistência da simulação de IF com o comando "switch".
        // Nas versões anteriores, ele mistura o "switch" acima
        // que separa Produção de Homologação com o IF abaixo.
        calrarel.NfeConsultaDest_Hom_AN.nfeCabecMsg         Hom_AN_Cabec = null;
        // As in the download caller, only the header for the chosen branch is assigned; the other
        // three stay null.
        calrarel.NfeConsultaDest_Hom_RS.nfeCabecMsg         Hom_RS_Cabec = null;
        calrarel.NfeConsultaDest_Pro_AN.nfeCabecMsg         Pro_AN_Cabec = null;
        calrarel.NfeConsultaDest_Pro_RS.nfeCabecMsg         Pro_RS_Cabec = null;
     // Aqui separa Produção de Homologação, para poder passar a
     // referência do cabeçalho conforme o tipo do objeto criado.

        if (m_cAmbiente == 1)
            // Produção:
            {
            // UF 43 uses the SOAP 1.2 client, whose nfeConsultaNFDest takes the header by ref.
            if (iUF == 43)
                // RS tem o serviço distribuído:
                {
                Pro_RS_Cabec                    = null;

                calrarel.NfeConsultaDest_Pro_RS.NfeConsultaDestSoap12Client
                                                Pro_RS_Cliente = new calrarel.NfeConsultaDest_Pro_RS.NfeConsultaDestSoap12Client(GetCustomBinding(), GetEndpointAddress());
                Pro_RS_Cabec                    = new calrarel.NfeConsultaDest_Pro_RS.nfeCabecMsg();

                Pro_RS_Cliente.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
                Pro_RS_Cabec.cUF                = Convert.ToString(43);
                Pro_RS_Cabec.versaoDados        = sVersaoDados;

                // The service may replace the header object through ref, but the method only keeps
                // the returned XmlNode.
                xmlResult                       = Pro_RS_Cliente.nfeConsultaNFDest(ref Pro_RS_Cabec, xmlDadoscMsg);
                Pro_RS_Cliente.Close();
                }
            else
                {
                // Covers every UF except 43, including the five codes that the download caller
                // sends to SVAN.
                calrarel.NfeConsultaDest_Pro_AN.NFeConsultaDestSoapClient
                                                 Pro_AN_Cliente = new calrarel.NfeConsultaDest_Pro_AN.NFeConsultaDestSoapClient(GetCustomBinding(), GetEndpointAddress());
                Pro_AN_Cabec                    = new calrarel.NfeConsultaDest_Pro_AN.nfeCabecMsg();

                // The certificate is attached before the call, while the client's credentials can
                // still be changed.
                Pro_AN_Cliente.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
                Pro_AN_Cabec.cUF        = Convert.ToString(iUF);
                Pro_AN_Cabec.versaoDados= sVersaoDados;

                xmlResult               = Pro_AN_Cliente.nfeConsultaNFDest(Pro_AN_Cabec, xmlDadoscMsg);
                Pro_AN_Cliente.Close();
                }
            }

        else
            // Homologação:
            {
            // The homologation branch mirrors production with the _Hom_ generated types.
            if (iUF == 43)
                // RS tem o serviço distribuído:
                {
                Hom_RS_Cabec                    = null;

                calrarel.NfeConsultaDest_Hom_RS.NfeConsultaDestSoap12Client
                                                Hom_RS_Cliente = new calrarel.NfeConsultaDest_Hom_RS.NfeConsultaDestSoap12Client(GetCustomBinding(), GetEndpointAddress());
                Hom_RS_Cabec                    = new calrarel.NfeConsultaDest_Hom_RS.nfeCabecMsg();

                Hom_RS_Cliente.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
                Hom_RS_Cabec.cUF                 = Convert.ToString(43);
                Hom_RS_Cabec.versaoDados        = sVersaoDados;

                xmlResult                       = Hom_RS_Cliente.nfeConsultaNFDest(ref Hom_RS_Cabec, xmlDadoscMsg);
                Hom_RS_Cliente.Close();
                }
            else
                {
                // Every non-43 UF in homologation reaches the national AN client.
                calrarel.NfeConsultaDest_Hom_AN.NFeConsultaDestSoapClient
                                                Hom_AN_Cliente = new calrarel.NfeConsultaDest_Hom_AN.NFeConsultaDestSoapClient(GetCustomBinding(), GetEndpointAddress());
                Hom_AN_Cabec                    = new calrarel.NfeConsultaDest_Hom_AN.nfeCabecMsg();

                Hom_AN_Cliente.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
                Hom_AN_Cabec.cUF        = Convert.ToString(iUF);
                Hom_AN_Cabec.versaoDados= sVersaoDados;

                xmlResult               = Hom_AN_Cliente.nfeConsultaNFDest(Hom_AN_Cabec, xmlDadoscMsg);
                Hom_AN_Cliente.Close();
                }
            }

        // xmlResult is assigned on all four paths, so the compiler accepts the return.
        return xmlResult;
        }
#region IDisposable Members

    protected override void
    Dispose(bool disposing)
        {
        // Same dispose order as the download caller: the empty hook runs first, then base.Dispose
        // always runs through the finally.
        if (disposing)
            // Dispose de managed resources.
            {
            try
              {
              LiberarRecursos();
              }
            finally
              {
              base.Dispose(disposing);
              }
            }
        else
            {
            base.Dispose(false);
            }
        }

#endregion
    } //CWSDL_SEFAZ_NfeConsultaDest
