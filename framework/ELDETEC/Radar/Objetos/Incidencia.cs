using System.Xml.Serialization;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// A rule that picks the employees a value applies to; the kind (TipoIncidencia) is its subclass.
	/// </summary>
	[XmlInclude(typeof(IncidenciaTempoServico)), XmlInclude(typeof(IncidenciaFaixaSalarial))]
	public abstract class Incidencia : WKObject
	{
		public TipoCondicao TipoCondicao { get; set; }

		public abstract TipoIncidencia TipoIncidencia { get; }

		/// <summary>The rule as the grid shows it.</summary>
		public abstract string DescricaoIncidencia { get; }
	}
}
