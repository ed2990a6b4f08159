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

		/// <summary>The branch's code (its id when the data gives none).</summary>
		public ushort Codigo { get; set; }

		public string RazaoSocial { get; set; } = string.Empty;

		/// <summary>The trade name of the branch (empty: none given).</summary>
		public string NomeFantasia { get; set; } = string.Empty;

		/// <summary>How the branch is named in lists.</summary>
		public string Identificacao
		{
			get { return RazaoSocial; }
		}

		/// <summary>Whether the branch is no longer in activity.</summary>
		public bool Inativa { get; set; }

		/// <summary>A head office: a CNPJ of order 0001.</summary>
		public bool Matriz
		{
			get { return CPF_CNPJ != null && CPF_CNPJ.Length == 14 && CPF_CNPJ.Substring(8, 4) == "0001"; }
		}

		/// <summary>The day the head office's events start going to the eSocial (zero: not given).</summary>
		public System.DateTime InicioeSocial { get; set; }

		/// <summary>Whether the 13th salary advance is paid to the employees in their birthday month.</summary>
		public bool CalcularAdto13Aniversariantes { get; set; }

		/// <summary>Whether the branch's users may release calculations to the Radar web.</summary>
		public bool EfetuarLiberacaoCalculos { get; set; }

		/// <summary>
		/// The branch's data in force in the month, as T (FilialFolha: the payroll data); the
		/// branch keeps no history, so it is its current data.
		/// </summary>
		public T GetHistorico<T>(WK.MesAno mesAno) where T : Filial
		{
			return this as T ?? (T)System.Activator.CreateInstance(typeof(T), this);
		}

		public TipoPessoa TipoPessoa { get; set; } = TipoPessoa.Juridica;

		/// <summary>O CNPJ (ou o CPF da pessoa física), só os dígitos.</summary>
		public string CPF_CNPJ { get; set; } = string.Empty;

		/// <summary>The CEI of the branch of a natural person (filiais.xml's cei), digits only.</summary>
		public string CEI { get; set; } = string.Empty;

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
