namespace ELDETEC.Radar.Folha.Objetos
{
	public static class ConstantesFolha
	{
		/// <summary>The RAIS employment links of rural workers (CLT rural, legal or natural person, indefinite or fixed term).</summary>
		public static readonly ushort[] CODIGOS_VINCULO_TRABALHADOR_RURAL = { 20, 25, 70, 75 };
	}
}
