namespace CRClient.CRService
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(ConfigurationName = "CRService.ICRService")]
    public interface ICRService
    {
        [OperationContract(Action="http://tempuri.org/IWCFStatusValidation/GetStatus", ReplyAction="http://tempuri.org/IWCFStatusValidation/GetStatusResponse")]
        WCFStatus GetStatus();

        [OperationContract(Action="http://tempuri.org/ICRService/ValidaLogin", ReplyAction="http://tempuri.org/ICRService/ValidaLoginResponse")]
        [FaultContract(typeof(CRWCFFault), Action="http://tempuri.org/ICRService/ValidaLoginCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        DadosValidacaoLogin ValidaLogin(string username, string encryptedPassword);

        [OperationContract(Action="http://tempuri.org/ICRService/BuscarDefinicaoActiveX", ReplyAction="http://tempuri.org/ICRService/BuscarDefinicaoActiveXResponse")]
        [FaultContract(typeof(CRWCFFault), Action="http://tempuri.org/ICRService/BuscarDefinicaoActiveXCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        [FaultContract(typeof(TokenExpiredFault), Action="http://tempuri.org/ICRService/BuscarDefinicaoActiveXTokenExpiredFaultFault", Name="TokenExpiredFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        DefinicaoActiveX BuscarDefinicaoActiveX();

        [OperationContract(Action="http://tempuri.org/ICRService/BuscarDadosUsuario", ReplyAction="http://tempuri.org/ICRService/BuscarDadosUsuarioResponse")]
        [FaultContract(typeof(CRWCFFault), Action="http://tempuri.org/ICRService/BuscarDadosUsuarioCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        Usuario BuscarDadosUsuario(string username);

        [OperationContract(Action="http://tempuri.org/ICRService/BuscarEmpresas", ReplyAction="http://tempuri.org/ICRService/BuscarEmpresasResponse")]
        [FaultContract(typeof(CRWCFFault), Action="http://tempuri.org/ICRService/BuscarEmpresasCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        [FaultContract(typeof(TokenExpiredFault), Action="http://tempuri.org/ICRService/BuscarEmpresasTokenExpiredFaultFault", Name="TokenExpiredFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        Empresa[] BuscarEmpresas();

        [OperationContract(Action="http://tempuri.org/ICRService/BuscarDadosUsuarioSimplificado", ReplyAction="http://tempuri.org/ICRService/BuscarDadosUsuarioSimplificadoResponse")]
        [FaultContract(typeof(CRWCFFault), Action="http://tempuri.org/ICRService/BuscarDadosUsuarioSimplificadoCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        Usuario BuscarDadosUsuarioSimplificado(string username);

        [OperationContract(Action="http://tempuri.org/ICRService/SetSSOConfig", ReplyAction="http://tempuri.org/ICRService/SetSSOConfigResponse")]
        [FaultContract(typeof(CRWCFFault), Action="http://tempuri.org/ICRService/SetSSOConfigCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        [FaultContract(typeof(TokenExpiredFault), Action="http://tempuri.org/ICRService/SetSSOConfigTokenExpiredFaultFault", Name="TokenExpiredFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        bool SetSSOConfig(string configApp, string parameters);

        [OperationContract(Action="http://tempuri.org/ICRService/ConfiguraAcessoBaseUsuario", ReplyAction="http://tempuri.org/ICRService/ConfiguraAcessoBaseUsuarioResponse")]
        [FaultContract(typeof(CRWCFFault), Action="http://tempuri.org/ICRService/ConfiguraAcessoBaseUsuarioCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        [FaultContract(typeof(TokenExpiredFault), Action="http://tempuri.org/ICRService/ConfiguraAcessoBaseUsuarioTokenExpiredFaultFault", Name="TokenExpiredFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        bool ConfiguraAcessoBaseUsuario(string parametros);

        [OperationContract(Action="http://tempuri.org/ICRService/SetConfiguracoesUsuario", ReplyAction="http://tempuri.org/ICRService/SetConfiguracoesUsuarioResponse")]
        [FaultContract(typeof(CRWCFFault), Action="http://tempuri.org/ICRService/SetConfiguracoesUsuarioCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        [FaultContract(typeof(TokenExpiredFault), Action="http://tempuri.org/ICRService/SetConfiguracoesUsuarioTokenExpiredFaultFault", Name="TokenExpiredFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        bool SetConfiguracoesUsuario(DadosConfiguracaoUsuario config);

        [OperationContract(Action="http://tempuri.org/ICRService/GetDeploymentSite", ReplyAction="http://tempuri.org/ICRService/GetDeploymentSiteResponse")]
        [FaultContract(typeof(CRWCFFault), Action="http://tempuri.org/ICRService/GetDeploymentSiteCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        [FaultContract(typeof(TokenExpiredFault), Action="http://tempuri.org/ICRService/GetDeploymentSiteTokenExpiredFaultFault", Name="TokenExpiredFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        string GetDeploymentSite();

        [OperationContract(Action="http://tempuri.org/ICRService/BuscarVersaoServidor", ReplyAction="http://tempuri.org/ICRService/BuscarVersaoServidorResponse")]
        [FaultContract(typeof(CRWCFFault), Action="http://tempuri.org/ICRService/BuscarVersaoServidorCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        VersaoData BuscarVersaoServidor();

        [OperationContract(Action="http://tempuri.org/ICRService/VerificaCompatibilidadeClient", ReplyAction="http://tempuri.org/ICRService/VerificaCompatibilidadeClientResponse")]
        [FaultContract(typeof(CRWCFFault), Action="http://tempuri.org/ICRService/VerificaCompatibilidadeClientCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        Compatibilidade VerificaCompatibilidadeClient(Compatibilidade compatibilidade);

        [OperationContract(Action="http://tempuri.org/ICRService/VerificaCompatibilidadeCliente", ReplyAction="http://tempuri.org/ICRService/VerificaCompatibilidadeClienteResponse")]
        [FaultContract(typeof(CRWCFFault), Action="http://tempuri.org/ICRService/VerificaCompatibilidadeClienteCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        CompatibilidadeComponente VerificaCompatibilidadeCliente(CompatibilidadeComponente compatibilidadeComponente);

        [OperationContract(Action="http://tempuri.org/ICRService/VerificaAtualizacaoDALDADEXExplorer", ReplyAction="http://tempuri.org/ICRService/VerificaAtualizacaoDALDADEXExplorerResponse")]
        [FaultContract(typeof(CRWCFFault), Action="http://tempuri.org/ICRService/VerificaAtualizacaoDALDADEXExplorerCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        CompatibilidadeComponente VerificaAtualizacaoDALDADEXExplorer(CompatibilidadeComponente compatibilidadeComponente);

        [OperationContract(Action="http://tempuri.org/ICRService/VerificaAtualizacaoDALDADEXExplorerInstalador", ReplyAction="http://tempuri.org/ICRService/VerificaAtualizacaoDALDADEXExplorerInstaladorResponse")]
        [FaultContract(typeof(CRWCFFault), Action="http://tempuri.org/ICRService/VerificaAtualizacaoDALDADEXExplorerInstaladorCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        CompatibilidadeComponente VerificaAtualizacaoDALDADEXExplorerInstalador(CompatibilidadeComponente compatibilidadeComponente);

        [OperationContract(Action="http://tempuri.org/ICRService/EncerrarSessao", ReplyAction="http://tempuri.org/ICRService/EncerrarSessaoResponse")]
        [FaultContract(typeof(CRWCFFault), Action="http://tempuri.org/ICRService/EncerrarSessaoCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        bool EncerrarSessao(string username);

        [OperationContract(Action="http://tempuri.org/ICRService/GetPingTimeout", ReplyAction="http://tempuri.org/ICRService/GetPingTimeoutResponse")]
        [FaultContract(typeof(CRWCFFault), Action="http://tempuri.org/ICRService/GetPingTimeoutCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        double GetPingTimeout();

        [OperationContract(Action="http://tempuri.org/ICRService/Ping", ReplyAction="http://tempuri.org/ICRService/PingResponse")]
        [FaultContract(typeof(CRWCFFault), Action="http://tempuri.org/ICRService/PingCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        string Ping();

        [OperationContract(Action="http://tempuri.org/ICRService/GetDadosWSRadar", ReplyAction="http://tempuri.org/ICRService/GetDadosWSRadarResponse")]
        [FaultContract(typeof(CRWCFFault), Action="http://tempuri.org/ICRService/GetDadosWSRadarCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        DadosWSRadar GetDadosWSRadar(string username);

        [OperationContract(Action="http://tempuri.org/ICRService/UploadArquivos", ReplyAction="http://tempuri.org/ICRService/UploadArquivosResponse")]
        [FaultContract(typeof(CRWCFFault), Action="http://tempuri.org/ICRService/UploadArquivosCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        [FaultContract(typeof(TokenExpiredFault), Action="http://tempuri.org/ICRService/UploadArquivosTokenExpiredFaultFault", Name="TokenExpiredFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        void UploadArquivos(DadosArquivos[] dadosArquivos);

        [OperationContract(Action="http://tempuri.org/ICRService/DownloadArquivos", ReplyAction="http://tempuri.org/ICRService/DownloadArquivosResponse")]
        [FaultContract(typeof(CRWCFFault), Action="http://tempuri.org/ICRService/DownloadArquivosCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        [FaultContract(typeof(TokenExpiredFault), Action="http://tempuri.org/ICRService/DownloadArquivosTokenExpiredFaultFault", Name="TokenExpiredFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        DadosArquivos[] DownloadArquivos(DadosArquivos[] dadosArquivos);

        [OperationContract(Action="http://tempuri.org/ICRService/UploadArquivos2", ReplyAction="http://tempuri.org/ICRService/UploadArquivos2Response")]
        [FaultContract(typeof(CRWCFFault), Action="http://tempuri.org/ICRService/UploadArquivos2CRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        [FaultContract(typeof(TokenExpiredFault), Action="http://tempuri.org/ICRService/UploadArquivos2TokenExpiredFaultFault", Name="TokenExpiredFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        void UploadArquivos2(DadosArquivos2[] dadosArquivos);

        [OperationContract(Action="http://tempuri.org/ICRService/DownloadArquivos2", ReplyAction="http://tempuri.org/ICRService/DownloadArquivos2Response")]
        [FaultContract(typeof(CRWCFFault), Action="http://tempuri.org/ICRService/DownloadArquivos2CRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        [FaultContract(typeof(TokenExpiredFault), Action="http://tempuri.org/ICRService/DownloadArquivos2TokenExpiredFaultFault", Name="TokenExpiredFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        DadosArquivos2[] DownloadArquivos2(DadosArquivos2[] dadosArquivos);

        [OperationContract(Action="http://tempuri.org/ICRService/BuscarHashArquivos", ReplyAction="http://tempuri.org/ICRService/BuscarHashArquivosResponse")]
        [FaultContract(typeof(CRWCFFault), Action="http://tempuri.org/ICRService/BuscarHashArquivosCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        [FaultContract(typeof(TokenExpiredFault), Action="http://tempuri.org/ICRService/BuscarHashArquivosTokenExpiredFaultFault", Name="TokenExpiredFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        DadosArquivos[] BuscarHashArquivos(string diretorio);

        [OperationContract(Action="http://tempuri.org/ICRService/GetArquivoVersionado", ReplyAction="http://tempuri.org/ICRService/GetArquivoVersionadoResponse")]
        [FaultContract(typeof(CRWCFFault), Action="http://tempuri.org/ICRService/GetArquivoVersionadoCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        string GetArquivoVersionado();

        [OperationContract(Action="http://tempuri.org/ICRService/GetURLBaseCR", ReplyAction="http://tempuri.org/ICRService/GetURLBaseCRResponse")]
        [FaultContract(typeof(CRWCFFault), Action="http://tempuri.org/ICRService/GetURLBaseCRCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        string GetURLBaseCR();

        [OperationContract(Action="http://tempuri.org/ICRService/GetStatusEmpresa", ReplyAction="http://tempuri.org/ICRService/GetStatusEmpresaResponse")]
        [FaultContract(typeof(CRWCFFault), Action="http://tempuri.org/ICRService/GetStatusEmpresaCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        ulong GetStatusEmpresa(string usuario);

        [OperationContract(Action="http://tempuri.org/ICRService/GetStatusBaseDados", ReplyAction="http://tempuri.org/ICRService/GetStatusBaseDadosResponse")]
        [FaultContract(typeof(CRWCFFault), Action="http://tempuri.org/ICRService/GetStatusBaseDadosCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        ulong GetStatusBaseDados(string usuario);

        [OperationContract(Action="http://tempuri.org/ICRService/GetDadosAtualizador", ReplyAction="http://tempuri.org/ICRService/GetDadosAtualizadorResponse")]
        [FaultContract(typeof(CRWCFFault), Action="http://tempuri.org/ICRService/GetDadosAtualizadorCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        [FaultContract(typeof(TokenExpiredFault), Action="http://tempuri.org/ICRService/GetDadosAtualizadorTokenExpiredFaultFault", Name="TokenExpiredFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        DadosWSAtualizador GetDadosAtualizador(string username, string versaoComponente);

        [OperationContract(Action="http://tempuri.org/ICRService/GetDadosColeta", ReplyAction="http://tempuri.org/ICRService/GetDadosColetaResponse")]
        [FaultContract(typeof(CRWCFFault), Action="http://tempuri.org/ICRService/GetDadosColetaCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        [FaultContract(typeof(TokenExpiredFault), Action="http://tempuri.org/ICRService/GetDadosColetaTokenExpiredFaultFault", Name="TokenExpiredFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        long GetDadosColeta(string username);

        [OperationContract(Action="http://tempuri.org/ICRService/Login", ReplyAction="http://tempuri.org/ICRService/LoginResponse")]
        [FaultContract(typeof(CRWCFFault), Action="http://tempuri.org/ICRService/LoginCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        string Login(string username, string encryptedPassword, TipoLogin tipoLogin);

        [OperationContract(Action="http://tempuri.org/ICRService/CreateDALDADEXExplorerPassHash", ReplyAction="http://tempuri.org/ICRService/CreateDALDADEXExplorerPassHashResponse")]
        [FaultContract(typeof(CRWCFFault), Action="http://tempuri.org/ICRService/CreateDALDADEXExplorerPassHashCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        string CreateDALDADEXExplorerPassHash(string username, string encryptedPassword);

        [OperationContract(Action="http://tempuri.org/ICRService/GetBloqueioAcesso", ReplyAction="http://tempuri.org/ICRService/GetBloqueioAcessoResponse")]
        [FaultContract(typeof(CRWCFFault), Action="http://tempuri.org/ICRService/GetBloqueioAcessoCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        [FaultContract(typeof(TokenExpiredFault), Action="http://tempuri.org/ICRService/GetBloqueioAcessoTokenExpiredFaultFault", Name="TokenExpiredFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        TipoBloqueioAcesso GetBloqueioAcesso(string baseDados, string ip);

        [OperationContract(Action="http://tempuri.org/ICRService/GetRDPFile", ReplyAction="http://tempuri.org/ICRService/GetRDPFileResponse")]
        [FaultContract(typeof(CRWCFFault), Action="http://tempuri.org/ICRService/GetRDPFileCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        [FaultContract(typeof(TokenExpiredFault), Action="http://tempuri.org/ICRService/GetRDPFileTokenExpiredFaultFault", Name="TokenExpiredFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        string GetRDPFile();

        [OperationContract(Action="http://tempuri.org/ICRService/BuscarArquivoRDP", ReplyAction="http://tempuri.org/ICRService/BuscarArquivoRDPResponse")]
        [FaultContract(typeof(CRWCFFault), Action="http://tempuri.org/ICRService/BuscarArquivoRDPCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        [FaultContract(typeof(TokenExpiredFault), Action="http://tempuri.org/ICRService/BuscarArquivoRDPTokenExpiredFaultFault", Name="TokenExpiredFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        DefinicaoAquivoRDP BuscarArquivoRDP();

        [OperationContract(Action="http://tempuri.org/ICRService/BuscarImagemItem", ReplyAction="http://tempuri.org/ICRService/BuscarImagemItemResponse")]
        [FaultContract(typeof(CRWCFFault), Action="http://tempuri.org/ICRService/BuscarImagemItemCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        System.IO.Stream BuscarImagemItem(string username, TipoImagem tipoImagem, string item);
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name="Modulo", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
    public enum Modulo
    {
        [EnumMember]
        DF,
        [EnumMember]
        CN,
        [EnumMember]
        ES,
        [EnumMember]
        FN,
        [EnumMember]
        FT,
        [EnumMember]
        EF,
        [EnumMember]
        CM,
        [EnumMember]
        OR,
        [EnumMember]
        GE,
        [EnumMember]
        CL,
        [EnumMember]
        CX,
        [EnumMember]
        EC,
        [EnumMember]
        AC,
        [EnumMember]
        PN,
        [EnumMember]
        CP,
        [EnumMember]
        FP,
        [EnumMember]
        IR,
        [EnumMember]
        IN,
        [EnumMember]
        EX,
        [EnumMember]
        PP,
        [EnumMember]
        GD,
        [EnumMember]
        GC,
        [EnumMember]
        NF,
        [EnumMember]
        CF,
        [EnumMember]
        CQ,
        [EnumMember]
        RH,
        [EnumMember]
        CE,
        [EnumMember]
        MM,
        [EnumMember]
        RW
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name="TipoBloqueioAcesso", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR.V2")]
    public enum TipoBloqueioAcesso
    {
        [EnumMember]
        Nenhum,
        [EnumMember]
        Geografico,
        [EnumMember]
        Horario
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name="TipoLogin", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
    public enum TipoLogin
    {
        [EnumMember]
        Nenhum,
        [EnumMember]
        Client,
        [EnumMember]
        AD,
        [EnumMember]
        DALDADEXExplorer
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name="VersaoConsiderar", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
    public enum VersaoConsiderar
    {
        [EnumMember]
        x32,
        [EnumMember]
        x64
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name="WCFStatus", Namespace="http://schemas.datacontract.org/2004/07/CR.Common")]
    public enum WCFStatus
    {
        [EnumMember]
        Invalido,
        [EnumMember]
        Erro,
        [EnumMember]
        Ativo
    }
}
