using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>A bank account: its kind, the bank (portador), agency and account with their digits.</summary>
	[Serializable]
	public class DadosBancarios
	{
		public DadosBancarios()
		{
		}

		public DadosBancarios(DadosBancarios outros)
		{
			TipoContaBancaria = outros.TipoContaBancaria;
			CodigoBanco = outros.CodigoBanco;
			CodigoAgencia = outros.CodigoAgencia;
			CodigoAgenciaDV = outros.CodigoAgenciaDV;
			NumeroConta = outros.NumeroConta;
			NumeroContaDV = outros.NumeroContaDV;
		}

		public TipoContaBancaria TipoContaBancaria { get; set; }

		/// <summary>The id of the portador (bank); 0: none.</summary>
		public uint CodigoBanco { get; set; }

		public string CodigoAgencia { get; set; } = string.Empty;

		public string CodigoAgenciaDV { get; set; } = string.Empty;

		public string NumeroConta { get; set; } = string.Empty;

		public string NumeroContaDV { get; set; } = string.Empty;

		/// <summary>"agência-dígito" (the agency alone without a digit; empty without an agency).</summary>
		public string AgenciaFormatada
		{
			get { return Formata(CodigoAgencia, CodigoAgenciaDV); }
		}

		public string ContaFormatada
		{
			get { return Formata(NumeroConta, NumeroContaDV); }
		}

		private static string Formata(string numero, string digito)
		{
			if (string.IsNullOrEmpty(numero))
				return string.Empty;
			return string.IsNullOrEmpty(digito) ? numero : numero + "-" + digito;
		}

		/// <summary>True when any of the account's fields is given.</summary>
		public bool Informados()
		{
			return TipoContaBancaria != TipoContaBancaria.Nenhuma || CodigoBanco != 0 || !string.IsNullOrEmpty(CodigoAgencia)
				|| !string.IsNullOrEmpty(CodigoAgenciaDV) || !string.IsNullOrEmpty(NumeroConta) || !string.IsNullOrEmpty(NumeroContaDV);
		}
	}
}
