namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Restringe a busca de CBOs a uma tabela. Radar_CBO lista todas; Instrutor só as marcadas
	/// como de instrutor.
	/// </summary>
	public class CBOFiltro
	{
		public TipoCBO TipoCBO { get; set; }
	}
}
