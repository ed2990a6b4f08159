/*
 * Carries the FCI control number used by NotaFiscalItem.Fci.
 */
namespace Radar.API.Model.Comercial.Dados.NotaFiscal
{
    public class NotaFiscalItemFci
    {
        public string NumeroControle { get; set; }
    }
}
