/*
 * Used for both PisSt and CofinsSt, holding base, incidence factor and value.
 */
using System;

namespace Radar.API.Model.Comercial.Dados.NotaFiscal
{
    public class NotaFiscalItemTributoPisCofinsSt
    {
        public Double BaseCalculo { get; set; }
        public Double FatorIncidencia { get; set; }
        public Double Valor { get; set; }
    }
}
