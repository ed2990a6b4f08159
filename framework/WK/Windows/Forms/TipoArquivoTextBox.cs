namespace WK.Windows.Forms
{
	/// <summary>What an ArquivoTextBox chooses: a file, a folder, or the name of a file to save.</summary>
	public enum TipoArquivoTextBox
	{
		Arquivo = 0,
		Diretorio = 1,
		LocalCapicuaSalvar = 2
	}
}
