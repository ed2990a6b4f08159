/*
 * Hands the base caller fixed service and function names for event reception, returns null from
 * the static-call hook, and resolves the WSDL path by redirecting a name ending in "_MG.dll" to
 * its "_SP.dll" counterpart, which must exist on disk.
 */
using System;
using System.Xml;
using System.IO;

internal class CChamaWebService_cteRecepcaoEvento300 : CChamaWebService_cte
{
    protected override XmlNode OnChamarStatico(string sVersaoDados_CabecMsg, int iUF_CabecMsg, XmlNode xmlDadoscMsg)
    {
        return null;
    }

    protected override String OnGetServiceName(String sVersaoDados_CabecMsg, UInt16 iUF)
    {
        return "CteRecepcaoEvento";
    }

    protected override String OnGetFuncao(String sVersaoDados_CabecMsg, UInt16 iUF)
    {
        return "cteRecepcaoEvento";
    }

    protected override String GetNomeArquivoWSDL()
    {
        // A null or empty path is returned as is, with no existence check.
        if (string.IsNullOrEmpty(this.m_param.m_ArquivoWSDL))
            return this.m_param.m_ArquivoWSDL;

        var name = this.m_param.m_ArquivoWSDL;
        if (name.EndsWith("_MG.dll"))
            name = name.Replace("_MG.dll", "_SP.dll");

        if (!File.Exists(name))
            throw new IOException(String.Format("Arquivo WSDL não encontrado: {0}", name), unchecked((int)0x80070002));

        return name;
    }
}
