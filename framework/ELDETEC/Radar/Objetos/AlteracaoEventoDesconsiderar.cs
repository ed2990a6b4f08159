namespace ELDETEC.Radar.Objetos
{
	/// <summary>A change of one of the item's "Desconsiderar Selecionados" flags (the kind says which).</summary>
	public class AlteracaoEventoDesconsiderar : AlteracaoEvento
	{
		public bool Desconsiderar { get; set; }
	}
}
