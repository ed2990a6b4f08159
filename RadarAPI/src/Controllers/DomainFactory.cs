using Radar.API.Connection;
using Radar.API.Model.Core;
using Radar.API.Model.Dados;

namespace Radar.API.Controllers.Core
{
    /// <summary>
    /// Cria o domínio de um DomainType na empresa, usuário e sessão das credenciais.
    /// </summary>
    public interface IDomainFactory<T> where T : WKBaseParaDados
    {
        WKDomainBase Create(Enum domainType, WKCredentials credentials);
    }

    /// <summary>
    /// Os domínios conhecidos pelo número do seu DomainType, lendo da pasta de dados: a variável
    /// RADAR_DADOS, senão a configuração PastaDados, senão data/ ao lado de bin/.
    /// </summary>
    public class DomainFactory : IDomainFactory<WKBaseParaDados>
    {
        private readonly string pastaDados;
        private readonly Dictionary<uint, Func<WKDomainBase>> domains;

        public DomainFactory(IConfiguration configuration, Dictionary<uint, Func<WKDomainBase>> domains)
        {
            pastaDados = PastaDados(configuration);
            this.domains = domains;
        }

        public static string PastaDados(IConfiguration configuration) =>
            configuration["RADAR_DADOS"] ?? configuration["PastaDados"] ?? Path.Combine(AppContext.BaseDirectory, "..", "..", "data");

        public WKDomainBase Create(Enum domainType, WKCredentials credentials)
        {
            var domain = domains[Convert.ToUInt32(domainType)]();
            domain.PastaDados = pastaDados;
            domain.SetProfiler(credentials.Empresa, credentials.IdUsuario, credentials.NumeroSessao);
            return domain;
        }
    }
}
