using System;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>An employee's agreement of reduction or suspension of the contract (bems.xml).</summary>
	[Serializable]
	public class BEM : BEMBase
	{
		public BEM()
		{
		}

		/// <summary>A copy of the agreement, with bank data of its own.</summary>
		public BEM(BEM outro)
			: base(outro)
		{
			IdFuncionario = outro.IdFuncionario;
			IdEscala = outro.IdEscala;
			IdColetivo = outro.IdColetivo;
			Afastamento = outro.Afastamento;
			DadosBancarios = new DadosBancarios(outro.DadosBancarios);
		}

		public uint IdFuncionario { get; set; }

		/// <summary>The reduced schedule (a reduction).</summary>
		public ushort IdEscala { get; set; }

		/// <summary>The collective agreement that wrote it (0: an individual one).</summary>
		public uint IdColetivo { get; set; }

		/// <summary>The leave of the suspension (MinValue: none).</summary>
		public ChaveComposta Afastamento { get; set; } = ChaveComposta.MinValue;

		/// <summary>The account the government pays the benefit into.</summary>
		public DadosBancarios DadosBancarios { get; set; } = new DadosBancarios();

		public bool TemDadosBancarios()
		{
			return DadosBancarios.Informados();
		}

		/// <summary>
		/// True when the account can be taken for an agreement: a current or savings account with
		/// the bank, agency, account and account digit.
		/// </summary>
		public static bool DeveUtilizarDadosBancarios(DadosBancarios dados)
		{
			return dados != null
				&& (dados.TipoContaBancaria == TipoContaBancaria.ContaCorrente || dados.TipoContaBancaria == TipoContaBancaria.ContaPoupanca)
				&& dados.CodigoBanco != 0 && !string.IsNullOrEmpty(dados.CodigoAgencia)
				&& !string.IsNullOrEmpty(dados.NumeroConta) && !string.IsNullOrEmpty(dados.NumeroContaDV);
		}

		/// <summary>The same agreement: the same Id for the same employee (an unsaved one: Id 0).</summary>
		public override bool Equals(object obj)
		{
			BEM outro = obj as BEM;
			return outro != null && outro.Id == Id && outro.IdFuncionario == IdFuncionario;
		}

		public override int GetHashCode()
		{
			return (int)(Id * 397 ^ IdFuncionario);
		}
	}
}
