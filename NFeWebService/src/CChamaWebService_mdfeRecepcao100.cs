/*
 * Hands the base caller the fixed service name "MDFeRecepcao" and function name "mdfeRecepcaoLote"
 * for any version or state; the static-call hook returns null for every input.
 */
using System;
using System.Xml;

internal class CChamaWebService_mdfeRecepcao100 : CChamaWebService_mdfe
{
    protected override XmlNode OnChamarStatico(string sVersaoDados_CabecMsg, int iUF_CabecMsg, XmlNode xmlDadoscMsg)
    {
        return null;
    }

    protected override String OnGetServiceName(String sVersaoDados_CabecMsg, UInt16 iUF)
    {
        return "MDFeRecepcao";
    }
    protected override String OnGetFuncao(String sVersaoDados_CabecMsg, UInt16 iUF)
    {
        return "mdfeRecepcaoLote";
    }
    
}
