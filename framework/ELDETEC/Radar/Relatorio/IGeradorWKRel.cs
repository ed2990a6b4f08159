namespace ELDETEC.Radar.Relatorio
{
	/// <summary>
	/// A report document: GeraRelatorio writes the report of the company to arquivoSaida (a new
	/// temporary file when null) and returns the file, empty when there was nothing to report.
	/// The file is text: the header's lines first, each after a "#" (none: no header), the columns'
	/// titles on the next line, then one line per report line, the columns separated by tabs
	/// (RadarWinApp.ExibeRelatoriosWKRel shows it; GeradorRelatorios writes it).
	/// </summary>
	public interface IGeradorWKRel
	{
		string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida);
	}
}
