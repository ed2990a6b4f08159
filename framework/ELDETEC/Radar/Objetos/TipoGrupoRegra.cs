using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// The group of a calculation rule; it decides which fields of a pay item apply.
	/// </summary>
	public enum TipoGrupoRegra
	{
		[Description("Não se aplica")] NaoAplica,
		[Description("Remuneração")] Remuneracao,
		[Description("Por estimativa")] PorEstimativa,
		[Description("Rendimento por tempo")] RendimentoPorTempo,
		[Description("Média por rubrica")] MediaPorEvento
	}
}
