using System.Xml;
using System.Xml.Serialization;

namespace ELDETEC.Radar.eSocial.Objetos
{
	/// <summary>
	/// The return of one event of a batch (&lt;evento Id=".."&gt;&lt;retornoEvento&gt;&lt;eSocial&gt;..): retornoEvento
	/// holds the event's return file (eSocialRetornoEventoBase).
	/// </summary>
	public class eSocialRetornoProcessamentoLoteEventosRetornoEventosEvento
	{
		[XmlAttribute]
		public string Id;

		[XmlAnyElement("retornoEvento")]
		public XmlElement retornoEvento;
	}
}
