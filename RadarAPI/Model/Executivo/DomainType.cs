namespace Radar.API.Model.Executivo
{
    /// <summary>
    /// Tipos de domínios de credor.
    /// </summary>
    public enum DomainType : uint
    {
        /// <summary>
        /// Tipo do Domínio não é válido.
        /// </summary>
        Invalido = 8000,
    }
}
