/*
 * One billing instalment of an invoice: its number, payment-form id, due date, amount and notes.
 */
using System;

namespace Radar.API.Model.Comercial.Dados.NotaFiscal
{
    public class NotaFiscalFaturamentoParcela
    {
        public int NumeroParcela { get; set; }
        public string IdFormaPagamento { get; set; }
        /// <summary>
        /// DateOnly holds a calendar date with no time part.
        /// </summary>
        public DateOnly DataVencimento { get; set; }
        public double Valor { get; set; }
        public string Observacoes { get; set; }
    }
}
