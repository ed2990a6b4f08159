namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// A custom accumulator of the company, that pay items add to or subtract from.
	/// </summary>
	public class AcumuladorNovo
	{
		public ushort Id { get; set; }

		public ushort Codigo { get; set; }

		public string Descricao { get; set; }

		public override string ToString()
		{
			return Codigo + " - " + Descricao;
		}
	}
}
