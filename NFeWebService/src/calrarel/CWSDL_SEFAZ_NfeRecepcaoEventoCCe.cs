/*
 * Sends an XML event message to one of many SOAP endpoints and returns the service's XML reply.
 * The generated WCF proxy type is chosen from the environment flag m_cAmbiente and the numeric
 * code iUF. OnChamar is the working path: it creates at most one client per call and fills a
 * header with the code and the data version. It then invokes nfeRecepcaoEvento and hands every
 * client variable to CloseClient in a finally block. Binding, address and certificate come from
 * base-class methods, so the switches here decide only which proxy and header types are used.
 * Dispose runs the private fpb hook before the base disposal.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Runtime.ExceptionServices;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows.Forms;
using System.Xml;
using calrarel;

namespace calrarel
{
	/// <summary>
	/// Adds no fields of its own; all per-call state lives in locals of OnChamar, so an instance
	/// carries no connection between calls and has nothing of its own to release beyond what the
	/// base class holds.
	/// </summary>
	internal class CWSDL_SEFAZ_NfeRecepcaoEventoCCe : CWSDL_SEFAZ_NfeRecepcaoEvento
	{
		/// <summary>
		/// Follows the usual disposing pattern. On the explicit path (disposing true) fpb runs
		/// first, and the finally guarantees base.Dispose still runs if fpb throws. On the
		/// finalizer path (disposing false) only the base is called, so fpb is never reached from a
		/// finalizer.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					// Runs before base.Dispose so that anything fpb touches is released while the
					// base object is still intact.
					fpb();
				}
				finally
				{
					base.Dispose(disposing);
				}
			}
			else
			{
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Called only from Dispose(true), ahead of base.Dispose.
		/// </summary>
		private void fpb()
		{
		}

		/// <summary>
		/// Shuts a WCF channel without letting the shutdown throw. This matters because it is
		/// called from a finally block, where a throw would replace the exception already in flight
		/// and skip the remaining CloseClient calls.
		/// </summary>
		private static void CloseClient(ICommunicationObject client)
		{
			// OnChamar passes all twenty-eight client variables and at most one of them is
			// non-null, so the null check is the common case rather than an error.
			if (client == null)
			{
				return;
			}
			try
			{
				// Close on a faulted channel throws CommunicationObjectFaultedException, so a
				// faulted channel is aborted straight away instead.
				if (client.State == CommunicationState.Faulted)
				{
					client.Abort();
				}
				else
				{
					client.Close();
				}
			}
			catch (Exception)
			{
				// Close can still fail, for example with a timeout or communication error while
				// the session is torn down. Abort then frees the channel immediately and the
				// exception is swallowed.
				client.Abort();
			}
		}

		/// <summary>
		/// Builds a WCF client for the state or shared service that matches iUF and m_cAmbiente,
		/// then sends xmlDadoscMsg with a header of cUF and versaoDados. Every branch gets its
		/// binding, endpoint address and client certificate from the same three base-class calls,
		/// so all endpoint selection takes place inside those calls. Clients are created for each
		/// call and are closed, or aborted, before this method returns. Exceptions from the service call
		/// propagate to the caller unhandled.
		/// </summary>
		protected override XmlNode OnChamar(string sVersaoDados, int iUF, XmlNode xmlDadoscMsg)
		{
			// Stays null only if an exception leaves the try block. Every switch has a default, so
			// a call that completes always assigns the service reply here.
			XmlNode xmlNode = null;
            // Each client and header variable is declared outside the try so the finally can reach
            // it. There are fourteen Hom_ and fourteen Pro_ client types, and a given call assigns
            // exactly one of them.
            NfeRecepcaoEvento_Hom_AM.RecepcaoEventoSoap12Client recepcaoEventoSoap12Client = null;
			NfeRecepcaoEvento_Hom_AM.nfeCabecMsg nfeCabecMsg = null;
            NfeRecepcaoEvento_Hom_BA.RecepcaoEventoSoapClient recepcaoEventoSoapClient = null;
			NfeRecepcaoEvento_Hom_BA.nfeCabecMsg nfeCabecMsg2 = null;
            NfeRecepcaoEvento_Hom_CE.RecepcaoEventoSoapPortClient recepcaoEventoSoapPortClient = null;
			NfeRecepcaoEvento_Hom_CE.nfeCabecMsg nfeCabecMsg3 = null;
            NfeRecepcaoEvento_Hom_GO.RecepcaoEventoServiceClient recepcaoEventoServiceClient = null;
			NfeRecepcaoEvento_Hom_GO.nfeCabecMsg nfeCabecMsg4 = null;
            NfeRecepcaoEvento_Hom_MG.RecepcaoEventoSoap12Client recepcaoEventoSoap12Client2 = null;
			NfeRecepcaoEvento_Hom_MG.nfeCabecMsg nfeCabecMsg5 = null;
            NfeRecepcaoEvento_Hom_MS.RecepcaoEventoSoapClient recepcaoEventoSoapClient2 = null;
			NfeRecepcaoEvento_Hom_MS.nfeCabecMsg nfeCabecMsg6 = null;
            NfeRecepcaoEvento_Hom_MT.RecepcaoEventoSoap12Client recepcaoEventoSoap12Client3 = null;
			NfeRecepcaoEvento_Hom_MT.nfeCabecMsg nfeCabecMsg7 = null;
            NfeRecepcaoEvento_Hom_PE.RecepcaoEventoSoap12Client recepcaoEventoSoap12Client4 = null;
			NfeRecepcaoEvento_Hom_PE.nfeCabecMsg nfeCabecMsg8 = null;
            NfeRecepcaoEvento_Hom_PR.RecepcaoEventoSoapClient recepcaoEventoSoapClient3 = null;
			// Used only by the Hom_PR branch, whose proxy takes its header as a raw XmlNode
			// instead of a generated nfeCabecMsg class.
			XmlDocument xmlDocument = null;
            NfeRecepcaoEvento_Hom_RS.RecepcaoEventoSoap12Client recepcaoEventoSoap12Client5 = null;
			NfeRecepcaoEvento_Hom_RS.nfeCabecMsg nfeCabecMsg9 = null;
            NfeRecepcaoEvento_Hom_SP.RecepcaoEventoSoap12Client recepcaoEventoSoap12Client6 = null;
			NfeRecepcaoEvento_Hom_SP.nfeCabecMsg nfeCabecMsg10 = null;
            NfeRecepcaoEvento_Hom_SVAN.RecepcaoEventoSoapClient recepcaoEventoSoapClient4 = null;
			NfeRecepcaoEvento_Hom_SVAN.nfeCabecMsg nfeCabecMsg11 = null;
            NfeRecepcaoEvento_Hom_SVRS.RecepcaoEventoSoap12Client recepcaoEventoSoap12Client7 = null;
			NfeRecepcaoEvento_Hom_SVRS.nfeCabecMsg nfeCabecMsg12 = null;
            NfeRecepcaoEvento_Hom_AN.RecepcaoEventoSoapClient recepcaoEventoSoapClient5 = null;
			NfeRecepcaoEvento_Hom_AN.nfeCabecMsg nfeCabecMsg13 = null;
            NfeRecepcaoEvento_Pro_AM.RecepcaoEventoSoap12Client recepcaoEventoSoap12Client8 = null;
			NfeRecepcaoEvento_Pro_AM.nfeCabecMsg nfeCabecMsg14 = null;
            NfeRecepcaoEvento_Pro_BA.RecepcaoEventoSoapClient recepcaoEventoSoapClient6 = null;
			NfeRecepcaoEvento_Pro_BA.nfeCabecMsg nfeCabecMsg15 = null;
            NfeRecepcaoEvento_Pro_CE.RecepcaoEventoSoapPortClient recepcaoEventoSoapPortClient2 = null;
			NfeRecepcaoEvento_Pro_CE.nfeCabecMsg nfeCabecMsg16 = null;
            NfeRecepcaoEvento_Pro_GO.RecepcaoEventoServiceClient recepcaoEventoServiceClient2 = null;
			NfeRecepcaoEvento_Pro_GO.nfeCabecMsg nfeCabecMsg17 = null;
            NfeRecepcaoEvento_Pro_MG.RecepcaoEventoSoap12Client recepcaoEventoSoap12Client9 = null;
			NfeRecepcaoEvento_Pro_MG.nfeCabecMsg nfeCabecMsg18 = null;
            NfeRecepcaoEvento_Pro_MS.RecepcaoEventoSoapClient recepcaoEventoSoapClient7 = null;
			NfeRecepcaoEvento_Pro_MS.nfeCabecMsg nfeCabecMsg19 = null;
            NfeRecepcaoEvento_Pro_MT.RecepcaoEventoSoap12Client recepcaoEventoSoap12Client10 = null;
			NfeRecepcaoEvento_Pro_MT.nfeCabecMsg nfeCabecMsg20 = null;
            NfeRecepcaoEvento_Pro_PE.RecepcaoEventoSoap12Client recepcaoEventoSoap12Client11 = null;
			NfeRecepcaoEvento_Pro_PE.nfeCabecMsg nfeCabecMsg21 = null;
            NfeRecepcaoEvento_Pro_PR.RecepcaoEventoSoapClient recepcaoEventoSoapClient8 = null;
			// Pro_PR counterpart of xmlDocument, built the same way.
			XmlDocument xmlDocument2 = null;
            NfeRecepcaoEvento_Pro_RS.RecepcaoEventoSoap12Client recepcaoEventoSoap12Client12 = null;
			NfeRecepcaoEvento_Pro_RS.nfeCabecMsg nfeCabecMsg22 = null;
            NfeRecepcaoEvento_Pro_SP.RecepcaoEventoSoap12Client recepcaoEventoSoap12Client13 = null;
			NfeRecepcaoEvento_Pro_SP.nfeCabecMsg nfeCabecMsg23 = null;
            NfeRecepcaoEvento_Pro_SVAN.RecepcaoEventoSoapClient recepcaoEventoSoapClient9 = null;
			NfeRecepcaoEvento_Pro_SVAN.nfeCabecMsg nfeCabecMsg24 = null;
            NfeRecepcaoEvento_Pro_SVRS.RecepcaoEventoSoap12Client recepcaoEventoSoap12Client14 = null;
			NfeRecepcaoEvento_Pro_SVRS.nfeCabecMsg nfeCabecMsg25 = null;
            NfeRecepcaoEvento_Pro_AN.RecepcaoEventoSoapClient recepcaoEventoSoapClient10 = null;
			NfeRecepcaoEvento_Pro_AN.nfeCabecMsg nfeCabecMsg26 = null;
			// Wraps everything from client construction to the service call. A failure in
			// GetCertificate, header setup or the call itself still reaches the finally that
			// closes whatever client was already created.
			try
			{
			// A value of exactly 1 selects the Pro_ proxy types. Any other value, including 0 or
			// an unexpected number, falls through to the Hom_ types in the else branch.
			if (m_cAmbiente == 1)
			{
				// Case order does not affect matching: C# picks the case equal to iUF and uses
				// default only when none matches, even though default sits in the middle here. For
				// example, iUF 33 reaches the Pro_SVRS block, 35 reaches Pro_SP, and 99 or -1
				// reaches Pro_AN.
				switch (iUF)
				{
				case 15:
				case 21:
				case 22:
				case 24:
				case 32:
					// The five codes 15, 21, 22, 24 and 32 share one proxy type. The header
					// therefore copies iUF itself rather than a literal, so iUF 22 is sent as cUF
					// "22".
					recepcaoEventoSoapClient9 = new NfeRecepcaoEvento_Pro_SVAN.RecepcaoEventoSoapClient(GetCustomBinding(), GetEndpointAddress());
					nfeCabecMsg24 = new NfeRecepcaoEvento_Pro_SVAN.nfeCabecMsg();
					// The certificate must be set before the first call opens the channel. WCF
					// makes ClientCredentials read-only once the channel is open, so moving this
					// below the call would throw InvalidOperationException.
					recepcaoEventoSoapClient9.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
					nfeCabecMsg24.cUF = Convert.ToString(iUF);
					nfeCabecMsg24.versaoDados = sVersaoDados;
					// This proxy takes the header by value, while most others take it by ref. The
					// difference follows each generated signature and cannot be unified by editing
					// this line alone.
					xmlNode = recepcaoEventoSoapClient9.nfeRecepcaoEvento(nfeCabecMsg24, xmlDadoscMsg);
					break;
				case 11:
				case 12:
				case 14:
				case 16:
				case 17:
				case 25:
				case 27:
				case 28:
				case 33:
				case 42:
				case 53:
					// Eleven codes share the Pro_SVRS proxy, and the header again carries the
					// caller's iUF. For example, iUF 53 becomes cUF "53".
					recepcaoEventoSoap12Client14 = new NfeRecepcaoEvento_Pro_SVRS.RecepcaoEventoSoap12Client(GetCustomBinding(), GetEndpointAddress());
					nfeCabecMsg25 = new NfeRecepcaoEvento_Pro_SVRS.nfeCabecMsg();
					recepcaoEventoSoap12Client14.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
					nfeCabecMsg25.cUF = Convert.ToString(iUF);
					nfeCabecMsg25.versaoDados = sVersaoDados;
					// Passed by ref, so the proxy may write a response header back into
					// nfeCabecMsg25. The local is not read afterwards, so only the returned node
					// reaches the caller.
					xmlNode = recepcaoEventoSoap12Client14.nfeRecepcaoEvento(ref nfeCabecMsg25, xmlDadoscMsg);
					break;
				// Catches every code not listed in this switch, including zero and negative
				// values. Convert.ToString(iUF) sends it unchanged, so iUF 0 goes out as cUF "0".
				default:
					recepcaoEventoSoapClient10 = new NfeRecepcaoEvento_Pro_AN.RecepcaoEventoSoapClient(GetCustomBinding(), GetEndpointAddress());
					nfeCabecMsg26 = new NfeRecepcaoEvento_Pro_AN.nfeCabecMsg();
					recepcaoEventoSoapClient10.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
					nfeCabecMsg26.cUF = Convert.ToString(iUF);
					nfeCabecMsg26.versaoDados = sVersaoDados;
					xmlNode = recepcaoEventoSoapClient10.nfeRecepcaoEvento(nfeCabecMsg26, xmlDadoscMsg);
					break;
				case 35:
					recepcaoEventoSoap12Client13 = new NfeRecepcaoEvento_Pro_SP.RecepcaoEventoSoap12Client(GetCustomBinding(), GetEndpointAddress());
					nfeCabecMsg23 = new NfeRecepcaoEvento_Pro_SP.nfeCabecMsg();
					recepcaoEventoSoap12Client13.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
					// Single-code branches write the literal. It equals iUF inside this case, so
					// the header matches what the shared branches would have produced.
					nfeCabecMsg23.cUF = Convert.ToString(35);
					nfeCabecMsg23.versaoDados = sVersaoDados;
					xmlNode = recepcaoEventoSoap12Client13.nfeRecepcaoEvento(ref nfeCabecMsg23, xmlDadoscMsg);
					break;
				case 41:
					xmlDocument2 = new XmlDocument();
					// The header is built as text, and sVersaoDados is inserted without escaping.
					// A version string containing < or & therefore makes LoadXml throw
					// XmlException before any client is created, and the finally then finds only
					// null clients.
					xmlDocument2.LoadXml(string.Format("<nfeCabecMsg xmlns=\"http://www.portalfiscal.inf.br/nfe\"><cUF>{0}</cUF><versaoDados>{1}</versaoDados></nfeCabecMsg>", Convert.ToString(41), sVersaoDados));
					recepcaoEventoSoapClient8 = new NfeRecepcaoEvento_Pro_PR.RecepcaoEventoSoapClient(GetCustomBinding(), GetEndpointAddress());
					recepcaoEventoSoapClient8.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
					// XmlDocument derives from XmlNode, so the whole document, with nfeCabecMsg as
					// its root element, is passed as the header argument.
					xmlNode = recepcaoEventoSoapClient8.nfeRecepcaoEvento((XmlNode)xmlDocument2, xmlDadoscMsg);
					break;
				case 13:
					// Same sequence as the other single-code branches: construct the client,
					// create the header, attach the certificate, fill cUF and versaoDados, then
					// call.
					recepcaoEventoSoap12Client8 = new NfeRecepcaoEvento_Pro_AM.RecepcaoEventoSoap12Client(GetCustomBinding(), GetEndpointAddress());
					nfeCabecMsg14 = new NfeRecepcaoEvento_Pro_AM.nfeCabecMsg();
					recepcaoEventoSoap12Client8.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
					nfeCabecMsg14.cUF = Convert.ToString(13);
					nfeCabecMsg14.versaoDados = sVersaoDados;
					xmlNode = recepcaoEventoSoap12Client8.nfeRecepcaoEvento(ref nfeCabecMsg14, xmlDadoscMsg);
					break;
				case 43:
					recepcaoEventoSoap12Client12 = new NfeRecepcaoEvento_Pro_RS.RecepcaoEventoSoap12Client(GetCustomBinding(), GetEndpointAddress());
					nfeCabecMsg22 = new NfeRecepcaoEvento_Pro_RS.nfeCabecMsg();
					recepcaoEventoSoap12Client12.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
					nfeCabecMsg22.cUF = Convert.ToString(43);
					nfeCabecMsg22.versaoDados = sVersaoDados;
					xmlNode = recepcaoEventoSoap12Client12.nfeRecepcaoEvento(ref nfeCabecMsg22, xmlDadoscMsg);
					break;
				case 29:
					recepcaoEventoSoapClient6 = new NfeRecepcaoEvento_Pro_BA.RecepcaoEventoSoapClient(GetCustomBinding(), GetEndpointAddress());
					nfeCabecMsg15 = new NfeRecepcaoEvento_Pro_BA.nfeCabecMsg();
					recepcaoEventoSoapClient6.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
					nfeCabecMsg15.cUF = Convert.ToString(29);
					nfeCabecMsg15.versaoDados = sVersaoDados;
					xmlNode = recepcaoEventoSoapClient6.nfeRecepcaoEvento(ref nfeCabecMsg15, xmlDadoscMsg);
					break;
				case 23:
					recepcaoEventoSoapPortClient2 = new NfeRecepcaoEvento_Pro_CE.RecepcaoEventoSoapPortClient(GetCustomBinding(), GetEndpointAddress());
					nfeCabecMsg16 = new NfeRecepcaoEvento_Pro_CE.nfeCabecMsg();
					recepcaoEventoSoapPortClient2.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
					nfeCabecMsg16.cUF = Convert.ToString(23);
					nfeCabecMsg16.versaoDados = sVersaoDados;
					xmlNode = recepcaoEventoSoapPortClient2.nfeRecepcaoEvento(ref nfeCabecMsg16, xmlDadoscMsg);
					break;
				case 52:
					// Like SVAN and AN, this generated signature takes the header by value; the
					// result is handled the same way.
					recepcaoEventoServiceClient2 = new NfeRecepcaoEvento_Pro_GO.RecepcaoEventoServiceClient(GetCustomBinding(), GetEndpointAddress());
					nfeCabecMsg17 = new NfeRecepcaoEvento_Pro_GO.nfeCabecMsg();
					recepcaoEventoServiceClient2.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
					nfeCabecMsg17.cUF = Convert.ToString(52);
					nfeCabecMsg17.versaoDados = sVersaoDados;
					xmlNode = recepcaoEventoServiceClient2.nfeRecepcaoEvento(nfeCabecMsg17, xmlDadoscMsg);
					break;
				case 31:
					recepcaoEventoSoap12Client9 = new NfeRecepcaoEvento_Pro_MG.RecepcaoEventoSoap12Client(GetCustomBinding(), GetEndpointAddress());
					nfeCabecMsg18 = new NfeRecepcaoEvento_Pro_MG.nfeCabecMsg();
					recepcaoEventoSoap12Client9.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
					nfeCabecMsg18.cUF = Convert.ToString(31);
					nfeCabecMsg18.versaoDados = sVersaoDados;
					xmlNode = recepcaoEventoSoap12Client9.nfeRecepcaoEvento(ref nfeCabecMsg18, xmlDadoscMsg);
					break;
				case 50:
					recepcaoEventoSoapClient7 = new NfeRecepcaoEvento_Pro_MS.RecepcaoEventoSoapClient(GetCustomBinding(), GetEndpointAddress());
					nfeCabecMsg19 = new NfeRecepcaoEvento_Pro_MS.nfeCabecMsg();
					recepcaoEventoSoapClient7.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
					nfeCabecMsg19.cUF = Convert.ToString(50);
					nfeCabecMsg19.versaoDados = sVersaoDados;
					xmlNode = recepcaoEventoSoapClient7.nfeRecepcaoEvento(ref nfeCabecMsg19, xmlDadoscMsg);
					break;
				case 51:
					recepcaoEventoSoap12Client10 = new NfeRecepcaoEvento_Pro_MT.RecepcaoEventoSoap12Client(GetCustomBinding(), GetEndpointAddress());
					nfeCabecMsg20 = new NfeRecepcaoEvento_Pro_MT.nfeCabecMsg();
					recepcaoEventoSoap12Client10.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
					nfeCabecMsg20.cUF = Convert.ToString(51);
					nfeCabecMsg20.versaoDados = sVersaoDados;
					xmlNode = recepcaoEventoSoap12Client10.nfeRecepcaoEvento(ref nfeCabecMsg20, xmlDadoscMsg);
					break;
				case 26:
					recepcaoEventoSoap12Client11 = new NfeRecepcaoEvento_Pro_PE.RecepcaoEventoSoap12Client(GetCustomBinding(), GetEndpointAddress());
					nfeCabecMsg21 = new NfeRecepcaoEvento_Pro_PE.nfeCabecMsg();
					recepcaoEventoSoap12Client11.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
					nfeCabecMsg21.cUF = Convert.ToString(26);
					nfeCabecMsg21.versaoDados = sVersaoDados;
					xmlNode = recepcaoEventoSoap12Client11.nfeRecepcaoEvento(ref nfeCabecMsg21, xmlDadoscMsg);
					break;
				}
			}
			else
			{
				// Mirrors the production switch with Hom_ types and the same code groupings. Codes
				// 11 through 53 map to the same named proxies, and unlisted codes reach Hom_AN.
				switch (iUF)
				{
				case 13:
					recepcaoEventoSoap12Client = new NfeRecepcaoEvento_Hom_AM.RecepcaoEventoSoap12Client(GetCustomBinding(), GetEndpointAddress());
					nfeCabecMsg = new NfeRecepcaoEvento_Hom_AM.nfeCabecMsg();
					recepcaoEventoSoap12Client.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
					nfeCabecMsg.cUF = Convert.ToString(13);
					nfeCabecMsg.versaoDados = sVersaoDados;
					xmlNode = recepcaoEventoSoap12Client.nfeRecepcaoEvento(ref nfeCabecMsg, xmlDadoscMsg);
					break;
				case 29:
					recepcaoEventoSoapClient = new NfeRecepcaoEvento_Hom_BA.RecepcaoEventoSoapClient(GetCustomBinding(), GetEndpointAddress());
					nfeCabecMsg2 = new NfeRecepcaoEvento_Hom_BA.nfeCabecMsg();
					recepcaoEventoSoapClient.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
					nfeCabecMsg2.cUF = Convert.ToString(29);
					nfeCabecMsg2.versaoDados = sVersaoDados;
					xmlNode = recepcaoEventoSoapClient.nfeRecepcaoEvento(ref nfeCabecMsg2, xmlDadoscMsg);
					break;
				case 23:
					recepcaoEventoSoapPortClient = new NfeRecepcaoEvento_Hom_CE.RecepcaoEventoSoapPortClient(GetCustomBinding(), GetEndpointAddress());
					nfeCabecMsg3 = new NfeRecepcaoEvento_Hom_CE.nfeCabecMsg();
					recepcaoEventoSoapPortClient.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
					nfeCabecMsg3.cUF = Convert.ToString(23);
					nfeCabecMsg3.versaoDados = sVersaoDados;
					xmlNode = recepcaoEventoSoapPortClient.nfeRecepcaoEvento(ref nfeCabecMsg3, xmlDadoscMsg);
					break;
				case 52:
					recepcaoEventoServiceClient = new NfeRecepcaoEvento_Hom_GO.RecepcaoEventoServiceClient(GetCustomBinding(), GetEndpointAddress());
					nfeCabecMsg4 = new NfeRecepcaoEvento_Hom_GO.nfeCabecMsg();
					recepcaoEventoServiceClient.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
					nfeCabecMsg4.cUF = Convert.ToString(52);
					nfeCabecMsg4.versaoDados = sVersaoDados;
					xmlNode = recepcaoEventoServiceClient.nfeRecepcaoEvento(nfeCabecMsg4, xmlDadoscMsg);
					break;
				case 31:
					recepcaoEventoSoap12Client2 = new NfeRecepcaoEvento_Hom_MG.RecepcaoEventoSoap12Client(GetCustomBinding(), GetEndpointAddress());
					nfeCabecMsg5 = new NfeRecepcaoEvento_Hom_MG.nfeCabecMsg();
					recepcaoEventoSoap12Client2.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
					nfeCabecMsg5.cUF = Convert.ToString(31);
					nfeCabecMsg5.versaoDados = sVersaoDados;
					xmlNode = recepcaoEventoSoap12Client2.nfeRecepcaoEvento(ref nfeCabecMsg5, xmlDadoscMsg);
					break;
				case 50:
					recepcaoEventoSoapClient2 = new NfeRecepcaoEvento_Hom_MS.RecepcaoEventoSoapClient(GetCustomBinding(), GetEndpointAddress());
					nfeCabecMsg6 = new NfeRecepcaoEvento_Hom_MS.nfeCabecMsg();
					recepcaoEventoSoapClient2.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
					nfeCabecMsg6.cUF = Convert.ToString(50);
					nfeCabecMsg6.versaoDados = sVersaoDados;
					xmlNode = recepcaoEventoSoapClient2.nfeRecepcaoEvento(ref nfeCabecMsg6, xmlDadoscMsg);
					break;
				case 51:
					recepcaoEventoSoap12Client3 = new NfeRecepcaoEvento_Hom_MT.RecepcaoEventoSoap12Client(GetCustomBinding(), GetEndpointAddress());
					nfeCabecMsg7 = new NfeRecepcaoEvento_Hom_MT.nfeCabecMsg();
					recepcaoEventoSoap12Client3.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
					nfeCabecMsg7.cUF = Convert.ToString(51);
					nfeCabecMsg7.versaoDados = sVersaoDados;
					xmlNode = recepcaoEventoSoap12Client3.nfeRecepcaoEvento(ref nfeCabecMsg7, xmlDadoscMsg);
					break;
				case 26:
					recepcaoEventoSoap12Client4 = new NfeRecepcaoEvento_Hom_PE.RecepcaoEventoSoap12Client(GetCustomBinding(), GetEndpointAddress());
					nfeCabecMsg8 = new NfeRecepcaoEvento_Hom_PE.nfeCabecMsg();
					recepcaoEventoSoap12Client4.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
					nfeCabecMsg8.cUF = Convert.ToString(26);
					nfeCabecMsg8.versaoDados = sVersaoDados;
					xmlNode = recepcaoEventoSoap12Client4.nfeRecepcaoEvento(ref nfeCabecMsg8, xmlDadoscMsg);
					break;
				case 41:
					xmlDocument = new XmlDocument();
					xmlDocument.LoadXml(string.Format("<nfeCabecMsg xmlns=\"http://www.portalfiscal.inf.br/nfe\"><cUF>{0}</cUF><versaoDados>{1}</versaoDados></nfeCabecMsg>", Convert.ToString(41), sVersaoDados));
					recepcaoEventoSoapClient3 = new NfeRecepcaoEvento_Hom_PR.RecepcaoEventoSoapClient(GetCustomBinding(), GetEndpointAddress());
					recepcaoEventoSoapClient3.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
					// Same raw-header approach as the Pro_PR branch, using xmlDocument.
					xmlNode = recepcaoEventoSoapClient3.nfeRecepcaoEvento((XmlNode)xmlDocument, xmlDadoscMsg);
					break;
				case 43:
					recepcaoEventoSoap12Client5 = new NfeRecepcaoEvento_Hom_RS.RecepcaoEventoSoap12Client(GetCustomBinding(), GetEndpointAddress());
					nfeCabecMsg9 = new NfeRecepcaoEvento_Hom_RS.nfeCabecMsg();
					recepcaoEventoSoap12Client5.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
					nfeCabecMsg9.cUF = Convert.ToString(43);
					nfeCabecMsg9.versaoDados = sVersaoDados;
					xmlNode = recepcaoEventoSoap12Client5.nfeRecepcaoEvento(ref nfeCabecMsg9, xmlDadoscMsg);
					break;
				case 35:
					recepcaoEventoSoap12Client6 = new NfeRecepcaoEvento_Hom_SP.RecepcaoEventoSoap12Client(GetCustomBinding(), GetEndpointAddress());
					nfeCabecMsg10 = new NfeRecepcaoEvento_Hom_SP.nfeCabecMsg();
					recepcaoEventoSoap12Client6.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
					nfeCabecMsg10.cUF = Convert.ToString(35);
					nfeCabecMsg10.versaoDados = sVersaoDados;
					xmlNode = recepcaoEventoSoap12Client6.nfeRecepcaoEvento(ref nfeCabecMsg10, xmlDadoscMsg);
					break;
				case 15:
				case 21:
				case 22:
				case 24:
				case 32:
					// The shared Hom_SVAN proxy takes the header by value and carries the caller's
					// own iUF.
					recepcaoEventoSoapClient4 = new NfeRecepcaoEvento_Hom_SVAN.RecepcaoEventoSoapClient(GetCustomBinding(), GetEndpointAddress());
					nfeCabecMsg11 = new NfeRecepcaoEvento_Hom_SVAN.nfeCabecMsg();
					recepcaoEventoSoapClient4.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
					nfeCabecMsg11.cUF = Convert.ToString(iUF);
					nfeCabecMsg11.versaoDados = sVersaoDados;
					xmlNode = recepcaoEventoSoapClient4.nfeRecepcaoEvento(nfeCabecMsg11, xmlDadoscMsg);
					break;
				case 11:
				case 12:
				case 14:
				case 16:
				case 17:
				case 25:
				case 27:
				case 28:
				case 33:
				case 42:
				case 53:
					// Eleven codes share Hom_SVRS. The header is passed by ref and is not read
					// afterwards.
					recepcaoEventoSoap12Client7 = new NfeRecepcaoEvento_Hom_SVRS.RecepcaoEventoSoap12Client(GetCustomBinding(), GetEndpointAddress());
					nfeCabecMsg12 = new NfeRecepcaoEvento_Hom_SVRS.nfeCabecMsg();
					recepcaoEventoSoap12Client7.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
					nfeCabecMsg12.cUF = Convert.ToString(iUF);
					nfeCabecMsg12.versaoDados = sVersaoDados;
					xmlNode = recepcaoEventoSoap12Client7.nfeRecepcaoEvento(ref nfeCabecMsg12, xmlDadoscMsg);
					break;
				// Any code without a dedicated Hom_ proxy ends up here, including values such as 0
				// or 99.
				default:
					recepcaoEventoSoapClient5 = new NfeRecepcaoEvento_Hom_AN.RecepcaoEventoSoapClient(GetCustomBinding(), GetEndpointAddress());
					nfeCabecMsg13 = new NfeRecepcaoEvento_Hom_AN.nfeCabecMsg();
					recepcaoEventoSoapClient5.ClientCredentials.ClientCertificate.Certificate = GetCertificate();
					nfeCabecMsg13.cUF = Convert.ToString(iUF);
					nfeCabecMsg13.versaoDados = sVersaoDados;
					xmlNode = recepcaoEventoSoapClient5.nfeRecepcaoEvento(nfeCabecMsg13, xmlDadoscMsg);
					break;
				}
			}
			}
			finally
			{
				// All twenty-eight variables are passed whether or not they were assigned.
				// CloseClient returns on null and never throws, so this order needs no protection,
				// and a failure closing one client cannot stop the rest.
				CloseClient(recepcaoEventoSoap12Client);
				CloseClient(recepcaoEventoSoapClient);
				CloseClient(recepcaoEventoSoapPortClient);
				CloseClient(recepcaoEventoServiceClient);
				CloseClient(recepcaoEventoSoap12Client2);
				CloseClient(recepcaoEventoSoapClient2);
				CloseClient(recepcaoEventoSoap12Client3);
				CloseClient(recepcaoEventoSoap12Client4);
				CloseClient(recepcaoEventoSoapClient3);
				CloseClient(recepcaoEventoSoap12Client5);
				CloseClient(recepcaoEventoSoap12Client6);
				CloseClient(recepcaoEventoSoapClient4);
				CloseClient(recepcaoEventoSoap12Client7);
				CloseClient(recepcaoEventoSoapClient5);
				CloseClient(recepcaoEventoSoap12Client8);
				CloseClient(recepcaoEventoSoapClient6);
				CloseClient(recepcaoEventoSoapPortClient2);
				CloseClient(recepcaoEventoServiceClient2);
				CloseClient(recepcaoEventoSoap12Client9);
				CloseClient(recepcaoEventoSoapClient7);
				CloseClient(recepcaoEventoSoap12Client10);
				CloseClient(recepcaoEventoSoap12Client11);
				CloseClient(recepcaoEventoSoapClient8);
				CloseClient(recepcaoEventoSoap12Client12);
				CloseClient(recepcaoEventoSoap12Client13);
				CloseClient(recepcaoEventoSoapClient9);
				CloseClient(recepcaoEventoSoap12Client14);
				CloseClient(recepcaoEventoSoapClient10);
			}
			// Returned only after the finally has closed or aborted the channel. The XmlNode
			// itself is already materialized, so closing the client does not invalidate it.
			return xmlNode;
		}
	}
}
