using System;

namespace WK.Objetos
{
	/// <summary>
	/// Endereço de um cadastro. O CEP é guardado como número (8 dígitos) e mostrado como "00000-000".
	/// </summary>
	[Serializable]
	public class Endereco : WKObject
	{
		public TipoLogradouro TipoLogradouro { get; set; }

		public string Logradouro { get; set; } = string.Empty;

		public uint Numero { get; set; }

		public string Complemento { get; set; } = string.Empty;

		public string Bairro { get; set; } = string.Empty;

		/// <summary>O id do município.</summary>
		public uint IdCidade { get; set; }

		public uint CEP { get; set; }

		/// <summary>A sigla do estado.</summary>
		public string UF { get; set; } = string.Empty;

		/// <summary>
		/// O CEP como "00000-000"; ao gravar, aceita o texto com ou sem o traço (vazio é zero).
		/// </summary>
		public string CEPFormatado
		{
			get { return CEP.ToString("00000-000"); }
			set
			{
				string digitos = (value ?? string.Empty).Replace("-", string.Empty).Replace(".", string.Empty).Trim();
				CEP = digitos.Length == 0 ? 0 : uint.Parse(digitos);
			}
		}
	}
}
