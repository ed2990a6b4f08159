/*
 * The eventos of a sent batch: one TArquivoEsocial per repeated evento element.
 */
using System.Xml.Serialization;

namespace ELDETEC.Radar.eSocial.Objetos
{
	public class eSocialEnvioLoteEventosEventos
	{
		[XmlElement("evento")]
		public TArquivoEsocial[] evento;
	}
}
