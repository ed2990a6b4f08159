namespace ELDETEC.Radar.Windows.Relatorio.Leiaute
{
	/// <summary>The filter of the report of departments (DEP): the department of the classification and those under it (empty: all).</summary>
	public class FiltroRelacaoDepartamentos
	{
		public string Classificacao { get; set; } = string.Empty;
	}
}
