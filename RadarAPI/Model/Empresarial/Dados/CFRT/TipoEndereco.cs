/*
 * Address roles numbered 1 to 4; no member is zero.
 */
namespace Radar.API.Model.Empresarial.Dados.CFRT;

public enum TipoEndereco : ushort
{
    Padrao = 1,
    Faturamento = 2,
    Entrega = 3,
    Cobranca = 4,
}
