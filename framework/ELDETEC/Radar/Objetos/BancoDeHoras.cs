namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// A bank of hours of the company: the hours it keeps are compensated within LimitePeriodo
	/// periods of TipoPeriodo (6 Meses: half a year). The clauses of collective agreements refer to it.
	/// </summary>
	public class BancoDeHoras : RegistroCodigoDescricao
	{
		public TipoPeriodoBancoDeHoras TipoPeriodo { get; set; }

		public ushort LimitePeriodo { get; set; }
	}
}
