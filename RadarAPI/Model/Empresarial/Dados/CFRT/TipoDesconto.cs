/*
 * Discount kind: a fixed amount or a percentage.
 */
namespace Radar.API.Model.Empresarial.Dados.CFRT;

public enum TipoDesconto : ushort
{
    /// <summary>
    /// No member is zero, so an unset field holds a value with no name.
    /// </summary>
    Valor = 1,
    Percentual = 2,
}
