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
			CEI = filial.CEI;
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

		public bool AcordoInternacional { get; set; }

		public bool AgendamentoRecolhimentoFGTS { get; set; }

		public bool AplicarDesoneracaoProvisao { get; set; }

		public bool Calcular13SalarioComplementar { get; set; }

		public bool Calcular13SalarioComplementarDevolver { get; set; }

		public bool Considerar30Dias { get; set; }

		public bool ConsiderarBaseCalculoHEIndividual { get; set; }

		public bool ConsiderarFolgaReflexoDSR { get; set; }

		public bool ConsiderarHorasEfetivamenteTrabalhadas { get; set; }

		public bool ConsiderarHorasEscalaCalculoHE { get; set; }

		public bool ConsiderarHorasExtrasTrabalhadas { get; set; }

		public bool ConsiderarHorasNoturnasComoDiurnas { get; set; }

		public bool ConsiderarInsalubridadeProporcional { get; set; }

		public bool ConsiderarMesmaSemanaPerdaDSR { get; set; }

		public bool ConsiderarReferenciaEmAvos { get; set; }

		public bool ConsiderarReferenciaEmDias { get; set; }

		public bool ConsiderarRegimeParcialFerias { get; set; }

		public bool ContratacaoPorEntidadeEducativaSemFinsLucrativos { get; set; }

		public bool DebitoAutomaticoFGTS { get; set; }

		public bool DemonstrarValorTotalValeTransporte { get; set; }

		public bool DesconsiderarAdmitidos17Janeiro { get; set; }

		public bool DesconsiderarArredondamento { get; set; }

		public bool DescontoValeTransporteEventoUnico { get; set; }

		public bool EmpresaSindicalizada { get; set; }

		public bool FGTSEmFinanciamento { get; set; }

		public bool FaturamentoSuperior1200 { get; set; }

		public bool LiminarNaoRecolhimento { get; set; }

		public bool ProporcionalizarDeducaoIRRF { get; set; }

		public bool ProporcionalizarDesoneracao13 { get; set; }

		public bool ProporcionalizarValeTransporte { get; set; }

		public bool RubricaPensaoPensionista { get; set; }

		public bool SepararHorasDSRMensalista { get; set; }

		public bool ServicoSMS { get; set; }

		public bool SubstituicaoContribuicaoPatronal { get; set; }

		public decimal AdicionalFGTS { get; set; }

		public decimal AdicionalMultaRecisoria { get; set; }

		public decimal PercentualValeTransporte { get; set; }

		public string CodigoEmpresaFGTS { get; set; } = string.Empty;

		public string NumeroEmpresaTrabalhoTemporario { get; set; } = string.Empty;

		public ushort CodigoRecolhimentoFGTS { get; set; }

		public ushort IdGradeContabil { get; set; }

		public uint IdentificadorVBServicos { get; set; }

		public TipoCalculoDescontoValeTransporte TipoCalculoDescontoValeTransporte { get; set; }

		public TipoCentralizacao TipoCentralizacao { get; set; }

		public TipoCentralizacao TipoCentralizacaoDIRF { get; set; }

		public TipoCentralizacao TipoCentralizacaoGFIP { get; set; }

		public TipoPagamento13Salario TipoConsiderarAvos13Salario { get; set; }

		public TipoPagamento13Salario TipoMesRemuneracao13Salario { get; set; }

		public TipoContaBancaria TipoContaBancaria { get; set; }

		public TipoContratacaoAprendiz TipoContratacaoAprendiz { get; set; }

		public TipoContratacaoDeficiente TipoContratacaoDeficiente { get; set; }

		public TipoIndicativoDesoneracao TipoIndicativoDesoneracao { get; set; }

		public TipoModalidade TipoModalidade { get; set; }

		public TipoRegistroEletronico TipoRegistroEletronico { get; set; }

		public TipoSistemaPonto TipoSistemaPonto { get; set; }

		public TipoTratativaMesParcial TipoTratativaMesAdmissao { get; set; }

		public TipoTratativaMesParcial TipoTratativaMesDemissao { get; set; }

		public TipoSalarioReferencia SalariosRefDias { get; set; }

		public TipoSalarioReferencia SalariosRefAvos { get; set; }

		public TipoQualificacaoPessoaJuridica QualificacaoPessoaJuridica { get; set; }

		/// <summary>The branch's Radar web settings (the same ones PermissoesFilialFolha edits).</summary>
		public PermissoesWeb PermissoesWeb { get; set; }

		/// <summary>What the individual contributors of the branch see on the Radar web.</summary>
		public PermissoesWeb PermissoesWebCI { get; set; }

		public WK.MesAno DataVisualizacaoRecibos { get; set; } = WK.MesAno.MinValue;

		public WK.MesAno DataVisualizacaoRecibosCI { get; set; } = WK.MesAno.MinValue;

		/// <summary>The year from which the income statements show (0: any).</summary>
		public ushort DataVisualizacaoComprovantes { get; set; }

		public ushort DataVisualizacaoComprovantesCI { get; set; }

		public TipoDiasAnterioresPagamento DiasAnterioresPagamento { get; set; }

		public TipoDiasAnterioresPagamento DiasAnterioresPagamentoCI { get; set; }

		public TipoDiasAnterioresPagamento DiasAnterioresPagamentoFerias { get; set; }

		public bool DesconsiderarSabadoDiaUtil { get; set; }

		public bool DesconsiderarSabadoDiaUtilCI { get; set; }

		public bool DesconsiderarSabadoDiaUtilFerias { get; set; }

		public bool EfetuarLiberacaoFerias { get; set; }

		public TipoQuantidadePeriodo QuantidadePeriodoFerias { get; set; }

		public string LeiauteImpressaoWeb { get; set; } = string.Empty;

		public string LeiauteImpressaoWebFerias { get; set; } = string.Empty;

		public string LeiauteRPCIImpressaoWeb { get; set; } = string.Empty;

		/// <summary>The CBO codes whose employees take 40 days of vacation a year (radiology).</summary>
		public System.Collections.Generic.List<string> CBOsRadiologia { get; set; } = new System.Collections.Generic.List<string>();

		public AdiantamentoSalarial AdiantamentoSalarial { get; set; } = new AdiantamentoSalarial();

		/// <summary>The non-profit entity's certificate.</summary>
		public InformacoesONG ONG { get; set; } = new InformacoesONG();

		/// <summary>The branch's PAT (workers' food programme) data per year.</summary>
		public System.Collections.Generic.IDictionary<ushort, InformacoesPAT> InformacoesPAT { get; set; } = new System.Collections.Generic.Dictionary<ushort, InformacoesPAT>();

		/// <summary>Adds the GPS settings from a month on; settings of the same month are replaced.</summary>
		public void AdicionaGPSHistorico(GPSFilialFolhaHistorico historico)
		{
			GPSHistoricos.RemoveAll(h => h.Inicio == historico.Inicio);
			GPSHistoricos.Add(historico);
			GPSHistoricos.Sort((a, b) => a.Inicio.CompareTo(b.Inicio));
		}

		/// <summary>Refuses Radar web permissions while the HR properties do not make the Radar web available.</summary>
		public void VerificaInfoRadarWeb(PropriedadesRH propriedadesRH)
		{
			PermissoesFilialFolha.VerificaInfoRadarWeb(propriedadesRH, PermissoesWeb, PermissoesWebCI);
		}

		/// <summary>The branch's GPS settings from a month on: its FPAS code, the rate on the invoices of work cooperatives and whether it has special retirement.</summary>
		public class GPSFilialFolhaHistorico
		{
			public WK.MesAno Inicio { get; set; }

			public ushort CodigoFPAS { get; set; }

			public decimal GPSCooperativas { get; set; }

			public bool TemAposentadoriaEspecial { get; set; }

			public ushort CodigoTerceirosFPAS { get; set; }

			public ushort CodigoPagamentoGPS { get; set; }

			public decimal AliquotaTerceiro { get; set; }

			public decimal AliquotaConvenios { get; set; }

			public decimal GPSEmpresa { get; set; }

			public decimal AliquotaRAT { get; set; }

			public decimal FAP { get; set; }

			public decimal GPSDiretores { get; set; }

			public decimal GPSContribuinteIndividual { get; set; }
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
