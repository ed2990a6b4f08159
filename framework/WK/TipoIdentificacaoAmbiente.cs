namespace WK
{
	/// <summary>
	/// The eSocial environment, by its tpAmb code; each keeps its files in the company's folder
	/// eSocial&lt;code&gt;.
	/// </summary>
	public enum TipoIdentificacaoAmbiente
	{
		/// <summary>None chosen yet.</summary>
		Indefinido = 0,
		Producao = 1,
		Homologacao = 2
	}
}
