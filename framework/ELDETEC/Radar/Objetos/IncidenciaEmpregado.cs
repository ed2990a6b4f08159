using System;
using System.Linq;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>The employees chosen; the description is the name of the one, or how many.</summary>
	[Serializable]
	public class IncidenciaEmpregado : Incidencia
	{
		public IncidenciaEmpregado()
		{
		}

		/// <summary>A copy of another incidence (its values when it is of this kind).</summary>
		public IncidenciaEmpregado(Incidencia src)
			: base(src)
		{
			IncidenciaEmpregado outra = src as IncidenciaEmpregado;
			if (outra != null)
			{
				IdsEmpregados = outra.IdsEmpregados.ToArray();
			}
		}

		public uint[] IdsEmpregados { get; set; } = new uint[0];

		public override TipoIncidencia TipoIncidencia
		{
			get { return TipoIncidencia.Empregado; }
		}
	}
}
