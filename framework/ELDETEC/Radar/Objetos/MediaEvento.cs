namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// An average (média) that pay items of the average rule groups refer to.
	/// </summary>
	public class MediaEvento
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
