using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>A branch with its payroll data (the branch's record seen by the payroll).</summary>
	public class FilialFolha : Filial
	{
		public FilialFolha()
		{
		}

		public FilialFolha(Filial filial)
		{
			Id = filial.Id;
			Codigo = filial.Codigo;
			RazaoSocial = filial.RazaoSocial;
			NomeFantasia = filial.NomeFantasia;
			TipoPessoa = filial.TipoPessoa;
			CPF_CNPJ = filial.CPF_CNPJ;
			IdTabelaFeriados = filial.IdTabelaFeriados;
			Inativa = filial.Inativa;
			CalcularAdto13Aniversariantes = filial.CalcularAdto13Aniversariantes;
			EfetuarLiberacaoCalculos = filial.EfetuarLiberacaoCalculos;
		}

		/// <summary>The rate of the contribution on the gross revenue (payroll tax relief), in %.</summary>
		public decimal AliquotaImposto { get; set; }

		/// <summary>Urban or rural (rural producer), for the INSS withheld on invoices (FPRec).</summary>
		public TipoCaracteristica TipoCaracteristica { get; set; }

		/// <summary>The DARF in which the branch pays that contribution.</summary>
		public TipoDesoneracaoDARF TipoDesoneracaoDARF { get; set; }

		/// <summary>The bank (its number) of the branch's FGTS account, which pays the salaries too (filiaisFolha.xml, bancoFGTS).</summary>
		public uint BancoFGTS { get; set; }

		public string AgenciaFGTS { get; set; } = string.Empty;

		public string ContaFGTS { get; set; } = string.Empty;
	}
}
