/*
 * Billing part of a read nota: total to pay, discount and addition, charge and payment-condition
 * ids, and the installments.
 */
using System;
using System.Collections.Generic;
using Radar.API.Model.Comercial.Dados.NotaFiscal;
using Radar.API.Model.Dados.ProdutoServico;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public class ReadNotaFiscalFaturamentoDto
{
    public Double ValorTotalAPagar { get; set; }
    public Double ValorDesconto { get; set; }
    public Double ValorAcrescimo { get; set; }
    public string IdCobranca { get; set; }
    public string IdCondicaoPagamento { get; set; }
    /// <summary>
    /// NF1 in the tests has two installments.
    /// </summary>
    public List<ReadNotaFiscalFaturamentoParcelaDto> Parcelas { get; set; }
}
