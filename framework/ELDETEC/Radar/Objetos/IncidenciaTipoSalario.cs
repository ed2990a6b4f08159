using System;
using System.Linq;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>Employees of a salary kind.</summary>
	[Serializable]
	public class IncidenciaTipoSalario : Incidencia
	{
		public IncidenciaTipoSalario()
		{
		}

		/// <summary>A copy of another incidence (its values when it is of this kind).</summary>
		public IncidenciaTipoSalario(Incidencia src)
			: base(src)
		{
			IncidenciaTipoSalario outra = src as IncidenciaTipoSalario;
			if (outra != null)
			{
				TipoSalario = outra.TipoSalario;
			}
		}

		public TipoSalario TipoSalario { get; set; }

		public override TipoIncidencia TipoIncidencia
		{
			get { return TipoIncidencia.TipoSalario; }
		}

		public override string DescricaoIncidencia
		{
			get { return TipoSalario.GetDescricao(); }
		}
	}
}
