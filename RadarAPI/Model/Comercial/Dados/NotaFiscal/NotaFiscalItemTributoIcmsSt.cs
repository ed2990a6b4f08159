/*
 * One item's ICMS-ST figures: the base, rate, per-unit guideline amount and value, FCP-ST rate and
 * value, and base reduction and ST increase percentages.
 */
using System;

namespace Radar.API.Model.Comercial.Dados.NotaFiscal
{
    public class NotaFiscalItemTributoIcmsSt
    {
        public Double BaseCalculo { get; set; }
        public Double Aliquota { get; set; }
        public Double ValorPautaIcmsStUnitario { get; set; }
        public Double Valor { get; set; }
        public Double AliquotaFcpSt { get; set; }
        public Double ValorFcpSt { get; set; }
        public Double PercentualReducaoBaseCalculo { get; set; }
        public Double PercentualAcrescimoSt { get; set; }
        /// <summary>
        /// The EtapaAnterior fields carry prior-stage bases and amounts for ICMS-ST, FCP-ST and the
        /// substitute ICMS.
        /// </summary>
        public Double ValorIcmsStEtapaAnterior { get; set; }
        public Double BaseCalculoIcmsStEtapaAnterior { get; set; }
        public Double ValorFcpStEtapaAnterior { get; set; }
        public Double BaseCalculoFcpStEtapaAnterior { get; set; }
        public Double ValorIcmsSubstitutoEtapaAnterior { get; set; }
    }
}
