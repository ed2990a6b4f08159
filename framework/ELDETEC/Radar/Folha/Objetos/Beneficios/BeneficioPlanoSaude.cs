namespace ELDETEC.Radar.Folha.Objetos.Beneficios
{
	/// <summary>A health plan benefit: its plans with their values by period.</summary>
	public class BeneficioPlanoSaude : BeneficioPlanos<PlanoSaudePlano>
	{
		public BeneficioPlanoSaude()
		{
			Tipo = TipoBeneficio.PlanoSaude;
		}
	}
}
