/*
 * ICMS ST of one item: base, rate, per-unit guideline value and amount, FCP ST, base reduction and
 * ST addition percentages, and the previous-stage ICMS ST, FCP ST and substitute figures.
 */
using System;
using System.Collections.Generic;
using Radar.API.Model.Comercial.Dados.NotaFiscal;
using Radar.API.Model.Dados.ProdutoServico;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public class ReadNotaFiscalItemTributoIcmsStDto
{
    public Double BaseCalculo { get; set; }
    public Double Aliquota { get; set; }
    public Double ValorPautaIcmsStUnitario { get; set; }
    /// <summary>
    /// NF1's first item has 27 here.
    /// </summary>
    public Double Valor { get; set; }
    public Double AliquotaFcpSt { get; set; }
    public Double ValorFcpSt { get; set; }
    public Double PercentualReducaoBaseCalculo { get; set; }
    public Double PercentualAcrescimoSt { get; set; }
    public Double ValorIcmsStEtapaAnterior { get; set; }
    public Double BaseCalculoIcmsStEtapaAnterior { get; set; }
    public Double ValorFcpStEtapaAnterior { get; set; }
    public Double BaseCalculoFcpStEtapaAnterior { get; set; }
    public Double ValorIcmsSubstitutoEtapaAnterior { get; set; }
}
