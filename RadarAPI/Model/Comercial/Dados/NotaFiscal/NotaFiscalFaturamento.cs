/*
 * Groups an invoice's billing totals with its collection and payment-condition ids and its
 * instalments. Totals are stored as given, and nothing here ties them to the Parcelas amounts.
 */
using System;
using System.Collections.Generic;

namespace Radar.API.Model.Comercial.Dados.NotaFiscal
{
    public class NotaFiscalFaturamento
    {
        //Valores Totais
        public Double ValorTotalAPagar { get; set; }
        public Double ValorDesconto { get; set; }
        public Double ValorAcrescimo { get; set; }

        //Financeiro
        public string IdCobranca { get; set; }
        public string IdCondicaoPagamento { get; set; }
        /// <summary>
        /// Has no initializer, so it is null until assigned.
        /// </summary>
        public List<NotaFiscalFaturamentoParcela> Parcelas { get; set; }
    }
}
