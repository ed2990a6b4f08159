using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Windows.Relatorio.Leiaute
{
	/// <summary>The filter of the report of positions (CAR): the position or group of the classification and those under it (empty: all).</summary>
	public class FiltroRelacaoCargos : FiltroBaseWKRel
	{
		public string Classificacao { get; set; } = string.Empty;
	}
}
