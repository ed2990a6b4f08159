namespace ELDETEC.Radar
{
	/// <summary>What RadarInstance.GeAutoBaixarEEmitir is told about the documents of a process.</summary>
	public static class RotinaSolicitaProduto
	{
		/// <summary>The documents were issued.</summary>
		public const int AutoBaixarProdutoEmitir = 1;
	}
}
