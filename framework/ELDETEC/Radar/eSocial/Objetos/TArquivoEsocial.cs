using System.Xml;
using System.Xml.Serialization;

namespace ELDETEC.Radar.eSocial.Objetos
{
	/// <summary>An event of a batch (&lt;evento Id=".."&gt;&lt;eSocial&gt;..&lt;/eSocial&gt;&lt;/evento&gt;): its Id and its file.</summary>
	public class TArquivoEsocial
	{
		[XmlAttribute]
		public string Id;

		[XmlAnyElement]
		public XmlElement Any;
	}
}
