namespace ELDETEC.Radar.Folha.Objetos.Beneficios
{
	/// <summary>A private pension benefit: its plans, each a value or a percentage over a base.</summary>
	public class BeneficioPrevidenciaPrivada : BeneficioPlanos<PrevidenciaPrivadaPlano>
	{
		public BeneficioPrevidenciaPrivada()
		{
			Tipo = TipoBeneficio.PrevidenciaPrivada;
		}
	}
}
