namespace WK.Windows.Forms
{
	/// <summary>What an ArquivoTextBox chooses: a file, or a folder.</summary>
	public enum TipoArquivoTextBox
	{
		Arquivo = 0,
		Diretorio = 1
	}
}
