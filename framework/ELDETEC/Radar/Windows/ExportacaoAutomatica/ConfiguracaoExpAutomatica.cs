namespace ELDETEC.Radar.Windows.ExportacaoAutomatica
{
	/// <summary>
	/// A stored unattended export (ConfiguracaoExpAutomaticaBiz): the company opened for the user,
	/// the report (its name as the module's factory knows it) and layout model, its filter (the XML
	/// of the report's filter), the report file written and the log of the runs.
	/// </summary>
	public class ConfiguracaoExpAutomatica
	{
		public string Nome { get; set; }

		public string Empresa { get; set; }

		public string Usuario { get; set; }

		public string Senha { get; set; }

		public string Relatorio { get; set; }

		public string Modelo { get; set; }

		/// <summary>The report's filter as XmlSerializer writes it (null: none stored yet).</summary>
		public string Filtro { get; set; }

		/// <summary>The report file; a relative path is under the data folder.</summary>
		public string ArquivoSaida { get; set; }

		/// <summary>The log of the runs; a relative path is under the data folder.</summary>
		public string ArquivoLog { get; set; }
	}
}
