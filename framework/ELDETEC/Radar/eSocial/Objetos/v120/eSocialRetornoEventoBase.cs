using System.Xml.Serialization;

namespace ELDETEC.Radar.eSocial.Objetos.v120
{
	/// <summary>The return of one processed event in the version 1.2.0 of the return's layout.</summary>
	[XmlRoot("eSocial")]
	public class eSocialRetornoEventoBase
	{
		public TRetornoEvento<TOcorrenciasOcorrenciaRetornoEvento> retornoEvento;
	}
}
