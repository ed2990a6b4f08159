namespace WK.Windows.Forms
{
	/// <summary>The standard pictures of an extended button (BotaoEstendido.SetDefaultImage).</summary>
	public enum TipoBotao
	{
		Selecao = 0,
		DetalhesSimples = 1
	}
}
