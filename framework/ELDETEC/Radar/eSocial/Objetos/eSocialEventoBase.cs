using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace ELDETEC.Radar.eSocial.Objetos
{
	/// <summary>
	/// The file of one eSocial event (&lt;eSocial&gt;&lt;evtXxx Id=".."&gt;..&lt;/evtXxx&gt;&lt;Signature/&gt;&lt;/eSocial&gt;),
	/// of any layout: its elements as read.
	/// </summary>
	[XmlRoot("eSocial")]
	public class eSocialEventoBase
	{
		[XmlAnyElement]
		public XmlElement[] Any;

		/// <summary>The event's element (evtXxx), the signature left out; null when none.</summary>
		[XmlIgnore]
		public XmlElement Evento
		{
			get { return Any == null ? null : Any.FirstOrDefault(e => e.LocalName != "Signature"); }
		}

		/// <summary>The text of the event's first element of the name given, at any depth; empty when none.</summary>
		public string GetValor(string nome)
		{
			XmlElement evento = Evento;
			if (evento == null)
				return string.Empty;
			XmlNode no = evento.SelectSingleNode(".//*[local-name()='" + nome + "']");
			return no == null ? string.Empty : no.InnerText.Trim();
		}
	}
}
