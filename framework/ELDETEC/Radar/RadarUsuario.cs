namespace ELDETEC.Radar
{
	/// <summary>
	/// The user who opened a company: a &lt;usuario id nome&gt; of the company's usuarios.xml.
	/// </summary>
	[System.Serializable] // passed to and from the data services that RadarRemotoService publishes
	public class RadarUsuario
	{
		/// <summary>
		/// The password of a user who has set none (a usuario without senha in usuarios.xml): the
		/// unattended programs open companies for the first user with it.
		/// </summary>
		public static readonly char[] SENHA_PADRAO = new char[0];

		public uint Codigo { get; set; }

		public string Nome { get; set; }

		public override string ToString()
		{
			return Nome;
		}
	}
}
