namespace ELDETEC.Radar.Relatorio
{
	/// <summary>A report (IGeradorWKRel) made from a filter given apart (a stored group's report, an export).</summary>
	public interface IGeradorWKRelExportacaoAutomatica : IGeradorWKRel
	{
		void SetFiltro(object filtro);
	}
}
