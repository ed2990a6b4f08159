/*
 * Sends a CT-e consultation request (cteConsultaCT) through a generated SOAP 1.2 client and
 * returns the service's XML reply. The client is chosen first by environment and then by UF code.
 * OnChamarStatico builds that client from the base class's binding, endpoint address and
 * certificate hooks. It then fills a cteCabecMsg header with the UF and data version and makes the
 * call. The client is held in one ICommunicationObject variable so the finally block can pass it
 * to FecharCliente, which closes or aborts it on success and on exception. OnGetServiceName and
 * OnGetFuncao give fixed names to the base class.
 */
using System;
using System.ServiceModel;
using System.Xml;
using NordaLioLib.NotaFiscal;

namespace NordaLioLib.NotaFiscal
{
    /// <summary>
    /// Specialises CChamaWebService_cte for the consultation call; this class holds only the
    /// dispatch and two name overrides, while binding, address and certificate come from base-class
    /// hooks.
    /// </summary>
    class CChamaWebService_cteConsultaCT100 : CChamaWebService_cte
    {
        /// <summary>
        /// Returns the node the service answers with, or null when no branch matches. In either
        /// environment, a UF code outside the listed cases reaches default and fails every if test,
        /// so no client is created and nothing is sent. For example, iUF_CabecMsg 99 leaves
        /// xmlResult and clienteAtual null, FecharCliente returns at once, and the method returns
        /// null without an exception.
        /// </summary>
        override protected XmlNode OnChamarStatico(string sVersaoDados_CabecMsg, int iUF_CabecMsg, XmlNode xmlDadoscMsg)
        {
            XmlNode xmlResult = null;
            // Typed as the common WCF interface so one finally block can close whichever generated
            // client type was built; it stays null until a branch creates a client.
            ICommunicationObject clienteAtual = null;
            try
            {

			// Only the value 1 selects the production clients; every other value, including 0 or
			// an unexpected number, falls to the else branch and the test (homologação) clients.
			if( m_param.m_cAmbiente == 1 )             
			{
				switch( iUF_CabecMsg )

				{
					// These nineteen codes share the SVRS client, and the header carries the
					// caller's own code rather than a fixed one.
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



						#region "pRODUCAO SVRS"
						calrarel.CteConsultaProtocolo_Pro_SVRS.CteConsultaSoap12Client clienteSVRS = null;

						// The chained assignment stores the client in clienteAtual before the
						// certificate is set or the call is made, so if OnGetCertificate or the
						// call throws, the finally block still closes the client.
						clienteAtual = clienteSVRS = new calrarel.CteConsultaProtocolo_Pro_SVRS.CteConsultaSoap12Client(OnGetCustomBinding(), OnGetEndpointAddress());

							clienteSVRS.ClientCredentials.ClientCertificate.Certificate = OnGetCertificate();

							calrarel.CteConsultaProtocolo_Pro_SVRS.cteCabecMsg cUFConsultaProtocolo_Pro_SVRS = new calrarel.CteConsultaProtocolo_Pro_SVRS.cteCabecMsg();

							// Convert.ToString gives the decimal text of the code, e.g. 42 becomes
							// "42".
							cUFConsultaProtocolo_Pro_SVRS.cUF = Convert.ToString(iUF_CabecMsg);
							cUFConsultaProtocolo_Pro_SVRS.versaoDados = sVersaoDados_CabecMsg;

							// The header is passed by ref as the generated proxy requires;
							// anything the service writes back into it is not read afterwards, and
							// only the returned node is kept.
							xmlResult = clienteSVRS.cteConsultaCT(ref cUFConsultaProtocolo_Pro_SVRS, xmlDadoscMsg);
						#endregion	

						break;

					// Codes 14 and 26 go to the SVSP client, which is built and called the same
					// way as SVRS.
					case 14:
					case 26:

						#region "pRODUCAO SVSP"
						calrarel.CteConsultaProtocolo_Pro_SVSP.CteConsultaSoap12Client clienteSVSP = null;
							
						clienteAtual = clienteSVSP = new calrarel.CteConsultaProtocolo_Pro_SVSP.CteConsultaSoap12Client(OnGetCustomBinding(), OnGetEndpointAddress());

							clienteSVSP.ClientCredentials.ClientCertificate.Certificate = OnGetCertificate();

							calrarel.CteConsultaProtocolo_Pro_SVSP.cteCabecMsg cabecSVSP = new calrarel.CteConsultaProtocolo_Pro_SVSP.cteCabecMsg();

							cabecSVSP.cUF = Convert.ToString(iUF_CabecMsg);
							cabecSVSP.versaoDados = sVersaoDados_CabecMsg;

							xmlResult = clienteSVSP.cteConsultaCT(ref cabecSVSP, xmlDadoscMsg);
						#endregion						

						break;

					// Codes not listed in the cases land here; six of them have their own client,
					// each setting a fixed cUF equal to the code it tested, so the header still
					// matches iUF_CabecMsg.
					default:

						// São Paulo
						if( iUF_CabecMsg == 35 )
						{
							#region "pRODUCAO SP"
							calrarel.CteConsultaProtocolo_Pro_SP.CteConsultaSoap12Client clienteSP = null;
							
							clienteAtual = clienteSP = new calrarel.CteConsultaProtocolo_Pro_SP.CteConsultaSoap12Client(OnGetCustomBinding(), OnGetEndpointAddress());

								clienteSP.ClientCredentials.ClientCertificate.Certificate = OnGetCertificate();

								calrarel.CteConsultaProtocolo_Pro_SP.cteCabecMsg cabecSP = new calrarel.CteConsultaProtocolo_Pro_SP.cteCabecMsg();

								// The literal 35 equals iUF_CabecMsg here, since this block runs
								// only when the test above matched.
								cabecSP.cUF = Convert.ToString(35);
								cabecSP.versaoDados = sVersaoDados_CabecMsg;

								xmlResult = clienteSP.cteConsultaCT(ref cabecSP, xmlDadoscMsg);
							#endregion	
		
						}
						else if( iUF_CabecMsg == 43 )
						{
							#region "pRODUCAO RS"
							calrarel.CteConsultaProtocolo_Pro_RS.CteConsultaSoap12Client clienteRS = null;
							
							clienteAtual = clienteRS = new calrarel.CteConsultaProtocolo_Pro_RS.CteConsultaSoap12Client(OnGetCustomBinding(), OnGetEndpointAddress());

								clienteRS.ClientCredentials.ClientCertificate.Certificate = OnGetCertificate();

								calrarel.CteConsultaProtocolo_Pro_RS.cteCabecMsg cabecRS = new calrarel.CteConsultaProtocolo_Pro_RS.cteCabecMsg();

								cabecRS.cUF = Convert.ToString(43);
								cabecRS.versaoDados = sVersaoDados_CabecMsg;

								xmlResult = clienteRS.cteConsultaCT(ref cabecRS, xmlDadoscMsg);
							#endregion		
						}
						else if( iUF_CabecMsg == 51 )
						{
							#region "pRODUCAO MT"
							calrarel.CteConsultaProtocolo_Pro_MT.CteConsultaSoap12Client clienteMT = null;
							
							clienteAtual = clienteMT = new calrarel.CteConsultaProtocolo_Pro_MT.CteConsultaSoap12Client(OnGetCustomBinding(), OnGetEndpointAddress());

								clienteMT.ClientCredentials.ClientCertificate.Certificate = OnGetCertificate();

								calrarel.CteConsultaProtocolo_Pro_MT.cteCabecMsg cabecMT = new calrarel.CteConsultaProtocolo_Pro_MT.cteCabecMsg();

								cabecMT.cUF = Convert.ToString(51);
								cabecMT.versaoDados = sVersaoDados_CabecMsg;

								xmlResult = clienteMT.cteConsultaCT(ref cabecMT, xmlDadoscMsg);
							#endregion			
						}
						else if( iUF_CabecMsg == 50 )
						{
							#region "pRODUCAO MS"
							calrarel.CteConsultaProtocolo_Pro_MS.CteConsultaSoap12Client clienteMS = null;
							
							clienteAtual = clienteMS = new calrarel.CteConsultaProtocolo_Pro_MS.CteConsultaSoap12Client(OnGetCustomBinding(), OnGetEndpointAddress());

								clienteMS.ClientCredentials.ClientCertificate.Certificate = OnGetCertificate();

								// The MS proxy names its header type CTeCabecMsg, unlike
								// cteCabecMsg in the other proxies, so code copied between
								// branches must keep that spelling.
								calrarel.CteConsultaProtocolo_Pro_MS.CTeCabecMsg cabecMS = new calrarel.CteConsultaProtocolo_Pro_MS.CTeCabecMsg();

								cabecMS.cUF = Convert.ToString(50);
								cabecMS.versaoDados = sVersaoDados_CabecMsg;

								xmlResult = clienteMS.cteConsultaCT(ref cabecMS, xmlDadoscMsg);
							#endregion			
						}
						else if( iUF_CabecMsg == 31 )
						{
							#region "pRODUCAO MG"
							calrarel.CteConsultaProtocolo_Pro_MG.CteConsultaSoap12Client clienteMG = null;
							
							clienteAtual = clienteMG = new calrarel.CteConsultaProtocolo_Pro_MG.CteConsultaSoap12Client(OnGetCustomBinding(), OnGetEndpointAddress());

								clienteMG.ClientCredentials.ClientCertificate.Certificate = OnGetCertificate();

								calrarel.CteConsultaProtocolo_Pro_MG.cteCabecMsg cabecMG = new calrarel.CteConsultaProtocolo_Pro_MG.cteCabecMsg();

								cabecMG.cUF = Convert.ToString(31);
								cabecMG.versaoDados = sVersaoDados_CabecMsg;

								xmlResult = clienteMG.cteConsultaCT(ref cabecMG, xmlDadoscMsg);
							#endregion			
						}
						else if( iUF_CabecMsg == 41 )
						{
							#region "pRODUCAO PR"
							calrarel.CteConsultaProtocolo_Pro_PR.CteConsultaSoap12Client clientePR = null;
							
							clienteAtual = clientePR = new calrarel.CteConsultaProtocolo_Pro_PR.CteConsultaSoap12Client(OnGetCustomBinding(), OnGetEndpointAddress());

								clientePR.ClientCredentials.ClientCertificate.Certificate = OnGetCertificate();

								calrarel.CteConsultaProtocolo_Pro_PR.cteCabecMsg cabecPR = new calrarel.CteConsultaProtocolo_Pro_PR.cteCabecMsg();

								cabecPR.cUF = Convert.ToString(41);
								cabecPR.versaoDados = sVersaoDados_CabecMsg;

								xmlResult = clientePR.cteConsultaCT(ref cabecPR, xmlDadoscMsg);
							#endregion
						}	
						
						// Also reached when none of the if tests matched, leaving xmlResult null.
						break;
				}
			}
			else
			{
				// AMBIENTE TESTE
				switch( iUF_CabecMsg )
				{
					// The test environment repeats the production grouping case by case with the
					// Hom proxies; a code added to only one switch is reachable in only that
					// environment.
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

						#region "Homologação SVRS"
						calrarel.CteConsultaProtocolo_Hom_SVRS.CteConsultaSoap12Client clienteSVRS = null;
						
						clienteAtual = clienteSVRS = new calrarel.CteConsultaProtocolo_Hom_SVRS.CteConsultaSoap12Client(OnGetCustomBinding(), OnGetEndpointAddress());

						clienteSVRS.ClientCredentials.ClientCertificate.Certificate = OnGetCertificate();

						calrarel.CteConsultaProtocolo_Hom_SVRS.cteCabecMsg cabecSVRS = new calrarel.CteConsultaProtocolo_Hom_SVRS.cteCabecMsg();

						cabecSVRS.cUF = Convert.ToString(iUF_CabecMsg);
						cabecSVRS.versaoDados = sVersaoDados_CabecMsg;

						xmlResult = clienteSVRS.cteConsultaCT(ref cabecSVRS, xmlDadoscMsg);
						#endregion
	
						break;

					case 14:
					case 26:

						#region "Homologação SVSP"
						calrarel.CteConsultaProtocolo_Hom_SVSP.CteConsultaSoap12Client clienteSVSP = null;
						
						clienteAtual = clienteSVSP = new calrarel.CteConsultaProtocolo_Hom_SVSP.CteConsultaSoap12Client(OnGetCustomBinding(), OnGetEndpointAddress());

						clienteSVSP.ClientCredentials.ClientCertificate.Certificate = OnGetCertificate();

						calrarel.CteConsultaProtocolo_Hom_SVSP.cteCabecMsg cabecSVSP = new calrarel.CteConsultaProtocolo_Hom_SVSP.cteCabecMsg();

						cabecSVSP.cUF = Convert.ToString(iUF_CabecMsg);
						cabecSVSP.versaoDados = sVersaoDados_CabecMsg;

						xmlResult = clienteSVSP.cteConsultaCT(ref cabecSVSP, xmlDadoscMsg);
						#endregion						

						break;

					default:

						// São Paulo
						if( iUF_CabecMsg == 35 )
						{
							#region "Homologação SP"
							calrarel.CteConsultaProtocolo_Hom_SP.CteConsultaSoap12Client clienteSP = null;
						
							clienteAtual = clienteSP = new calrarel.CteConsultaProtocolo_Hom_SP.CteConsultaSoap12Client(OnGetCustomBinding(), OnGetEndpointAddress());

							clienteSP.ClientCredentials.ClientCertificate.Certificate = OnGetCertificate();

							calrarel.CteConsultaProtocolo_Hom_SP.cteCabecMsg cabecSP = new calrarel.CteConsultaProtocolo_Hom_SP.cteCabecMsg();

							cabecSP.cUF = Convert.ToString(35);
							cabecSP.versaoDados = sVersaoDados_CabecMsg;

							xmlResult = clienteSP.cteConsultaCT(ref cabecSP, xmlDadoscMsg);
							#endregion		
		
						}
						else if( iUF_CabecMsg == 43 )
						{
							#region "Homologação RS"
							calrarel.CteConsultaProtocolo_Hom_RS.CteConsultaSoap12Client clienteRS = null;
						
							clienteAtual = clienteRS = new calrarel.CteConsultaProtocolo_Hom_RS.CteConsultaSoap12Client(OnGetCustomBinding(), OnGetEndpointAddress());

							clienteRS.ClientCredentials.ClientCertificate.Certificate = OnGetCertificate();

							calrarel.CteConsultaProtocolo_Hom_RS.cteCabecMsg cabecRS = new calrarel.CteConsultaProtocolo_Hom_RS.cteCabecMsg();

							cabecRS.cUF = Convert.ToString(43);
							cabecRS.versaoDados = sVersaoDados_CabecMsg;

							xmlResult = clienteRS.cteConsultaCT(ref cabecRS, xmlDadoscMsg);
							#endregion		
		
						}
						else if( iUF_CabecMsg == 51 )
						{
							#region "Homologação MT"
							calrarel.CteConsultaProtocolo_Hom_MT.CteConsultaSoap12Client clienteMT = null;
						
							clienteAtual = clienteMT = new calrarel.CteConsultaProtocolo_Hom_MT.CteConsultaSoap12Client(OnGetCustomBinding(), OnGetEndpointAddress());

							clienteMT.ClientCredentials.ClientCertificate.Certificate = OnGetCertificate();

							calrarel.CteConsultaProtocolo_Hom_MT.cteCabecMsg cabecMT = new calrarel.CteConsultaProtocolo_Hom_MT.cteCabecMsg();

							cabecMT.cUF = Convert.ToString(51);
							cabecMT.versaoDados = sVersaoDados_CabecMsg;

							xmlResult = clienteMT.cteConsultaCT(ref cabecMT, xmlDadoscMsg);
							#endregion			
						}
						else if( iUF_CabecMsg == 50 )
						{
							#region "Homologação MS"
							calrarel.CteConsultaProtocolo_Hom_MS.CteConsultaSoap12Client clienteMS = null;
						
							clienteAtual = clienteMS = new calrarel.CteConsultaProtocolo_Hom_MS.CteConsultaSoap12Client(OnGetCustomBinding(), OnGetEndpointAddress());

							clienteMS.ClientCredentials.ClientCertificate.Certificate = OnGetCertificate();

							// Same header type spelling difference as the production MS branch.
							calrarel.CteConsultaProtocolo_Hom_MS.CTeCabecMsg cabecMS = new calrarel.CteConsultaProtocolo_Hom_MS.CTeCabecMsg();

							cabecMS.cUF = Convert.ToString(50);
							cabecMS.versaoDados = sVersaoDados_CabecMsg;

							xmlResult = clienteMS.cteConsultaCT(ref cabecMS, xmlDadoscMsg);
							#endregion			
						}
						else if( iUF_CabecMsg == 31 )
						{
							#region "Homologação MG"
							calrarel.CteConsultaProtocolo_Hom_MG.CteConsultaSoap12Client clienteMG = null;
						
							clienteAtual = clienteMG = new calrarel.CteConsultaProtocolo_Hom_MG.CteConsultaSoap12Client(OnGetCustomBinding(), OnGetEndpointAddress());

							clienteMG.ClientCredentials.ClientCertificate.Certificate = OnGetCertificate();

							calrarel.CteConsultaProtocolo_Hom_MG.cteCabecMsg cabecMG = new calrarel.CteConsultaProtocolo_Hom_MG.cteCabecMsg();

							cabecMG.cUF = Convert.ToString(31);
							cabecMG.versaoDados = sVersaoDados_CabecMsg;

							xmlResult = clienteMG.cteConsultaCT(ref cabecMG, xmlDadoscMsg);
							#endregion			
						}
						else if( iUF_CabecMsg == 41 )
						{
							#region "Homologação PR"
							calrarel.CteConsultaProtocolo_Hom_PR.CteConsultaSoap12Client clientePR = null;
						
							clienteAtual = clientePR = new calrarel.CteConsultaProtocolo_Hom_PR.CteConsultaSoap12Client(OnGetCustomBinding(), OnGetEndpointAddress());

							clientePR.ClientCredentials.ClientCertificate.Certificate = OnGetCertificate();

							calrarel.CteConsultaProtocolo_Hom_PR.cteCabecMsg cabecPR = new calrarel.CteConsultaProtocolo_Hom_PR.cteCabecMsg();

							cabecPR.cUF = Convert.ToString(41);
							cabecPR.versaoDados = sVersaoDados_CabecMsg;

							xmlResult = clientePR.cteConsultaCT(ref cabecPR, xmlDadoscMsg);
							#endregion
						}	
						
						// As in production, an unmatched code leaves xmlResult null and
						// clienteAtual null.
						break;
				}
			}
	
            }
            finally
            {
                // Runs on success and on exception; a CommunicationException or TimeoutException
                // raised while closing is absorbed by FecharCliente, so it does not replace an
                // exception thrown by the call itself.
                FecharCliente(clienteAtual);
            }
            return xmlResult;
        }

        /// <summary>
        /// Closes the client used by the call, aborting it when it is faulted or cannot close.
        /// </summary>
        private static void FecharCliente(ICommunicationObject cliente)
        {
            // Null when no branch created a client or the constructor itself threw.
            if (cliente == null)
                return;
            // Close on a faulted channel throws instead of closing, so a faulted client goes
            // straight to Abort, which tears it down without a graceful shutdown.
            if (cliente.State == CommunicationState.Faulted)
            {
                cliente.Abort();
                return;
            }
            // Exception types other than these two thrown by Close are not caught and propagate
            // out of the finally block.
            try { cliente.Close(); }
            catch (CommunicationException) { cliente.Abort(); }
            catch (TimeoutException) { cliente.Abort(); }
        }

        /// <summary>
        /// Returns the same name for every UF; the iUF parameter is not used.
        /// </summary>
        protected override string OnGetServiceName(ushort iUF)
        {
            return "CteConsulta";
        }

        /// <summary>
        /// Names the service operation that every branch of OnChamarStatico invokes.
        /// </summary>
        protected override string OnGetFuncao()
        {
            return "cteConsultaCT";
        }
    }
}	// NordaLioLib.NotaFiscal
