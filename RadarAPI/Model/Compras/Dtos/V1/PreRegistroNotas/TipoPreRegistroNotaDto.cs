/*
 * Note pre-registration kinds backed by ushort, where 0 is Invalido and ImportacaoCTe is 3.
 */
namespace Radar.API.Model.Compras.Dtos.V1.PreRegistroNotas
{
    public enum TipoPreRegistroNotaDto : ushort
    {
        Invalido = 0,

        LancamentoManual,

        ImportacaoNFe,

        ImportacaoCTe
    }
}
