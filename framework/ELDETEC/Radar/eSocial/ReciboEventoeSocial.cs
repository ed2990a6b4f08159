using System;

namespace ELDETEC.Radar.eSocial
{
	/// <summary>The receipt the eSocial gave a processed event: its number and hash.</summary>
	[Serializable]
	public class ReciboEventoeSocial
	{
		public string Numero { get; set; } = string.Empty;

		public string Hash { get; set; } = string.Empty;
	}
}
