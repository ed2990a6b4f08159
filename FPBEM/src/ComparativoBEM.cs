/*
 * Holds one row of the schedule comparison grid; the grid columns map to these property names.
 */
using System;
using WK;

namespace FPBEM
{
    public class ComparativoBEM
    {
        public uint CodigoEmpregado { get; set; }
        public String NomeEmpregado { get; set; }
        public ushort CodigoEscala { get; set; }
        public Hora HorasEscala { get; set; }
        public ushort CodigoEscalaReduzida { get; set; }
        public Hora HorasEscalaReduzida { get; set; }
        public String TipoReducao { get; set; }
        public Hora EscalaEsperada { get; set; }
        public Decimal Salario { get; set; }
        public Decimal SalarioReduzido { get; set; }
    }
}
