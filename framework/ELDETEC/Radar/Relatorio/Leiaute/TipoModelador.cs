namespace ELDETEC.Radar.Relatorio.Leiaute
{
	/// <summary>The editor of a layout's models: the text models of the data folder's Leiautes (Default).</summary>
	public enum TipoModelador
	{
		Default = 0,
		/// <summary>The print layouts of a paid report engine that is not served: the records print as a list (GeradorLeiautes).</summary>
		Crystal = 1,
		/// <summary>The text models, as Default.</summary>
		TextScript = 2,
		/// <summary>A print layout, as the windows of reports name Crystal.</summary>
		Leiaute = Crystal,
		/// <summary>A text model, as the windows of reports name TextScript.</summary>
		Texto = TextScript
	}
}
