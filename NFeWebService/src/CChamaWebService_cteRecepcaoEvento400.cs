/*
 * Names the version-4 CT-e event reception service and operation, and picks the WSDL file for it.
 * As in the other CT-e version-4 callers, an "_MS.dll" or "_MG.dll" path is redirected to
 * "_SP.dll". A missing file throws IOException.
 */
using System;
using System.IO;
using Nf;
internal class CChamaWebService_cteRecepcaoEvento400 : CChamaWebService_cte400
{
    protected override string OnGetServiceName(string sVersaoDados_CabecMsg, UInt16 iUF)
    {
        return "CTeRecepcaoEventoV4";
    }
    protected override string OnGetFuncao(string sVersaoDados_CabecMsg, UInt16 iUF)
    {
        return "cteRecepcaoEvento";
    }
    protected override string GetNomeArquivoWSDL()
    {
        // An empty or null configured path comes back unchanged.
        if (string.IsNullOrEmpty(m_param.m_ArquivoWSDL))
            return m_param.m_ArquivoWSDL;

        string sArquivoWSDL = m_param.m_ArquivoWSDL;
        // Only these two suffixes are redirected; any other path, including one already ending in
        // "_SP.dll", is used unchanged.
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
