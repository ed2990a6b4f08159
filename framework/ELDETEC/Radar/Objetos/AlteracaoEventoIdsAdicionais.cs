namespace ELDETEC.Radar.Objetos
{
	/// <summary>Additions (adicionais) added to or taken from the item.</summary>
	public class AlteracaoEventoIdsAdicionais : AlteracaoEvento
	{
		public ushort[] IdsAdicionais { get; set; } = new ushort[0];
	}
}
