namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// An agreement (convênio) with a supplier whose charges to the employees are discounted in the pay
	/// sheet through its rubrica (pharmacy, health or dental plan...).
	/// </summary>
	public class Convenio
	{
		public uint Id { get; set; }

		public ushort Codigo { get; set; }

		public string Nome { get; set; } = string.Empty;

		public string Cnpj { get; set; } = string.Empty;

		/// <summary>The rubrica through which the agreement's charges are discounted.</summary>
		public ushort IdEvento { get; set; }
	}
}
