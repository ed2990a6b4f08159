namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The payroll's general properties of the company.</summary>
	public class PropriedadesFolha
	{
		/// <summary>Whether the pay sheets are apportioned by cost centre.</summary>
		public bool EfetuarRateioCentroCusto { get; set; }
	}
}
