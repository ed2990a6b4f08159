using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Windows.Relatorio.Leiaute
{
	/// <summary>The filter of the report of work hours (HOR): the hours' codes (0: open).</summary>
	public class FiltroRelacaoHorarios : FiltroBaseWKRel
	{
		public ushort CodigoInicial { get; set; }

		public ushort CodigoFinal { get; set; }
	}
}
