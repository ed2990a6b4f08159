namespace Radar.API.Model.Manutencao;

/// <summary>
/// ERROS DO DOMINIO Manutenção - 14000
/// </summary>
public enum DomainType : uint
{
    /// <summary>
    /// Error codes for this domain start at 14000.
    /// </summary>
    Invalido = 14000,
}
