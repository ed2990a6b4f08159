/*
 * Holds the purchase indicator filter and two indicator cards; TemDados on the filter and on the
 * cycle card decides whether there is anything to show.
 */
using System.Runtime.InteropServices;
using ZALBETIAMineracaoDados;
using ZALBETIAMineracaoDados.Paginacao;
using ZALBETIAMineracaoDados.IndicadorCompra;


namespace API.CM.IndicadorCompra
{
    public class FiltroIndicadoresCLI
    {
        public uint TipoPeriodo;
        public uint TipoComparacao;
        public uint TipoCalculo;

        [return: MarshalAs(UnmanagedType.U1)]
        public bool TemDados()
        {
            // Zero in all three type fields means no choice was made; any single nonzero field
            // counts as data.
            if (TipoPeriodo == 0 &&
                TipoComparacao == 0 &&
                TipoCalculo == 0)

                return false;

            return true;
        }
    }

    public class CardCicloComprasCLI
    {
        public string PeriodoAnteriorInicial;
        public string PeriodoAnteriorFinal;
        public long CicloAtual;
        public long CicloAnterior;

        [return: MarshalAs(UnmanagedType.U1)]
        public bool TemDados()
        {
            // Negative values mark a missing cycle, while zero is a real value: CicloAtual = 0
            // with CicloAnterior = -1 still returns true.
            if (CicloAtual < 0 && CicloAnterior < 0)
                return false;

            return true;
        }
    }

    public class CardTempoMedioEntregaCLI
    {
        public long TempoMedioAtual;
        public long TempoMedioAnterior;
    }
}
