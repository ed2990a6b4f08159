using System;

namespace WK.Objetos
{
	/// <summary>
	/// Os dados de uma pessoa física que os cadastros (o empregado, ...) têm em comum.
	/// </summary>
	[Serializable]
	public class Pessoa
	{
		public string Nome { get; set; }

		public DateTime DataNascimento { get; set; }
	}
}
