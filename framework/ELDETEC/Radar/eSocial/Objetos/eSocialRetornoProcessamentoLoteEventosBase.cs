using System.Xml.Serialization;

namespace ELDETEC.Radar.eSocial.Objetos
{
	/// <summary>
	/// The eSocial's answer to the consultation of a batch (&lt;eSocial&gt;&lt;retornoProcessamentoLoteEventos&gt;):
	/// its state, when it was received and the return of each event.
	/// </summary>
	[XmlRoot("eSocial")]
	public class eSocialRetornoProcessamentoLoteEventosBase
	{
		public eSocialRetornoProcessamentoLoteEventos retornoProcessamentoLoteEventos;
	}
}
