/*
 * An absence entry for a negative flexible-hours balance. The minus sign comes from the format
 * string, so saldo is printed after it as the helper renders it.
 */
using System;
using WK.Helpers;
using ELDETEC.Radar.Ponto.Objetos;

namespace MelvaRa.Domain
{
    internal class FaltaBancoNegativo : FaltaPremio
    {
        private TimeSpan saldo;

        public FaltaBancoNegativo(TimeSpan saldo)
        {
            this.saldo = saldo;
        }
         
        public override string Descricao
        {
            get
            {
                return string.Format("Saldo negativo Horário Flexível (-{0})",TimeSpanHelper.TimeSpanToString(saldo));
            }
        }
    }
}
