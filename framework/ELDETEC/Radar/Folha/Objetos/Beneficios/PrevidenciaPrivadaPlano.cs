using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos.Beneficios
{
	/// <summary>
	/// A private pension plan: a fixed value, or a percentage over a base (TipoBaseEvento); over
	/// the base salary, ConsiderarHorista makes the salary of hourly employees proportional to
	/// their schedule.
	/// </summary>
	public class PrevidenciaPrivadaPlano : BeneficioPlano
	{
		public decimal Valor { get; set; }

		public TipoValor TipoValor { get; set; }

		public TipoBaseEvento TipoBaseEvento { get; set; }

		public bool ConsiderarHorista { get; set; }
	}
}
