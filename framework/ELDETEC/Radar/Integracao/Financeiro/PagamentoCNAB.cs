using System;
using System.Collections.Generic;
using WK;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Integracao.Financeiro
{
	/// <summary>
	/// Um pagamento de um arquivo CNAB de pagamento: a conta debitada (da filial), a creditada (do
	/// favorecido), o valor e os dados do favorecido que os leiautes pedem.
	/// </summary>
	[Serializable]
	public class PagamentoCNAB
	{
		public string BancoDebito { get; set; } = string.Empty;

		public string AgenciaDebito { get; set; } = string.Empty;

		public string ContaDebito { get; set; } = string.Empty;

		public ushort IdFilial { get; set; }

		public DateTime DataEnvio { get; set; }

		public Hora HoraEnvio { get; set; }

		public int NumeroSequencial { get; set; }

		/// <summary>O primeiro dia da competência do cálculo.</summary>
		public DateTime CompetenciaArquivo { get; set; }

		public string BancoCredito { get; set; } = string.Empty;

		public string AgenciaCredito { get; set; } = string.Empty;

		public string AgenciaCreditoDV { get; set; } = string.Empty;

		public string ContaCredito { get; set; } = string.Empty;

		public string ContaCreditoDV { get; set; } = string.Empty;

		public TipoContaBancaria TipoContaCredito { get; set; }

		public string CPF { get; set; } = string.Empty;

		public string NomeFavorecido { get; set; } = string.Empty;

		public string CodigoFavorecido { get; set; } = string.Empty;

		public decimal Valor { get; set; }

		public DateTime DataVencimento { get; set; }

		/// <summary>O código da forma de pagamento do favorecido.</summary>
		public string FormaLancamento { get; set; } = string.Empty;

		public DateTime DataNascimento { get; set; }

		public string RG { get; set; } = string.Empty;

		public DateTime DataEmissaoRG { get; set; }

		public string OrgaoEmissorRG { get; set; } = string.Empty;

		public string UFOrgaoEmissorRG { get; set; } = string.Empty;

		public string CTPS { get; set; } = string.Empty;

		public DateTime DataEmissaoCTPS { get; set; }

		public string UFOrgaoEmissorCTPS { get; set; } = string.Empty;

		public string NomeMae { get; set; } = string.Empty;

		public string NomeCidade { get; set; } = string.Empty;

		public string SiglaEstado { get; set; } = string.Empty;

		public string EstadoCivil { get; set; } = string.Empty;

		public string RegimeCasamento { get; set; } = string.Empty;

		public string Endereco { get; set; } = string.Empty;

		public int Numero { get; set; }

		public string Complemento { get; set; } = string.Empty;

		public string Bairro { get; set; } = string.Empty;

		/// <summary>Os cinco primeiros dígitos do CEP (o CEP inteiro quando tem até cinco).</summary>
		public string CEP { get; set; } = string.Empty;

		/// <summary>Os dígitos do CEP após o quinto.</summary>
		public string ComplementoCEP { get; set; } = string.Empty;

		public string NumeroFicha { get; set; } = string.Empty;

		/// <summary>"M", "F" ou "0" (não informado).</summary>
		public string Sexo { get; set; } = string.Empty;

		/// <summary>As rubricas do holerite do favorecido no cálculo (escritas pelos registros ItemHolerite).</summary>
		public List<ItemHoleriteCNAB> ItensHolerite { get; } = new List<ItemHoleriteCNAB>();

		public decimal TotalProventos { get; set; }

		public decimal TotalDescontos { get; set; }

		/// <summary>O salário do favorecido (a renda de uma abertura de conta).</summary>
		public decimal Salario { get; set; }
	}
}
