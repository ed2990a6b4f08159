using System;
using System.IO;
using System.Xml;
using Nf;
/// <summary>
/// Base for the version 4 transport-document services. Header names, message type, return type and
/// the static call all yield null here, so derived classes supply only the service and operation
/// names.
/// </summary>
internal class CChamaWebService_cte400 : CChamaWebService_cte
{
    protected override string OnGetCabecMsg(UInt16 iUF)
    {
        return null;
    }
    protected override string OnGetCabecMsgValue(UInt16 iUF)
    {
        return null;
    }
    protected override XmlNode OnChamarStatico(string sVersaoDados_CabecMsg, Int32 iUF_CabecMsg, XmlNode xmlDadoscMsg)
    {
        return null;
    }
    protected override string OnGetTipoDadoscMsg(string sVersaoDados_CabecMsg, UInt16 iUF)
    {
        return null;
    }
    protected override string OnGetTipoRetorno(string sVersaoDados_CabecMsg, UInt16 iUF)
    {
        return null;
    }
    protected override string GetNomeArquivoWSDL()
    {
        // A null or empty path is returned unchanged, without the existence check.
        if (string.IsNullOrEmpty(m_param.m_ArquivoWSDL))
            return m_param.m_ArquivoWSDL;

        // Esse validação do método GetNomeArquivoWSDL é feita aqui e, dependendo do caso, repetido nas classes derivadas
        // pois a maioria dos webservices possuem um ambiente de produção e outro de homologação onde as URL são distintas e,
        // como existem webservices que possuem um único ambiente (apenas produção) então não fez sentido partir desse padrão
        // pela implementação na classe base "CChamaWebService"
        string sArquivoWSDL = m_param.m_ArquivoWSDL;
        // Only an existing file is returned, so a wrong path fails here instead of during the
        // service call.
        if (!File.Exists(sArquivoWSDL))
            throw new IOException(String.Format("Arquivo WSDL não encontrado: {0}", sArquivoWSDL), -2147024894);
        System.GC.KeepAlive(this);
        return sArquivoWSDL;
    }
}
