namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Base dos cadastros da empresa que são só id, código e descrição.
	/// </summary>
	public abstract class RegistroCodigoDescricao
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
