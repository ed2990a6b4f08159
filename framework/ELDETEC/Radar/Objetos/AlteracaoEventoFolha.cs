namespace ELDETEC.Radar.Objetos
{
	/// <summary>Payroll kinds added to or taken from the item.</summary>
	public class AlteracaoEventoFolha : AlteracaoEvento
	{
		public TipoFolha[] TiposFolha { get; set; } = new TipoFolha[0];
	}
}
