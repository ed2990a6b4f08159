namespace ELDETEC.Radar.Objetos
{
	/// <summary>Salary kinds added to or taken from the item.</summary>
	public class AlteracaoEventoSalario : AlteracaoEvento
	{
		public TipoSalario[] TiposSalario { get; set; } = new TipoSalario[0];
	}
}
