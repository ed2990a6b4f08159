/*
 * One installment of the billing: its number, payment-form id, due date without time, amount and
 * notes.
 */
using System;
using System.Collections.Generic;
using Radar.API.Model.Comercial.Dados.NotaFiscal;
using Radar.API.Model.Dados.ProdutoServico;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public class ReadNotaFiscalFaturamentoParcelaDto
{
    public int NumeroParcela { get; set; }
    public string IdFormaPagamento { get; set; }
    public DateOnly DataVencimento { get; set; }
    public double Valor { get; set; }
    public string Observacoes { get; set; }
}
