/*
 * Shared by the Pis and Cofins properties: CST, base, base reduction, incidence factor and value.
 */
using System;

namespace Radar.API.Model.Comercial.Dados.NotaFiscal
{
    public class NotaFiscalItemTributoPisCofins
    {
        public string Cst { get; set; }
        public Double BaseCalculo { get; set; }
        public Double PercentualReducaoBaseCalculo { get; set; }
        public Double FatorIncidencia { get; set; }
        public Double Valor { get; set; }
    }
}
