namespace ELDETEC.Radar.Helper
{
	/// <summary>The help of a field of the eSocial XML: its name, what it holds, its validation and how the Radar fills it.</summary>
	public class AjudaCampoeSocial
	{
		public string Campo { get; set; }

		public string Help { get; set; }

		public string Validacao { get; set; }

		public string Radar { get; set; }
	}
}
