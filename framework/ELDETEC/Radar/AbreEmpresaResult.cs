namespace ELDETEC.Radar
{
	/// <summary>
	/// An open company: its code (the name of its folder under the data folder) and the user who
	/// opened it.
	/// </summary>
	public class AbreEmpresaResult
	{
		public string Empresa { get; set; }

		public string Nome { get; set; }

		public ushort IdUsuario { get; set; }

		public string Usuario { get; set; }

		public override string ToString()
		{
			return Empresa + " - " + Nome;
		}
	}
}
