/*
 * Lot data for a stock release: supplier, lot number, manufacture date, shelf life in days and
 * expiry date. The expiry date is stored on its own and is not derived here.
 */
using System;

namespace Radar.API.Model.Comercial.Dados.NotaFiscal
{
    public class NotaFiscalItemLiberacaoEstoqueLote
    {
        public string IdFornecedor { get; set; }
        public string Numero { get; set; }
        public DateOnly DataFabricacao { get; set; }
        public UInt32 NumeroDiasValidade { get; set; }
        public DateOnly DataValidade { get; set; }
    }
}
