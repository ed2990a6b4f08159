using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// The lock of the payroll's general properties: nothing may be entered, changed or removed in
	/// a competência up to BloquearAte (MesAno.MinValue: nothing locked).
	/// </summary>
	public class PeriodoMovimentacaoBloqueio
	{
		private MesAno bloquearAte = MesAno.MinValue;

		public MesAno BloquearAte
		{
			get { return bloquearAte; }
			set { bloquearAte = value ?? MesAno.MinValue; }
		}

		/// <summary>The first month in which records may be entered (MinValue: no limit).</summary>
		public MesAno InicioMovimentacao { get; set; } = MesAno.MinValue;

		/// <summary>The last month in which records may be entered (MaxValue: no limit).</summary>
		public MesAno TerminoMovimentacao { get; set; } = MesAno.MaxValue;

		/// <summary>The first day of the months the lists show (DateTime.MinValue: no limit).</summary>
		public System.DateTime InicioVisualizacao { get; set; }

		/// <summary>The last day of the months the lists show (DateTime.MaxValue: no limit).</summary>
		public System.DateTime TerminoVisualizacao { get; set; } = System.DateTime.MaxValue;

		public Competencia CompetenciaInicioVisualizacao
		{
			get { return new Competencia(InicioVisualizacao); }
		}

		public Competencia CompetenciaTerminoVisualizacao
		{
			get { return TerminoVisualizacao == System.DateTime.MaxValue ? Competencia.MinValue : new Competencia(TerminoVisualizacao); }
		}
	}
}
