namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// A user of the company as the permissions editor lists it: a &lt;usuario&gt; of usuarios.xml.
	/// </summary>
	public class UsuarioPermissoes
	{
		public uint Codigo { get; set; }

		public string Nome { get; set; }

		/// <summary>The name the user opens the company with.</summary>
		public string Apelido { get; set; }

		public bool Supervisor { get; set; }

		/// <summary>The user whose permissions this one uses; 0 for none.</summary>
		public uint UsuarioGrupo { get; set; }
	}
}
