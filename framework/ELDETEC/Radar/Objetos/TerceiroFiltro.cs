namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Os terceiros que uma lista oferece: os dos treinamentos (TipoTerceiro EntidadeTreinamento,
	/// Instituicao ou TerceirosXTreinamentos), só as escolas ou só os instrutores.
	/// </summary>
	public class TerceiroFiltro
	{
		public TipoTerceiro TipoTerceiro { get; set; } = TipoTerceiro.Nenhum;

		public TipoTerceiroTreinamento TipoTerceiroTreinamento { get; set; }

		/// <summary>Transporte or Motorista: only the third parties that carry or drive.</summary>
		public ELDETEC.Radar.Folha.Objetos.TipoDadosTerceiro TipoDadosTerceiro { get; set; }

		/// <summary>Only the individual contributors of this kind (Nenhum: any third party).</summary>
		public TipoContribuinteIndividual TipoContribuinteIndividual { get; set; }

		/// <summary>Only the third parties of these kinds of inscription (null: any); a work cooperative is taken whatever its inscription.</summary>
		public TipoInscricao[] TiposInscricao { get; set; }

		public bool Aceita(Terceiro terceiro)
		{
			// The payments to third parties (FPPag): the kinds that the filter's flags name.
			const TipoTerceiro pagtoTerceiro = TipoTerceiro.TercCpf | TipoTerceiro.TercAutonomo | TipoTerceiro.TercFormulaCalculo | Terceiro.TiposTerceirosCooperativasTrabalho;
			if ((TipoTerceiro & pagtoTerceiro) != 0)
			{
				bool cooperativa = terceiro.Caracteristica != TipoTerceiro.Outros && (TipoTerceiro & Terceiro.TiposTerceirosCooperativasTrabalho).HasFlag(terceiro.Caracteristica);
				bool pessoa = (TipoTerceiro & (TipoTerceiro.TercCpf | TipoTerceiro.TercAutonomo)) != 0 && terceiro.Caracteristica == TipoTerceiro.Contribuinte_Individual;
				bool formula = (TipoTerceiro & TipoTerceiro.TercFormulaCalculo) != 0 && (terceiro.Caracteristica == TipoTerceiro.ProdutorRural
					|| terceiro.Caracteristica == TipoTerceiro.EventoDesportivo || terceiro.Caracteristica == TipoTerceiro.OutrasEmpresas);
				if (!cooperativa && !pessoa && !formula)
					return false;
				if (!cooperativa && TiposInscricao != null && TiposInscricao.Length > 0 && terceiro.Caracteristica == TipoTerceiro.Contribuinte_Individual
					&& System.Array.IndexOf(TiposInscricao, terceiro.TipoInscricao) < 0)
					return false;
				return true;
			}
			if (TipoTerceiro == TipoTerceiro.FormaPagamento && (terceiro.Caracteristica & TipoTerceiro.Alimentacao) == 0)
				return false;
			if ((TipoTerceiro == TipoTerceiro.EmpresaTransporte && !terceiro.Transporte) || (TipoTerceiro == TipoTerceiro.Empresa && terceiro.TipoInscricao != TipoInscricao.CNPJ))
				return false;
			if (TipoContribuinteIndividual != TipoContribuinteIndividual.Nenhum && terceiro.TipoContribuinteIndividual != TipoContribuinteIndividual)
				return false;
			if (((TipoTerceiro == TipoTerceiro.Fisico || TipoTerceiro == TipoTerceiro.PessoaFisica) && terceiro.TipoInscricao != TipoInscricao.CPF)
				|| ((TipoTerceiro == TipoTerceiro.Juridico || TipoTerceiro == TipoTerceiro.TerceiroPJ) && terceiro.TipoInscricao != TipoInscricao.CNPJ))
				return false;
			if (((TipoDadosTerceiro == ELDETEC.Radar.Folha.Objetos.TipoDadosTerceiro.Transporte || TipoDadosTerceiro == ELDETEC.Radar.Folha.Objetos.TipoDadosTerceiro.OperadoraTransporteValeTransporte) && !terceiro.Transporte)
				|| (TipoDadosTerceiro == ELDETEC.Radar.Folha.Objetos.TipoDadosTerceiro.Motorista && !terceiro.Motorista))
				return false;
			// The payments of outside third parties: only those whose characteristic the filter's
			// kinds (Beneficiario, Empregado, or both with |) name.
			const TipoTerceiro pagamento = TipoTerceiro.Beneficiario | TipoTerceiro.Empregado;
			if (TipoDadosTerceiro == ELDETEC.Radar.Folha.Objetos.TipoDadosTerceiro.PagamentoEmpregado
				&& (terceiro.Caracteristica & TipoTerceiro & pagamento) == 0)
				return false;
			if (TipoDadosTerceiro == ELDETEC.Radar.Folha.Objetos.TipoDadosTerceiro.Beneficio && (terceiro.Caracteristica & TipoTerceiro.Beneficiario) == 0)
				return false;
			bool treinamentos = TipoTerceiro == TipoTerceiro.EntidadeTreinamento || TipoTerceiro == TipoTerceiro.Instituicao
				|| TipoTerceiro == TipoTerceiro.TerceirosXTreinamentos;
			if (treinamentos && terceiro.TipoTerceiroTreinamento == TipoTerceiroTreinamento.Nenhum)
				return false;
			if (TipoTerceiroTreinamento == TipoTerceiroTreinamento.Escola || TipoTerceiroTreinamento == TipoTerceiroTreinamento.Instrutor)
				return terceiro.TipoTerceiroTreinamento == TipoTerceiroTreinamento;
			return true;
		}
	}
}
