using System.Xml.Serialization;

namespace ELDETEC.Radar.eSocial.Objetos
{
	/// <summary>A batch of events sent to the eSocial (&lt;eSocial&gt;&lt;envioLoteEventos&gt;&lt;eventos&gt;&lt;evento/&gt;..).</summary>
	[XmlRoot("eSocial")]
	public class eSocialEnvioLoteEventosBase
	{
		public eSocialEnvioLoteEventos envioLoteEventos;
	}
}
