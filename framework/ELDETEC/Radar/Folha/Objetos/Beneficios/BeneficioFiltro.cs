namespace ELDETEC.Radar.Folha.Objetos.Beneficios
{
	/// <summary>Which benefits BeneficioBiz.Busca returns: those of the kinds in Tipo (Padrao: all).</summary>
	public class BeneficioFiltro
	{
		public TipoBeneficio Tipo { get; set; }
	}
}
