namespace ELDETEC.Radar.Objetos
{
	/// <summary>A change of the flag that leaves the item out of the payslip.</summary>
	public class AlteracaoEventoDesconsiderarReciboPagamento : AlteracaoEvento
	{
		public bool DesconsiderarRubricaReciboPagamento { get; set; }
	}
}
