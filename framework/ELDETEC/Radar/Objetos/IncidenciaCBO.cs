using System;
using System.Linq;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>Employees of a CBO occupation; the description is the occupation's name.</summary>
	[Serializable]
	public class IncidenciaCBO : Incidencia
	{
		public IncidenciaCBO()
		{
		}

		/// <summary>A copy of another incidence (its values when it is of this kind).</summary>
		public IncidenciaCBO(Incidencia src)
			: base(src)
		{
			IncidenciaCBO outra = src as IncidenciaCBO;
			if (outra != null)
			{
				CodigoCBO = outra.CodigoCBO;
			}
		}

		public string CodigoCBO { get; set; } = string.Empty;

		public override TipoIncidencia TipoIncidencia
		{
			get { return TipoIncidencia.CBO; }
		}
	}
}
