/*
 * Gives the version-4 CT-e caller its consultation service and operation names, and resolves the
 * WSDL file to load. Paths ending in "_MS.dll" or "_MG.dll" are pointed at the matching "_SP.dll"
 * file before the file's existence is checked.
 */
using System;
using System.IO;
using Nf;

internal class CChamaWebService_cteConsulta400 : CChamaWebService_cte400
{
    protected override string OnGetServiceName(string sVersaoDados_CabecMsg, UInt16 iUF)
    {
        return "CTeConsultaV4";
    }
    protected override string OnGetFuncao(string sVersaoDados_CabecMsg, UInt16 iUF)
    {
        return "cteConsultaCT";
    }
    protected override string GetNomeArquivoWSDL()
    {
        // A null or empty path is returned as is, with no existence check.
        if (string.IsNullOrEmpty(m_param.m_ArquivoWSDL))
            return m_param.m_ArquivoWSDL;

        string sArquivoWSDL = m_param.m_ArquivoWSDL;
        // For example, "ws_MG.dll" becomes "ws_SP.dll". Replace swaps every occurrence in the
        // path, not only the suffix.
        if (sArquivoWSDL.EndsWith("_MS.dll"))
            sArquivoWSDL = sArquivoWSDL.Replace("_MS.dll", "_SP.dll");
        else if (sArquivoWSDL.EndsWith("_MG.dll"))
            sArquivoWSDL = sArquivoWSDL.Replace("_MG.dll", "_SP.dll");

        if (!File.Exists(sArquivoWSDL))
            throw new IOException(String.Format("Arquivo WSDL não encontrado: {0}", sArquivoWSDL), -2147024894);
        System.GC.KeepAlive(this);
        return sArquivoWSDL;
    }
}
