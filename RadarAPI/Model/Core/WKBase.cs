namespace Radar.API.Model.Core
{
    /// <summary>
    /// Base dos registros que os domínios leem: a chave única do registro.
    /// </summary>
    public abstract class WKBaseParaDados
    {
        public string Id { get; set; }
    }

    /// <summary>
    /// Os registros de um domínio, no tipo que IWKDomain lê e grava.
    /// </summary>
    public interface IWKBaseParaDados<T> where T : IWKBaseParaDados<T>
    {
        string Id { get; }
    }

    /// <summary>
    /// Base dos filtros de busca dos domínios.
    /// </summary>
    public abstract class WKBaseFiltro
    {
    }

    /// <summary>
    /// Chave de um registro num domínio: o tipo do domínio e a chave única.
    /// </summary>
    public readonly record struct WKDMC(uint DomainType, string Id);

    /// <summary>
    /// Erro de validação de um domínio.
    /// </summary>
    public class WKDadosErro
    {
        public string Mensagem { get; set; }
    }
}
