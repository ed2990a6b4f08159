/*
 * IPI of one item: CST and legal framework code as text, base, exempt and other amounts, base
 * reduction, rate, unit IPI and the total.
 */
using System;
using System.Collections.Generic;
using Radar.API.Model.Comercial.Dados.NotaFiscal;
using Radar.API.Model.Dados.ProdutoServico;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public class ReadNotaFiscalItemTributoIpiDto
{
    public string Cst { get; set; }
    public string CodigoEnquadramentoLegal { get; set; }
    public Double BaseCalculo { get; set; }
    public Double ValorIsentas { get; set; }
    public Double ValorOutras { get; set; }
    public Double PercentualReducaoBaseCalculo { get; set; }
    public Double Aliquota { get; set; }
    public Double ValorIpiUnitario { get; set; }
    /// <summary>
    /// NF1's first item has 95 here.
    /// </summary>
    public Double Valor { get; set; }
}
