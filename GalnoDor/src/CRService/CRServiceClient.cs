namespace GalnoDor.CRService
{
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using CRClient.CRService;

    /// <summary>
    /// Cliente WCF do contrato ICRService (compilado no CRClient), com as operações que o GalnoDor chama.
    /// </summary>
    public class CRServiceClient : ClientBase<ICRService>
    {
        public CRServiceClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public DadosValidacaoLogin ValidaLogin(string username, string encryptedPassword) => Channel.ValidaLogin(username, encryptedPassword);

        public DadosWSRadar GetDadosWSRadar(string username) => Channel.GetDadosWSRadar(username);

        public string CreateDALDADEXExplorerPassHash(string username, string encryptedPassword) => Channel.CreateDALDADEXExplorerPassHash(username, encryptedPassword);
    }
}
