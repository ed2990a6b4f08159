/*
 * Supplies the service and operation names the version-4 CT-e caller uses for status queries, and
 * returns the WSDL file to load. A path ending in "_MS.dll" or "_MG.dll" is swapped for "_SP.dll"
 * first.
 */
using System;
using System.IO;
using Nf;

internal class CChamaWebService_cteStatusServico400 : CChamaWebService_cte400
{
    protected override string OnGetServiceName(string sVersaoDados_CabecMsg, UInt16 iUF)
    {
        return "CTeStatusServicoV4";
    }
    protected override string OnGetFuncao(string sVersaoDados_CabecMsg, UInt16 iUF)
    {
        return "cteStatusServicoCT";
    }
    protected override string GetNomeArquivoWSDL()
    {
        // Null or empty skips both the redirection and the file check.
        if (string.IsNullOrEmpty(m_param.m_ArquivoWSDL))
            return m_param.m_ArquivoWSDL;

        string sArquivoWSDL = m_param.m_ArquivoWSDL;
        // The suffix test runs before File.Exists, so it is the "_SP.dll" file whose existence
        // matters, not the configured one.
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
