/*
 * Links a stock release to its origin record by id and movement type.
 */
namespace Radar.API.Model.Comercial.Dados.NotaFiscal
{
    public class NotaFiscalItemLiberacaoEstoqueOrigem
    {
            public string Id { get; set; }
            public TipoMovimentoOrigemLiberacaoEstoqueNf TipoMovimento { get; set; }
    }
}
