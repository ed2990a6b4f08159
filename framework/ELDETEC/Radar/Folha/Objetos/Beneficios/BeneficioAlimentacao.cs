namespace ELDETEC.Radar.Folha.Objetos.Beneficios
{
	/// <summary>A meal or food voucher benefit: its plans with values by start month and additions.</summary>
	public class BeneficioAlimentacao : BeneficioPlanos<AlimentacaoPlano>
	{
		public BeneficioAlimentacao()
		{
			Tipo = TipoBeneficio.ValeRefeicao;
		}
	}
}
