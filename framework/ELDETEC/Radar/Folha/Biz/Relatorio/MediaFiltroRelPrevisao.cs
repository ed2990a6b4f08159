namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// What the forecast of averages (Previsão de Médias, DocumentoMedias) takes besides the competência, employees
	/// and order: the averages (DFMedia) forecast (none: all).
	/// </summary>
	public class MediaFiltroRelPrevisao : MediaFiltroRel
	{
		public ushort[] IdMedias { get; set; } = new ushort[0];
	}
}
