using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The integration entries of the months from MesAnoInicial to MesAnoFinal, of the branches given (none: all).</summary>
	public class FinanceiroFiltro
	{
		public MesAno MesAnoInicial { get; set; } = MesAno.MinValue;

		public MesAno MesAnoFinal { get; set; } = MesAno.MaxValue;

		public ushort[] IdsFiliais { get; set; }
	}
}
