using System;

namespace ELDETEC.Radar.Ponto.Objetos
{
	/// <summary>
	/// The hours of a day that went to a situation. Overtime that a differentiated overtime rule
	/// took records the rule in IdCustomExcedenteUtilizado as "&lt;number of the rule's interval&gt;|&lt;id of the rule&gt;"
	/// (empty: none).
	/// </summary>
	public class SituacaoApurada
	{
		public SituacaoApurada()
		{
			IdCustomExcedenteUtilizado = string.Empty;
		}

		public ushort IdSituacao { get; set; }

		public TimeSpan Horas { get; set; }

		public string IdCustomExcedenteUtilizado { get; set; }
	}
}
