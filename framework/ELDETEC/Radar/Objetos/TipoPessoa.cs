namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Pessoa física (inscrição CPF) ou jurídica (CNPJ).
	/// </summary>
	public enum TipoPessoa
	{
		Fisica = 0,
		Juridica
	}
}
