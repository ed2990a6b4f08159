/*
 * Read copy of NotaFiscalRateio: cost-centre id, percentage and value, with the same three fields
 * and types.
 */
using System;
using System.Collections.Generic;
using Radar.API.Model.Comercial.Dados.NotaFiscal;
using Radar.API.Model.Dados.ProdutoServico;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public class ReadNotaFiscalRateioDto
{
    public string IdCentroCusto { get; set; }
    public double Percentual { get; set; }
    public double Valor { get; set; }
}
