namespace WK.Objetos
{
	/// <summary>
	/// Tipo do logradouro de um endereço; Nenhum quando não informado.
	/// </summary>
	public enum TipoLogradouro
	{
		Nenhum = 0,
		Rua,
		Avenida,
		Alameda,
		Travessa,
		Praca,
		Rodovia,
		Estrada
	}
}
