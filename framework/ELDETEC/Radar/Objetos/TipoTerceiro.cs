namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Característica de um centro de custo analítico. Outros é a de quem não tem característica;
	/// Nenhum, a de um valor importado que não é nenhum dos tipos. EntidadeTreinamento,
	/// Instituicao e TerceirosXTreinamentos pedem, num TerceiroFiltro, os terceiros dos treinamentos.
	/// </summary>
	public enum TipoTerceiro
	{
		Outros = 0,
		Faturado,
		Contado,
		EmpreitadaUnica,
		Sindicado,
		Filial,
		Obra,
		Tomador,
		Geral,
		Nenhum,
		EntidadeTreinamento,
		Instituicao,
		TerceirosXTreinamentos,
		/// <summary>The other company that receives employees transferred without burden (FPTransf).</summary>
		Cessionario,
		/// <summary>A client's cost centre (the revenue lines of the payroll tax relief, FPDeson).</summary>
		Cliente,
		/// <summary>In a TerceiroFiltro: only natural persons (CPF).</summary>
		Fisico,
		/// <summary>In a TerceiroFiltro: only companies (CNPJ).</summary>
		Juridico,
		/// <summary>In a TerceiroFiltro: the third parties of the register, all of them (FPMultVinc).</summary>
		Terceiro,
		/// <summary>In a TerceiroFiltro: the companies (CNPJ) that pay and withhold (FPMultVinc's other paying sources).</summary>
		TerceiroPJ,
		/// <summary>A third party's characteristic: an individual contributor (autonomous worker).</summary>
		Contribuinte_Individual,
		/// <summary>A cost centre's characteristic: a project, a sector or an activity (the centres FPRec's receipts name).</summary>
		Projeto,
		Setor,
		Atividade,
		/// <summary>A cost centre's characteristic: casual workers (FPAvulso's payments name these centres).</summary>
		Avulso,
		/// <summary>In a TerceiroFiltro: only natural persons (CPF), as Fisico.</summary>
		PessoaFisica,
		/// <summary>A third party's characteristic: paid as a beneficiary or as employees are; in a TerceiroFiltro of TipoDadosTerceiro.PagamentoEmpregado, alone or together (|), the characteristics accepted.</summary>
		Beneficiario = 0x100,
		Empregado = 0x200,
		/// <summary>In a TerceiroFiltro (FPPag): the natural persons, the autonomous workers and those whose taxes a formula computes (the individual contributors, rural producers, sporting events, other companies).</summary>
		TercCpf = 0x400,
		TercAutonomo = 0x800,
		TercFormulaCalculo = 0x1000,
		/// <summary>A third party's characteristic: a work cooperative, of farm or extractive production, or one that takes the cooperative's services (Terceiro.TiposTerceirosCooperativasTrabalho).</summary>
		CooperativaTrabalho = 0x2000,
		PJCooperativaProducaoAgropecuaria = 0x4000,
		PJCooperativaProducaoExtrativa = 0x8000,
		TomadorCooperativa = 0x10000,
		/// <summary>A third party's characteristic: a rural producer, a sporting event's promoter, another company (FPPag's payments).</summary>
		ProdutorRural = 0x20000,
		EventoDesportivo = 0x40000,
		OutrasEmpresas = 0x80000,
		/// <summary>A third party's characteristic: a supplier of meals or food (FPAutoImp's TerceiroAlimentacaoImp).</summary>
		Alimentacao = 0x100000,
		/// <summary>A third party's characteristic: a work cooperative of physicians or of dentists (FPAutoImp's TerceiroCooperativaTrabalhoMedicoImp, ...OdontologicaImp).</summary>
		CooperativaTrabalhoMedico = 0x200000,
		CooperativaTrabalhoOdontologico = 0x400000,
		/// <summary>A third party's characteristic: an insurer (FPAutoImp's TerceiroSeguroImp).</summary>
		Seguro = 0x800000,
		/// <summary>A third party's characteristic: the school or the agent of a trainee's internship (FPAutoImp's TerceiroInfoEstagioImp).</summary>
		InformacoesEstagio = 0x1000000,
		/// <summary>In a TerceiroFiltro: the self-employed (autonomous) workers, whose income the comprovantes de rendimentos declare.</summary>
		Autonomo = 0x2000000,
		/// <summary>In a TerceiroFiltro: the third parties that the DIRF declares (with IRRF on their payments).</summary>
		TerceiroDIRF = 0x4000000,
		/// <summary>In a TerceiroFiltro: the suppliers a meal voucher is paid through (characteristic Alimentacao).</summary>
		FormaPagamento = 0x8000000,
		/// <summary>In a TerceiroFiltro: the transport companies (Transporte) whose lines give the transport passes.</summary>
		EmpresaTransporte = 0x10000000,
		/// <summary>In a TerceiroFiltro: the third parties that are companies (a CNPJ).</summary>
		Empresa = 0x20000000,
		/// <summary>In a TerceiroFiltro: the providers of services (with Tomador: those labour is ceded to).</summary>
		PrestadorServico = 0x40000000
	}
}
