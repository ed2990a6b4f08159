namespace ELDETEC.Radar.Relatorio
{
	/// <summary>
	/// A report document: GeraRelatorio writes the report of the company to arquivoSaida (a new
	/// temporary file when null) and returns the file, empty when there was nothing to report.
	/// The file is text: the columns' titles on its first line, then one line per report line,
	/// the columns separated by tabs (RadarWinApp.ExibeRelatoriosWKRel shows it).
	/// </summary>
	public interface IGeradorWKRel
	{
		string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida);
	}
}
