using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>Which transport voucher calculations a search returns: those of a month from MesAnoInicial to MesAnoFinal.</summary>
	public class CalculoValeTransporteFiltro
	{
		public MesAno MesAnoInicial { get; set; } = MesAno.MinValue;

		public MesAno MesAnoFinal { get; set; } = MesAno.MaxValue;

		public bool Atende(CalculoValeTransporte calculo)
		{
			return calculo.MesAno >= MesAnoInicial && calculo.MesAno <= MesAnoFinal;
		}
	}
}
