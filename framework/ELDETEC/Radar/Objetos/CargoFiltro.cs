namespace ELDETEC.Radar.Objetos
{
	/// <summary>Selects the cargos of one kind (null: all).</summary>
	public class CargoFiltro
	{
		public TipoCargo? Tipo { get; set; }
	}
}
