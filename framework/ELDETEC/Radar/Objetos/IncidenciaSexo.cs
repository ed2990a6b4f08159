using System;
using System.Linq;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>Employees of a sex.</summary>
	[Serializable]
	public class IncidenciaSexo : Incidencia
	{
		public IncidenciaSexo()
		{
		}

		/// <summary>A copy of another incidence (its values when it is of this kind).</summary>
		public IncidenciaSexo(Incidencia src)
			: base(src)
		{
			IncidenciaSexo outra = src as IncidenciaSexo;
			if (outra != null)
			{
				TipoSexo = outra.TipoSexo;
			}
		}

		public TipoSexo TipoSexo { get; set; }

		public override TipoIncidencia TipoIncidencia
		{
			get { return TipoIncidencia.Sexo; }
		}

		public override string DescricaoIncidencia
		{
			get { return TipoSexo.GetDescricao(); }
		}
	}
}
