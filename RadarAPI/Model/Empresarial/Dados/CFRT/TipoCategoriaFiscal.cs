/*
 * Fiscal category codes stored in two bytes, numbered 1 to 11 without gaps.
 */
namespace Radar.API.Model.Empresarial.Dados.CFRT;

public enum TipoCategoriaFiscal : ushort
{
    /// <summary>
    /// Zero is the default of an unset field and names no category.
    /// </summary>
    CategoriaNula = 0,
    Armazenador = 1,
    ConsumidorFinal = 2,
    CentralPetroquimica = 3,
    Distribuidor = 4,
    Formulador = 5,
    Importador = 6,
    PostoVarejista = 7,
    Refinaria = 8,
    TransportadorRevendedorRetalhista = 9,
    Usina = 10,
    VarejistaGLP = 11,
}
