using System.Xml.Serialization;

namespace ELDETEC.Radar.eSocial.Objetos.v120
{
	/// <summary>An occurrence of the processing of an event in the version 1.2.0 of the return's layout (the same fields).</summary>
	[XmlType("TOcorrenciasOcorrenciaRetornoEventoV120")]
	public class TOcorrenciasOcorrenciaRetornoEvento : Objetos.TOcorrenciasOcorrenciaRetornoEvento
	{
	}
}
