namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// The job stability that a situation gives: its kind, the minimum time in the situation
	/// (in TipoPeriodo units) and the days of stability.
	/// </summary>
	public class Estabilidade
	{
		public ushort TipoEstabilidade { get; set; }

		public TipoPeriodoEstabilidade TipoPeriodo { get; set; }

		public ushort TempoMinimo { get; set; }

		public ushort QtdeDias { get; set; }
	}
}
