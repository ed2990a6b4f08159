/*
 * One item's IPI figures: CST, legal-framework code, base with exempt and other amounts, and base
 * reduction. The rate, per-unit amount and final value complete it, all stored as given.
 */
using System;

namespace Radar.API.Model.Comercial.Dados.NotaFiscal
{
    public class NotaFiscalItemTributoIpi
    {
        public string Cst { get; set; }
        public string CodigoEnquadramentoLegal { get; set; }
        public Double BaseCalculo { get; set; }
        public Double ValorIsentas { get; set; }
        public Double ValorOutras { get; set; }
        public Double PercentualReducaoBaseCalculo { get; set; }
        public Double Aliquota { get; set; }
        public Double ValorIpiUnitario { get; set; }
        public Double Valor { get; set; }
    }
}
