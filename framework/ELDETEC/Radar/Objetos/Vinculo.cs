namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// An employment bond type (vínculo) of the company's employees.
	/// </summary>
	public class Vinculo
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
