namespace ELDETEC.Radar
{
	/// <summary>
	/// The user who opened a company: a &lt;usuario id nome&gt; of the company's usuarios.xml.
	/// </summary>
	public class RadarUsuario
	{
		public uint Codigo { get; set; }

		public string Nome { get; set; }

		public override string ToString()
		{
			return Nome;
		}
	}
}
