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

		public bool Aceita(Terceiro terceiro)
		{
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
