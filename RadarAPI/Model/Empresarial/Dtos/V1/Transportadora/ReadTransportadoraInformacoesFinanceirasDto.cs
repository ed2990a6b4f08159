/*
 * Holds the transportadora's financial block: customer-since date, credit limit and a financial
 * discount whose kind is set by TipoDescontoFinanceiro.
 */
using System;

using Radar.API.Model.Empresarial.Dtos.V1.CFRT;

namespace Radar.API.Model.Empresarial.Dtos.V1.Transportadora;
public record ReadTransportadoraInformacoesFinanceirasDto
    {
    public DateOnly ClienteDesde { get; set; }
    public double LimiteCredito { get; set; }
    public double DescontoFinanceiro { get; set; }
    public TipoDescontoDto TipoDescontoFinanceiro { get; set; }
    }
