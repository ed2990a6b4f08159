using System.Xml.Serialization;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// A rule that picks the employees a value applies to; the kind (TipoIncidencia) is its subclass.
	/// </summary>
	[XmlInclude(typeof(IncidenciaTempoServico)), XmlInclude(typeof(IncidenciaFaixaSalarial)), XmlInclude(typeof(IncidenciaCargo)), XmlInclude(typeof(IncidenciaCBO)),
	 XmlInclude(typeof(IncidenciaIdade)), XmlInclude(typeof(IncidenciaSexo)), XmlInclude(typeof(IncidenciaEmpregado)), XmlInclude(typeof(IncidenciaTipoSalario))]
	public abstract class Incidencia : WKObject
	{
		public TipoCondicao TipoCondicao { get; set; }

		public abstract TipoIncidencia TipoIncidencia { get; }

		/// <summary>The rule as the grid shows it; kinds that read a record keep the record's name here.</summary>
		public virtual string DescricaoIncidencia { get; set; } = string.Empty;

		public Incidencia()
		{
		}

		/// <summary>A copy of the condition and description of another incidence.</summary>
		protected Incidencia(Incidencia src)
		{
			TipoCondicao = src.TipoCondicao;
			DescricaoIncidencia = src.DescricaoIncidencia;
		}
	}
}
