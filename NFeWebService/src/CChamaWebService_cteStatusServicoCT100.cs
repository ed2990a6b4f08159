/*
 * Sends a CT-e status query over SOAP and returns the XML reply. The client type is chosen first
 * by environment, production or any other value, and then by the UF code in the message header.
 * OnChamarStatico builds the chosen client from the inherited OnGetCustomBinding,
 * OnGetEndpointAddress and OnGetCertificate. It fills that client's own header type with the UF
 * code and data version, then calls cteStatusServicoCT with the caller's XML body. A finally block
 * hands the client to FecharCliente, so the channel is closed or aborted on success and on
 * failure. OnGetServiceName and OnGetFuncao return fixed strings whatever UF is passed.
 */
using System;
using System.Xml;
using System.ServiceModel;
using System.ServiceModel.Channels;
using CteStatusServico_Pro_SVRS = calrarel.CteStatusServico_Pro_SVRS;
using CteStatusServico_Pro_SVSP = calrarel.CteStatusServico_Pro_SVSP;
using CteStatusServico_Pro_PR = calrarel.CteStatusServico_Pro_PR;
using CteStatusServico_Pro_MG = calrarel.CteStatusServico_Pro_MG;
using CteStatusServico_Pro_MS = calrarel.CteStatusServico_Pro_MS;
using CteStatusServico_Pro_MT = calrarel.CteStatusServico_Pro_MT;
using CteStatusServico_Pro_RS = calrarel.CteStatusServico_Pro_RS;
using CteStatusServico_Pro_SP = calrarel.CteStatusServico_Pro_SP;
using CteStatusServico_Hom_SVRS = calrarel.CteStatusServico_Hom_SVRS;
using CteStatusServico_Hom_SVSP = calrarel.CteStatusServico_Hom_SVSP;
using CteStatusServico_Hom_PR = calrarel.CteStatusServico_Hom_PR;
using CteStatusServico_Hom_MG = calrarel.CteStatusServico_Hom_MG;
using CteStatusServico_Hom_MS = calrarel.CteStatusServico_Hom_MS;
using CteStatusServico_Hom_MT = calrarel.CteStatusServico_Hom_MT;
using CteStatusServico_Hom_RS = calrarel.CteStatusServico_Hom_RS;
using CteStatusServico_Hom_SP = calrarel.CteStatusServico_Hom_SP;

/// <summary>
/// Status-service caller derived from CChamaWebService_cte. It overrides the call step and the
/// service and function names, and has one private helper that tears down the client.
/// </summary>
class CChamaWebService_cteStatusServicoCT100 : CChamaWebService_cte
{
    /// <summary>
    /// Picks one generated Soap12 client, calls it once and returns its reply node. Each branch
    /// follows the same order: create the client, attach the certificate, build the header, make
    /// the call. The header type differs per generated namespace, so branches cannot share one
    /// header object. Returns null when the environment and UF pair matches no branch.
    /// </summary>
    protected override XmlNode OnChamarStatico(string sVersaoDados_CabecMsg, int iUF_CabecMsg, XmlNode xmlDadoscMsg)
    {
        XmlNode xmlRetConsReciCTe;
        // Starts as null so that a UF code matching no case or if-chain is returned as null
        // without a call being made.
        xmlRetConsReciCTe = null;
        // Held as the common ICommunicationObject so the finally block can tear down whichever
        // generated client was created. It stays null when no branch ran, and FecharCliente then
        // does nothing.
        ICommunicationObject oCliente = null;
        try
        {

        // m_param.m_cAmbiente is compared with the integer form of the production enum member. Any
        // other value, not only one specific non-production value, falls to the else branch and
        // its Hom clients.
        if (m_param.m_cAmbiente == Convert.ToInt32(TpcnTipoAmbiente.taProducao))
        {
            // The UFs listed below share the SVRS client, and RR and PE share the SVSP client.
            // Every other code goes to the default branch, which holds one client per state.
            switch (iUF_CabecMsg)
            {
                case (int)TpcnUF.ufAC:
                case (int)TpcnUF.ufAL:
                case (int)TpcnUF.ufAM:
                case (int)TpcnUF.ufAP:
                case (int)TpcnUF.ufBA:
                case (int)TpcnUF.ufCE:
                case (int)TpcnUF.ufDF:
                case (int)TpcnUF.ufES:
                case (int)TpcnUF.ufGO:
                case (int)TpcnUF.ufMA:
                case (int)TpcnUF.ufPA:
                case (int)TpcnUF.ufPB:
                case (int)TpcnUF.ufPI:
                case (int)TpcnUF.ufRJ:
                case (int)TpcnUF.ufRN:
                case (int)TpcnUF.ufRO:
                case (int)TpcnUF.ufSC:
                case (int)TpcnUF.ufSE:
                case (int)TpcnUF.ufTO:
                    CteStatusServico_Pro_SVRS.CteStatusServicoSoap12Client SoapClient_SVRS;

                    // The chained assignment stores the same instance in both the typed local,
                    // used for the call, and oCliente, used by the finally block. Binding and
                    // endpoint come from the base overrides on every call, so a new client is
                    // built each time.
                    oCliente = SoapClient_SVRS = new CteStatusServico_Pro_SVRS.CteStatusServicoSoap12Client(OnGetCustomBinding(), OnGetEndpointAddress());

                    // The certificate must be set before cteStatusServicoCT is invoked, because
                    // the credentials are read when the channel opens for the call.
                    SoapClient_SVRS.ClientCredentials.ClientCertificate.Certificate = OnGetCertificate();
                    var oCabecMsg_RS_pro = new CteStatusServico_Pro_SVRS.cteCabecMsg();
                    // The header carries the caller's own UF code as a decimal string, not a fixed
                    // SVRS code. The shared service therefore receives the real origin state.
                    oCabecMsg_RS_pro.cUF = Convert.ToString(iUF_CabecMsg);
                    oCabecMsg_RS_pro.versaoDados = sVersaoDados_CabecMsg;

                    // The header is passed by ref as the generated signature requires. Only the
                    // returned node is kept; any change the call makes to the header object is not
                    // read afterwards.
                    xmlRetConsReciCTe = SoapClient_SVRS.cteStatusServicoCT(ref oCabecMsg_RS_pro, xmlDadoscMsg);
                    break;

                // RR and PE use the SVSP client in production. The header again carries the
                // caller's UF code.
                case (int)TpcnUF.ufRR:
                case (int)TpcnUF.ufPE:
                    CteStatusServico_Pro_SVSP.CteStatusServicoSoap12Client SoapClient_SVSP;
                    oCliente = SoapClient_SVSP = new CteStatusServico_Pro_SVSP.CteStatusServicoSoap12Client(OnGetCustomBinding(), OnGetEndpointAddress());

                    SoapClient_SVSP.ClientCredentials.ClientCertificate.Certificate = OnGetCertificate();
                    var oCabecMsg_SVSP_pro = new CteStatusServico_Pro_SVSP.cteCabecMsg();
                    oCabecMsg_SVSP_pro.cUF = Convert.ToString(iUF_CabecMsg);
                    oCabecMsg_SVSP_pro.versaoDados = sVersaoDados_CabecMsg;

                    xmlRetConsReciCTe = SoapClient_SVSP.cteStatusServicoCT(ref oCabecMsg_SVSP_pro, xmlDadoscMsg);
                    break;
                // States with their own service are matched by an if-chain on the same
                // iUF_CabecMsg value. A code matched by no link falls through to the break with no
                // client and a null result.
                default:
                    if (iUF_CabecMsg == Convert.ToInt32(TpcnUF.ufPR))
                    {
                        CteStatusServico_Pro_PR.CteStatusServicoSoap12Client SoapClient_PR_Prod;
                        oCliente = SoapClient_PR_Prod = new CteStatusServico_Pro_PR.CteStatusServicoSoap12Client(OnGetCustomBinding(), OnGetEndpointAddress());
                        SoapClient_PR_Prod.ClientCredentials.ClientCertificate.Certificate = OnGetCertificate();

                        var oCabecMsg_PR_Prod = new CteStatusServico_Pro_PR.cteCabecMsg();
                        // The code is written from the enum constant rather than the parameter.
                        // The if condition already proved the two equal, so the string is the same
                        // either way.
                        oCabecMsg_PR_Prod.cUF = Convert.ToString(Convert.ToInt32(TpcnUF.ufPR));
                        oCabecMsg_PR_Prod.versaoDados = sVersaoDados_CabecMsg;

                        xmlRetConsReciCTe = SoapClient_PR_Prod.cteStatusServicoCT(ref oCabecMsg_PR_Prod, xmlDadoscMsg);
                    }
                    else if (iUF_CabecMsg == Convert.ToInt32(TpcnUF.ufMG))
                    {
                        CteStatusServico_Pro_MG.CteStatusServicoSoap12Client SoapClient_MG_Prod;
                        oCliente = SoapClient_MG_Prod = new CteStatusServico_Pro_MG.CteStatusServicoSoap12Client(OnGetCustomBinding(), OnGetEndpointAddress());
                        SoapClient_MG_Prod.ClientCredentials.ClientCertificate.Certificate = OnGetCertificate();

                        var oCabecMsg_MG_Prod = new CteStatusServico_Pro_MG.cteCabecMsg();
                        oCabecMsg_MG_Prod.cUF = Convert.ToString(Convert.ToInt32(TpcnUF.ufMG));
                        oCabecMsg_MG_Prod.versaoDados = sVersaoDados_CabecMsg;

                        xmlRetConsReciCTe = SoapClient_MG_Prod.cteStatusServicoCT(ref oCabecMsg_MG_Prod, xmlDadoscMsg);
                    }
                    else if (iUF_CabecMsg == Convert.ToInt32(TpcnUF.ufMS))
                    {
                        CteStatusServico_Pro_MS.CteStatusServicoSoap12Client SoapClient_MS_Prod;
                        oCliente = SoapClient_MS_Prod = new CteStatusServico_Pro_MS.CteStatusServicoSoap12Client(OnGetCustomBinding(), OnGetEndpointAddress());
                        SoapClient_MS_Prod.ClientCredentials.ClientCertificate.Certificate = OnGetCertificate();

                        // The MS proxy names its header type CTeCabecMsg, with different casing
                        // from the other namespaces. A shared header cannot replace these
                        // per-branch objects.
                        var oCabecMsg_MS_Prod = new CteStatusServico_Pro_MS.CTeCabecMsg();
                        oCabecMsg_MS_Prod.cUF = Convert.ToString(Convert.ToInt32(TpcnUF.ufMS));
                        oCabecMsg_MS_Prod.versaoDados = sVersaoDados_CabecMsg;

                        xmlRetConsReciCTe = SoapClient_MS_Prod.cteStatusServicoCT(ref oCabecMsg_MS_Prod, xmlDadoscMsg);
                    }
                    else if (iUF_CabecMsg == Convert.ToInt32(TpcnUF.ufMT))
                    {
                        CteStatusServico_Pro_MT.CteStatusServicoSoap12Client SoapClient_MT_Prod;
                        oCliente = SoapClient_MT_Prod = new CteStatusServico_Pro_MT.CteStatusServicoSoap12Client(OnGetCustomBinding(), OnGetEndpointAddress());
                        SoapClient_MT_Prod.ClientCredentials.ClientCertificate.Certificate = OnGetCertificate();

                        var oCabecMsg_MT_Prod = new CteStatusServico_Pro_MT.cteCabecMsg();
                        oCabecMsg_MT_Prod.cUF = Convert.ToString(Convert.ToInt32(TpcnUF.ufMT));
                        oCabecMsg_MT_Prod.versaoDados = sVersaoDados_CabecMsg;

                        xmlRetConsReciCTe = SoapClient_MT_Prod.cteStatusServicoCT(ref oCabecMsg_MT_Prod, xmlDadoscMsg);
                    }
                    else if (iUF_CabecMsg == Convert.ToInt32(TpcnUF.ufRS))
                    {
                        CteStatusServico_Pro_RS.CteStatusServicoSoap12Client SoapClient_RS_Prod;
                        oCliente = SoapClient_RS_Prod = new CteStatusServico_Pro_RS.CteStatusServicoSoap12Client(OnGetCustomBinding(), OnGetEndpointAddress());
                        SoapClient_RS_Prod.ClientCredentials.ClientCertificate.Certificate = OnGetCertificate();

                        var oCabecMsg_RS_Prod = new CteStatusServico_Pro_RS.cteCabecMsg();
                        oCabecMsg_RS_Prod.cUF = Convert.ToString(Convert.ToInt32(TpcnUF.ufRS));
                        oCabecMsg_RS_Prod.versaoDados = sVersaoDados_CabecMsg;

                        xmlRetConsReciCTe = SoapClient_RS_Prod.cteStatusServicoCT(ref oCabecMsg_RS_Prod, xmlDadoscMsg);
                    }
                    else if (iUF_CabecMsg == Convert.ToInt32(TpcnUF.ufSP))
                    {
                        CteStatusServico_Pro_SP.CteStatusServicoSoap12Client SoapClient_SP_Prod;
                        oCliente = SoapClient_SP_Prod = new CteStatusServico_Pro_SP.CteStatusServicoSoap12Client(OnGetCustomBinding(), OnGetEndpointAddress());
                        SoapClient_SP_Prod.ClientCredentials.ClientCertificate.Certificate = OnGetCertificate();
                        var oCabecMsg_SP_Prod = new CteStatusServico_Pro_SP.cteCabecMsg();
                        oCabecMsg_SP_Prod.cUF = Convert.ToString(Convert.ToInt32(TpcnUF.ufSP));
                        oCabecMsg_SP_Prod.versaoDados = sVersaoDados_CabecMsg;

                        xmlRetConsReciCTe = SoapClient_SP_Prod.cteStatusServicoCT(ref oCabecMsg_SP_Prod, xmlDadoscMsg);
                    }
                    // Reached after any link of the if-chain or after none. Only oCliente shows
                    // whether a client was created.
                    break;
            }
        }
        else
        {
            // This branch covers the non-production environment and mirrors the production routing
            // with Hom_ clients. The UF groups are the same: the listed codes go to SVRS, RR and
            // PE to SVSP, and PR, MG, MS, MT, RS and SP each get their own client.
            switch (iUF_CabecMsg)
            {
                case (int)TpcnUF.ufAC:
                case (int)TpcnUF.ufAL:
                case (int)TpcnUF.ufAM:
                case (int)TpcnUF.ufAP:
                case (int)TpcnUF.ufBA:
                case (int)TpcnUF.ufCE:
                case (int)TpcnUF.ufDF:
                case (int)TpcnUF.ufES:
                case (int)TpcnUF.ufGO:
                case (int)TpcnUF.ufMA:
                case (int)TpcnUF.ufPA:
                case (int)TpcnUF.ufPB:
                case (int)TpcnUF.ufPI:
                case (int)TpcnUF.ufRJ:
                case (int)TpcnUF.ufRN:
                case (int)TpcnUF.ufRO:
                case (int)TpcnUF.ufSC:
                case (int)TpcnUF.ufSE:
                case (int)TpcnUF.ufTO:
                    CteStatusServico_Hom_SVRS.CteStatusServicoSoap12Client SoapClient_SVRS;
                    oCliente = SoapClient_SVRS = new CteStatusServico_Hom_SVRS.CteStatusServicoSoap12Client(OnGetCustomBinding(), OnGetEndpointAddress());
                    SoapClient_SVRS.ClientCredentials.ClientCertificate.Certificate = OnGetCertificate();

                    var oCabecMsg_RS_ho = new CteStatusServico_Hom_SVRS.cteCabecMsg();
                    // As in production, the header takes the caller's code, so each UF in this
                    // group is identified to the shared Hom SVRS service.
                    oCabecMsg_RS_ho.cUF = Convert.ToString(iUF_CabecMsg);
                    oCabecMsg_RS_ho.versaoDados = sVersaoDados_CabecMsg;

                    xmlRetConsReciCTe = SoapClient_SVRS.cteStatusServicoCT(ref oCabecMsg_RS_ho, xmlDadoscMsg);
                    break;

                case (int)TpcnUF.ufRR:
                case (int)TpcnUF.ufPE:
                    CteStatusServico_Hom_SVSP.CteStatusServicoSoap12Client SoapClient_SVSP;
                    oCliente = SoapClient_SVSP = new CteStatusServico_Hom_SVSP.CteStatusServicoSoap12Client(OnGetCustomBinding(), OnGetEndpointAddress());

                    SoapClient_SVSP.ClientCredentials.ClientCertificate.Certificate = OnGetCertificate();

                    var oCabecMsg_SVSP_ho = new CteStatusServico_Hom_SVSP.cteCabecMsg();
                    oCabecMsg_SVSP_ho.cUF = Convert.ToString(iUF_CabecMsg);
                    oCabecMsg_SVSP_ho.versaoDados = sVersaoDados_CabecMsg;
                    // The SVSP header gets the caller's UF code, RR or PE, before the call.
                    xmlRetConsReciCTe = SoapClient_SVSP.cteStatusServicoCT(ref oCabecMsg_SVSP_ho, xmlDadoscMsg);
                    break;
                default:
                    // The if-chain tests states in a different order than in production. Each test
                    // is an equality on one distinct code, so at most one link matches and the
                    // order does not change the result.
                    if (iUF_CabecMsg == Convert.ToInt32(TpcnUF.ufSP))
                    {
                        CteStatusServico_Hom_SP.CteStatusServicoSoap12Client SoapClient_SP_Hom;
                        oCliente = SoapClient_SP_Hom = new CteStatusServico_Hom_SP.CteStatusServicoSoap12Client(OnGetCustomBinding(), OnGetEndpointAddress());
                        SoapClient_SP_Hom.ClientCredentials.ClientCertificate.Certificate = OnGetCertificate();

                        var oCabecMsg_SP_ho = new CteStatusServico_Hom_SP.cteCabecMsg();
                        oCabecMsg_SP_ho.cUF = Convert.ToString(Convert.ToInt32(TpcnUF.ufSP));
                        oCabecMsg_SP_ho.versaoDados = sVersaoDados_CabecMsg;

                        xmlRetConsReciCTe = SoapClient_SP_Hom.cteStatusServicoCT(ref oCabecMsg_SP_ho, xmlDadoscMsg);
                    }
                    else if (iUF_CabecMsg == Convert.ToInt32(TpcnUF.ufRS))
                    {
                        CteStatusServico_Hom_RS.CteStatusServicoSoap12Client SoapClient_RS_Hom;
                        oCliente = SoapClient_RS_Hom = new CteStatusServico_Hom_RS.CteStatusServicoSoap12Client(OnGetCustomBinding(), OnGetEndpointAddress());
                        SoapClient_RS_Hom.ClientCredentials.ClientCertificate.Certificate = OnGetCertificate();

                        var oCabecMsg_RS_Hom = new CteStatusServico_Hom_RS.cteCabecMsg();
                        oCabecMsg_RS_Hom.cUF = Convert.ToString(Convert.ToInt32(TpcnUF.ufRS));
                        oCabecMsg_RS_Hom.versaoDados = sVersaoDados_CabecMsg;

                        xmlRetConsReciCTe = SoapClient_RS_Hom.cteStatusServicoCT(ref oCabecMsg_RS_Hom, xmlDadoscMsg);
                    }
                    else if (iUF_CabecMsg == Convert.ToInt32(TpcnUF.ufMT))
                    {
                        CteStatusServico_Hom_MT.CteStatusServicoSoap12Client SoapClient_MT_Hom;
                        oCliente = SoapClient_MT_Hom = new CteStatusServico_Hom_MT.CteStatusServicoSoap12Client(OnGetCustomBinding(), OnGetEndpointAddress());
                        SoapClient_MT_Hom.ClientCredentials.ClientCertificate.Certificate = OnGetCertificate();

                        var oCabecMsg_MT_Hom = new CteStatusServico_Hom_MT.cteCabecMsg();
                        oCabecMsg_MT_Hom.cUF = Convert.ToString(Convert.ToInt32(TpcnUF.ufMT));
                        oCabecMsg_MT_Hom.versaoDados = sVersaoDados_CabecMsg;

                        xmlRetConsReciCTe = SoapClient_MT_Hom.cteStatusServicoCT(ref oCabecMsg_MT_Hom, xmlDadoscMsg);
                    }
                    else if (iUF_CabecMsg == Convert.ToInt32(TpcnUF.ufMS))
                    {
                        CteStatusServico_Hom_MS.CteStatusServicoSoap12Client SoapClient_MS_Hom;
                        oCliente = SoapClient_MS_Hom = new CteStatusServico_Hom_MS.CteStatusServicoSoap12Client(OnGetCustomBinding(), OnGetEndpointAddress());
                        SoapClient_MS_Hom.ClientCredentials.ClientCertificate.Certificate = OnGetCertificate();

                        // The Hom MS namespace also uses the CTeCabecMsg type name.
                        var oCabecMsg_MS_Hom = new CteStatusServico_Hom_MS.CTeCabecMsg();
                        oCabecMsg_MS_Hom.cUF = Convert.ToString(Convert.ToInt32(TpcnUF.ufMS));
                        oCabecMsg_MS_Hom.versaoDados = sVersaoDados_CabecMsg;

                        xmlRetConsReciCTe = SoapClient_MS_Hom.cteStatusServicoCT(ref oCabecMsg_MS_Hom, xmlDadoscMsg);
                    }
                    else if (iUF_CabecMsg == Convert.ToInt32(TpcnUF.ufMG))
                    {
                        CteStatusServico_Hom_MG.CteStatusServicoSoap12Client SoapClient_MG_Hom;
                        oCliente = SoapClient_MG_Hom = new CteStatusServico_Hom_MG.CteStatusServicoSoap12Client(OnGetCustomBinding(), OnGetEndpointAddress());
                        SoapClient_MG_Hom.ClientCredentials.ClientCertificate.Certificate = OnGetCertificate();

                        var oCabecMsg_MG_Hom = new CteStatusServico_Hom_MG.cteCabecMsg();
                        oCabecMsg_MG_Hom.cUF = Convert.ToString(Convert.ToInt32(TpcnUF.ufMG));
                        oCabecMsg_MG_Hom.versaoDados = sVersaoDados_CabecMsg;

                        xmlRetConsReciCTe = SoapClient_MG_Hom.cteStatusServicoCT(ref oCabecMsg_MG_Hom, xmlDadoscMsg);
                    }
                    else if (iUF_CabecMsg == Convert.ToInt32(TpcnUF.ufPR))
                    {
                        CteStatusServico_Hom_PR.CteStatusServicoSoap12Client SoapClient_PR_Hom;
                        oCliente = SoapClient_PR_Hom = new CteStatusServico_Hom_PR.CteStatusServicoSoap12Client(OnGetCustomBinding(), OnGetEndpointAddress());
                        SoapClient_PR_Hom.ClientCredentials.ClientCertificate.Certificate = OnGetCertificate();

                        var oCabecMsg_PR_Hom = new CteStatusServico_Hom_PR.cteCabecMsg();
                        oCabecMsg_PR_Hom.cUF = Convert.ToString(Convert.ToInt32(TpcnUF.ufPR));
                        oCabecMsg_PR_Hom.versaoDados = sVersaoDados_CabecMsg;

                        xmlRetConsReciCTe = SoapClient_PR_Hom.cteStatusServicoCT(ref oCabecMsg_PR_Hom, xmlDadoscMsg);
                    }


                    // A code matched by none of the six states leaves both the result and oCliente
                    // null at this point.
                    break;
            }
        }
        }
        finally
        {
            // Runs whether the call returned or threw, so no channel is left open. An exception
            // from the call still propagates to the caller after the client has been torn down.
            FecharCliente(oCliente);
        }

        // Null when no branch matched; otherwise the node returned by the generated client.
        return xmlRetConsReciCTe;
    }

    /// <summary>
    /// Ends a WCF client's channel: Abort for a faulted channel, otherwise Close. Null is ignored,
    /// which covers the case where no branch created a client.
    /// </summary>
    private static void FecharCliente(ICommunicationObject oCliente)
    {
        if (oCliente == null)
            return;
        try
        {
            // A faulted communication object cannot finish a graceful Close, so it is aborted at
            // once instead.
            if (oCliente.State == CommunicationState.Faulted)
                oCliente.Abort();
            else
                oCliente.Close();
        }
        catch (CommunicationException)
        {
            // Close can throw CommunicationException, including the faulted-object exception that
            // derives from it, if the state changes between the check and the call. Abort then
            // releases the channel without a handshake.
            oCliente.Abort();
        }
        catch (TimeoutException)
        {
            // A Close that exceeds its timeout throws TimeoutException. Abort is the fallback so
            // the channel is still released. Exceptions of other types are not caught here.
            oCliente.Abort();
        }
    }


    /// <summary>
    /// iUF is ignored, so every state in both environments gets the same service name. The chosen
    /// endpoint comes from OnGetEndpointAddress, not from this value.
    /// </summary>
    protected override String OnGetServiceName(ushort iUF)
    {
            return "CteStatusServico";
    }

    protected override String OnGetFuncao()
    {
            // Fixed operation name, matching the cteStatusServicoCT method called on every
            // generated client above.
            return "cteStatusServicoCT";
    }
}
