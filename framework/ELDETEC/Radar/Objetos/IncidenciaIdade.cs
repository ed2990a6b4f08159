using System;
using System.Linq;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>Employees whose age (years) is within Inicial and Final.</summary>
	[Serializable]
	public class IncidenciaIdade : Incidencia
	{
		public IncidenciaIdade()
		{
		}

		/// <summary>A copy of another incidence (its values when it is of this kind).</summary>
		public IncidenciaIdade(Incidencia src)
			: base(src)
		{
			IncidenciaIdade outra = src as IncidenciaIdade;
			if (outra != null)
			{
				Inicial = outra.Inicial;
				Final = outra.Final;
			}
		}

		public ushort Inicial { get; set; }

		public ushort Final { get; set; }

		public override TipoIncidencia TipoIncidencia
		{
			get { return TipoIncidencia.Idade; }
		}

		public override string DescricaoIncidencia
		{
			get { return Final == 0 ? "a partir de " + Inicial + " anos" : "de " + Inicial + " a " + Final + " anos"; }
		}
	}
}
