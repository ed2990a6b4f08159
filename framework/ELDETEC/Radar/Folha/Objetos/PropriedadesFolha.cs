namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The payroll's general properties of the company.</summary>
	public class PropriedadesFolha
	{
		/// <summary>Whether the pay sheets are apportioned by cost centre.</summary>
		public bool EfetuarRateioCentroCusto { get; set; }

		/// <summary>Whether a calculation's posting to the accounting takes its provisions (suggested in FPContab).</summary>
		public bool ContabilizarProvisoes { get; set; }
	}
}
