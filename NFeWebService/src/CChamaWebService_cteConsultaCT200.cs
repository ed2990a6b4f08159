/*
 * Two subclasses of CChamaWebService_cte supply only constants: a service name and a function name
 * that stay the same for every version and UF argument, plus a static-call override that returns
 * null for any input.
 */
using System;
using System.Xml;

class CChamaWebService_cteStatusServicoCT200 : CChamaWebService_cte

    {
    protected override XmlNode OnChamarStatico(String sVersaoDados_CabecMsg, Int32 iUF_CabecMsg, XmlNode xmlDadoscMsg)
        {
        return null;
        }
    protected override String OnGetServiceName(String sVersaoDados_CabecMsg, ushort iUF)
        {
        return "CteStatusServico";
        }
    protected override String OnGetFuncao(String sVersaoDados_CabecMsg, ushort iUF)
        {
        return "cteStatusServicoCT";
        }

    } //CChamaWebService_cteStatusServicoCT200


/// <summary>
/// Differs from the status-service class only in the two strings it returns.
/// </summary>
class CChamaWebService_cteConsultaCT200 : CChamaWebService_cte

    {
    protected override XmlNode OnChamarStatico(String sVersaoDados_CabecMsg, Int32 iUF_CabecMsg, XmlNode xmlDadoscMsg)
        {
        return null;
        }
    protected override String OnGetServiceName(String sVersaoDados_CabecMsg, ushort iUF)
        {
        return "CteConsulta";
        }
    protected override String OnGetFuncao(String sVersaoDados_CabecMsg, ushort iUF)
        {
        return "cteConsultaCT";
        }

    } //CChamaWebService_cteConsultaCT200
