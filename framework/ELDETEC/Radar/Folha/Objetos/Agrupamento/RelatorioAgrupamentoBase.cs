using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// One report of a stored group: which report, the kind and name of its model and the copies;
	/// RelatorioAgrupamento&lt;T&gt; adds the report's filter.
	/// </summary>
	public abstract class RelatorioAgrupamentoBase
	{
		protected RelatorioAgrupamentoBase()
		{
			Copias = 1;
		}

		public TipoRelatorioAgrupamento Relatorio { get; set; }

		public TipoModelador TipoModelador { get; set; }

		/// <summary>The name of the model the report is written with.</summary>
		public string Modelo { get; set; }

		public ushort Copias { get; set; }

		public string GetModelo()
		{
			return Modelo ?? string.Empty;
		}
	}
}
