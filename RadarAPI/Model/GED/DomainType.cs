namespace Radar.API.Model.GED
{
    /// <summary>
    /// Backed by uint; Invalido is 11000, no zero member exists.
    /// </summary>
    public enum DomainType : uint
    {
        /// <summary>
        /// COM O VALOR 11000 NÃO EXISTE VALOR AINDA ENTÃO TABLEAU INVÁLIDO
        /// </summary>
        Invalido = 11000,
    }

}
