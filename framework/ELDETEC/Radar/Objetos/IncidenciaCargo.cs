using System;
using System.Linq;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>Employees of a job (DFCargo's records); the description is the job's name.</summary>
	[Serializable]
	public class IncidenciaCargo : Incidencia
	{
		public IncidenciaCargo()
		{
		}

		/// <summary>A copy of another incidence (its values when it is of this kind).</summary>
		public IncidenciaCargo(Incidencia src)
			: base(src)
		{
			IncidenciaCargo outra = src as IncidenciaCargo;
			if (outra != null)
			{
				IdCargo = outra.IdCargo;
			}
		}

		public ushort IdCargo { get; set; }

		public override TipoIncidencia TipoIncidencia
		{
			get { return TipoIncidencia.Cargo; }
		}
	}
}
