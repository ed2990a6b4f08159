using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>Employees whose salary is from Inicial to Final.</summary>
	public class IncidenciaFaixaSalarial : Incidencia
	{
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
