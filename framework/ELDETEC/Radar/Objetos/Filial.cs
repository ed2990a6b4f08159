using System;
using WK;
using WK.Objetos;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Filial (estabelecimento) da empresa.
	/// </summary>
	[Serializable]
	public class Filial : WKObject
	{
		private Endereco endereco = new Endereco();
		private Telefone telefone = new Telefone();

		public ushort Id { get; set; }

		public string RazaoSocial { get; set; } = string.Empty;

		public TipoPessoa TipoPessoa { get; set; } = TipoPessoa.Juridica;

		/// <summary>O CNPJ (ou o CPF da pessoa física), só os dígitos.</summary>
		public string CPF_CNPJ { get; set; } = string.Empty;

		public Endereco Endereco
		{
			get { return endereco; }
		}

		public Telefone Telefone
		{
			get { return telefone; }
		}

		public ushort IdTabelaFeriados { get; set; }

		public override object Clone()
		{
			Filial copia = (Filial)base.Clone();
			copia.endereco = (Endereco)endereco.Clone();
			copia.telefone = (Telefone)telefone.Clone();
			return copia;
		}

		public override string ToString()
		{
			return RazaoSocial;
		}
	}
}
