using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>Which Relação de Médias a report lists: the averages calculated or their forecast.</summary>
	public enum TipoRelatorioMedia
	{
		[Description("Médias Calculadas")]
		Media,
		[Description("Previsão de Médias")]
		PrevisaoMedias
	}
}
