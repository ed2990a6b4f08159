namespace ELDETEC.Radar
{
	/// <summary>The process codes of the guides whose issue RadarInstance.GeAutoBaixarEEmitir tells (DARF regular and others, union contributions).</summary>
	public static class RelatorioProdutoAutoBaixa
	{
		public const uint R1011 = 1011;
		public const uint R1012 = 1012;
		public const uint R1013 = 1013;
	}
}
