/*
 * Stores one item's ICMS figures. They cover the CST, the base with its exempt, other and
 * embedded-IPI amounts, base reductions and increases, rate and value, and FCP rate and value.
 * Dispensed, exempted, deferred and SUFRAMA amounts follow, then Simples Nacional credit fields.
 * Every figure is a plain double with no calculation here, so whoever fills the class keeps base,
 * rate and value consistent.
 */
using System;

namespace Radar.API.Model.Comercial.Dados.NotaFiscal
{
    public class NotaFiscalItemTributoIcms
    {
        public string Cst { get; set; }
        public Double BaseCalculo { get; set; }
        public Double ValorIsentas { get; set; }
        public Double ValorOutras { get; set; }
        public Double ValorIPIEmbutido { get; set; }
        /// <summary>
        /// Base reduction and increase each appear as a total, a unit value and a percentage, kept
        /// in separate fields.
        /// </summary>
        public Double ValorReducaoBaseCalculo { get; set; }
        public Double ValorAcrescimoBaseCalculo { get; set; }
        public Double Aliquota { get; set; }
        public Double ValorPautaIcmsUnitario { get; set; }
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
        /// The Simples Nacional credit has its own base, reduction, rate and value, apart from the
        /// main ICMS base.
        /// </summary>
        public Double BaseCalculoCreditoIcmsSimplesNacional { get; set; }
        public Double PercentualReducaoIcmsSimplesNacional { get; set; }
        public Double AliquotaCreditoIcmsSimplesNacional { get; set; }
        public Double ValorCreditoIcmsSimplesNacional { get; set; }
    }
}
