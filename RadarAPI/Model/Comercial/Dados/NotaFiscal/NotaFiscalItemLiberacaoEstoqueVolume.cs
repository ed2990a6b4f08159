/*
 * Identifies the packing volume of a stock release by id and description.
 */
namespace Radar.API.Model.Comercial.Dados.NotaFiscal
{
    public class NotaFiscalItemLiberacaoEstoqueVolume
    {
        public string Id { get; set; }
        public string Descricao { get; set; }
    }
}
