namespace WK.Importacao
{
	/// <summary>The separators of the import and export files, for the classes that split a cell themselves.</summary>
	public sealed class FormatoImportacao
	{
		public static readonly FormatoImportacao Atual = new FormatoImportacao();

		private FormatoImportacao()
		{
		}

		/// <summary>Separates the values of a list in a cell.</summary>
		public char CaractereSeparadorLista
		{
			get { return FormatoArquivoImportacao.SeparadorLista; }
		}
	}
}
