/*
 * The retornoEventos of a consulted batch: one entry per repeated evento element.
 */
using System.Xml.Serialization;

namespace ELDETEC.Radar.eSocial.Objetos
{
	public class eSocialRetornoProcessamentoLoteEventosRetornoEventos
	{
		[XmlElement("evento")]
		public eSocialRetornoProcessamentoLoteEventosRetornoEventosEvento[] evento;
	}
}
