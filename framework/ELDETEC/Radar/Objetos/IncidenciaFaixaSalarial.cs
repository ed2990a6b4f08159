using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>Employees whose salary is from Inicial to Final.</summary>
	public class IncidenciaFaixaSalarial : Incidencia
	{
		public IncidenciaFaixaSalarial()
		{
		}

		/// <summary>A copy of another incidence (its values when it is of this kind).</summary>
		public IncidenciaFaixaSalarial(Incidencia src)
			: base(src)
		{
			IncidenciaFaixaSalarial outra = src as IncidenciaFaixaSalarial;
			if (outra != null)
			{
				Inicial = outra.Inicial;
				Final = outra.Final;
			}
		}

		public decimal Inicial { get; set; }

		public decimal Final { get; set; }

		public override TipoIncidencia TipoIncidencia
		{
			get { return TipoIncidencia.FaixaSalarial; }
		}

		public override string DescricaoIncidencia
		{
			get { return "de " + StringHelper.FormatDecimalToString(Inicial, 2) + " a " + StringHelper.FormatDecimalToString(Final, 2); }
		}
	}
}
