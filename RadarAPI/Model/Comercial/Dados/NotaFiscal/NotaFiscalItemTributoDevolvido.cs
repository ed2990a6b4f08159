/*
 * Returned-goods data for an item: the percentage of goods returned and the IPI amount returned.
 */
using System;

namespace Radar.API.Model.Comercial.Dados.NotaFiscal
{
    public class NotaFiscalItemTributoDevolvido
    {
        public Double PercentualMercadoriaDevolvida { get; set; }
        public Double ValorIpiDevolvido { get; set; }
    }
}
