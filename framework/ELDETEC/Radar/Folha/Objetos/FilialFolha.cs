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

		/// <summary>The branch's GPS settings from a month on: its FPAS code, the rate on the invoices of work cooperatives and whether it has special retirement.</summary>
		public class GPSFilialFolhaHistorico
		{
			public WK.MesAno Inicio { get; set; }

			public ushort CodigoFPAS { get; set; }

			public decimal GPSCooperativas { get; set; }

			public bool TemAposentadoriaEspecial { get; set; }
		}

		public System.Collections.Generic.List<GPSFilialFolhaHistorico> GPSHistoricos { get; } = new System.Collections.Generic.List<GPSFilialFolhaHistorico>();

		/// <summary>The settings in force in the month (the last that starts by then), or null.</summary>
		public GPSFilialFolhaHistorico GetGPSHistorico(WK.MesAno mesAno)
		{
			GPSFilialFolhaHistorico vigente = null;
			foreach (GPSFilialFolhaHistorico historico in GPSHistoricos)
				if (historico.Inicio <= mesAno && (vigente == null || historico.Inicio > vigente.Inicio))
					vigente = historico;
			return vigente;
		}
	}
}
