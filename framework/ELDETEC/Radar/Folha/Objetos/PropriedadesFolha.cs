namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The payroll's general properties of the company.</summary>
	public class PropriedadesFolha
	{
		/// <summary>Whether the pay sheets are apportioned by cost centre.</summary>
		public bool EfetuarRateioCentroCusto { get; set; }

		/// <summary>Whether a calculation's posting to the accounting takes its provisions (suggested in FPContab).</summary>
		public bool ContabilizarProvisoes { get; set; }

		/// <summary>The index table (tabelas.xml) that holds the SELIC rates by month (0: none).</summary>
		public ushort IdTabelaSELIC { get; set; }

		/// <summary>The situations an employee takes on termination, vacation, paid leave and an intermittent's rest (Situacao ids).</summary>
		public ushort IdSituacaoRescisao { get; set; }

		public ushort IdSituacaoFerias { get; set; }

		public ushort IdSituacaoLicencaRemunerada { get; set; }

		public ushort IdSituacaoIntermitente { get; set; }

		/// <summary>The fines (%) of INSS paid late: in the first month, the second, and from the third on.</summary>
		public decimal MultaINSS1 { get; set; }

		public decimal MultaINSS2 { get; set; }

		public decimal MultaINSS3 { get; set; }

		/// <summary>Whether the payroll computes the PIS on the payroll (non-profit entities), at AliquotaPISFolha %.</summary>
		public bool CalcularPISFolha { get; set; }

		public decimal AliquotaPISFolha { get; set; }

		/// <summary>Complementary calculations take the references of the calculation they complement.</summary>
		public bool UtilizarReferenciaCalculosComplementares { get; set; }

		public bool DesconsiderarValoresIndenizados { get; set; }

		public bool DesconsiderarValoresComplementares { get; set; }

		/// <summary>One DARF for the IRRF of all the branches (the head office's).</summary>
		public bool DARFUnico { get; set; }

		public bool ContabilizarLiquidos { get; set; }

		public bool ContabilizarDARF { get; set; }

		public bool ContabilizarDiferencasRubrica13 { get; set; }

		public bool ContabilizarFatoGerador { get; set; }

		/// <summary>The payment forms (codes, separated by ";") whose net pay goes to the finance integration.</summary>
		public string FormasPagamentoIntegracao { get; set; } = string.Empty;

		public ushort IdHistoricoIntegracao { get; set; }

		public bool SepararIntegracaoDiversos { get; set; }

		public bool SepararIntegracaoPensao { get; set; }

		public bool SepararIntegracaoContribuicaoSindical { get; set; }

		public bool SepararIntegracaoPagamentos { get; set; }

		public bool NumeroTituloSequencial { get; set; }

		/// <summary>When the notices of due dates go out: the time (HH:mm), how often, and on which days.</summary>
		public string HorarioComunicacao { get; set; } = string.Empty;

		public ELDETEC.Radar.Objetos.Periodicidade PeriodicidadeComunicacao { get; set; }

		/// <summary>The days of the week (DiaDaSemana names, separated by ";") of a weekly sending.</summary>
		public string DiasSemanaComunicacao { get; set; } = string.Empty;

		/// <summary>The days of the month (1 to 30, separated by ",") of a monthly sending.</summary>
		public string DiasMesComunicacao { get; set; } = string.Empty;

		public bool GerarEventoseSocial { get; set; }

		public WK.TipoIdentificacaoAmbiente IdentificacaoAmbiente { get; set; }

		/// <summary>The time (HH:mm) the scheduled eSocial batches go out.</summary>
		public string HoraEnvioLoteProgramado { get; set; } = string.Empty;

		/// <summary>The scheduled sendings of eSocial batches, one per group of events.</summary>
		public System.Collections.Generic.List<EnvioAutomaticoGrupo> EnviosAutomaticos { get; set; } = new System.Collections.Generic.List<EnvioAutomaticoGrupo>();

		/// <summary>The company's Radar web settings (the default of its branches).</summary>
		public PermissoesFilialFolha PermissoesWeb { get; set; } = new PermissoesFilialFolha();
	}
}
