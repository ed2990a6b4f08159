namespace WK.Windows.Filtro.Enums
{
	/// <summary>
	/// The width of a filter dialog.
	/// </summary>
	public enum TamanhoTelaFiltro
	{
		/// <summary>The dialog's own width.</summary>
		Padrao,
		/// <summary>A narrow dialog, for short fields.</summary>
		Pequena,
		/// <summary>A wider dialog, for many fields.</summary>
		Medio,
		/// <summary>A dialog 280 pixels wider than its own width.</summary>
		Largura280,
		Grande,
		/// <summary>The standard size, at the screen's top left corner.</summary>
		PadraoSuperiorEsquerdo,
		/// <summary>A dialog between Medio and Grande (FPPag's filter).</summary>
		MediaLarga,
		/// <summary>Same as Padrao.</summary>
		Default = Padrao,
		GRANDE = Grande
	}
}
