using System;

namespace ELDETEC.Radar.eSocial.Registros
{
	/// <summary>A total the eSocial returned for a sent event (S-5001 to S-5013): its layout and its file.</summary>
	[Serializable]
	public class TotalizadorEventoeSocial
	{
		public TipoRegistroeSocial Tipo { get; set; } = TipoRegistroeSocial.Nenhum;

		public string XmlTotalizacao { get; set; } = string.Empty;
	}
}
