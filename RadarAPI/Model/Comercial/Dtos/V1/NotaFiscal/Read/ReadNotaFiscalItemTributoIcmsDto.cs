/*
 * ICMS of one item: CST, the base and its reductions and additions as value, unit value and
 * percentage, the rate and the amount, FCP, the exempt, other, dispensed, relieved, deferred and
 * Suframa amounts, and the Simples Nacional credit figures. All are stored values.
 */
using System;
using System.Collections.Generic;
using Radar.API.Model.Comercial.Dados.NotaFiscal;
using Radar.API.Model.Dados.ProdutoServico;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public class ReadNotaFiscalItemTributoIcmsDto
{
    /// <summary>
    /// The CST is text, so leading zeros are kept.
    /// </summary>
    public string Cst { get; set; }
    public Double BaseCalculo { get; set; }
    public Double ValorIsentas { get; set; }
    public Double ValorOutras { get; set; }
    public Double ValorIPIEmbutido { get; set; }
    public Double ValorReducaoBaseCalculo { get; set; }
    public Double ValorAcrescimoBaseCalculo { get; set; }
    public Double Aliquota { get; set; }
    public Double ValorPautaIcmsUnitario { get; set; }
    /// <summary>
    /// Valor is the ICMS amount; NF1's first item has 171.
    /// </summary>
    public Double Valor { get; set; }
    public Double AliquotaFcp { get; set; }
    public Double ValorFcp { get; set; }
    public Double ValorUnitarioReducaoBaseCalculo { get; set; }
    public Double PercentualReducaoBaseCalculo { get; set; }
    public Double ValorUnitarioAcrescimoBaseCalculo { get; set; }
    public Double PercentualAcrescimoBaseCalculo { get; set; }
    public Double PercentualReducaoBaseCalculoOperacaoInterna { get; set; }
    public Double ValorIcmsDispensado { get; set; }
    public Double ValorIcmsDesonerado { get; set; }
    public Double ValorIcmsDiferido { get; set; }
    public Double ValorFcpDiferido { get; set; }
    public Double ValorIcmsSuframa { get; set; }
    /// <summary>
    /// The last four are the Simples Nacional credit base, reduction percentage, rate and value.
    /// </summary>
    public Double BaseCalculoCreditoIcmsSimplesNacional { get; set; }
    public Double PercentualReducaoIcmsSimplesNacional { get; set; }
    public Double AliquotaCreditoIcmsSimplesNacional { get; set; }
    public Double ValorCreditoIcmsSimplesNacional { get; set; }
}
