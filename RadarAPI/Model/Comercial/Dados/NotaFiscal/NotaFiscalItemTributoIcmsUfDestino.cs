/*
 * ICMS split between the destination and sender states for one item. It holds a shared base, each
 * state's amount, the destination FCP, the interstate and destination internal rates, the
 * destination FCP rate and the destination share percentage.
 */
using System;

namespace Radar.API.Model.Comercial.Dados.NotaFiscal
{
    public class NotaFiscalItemTributoIcmsUfDestino
    {
        public Double BaseCalculo { get; set; }
        public Double ValorIcmsUfDestino { get; set; }
        public Double ValorIcmsUfRemetente { get; set; }
        public Double ValorFcpUfDestino { get; set; }
        public Double AliquotaIcmsInterestadual { get; set; }
        public Double AliquotaInternaIcmsUfDestino { get; set; }
        public Double AliquotaFcpUfDestino { get; set; }
        public Double PercentualPartilhaIcmsUfDestino { get; set; }
    }
}
