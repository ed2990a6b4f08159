namespace WK.Windows.Forms
{
	/// <summary>The icon a WKMessageBox shows beside its text.</summary>
	public enum WKMessageBoxIcon
	{
		Nenhum,
		Informacao,
		Advertencia,
		Erro,
		Pergunta
	}
}
