/*
 * Sends the cteConsultaCT SOAP request by choosing one generated client proxy from the m_cAmbiente
 * flag and the numeric iUF code, and returns the XML node the service answers with. OnChamar gets
 * the binding, endpoint, certificate, version string and message body from the CWSDL_SEFAZ_WCF
 * base, builds the chosen client and attaches the certificate. It then fills that proxy's header
 * with cUF and versaoDados and makes one call. The client it built is kept in oCliente so the
 * finally block can pass it to FecharCliente, which closes or aborts it on success and on failure
 * alike. Dispose runs the usual disposing pattern around the base class.
 */
using System;
using calrarel;

/// <summary>
/// Overrides the base class's call and dispose hooks for one operation; its only instance state is
/// what it inherits, such as m_cAmbiente.
/// </summary>
internal class CWSDL_SEFAZ_cteConsultaCT100 : CWSDL_SEFAZ_WCF
{

    /// <summary>
    /// Returns the service reply node, or null when iUF matches no branch in the selected switch.
    /// The binding, address and certificate are passed unchanged to whichever proxy is built.
    /// Example: with m_cAmbiente 1 and iUF 14, the Pro_SVSP client is built, its header gets cUF
    /// "14", and the node from cteConsultaCT is returned. With iUF 99, no client is built, oCliente
    /// stays null, and null is returned.
    /// </summary>
    protected override System.Xml.XmlNode OnChamar(System.ServiceModel.Channels.CustomBinding objCustomBinding, System.ServiceModel.EndpointAddress address, System.Security.Cryptography.X509Certificates.X509Certificate2 certificado, string sVersaoDados, int iUF, System.Xml.XmlNode xmlDadoscMsg)
	{
		// Stays null unless one branch completes its service call, so unmatched codes return null
		// rather than throwing.
		System.Xml.XmlNode oReturn = null;
		// Holds whichever proxy was built, typed as ICommunicationObject so one finally block can
		// close any of the generated client types.
		System.ServiceModel.ICommunicationObject oCliente = null;
		// Each generated namespace has its own header type, so there is one variable per
		// namespace. Only the variable for the chosen branch is ever assigned; the service call
		// takes it by ref and may write back into it.
		calrarel.CteConsultaProtocolo_Hom_SVRS.cteCabecMsg CteConsultaCT100_CteCabecMsg_Hom_SVRS = null;
		calrarel.CteConsultaProtocolo_Hom_SVSP.cteCabecMsg CteConsultaCT100_CteCabecMsg_Hom_SVSP = null;
		calrarel.CteConsultaProtocolo_Hom_SP.cteCabecMsg CteConsultaCT100_CteCabecMsg_Hom_SP = null;
		calrarel.CteConsultaProtocolo_Hom_RS.cteCabecMsg CteConsultaCT100_CteCabecMsg_Hom_RS = null;
		calrarel.CteConsultaProtocolo_Hom_MT.cteCabecMsg CteConsultaCT100_CteCabecMsg_Hom_MT = null;
		calrarel.CteConsultaProtocolo_Hom_MS.CTeCabecMsg CteConsultaCT100_CteCabecMsg_Hom_MS = null;
		calrarel.CteConsultaProtocolo_Hom_MG.cteCabecMsg CteConsultaCT100_CteCabecMsg_Hom_MG = null;
		calrarel.CteConsultaProtocolo_Hom_PR.cteCabecMsg CteConsultaCT100_CteCabecMsg_Hom_PR = null;
		calrarel.CteConsultaProtocolo_Pro_SVSP.cteCabecMsg CteConsultaCT100_CteCabecMsg_Pro_SVSP = null;
		calrarel.CteConsultaProtocolo_Pro_SP.cteCabecMsg CteConsultaCT100_CteCabecMsg_Pro_SP = null;
		calrarel.CteConsultaProtocolo_Pro_RS.cteCabecMsg CteConsultaCT100_CteCabecMsg_Pro_RS = null;
		calrarel.CteConsultaProtocolo_Pro_MT.cteCabecMsg CteConsultaCT100_CteCabecMsg_Pro_MT = null;
		calrarel.CteConsultaProtocolo_Pro_MS.CTeCabecMsg CteConsultaCT100_CteCabecMsg_Pro_MS = null;
		calrarel.CteConsultaProtocolo_Pro_MG.cteCabecMsg CteConsultaCT100_CteCabecMsg_Pro_MG = null;
		calrarel.CteConsultaProtocolo_Pro_PR.cteCabecMsg CteConsultaCT100_CteCabecMsg_Pro_PR = null;
        calrarel.CteConsultaProtocolo_Pro_SVRS.cteCabecMsg CteConsultaCT100_CteCabecMsg_Pro_SVRS = null;

		// The try/finally makes sure a client created before a failing call is still closed or
		// aborted.
		try
        {

            // Only the value 1 selects the Pro_ proxies. Any other value, including 0 or an
            // unexpected code, falls through to the Hom_ proxies in the else branch.
            if (m_cAmbiente == 1)
            {

                // The listed codes share one proxy per group. Codes 14 and 26 go to SVSP, and
                // codes 35, 43, 51, 50, 31 and 41 each get a proxy of their own in the default
                // branch.
                switch (iUF)
                {
                    case 11:
                    case 12:
                    case 13:
                    case 15:
                    case 16:
                    case 17:
                    case 21:
                    case 22:
                    case 23:
                    case 24:
                    case 25:
                    case 27:
                    case 28:
                    case 29:
                    case 32:
                    case 33:
                    case 42:
                    case 52:
                    case 53:

                        // The proxy is built from the caller's binding and endpoint, so the URL
                        // comes from address and not from the proxy's own configuration.
                        calrarel.CteConsultaProtocolo_Pro_SVRS.CteConsultaSoap12Client cteConsultaCT100_Pro_SVRS = new calrarel.CteConsultaProtocolo_Pro_SVRS.CteConsultaSoap12Client(objCustomBinding, address);
                        // The client is recorded before any further step, so FecharCliente still
                        // receives it if a later line throws.
                        oCliente = cteConsultaCT100_Pro_SVRS;
                        CteConsultaCT100_CteCabecMsg_Pro_SVRS = new calrarel.CteConsultaProtocolo_Pro_SVRS.cteCabecMsg();
                        // The certificate must be set before the call, because the client
                        // credentials it fills are what the binding uses for the request.
                        cteConsultaCT100_Pro_SVRS.ClientCredentials.ClientCertificate.Certificate = certificado;
                        // In the grouped cases the header echoes the caller's code, so iUF 21
                        // sends cUF "21".
                        CteConsultaCT100_CteCabecMsg_Pro_SVRS.cUF = Convert.ToString(iUF);
                        CteConsultaCT100_CteCabecMsg_Pro_SVRS.versaoDados = sVersaoDados;
                        // The header is passed by ref, so the service call can update it after it
                        // returns. The reply node becomes the method's result.
                        oReturn = cteConsultaCT100_Pro_SVRS.cteConsultaCT(ref CteConsultaCT100_CteCabecMsg_Pro_SVRS, xmlDadoscMsg);

                        break;

                    case 14:
                    case 26:

                        // Same sequence as the SVRS branch, but it uses the SVSP proxy and header
                        // types for codes 14 and 26.
                        calrarel.CteConsultaProtocolo_Pro_SVSP.CteConsultaSoap12Client cteConsultaCT100_Pro_SVSP = new calrarel.CteConsultaProtocolo_Pro_SVSP.CteConsultaSoap12Client(objCustomBinding, address);
                        oCliente = cteConsultaCT100_Pro_SVSP;
                        CteConsultaCT100_CteCabecMsg_Pro_SVSP = new calrarel.CteConsultaProtocolo_Pro_SVSP.cteCabecMsg();
                        cteConsultaCT100_Pro_SVSP.ClientCredentials.ClientCertificate.Certificate = certificado;
                        CteConsultaCT100_CteCabecMsg_Pro_SVSP.cUF = Convert.ToString(iUF);
                        CteConsultaCT100_CteCabecMsg_Pro_SVSP.versaoDados = sVersaoDados;
                        oReturn = cteConsultaCT100_Pro_SVSP.cteConsultaCT(ref CteConsultaCT100_CteCabecMsg_Pro_SVSP, xmlDadoscMsg);

                        break;
                    default:

                        // The default branch checks the remaining codes one by one. A code that
                        // matches none of them leaves both oReturn and oCliente null, and break
                        // then returns null without making a call.
                        if (iUF == 35)
                        {
                            calrarel.CteConsultaProtocolo_Pro_SP.CteConsultaSoap12Client cteConsultaCT100_Pro_SP = new calrarel.CteConsultaProtocolo_Pro_SP.CteConsultaSoap12Client(objCustomBinding, address);
                            oCliente = cteConsultaCT100_Pro_SP;
                            CteConsultaCT100_CteCabecMsg_Pro_SP = new calrarel.CteConsultaProtocolo_Pro_SP.cteCabecMsg();
                            cteConsultaCT100_Pro_SP.ClientCredentials.ClientCertificate.Certificate = certificado;
                            // The literal equals iUF inside this branch, so the header carries the
                            // same text as in the grouped cases, here "35".
                            CteConsultaCT100_CteCabecMsg_Pro_SP.cUF = Convert.ToString(35);
                            CteConsultaCT100_CteCabecMsg_Pro_SP.versaoDados = sVersaoDados;
                            oReturn = cteConsultaCT100_Pro_SP.cteConsultaCT(ref CteConsultaCT100_CteCabecMsg_Pro_SP, xmlDadoscMsg);
                        }
                        else if (iUF == 43)
                        {
                            calrarel.CteConsultaProtocolo_Pro_RS.CteConsultaSoap12Client cteConsultaCT100_Pro_RS = new calrarel.CteConsultaProtocolo_Pro_RS.CteConsultaSoap12Client(objCustomBinding, address);
                            oCliente = cteConsultaCT100_Pro_RS;
                            CteConsultaCT100_CteCabecMsg_Pro_RS = new calrarel.CteConsultaProtocolo_Pro_RS.cteCabecMsg();
                            cteConsultaCT100_Pro_RS.ClientCredentials.ClientCertificate.Certificate = certificado;
                            CteConsultaCT100_CteCabecMsg_Pro_RS.cUF = Convert.ToString(43);
                            CteConsultaCT100_CteCabecMsg_Pro_RS.versaoDados = sVersaoDados;
                            oReturn = cteConsultaCT100_Pro_RS.cteConsultaCT(ref CteConsultaCT100_CteCabecMsg_Pro_RS, xmlDadoscMsg);
                        }
                        else if (iUF == 51)
                        {
                            calrarel.CteConsultaProtocolo_Pro_MT.CteConsultaSoap12Client cteConsultaCT100_Pro_MT = new calrarel.CteConsultaProtocolo_Pro_MT.CteConsultaSoap12Client(objCustomBinding, address);
                            oCliente = cteConsultaCT100_Pro_MT;
                            CteConsultaCT100_CteCabecMsg_Pro_MT = new calrarel.CteConsultaProtocolo_Pro_MT.cteCabecMsg();
                            cteConsultaCT100_Pro_MT.ClientCredentials.ClientCertificate.Certificate = certificado;
                            CteConsultaCT100_CteCabecMsg_Pro_MT.cUF = Convert.ToString(51);
                            CteConsultaCT100_CteCabecMsg_Pro_MT.versaoDados = sVersaoDados;
                            oReturn = cteConsultaCT100_Pro_MT.cteConsultaCT(ref CteConsultaCT100_CteCabecMsg_Pro_MT, xmlDadoscMsg);
                        }
                        else if (iUF == 50)
                        {
                            calrarel.CteConsultaProtocolo_Pro_MS.CteConsultaSoap12Client cteConsultaCT100_Pro_MS = new calrarel.CteConsultaProtocolo_Pro_MS.CteConsultaSoap12Client(objCustomBinding, address);
                            oCliente = cteConsultaCT100_Pro_MS;
                            // The MS namespaces name their header type CTeCabecMsg, unlike the
                            // cteCabecMsg used by the other namespaces.
                            CteConsultaCT100_CteCabecMsg_Pro_MS = new calrarel.CteConsultaProtocolo_Pro_MS.CTeCabecMsg();
                            cteConsultaCT100_Pro_MS.ClientCredentials.ClientCertificate.Certificate = certificado;
                            CteConsultaCT100_CteCabecMsg_Pro_MS.cUF = Convert.ToString(50);
                            CteConsultaCT100_CteCabecMsg_Pro_MS.versaoDados = sVersaoDados;
                            oReturn = cteConsultaCT100_Pro_MS.cteConsultaCT(ref CteConsultaCT100_CteCabecMsg_Pro_MS, xmlDadoscMsg);
                        }
                        else if (iUF == 31)
                        {
                            calrarel.CteConsultaProtocolo_Pro_MG.CteConsultaSoap12Client cteConsultaCT100_Pro_MG = new calrarel.CteConsultaProtocolo_Pro_MG.CteConsultaSoap12Client(objCustomBinding, address);
                            oCliente = cteConsultaCT100_Pro_MG;
                            CteConsultaCT100_CteCabecMsg_Pro_MG = new calrarel.CteConsultaProtocolo_Pro_MG.cteCabecMsg();
                            cteConsultaCT100_Pro_MG.ClientCredentials.ClientCertificate.Certificate = certificado;
                            CteConsultaCT100_CteCabecMsg_Pro_MG.cUF = Convert.ToString(31);
                            CteConsultaCT100_CteCabecMsg_Pro_MG.versaoDados = sVersaoDados;
                            oReturn = cteConsultaCT100_Pro_MG.cteConsultaCT(ref CteConsultaCT100_CteCabecMsg_Pro_MG, xmlDadoscMsg);
                        }
                        else if (iUF == 41)
                        {
                            calrarel.CteConsultaProtocolo_Pro_PR.CteConsultaSoap12Client cteConsultaCT100_Pro_PR = new calrarel.CteConsultaProtocolo_Pro_PR.CteConsultaSoap12Client(objCustomBinding, address);
                            oCliente = cteConsultaCT100_Pro_PR;
                            CteConsultaCT100_CteCabecMsg_Pro_PR = new calrarel.CteConsultaProtocolo_Pro_PR.cteCabecMsg();
                            cteConsultaCT100_Pro_PR.ClientCredentials.ClientCertificate.Certificate = certificado;
                            CteConsultaCT100_CteCabecMsg_Pro_PR.cUF = Convert.ToString(41);
                            CteConsultaCT100_CteCabecMsg_Pro_PR.versaoDados = sVersaoDados;
                            oReturn = cteConsultaCT100_Pro_PR.cteConsultaCT(ref CteConsultaCT100_CteCabecMsg_Pro_PR, xmlDadoscMsg);
                        }

                        // Reached after any of the if/else branches, or after none matched.
                        // Control then goes to return oReturn.
                        break;

                }

            }
            else
            {

                // Mirrors the production switch code for code, but builds Hom_ proxies, so the
                // grouping of codes is the same in both environments.
                switch (iUF)
                {
                    case 11:
                    case 12:
                    case 13:
                    case 15:
                    case 16:
                    case 17:
                    case 21:
                    case 22:
                    case 23:
                    case 24:
                    case 25:
                    case 27:
                    case 28:
                    case 29:
                    case 32:
                    case 33:
                    case 42:
                    case 52:
                    case 53:

                        // Same steps as the Pro_SVRS branch: build, record in oCliente, set the
                        // certificate, fill the header, call.
                        calrarel.CteConsultaProtocolo_Hom_SVRS.CteConsultaSoap12Client cteConsultaCT100_Hom_SVRS = new calrarel.CteConsultaProtocolo_Hom_SVRS.CteConsultaSoap12Client(objCustomBinding, address);
                        oCliente = cteConsultaCT100_Hom_SVRS;
                        CteConsultaCT100_CteCabecMsg_Hom_SVRS = new calrarel.CteConsultaProtocolo_Hom_SVRS.cteCabecMsg();
                        cteConsultaCT100_Hom_SVRS.ClientCredentials.ClientCertificate.Certificate = certificado;
                        CteConsultaCT100_CteCabecMsg_Hom_SVRS.cUF = Convert.ToString(iUF);
                        CteConsultaCT100_CteCabecMsg_Hom_SVRS.versaoDados = sVersaoDados;
                        oReturn = cteConsultaCT100_Hom_SVRS.cteConsultaCT(ref CteConsultaCT100_CteCabecMsg_Hom_SVRS, xmlDadoscMsg);

                        break;

                    case 14:
                    case 26:

                        calrarel.CteConsultaProtocolo_Hom_SVSP.CteConsultaSoap12Client cteConsultaCT100_Hom_SVSP = new calrarel.CteConsultaProtocolo_Hom_SVSP.CteConsultaSoap12Client(objCustomBinding, address);
                        oCliente = cteConsultaCT100_Hom_SVSP;
                        CteConsultaCT100_CteCabecMsg_Hom_SVSP = new calrarel.CteConsultaProtocolo_Hom_SVSP.cteCabecMsg();
                        cteConsultaCT100_Hom_SVSP.ClientCredentials.ClientCertificate.Certificate = certificado;
                        CteConsultaCT100_CteCabecMsg_Hom_SVSP.cUF = Convert.ToString(iUF);
                        CteConsultaCT100_CteCabecMsg_Hom_SVSP.versaoDados = sVersaoDados;
                        oReturn = cteConsultaCT100_Hom_SVSP.cteConsultaCT(ref CteConsultaCT100_CteCabecMsg_Hom_SVSP, xmlDadoscMsg);

                        break;
                    // As in the production switch, a code matched by neither case list nor any if
                    // branch leaves oReturn null.
                    default:

                        if (iUF == 35)
                        {
                            calrarel.CteConsultaProtocolo_Hom_SP.CteConsultaSoap12Client cteConsultaCT100_Hom_SP = new calrarel.CteConsultaProtocolo_Hom_SP.CteConsultaSoap12Client(objCustomBinding, address);
                            oCliente = cteConsultaCT100_Hom_SP;
                            CteConsultaCT100_CteCabecMsg_Hom_SP = new calrarel.CteConsultaProtocolo_Hom_SP.cteCabecMsg();
                            cteConsultaCT100_Hom_SP.ClientCredentials.ClientCertificate.Certificate = certificado;
                            CteConsultaCT100_CteCabecMsg_Hom_SP.cUF = Convert.ToString(35);
                            CteConsultaCT100_CteCabecMsg_Hom_SP.versaoDados = sVersaoDados;
                            oReturn = cteConsultaCT100_Hom_SP.cteConsultaCT(ref CteConsultaCT100_CteCabecMsg_Hom_SP, xmlDadoscMsg);
                        }
                        else if (iUF == 43)
                        {
                            calrarel.CteConsultaProtocolo_Hom_RS.CteConsultaSoap12Client cteConsultaCT100_Hom_RS = new calrarel.CteConsultaProtocolo_Hom_RS.CteConsultaSoap12Client(objCustomBinding, address);
                            oCliente = cteConsultaCT100_Hom_RS;
                            CteConsultaCT100_CteCabecMsg_Hom_RS = new calrarel.CteConsultaProtocolo_Hom_RS.cteCabecMsg();
                            cteConsultaCT100_Hom_RS.ClientCredentials.ClientCertificate.Certificate = certificado;
                            CteConsultaCT100_CteCabecMsg_Hom_RS.cUF = Convert.ToString(43);
                            CteConsultaCT100_CteCabecMsg_Hom_RS.versaoDados = sVersaoDados;
                            oReturn = cteConsultaCT100_Hom_RS.cteConsultaCT(ref CteConsultaCT100_CteCabecMsg_Hom_RS, xmlDadoscMsg);
                        }
                        else if (iUF == 51)
                        {
                            calrarel.CteConsultaProtocolo_Hom_MT.CteConsultaSoap12Client cteConsultaCT100_Hom_MT = new calrarel.CteConsultaProtocolo_Hom_MT.CteConsultaSoap12Client(objCustomBinding, address);
                            oCliente = cteConsultaCT100_Hom_MT;
                            CteConsultaCT100_CteCabecMsg_Hom_MT = new calrarel.CteConsultaProtocolo_Hom_MT.cteCabecMsg();
                            cteConsultaCT100_Hom_MT.ClientCredentials.ClientCertificate.Certificate = certificado;
                            CteConsultaCT100_CteCabecMsg_Hom_MT.cUF = Convert.ToString(51);
                            CteConsultaCT100_CteCabecMsg_Hom_MT.versaoDados = sVersaoDados;
                            oReturn = cteConsultaCT100_Hom_MT.cteConsultaCT(ref CteConsultaCT100_CteCabecMsg_Hom_MT, xmlDadoscMsg);
                        }
                        else if (iUF == 50)
                        {
                            calrarel.CteConsultaProtocolo_Hom_MS.CteConsultaSoap12Client cteConsultaCT100_Hom_MS = new calrarel.CteConsultaProtocolo_Hom_MS.CteConsultaSoap12Client(objCustomBinding, address);
                            oCliente = cteConsultaCT100_Hom_MS;
                            // Uses the CTeCabecMsg header type, the same as its Pro_MS
                            // counterpart.
                            CteConsultaCT100_CteCabecMsg_Hom_MS = new calrarel.CteConsultaProtocolo_Hom_MS.CTeCabecMsg();
                            cteConsultaCT100_Hom_MS.ClientCredentials.ClientCertificate.Certificate = certificado;
                            CteConsultaCT100_CteCabecMsg_Hom_MS.cUF = Convert.ToString(50);
                            CteConsultaCT100_CteCabecMsg_Hom_MS.versaoDados = sVersaoDados;
                            oReturn = cteConsultaCT100_Hom_MS.cteConsultaCT(ref CteConsultaCT100_CteCabecMsg_Hom_MS, xmlDadoscMsg);
                        }
                        else if (iUF == 31)
                        {
                            calrarel.CteConsultaProtocolo_Hom_MG.CteConsultaSoap12Client cteConsultaCT100_Hom_MG = new calrarel.CteConsultaProtocolo_Hom_MG.CteConsultaSoap12Client(objCustomBinding, address);
                            oCliente = cteConsultaCT100_Hom_MG;
                            CteConsultaCT100_CteCabecMsg_Hom_MG = new calrarel.CteConsultaProtocolo_Hom_MG.cteCabecMsg();
                            cteConsultaCT100_Hom_MG.ClientCredentials.ClientCertificate.Certificate = certificado;
                            CteConsultaCT100_CteCabecMsg_Hom_MG.cUF = Convert.ToString(31);
                            CteConsultaCT100_CteCabecMsg_Hom_MG.versaoDados = sVersaoDados;
                            oReturn = cteConsultaCT100_Hom_MG.cteConsultaCT(ref CteConsultaCT100_CteCabecMsg_Hom_MG, xmlDadoscMsg);
                        }
                        else if (iUF == 41)
                        {
                            calrarel.CteConsultaProtocolo_Hom_PR.CteConsultaSoap12Client cteConsultaCT100_Hom_PR = new calrarel.CteConsultaProtocolo_Hom_PR.CteConsultaSoap12Client(objCustomBinding, address);
                            oCliente = cteConsultaCT100_Hom_PR;
                            CteConsultaCT100_CteCabecMsg_Hom_PR = new calrarel.CteConsultaProtocolo_Hom_PR.cteCabecMsg();
                            cteConsultaCT100_Hom_PR.ClientCredentials.ClientCertificate.Certificate = certificado;
                            CteConsultaCT100_CteCabecMsg_Hom_PR.cUF = Convert.ToString(41);
                            CteConsultaCT100_CteCabecMsg_Hom_PR.versaoDados = sVersaoDados;
                            oReturn = cteConsultaCT100_Hom_PR.cteConsultaCT(ref CteConsultaCT100_CteCabecMsg_Hom_PR, xmlDadoscMsg);
                        }

                        // Ends the default branch whether or not a proxy was built, so the closing
                        // step in finally receives either a client or null.
                        break;

                }

            }



            // The finally block runs after this return value is computed, so the client is closed
            // only after the reply node has been obtained.
            return oReturn;

        }
		catch (Exception ex)
        {
 
			// Any exception from building the client or from the call is rethrown here, and the
			// finally block still runs.
			throw ex;

		}
		finally
		{
			// Runs on success and on failure. When no branch matched, it receives null and returns
			// at once.
			FecharCliente(oCliente);
		}


	}

	/// <summary>
	/// This attribute lets catch blocks in this method see corrupted-state exceptions on runtimes
	/// that honour it.
	/// </summary>
	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
	protected override void Dispose(bool disposing)
	{
		// The true path is taken for an explicit dispose and the false path for finalization. Only
		// the true path calls LiberarRecursos, so that it never runs from a finalizer.
		if (disposing)
		{
			try
			{
                // Holds the managed release work for this class, and it runs before the base class
                // releases its own resources.
                LiberarRecursos();
			}
			finally
			{
				// Being in finally, the base dispose still runs even if LiberarRecursos throws.
				base.Dispose(true);
			}

		}
		else
		{
			// The finalizer path skips LiberarRecursos and lets only the base class clean up.
			base.Dispose(false);
		}

	}
	


	/// <summary>
	/// Called only from Dispose(true), before base.Dispose(true).
	/// </summary>
	private void LiberarRecursos()
	{
	}

	/// <summary>
	/// Shuts down a WCF client. It uses a graceful Close when possible and falls back to Abort, so
	/// it does not throw from a Close failure.
	/// </summary>
	private static void FecharCliente(System.ServiceModel.ICommunicationObject cliente)
	{
		// Null means no branch built a client, for example an unmatched iUF, so there is nothing
		// to shut down.
		if (cliente == null)
			return;
		try
		{
			// Close on a faulted WCF channel throws, so a faulted client is aborted instead.
			if (cliente.State == System.ServiceModel.CommunicationState.Faulted)
				cliente.Abort();
			else
				cliente.Close();
		}
		catch (Exception)
		{
			// If Close fails, for example on a timeout or a communication error, Abort tears the
			// channel down without further exchange, and the exception is not passed on to the
			// caller.
			cliente.Abort();
		}
	}

}
