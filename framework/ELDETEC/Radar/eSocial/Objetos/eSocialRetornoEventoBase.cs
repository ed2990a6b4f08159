using System.Xml.Serialization;

namespace ELDETEC.Radar.eSocial.Objetos
{
	/// <summary>The return of one processed event (&lt;eSocial&gt;&lt;retornoEvento Id=".."&gt;..).</summary>
	[XmlRoot("eSocial")]
	public class eSocialRetornoEventoBase
	{
		public TRetornoEvento<TOcorrenciasOcorrenciaRetornoEvento> retornoEvento;
	}
}
