using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Biz.IntegracoesHelper;
using ELDETEC.Radar.Integracao.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Biz
{
	/// <summary>The integrations of a calculation with the Financeiro and the accounting.</summary>
	public static class IntegracoesHelper
	{
		/// <summary>The integrations of the calculation (none without a calculation; without contabilizacaoBiz the accounting's is not read).</summary>
		public static DadosIntegracao GetDadosIntegracaoEfetuada(Calculo calculo, FinanceiroBiz financeiroBiz, ContabilizacaoBiz contabilizacaoBiz)
		{
			DadosIntegracao dados = new DadosIntegracao();
			if (calculo == null)
				return dados;
			dados.Competencia = calculo.CompetenciaCalculo;
			dados.IntegradoFinanceiro = financeiroBiz.ExisteTitulosCalculo(calculo.Id);
			dados.IntegradoContabilidade = contabilizacaoBiz != null && contabilizacaoBiz.ExisteLancamentosCalculo(calculo.Id);
			WK.MesAno fin = dados.IntegradoFinanceiro ? financeiroBiz.LeBloqueioIntegracao() : WK.MesAno.MinValue;
			WK.MesAno cont = dados.IntegradoContabilidade ? contabilizacaoBiz.LeBloqueioIntegracao() : WK.MesAno.MinValue;
			dados.MesAnoBloqueioIntegracao = fin > cont ? fin : cont;
			return dados;
		}

		/// <summary>The integrations of the calculation (none when there is no calculation).</summary>
		public static DadosIntegracao GetDadosIntegracaoEfetuada(Calculo calculo, FinanceiroBiz financeiroBiz)
		{
			if (calculo == null)
				return new DadosIntegracao();
			return GetDadosIntegracaoEfetuada(calculo, financeiroBiz, new ContabilizacaoBiz(financeiroBiz.Empresa));
		}

		/// <summary>Logs, in the company's log, that a calculation integrated elsewhere was changed.</summary>
		public static void FazLogIntegracao(DadosIntegracao dados, FinanceiroBiz financeiroBiz, ContabilizacaoBiz contabilizacaoBiz, RadarRegistroEditor editor)
		{
			if (!dados.IntegradoFinanceiro && !dados.IntegradoContabilidade)
				return;
			new RadarLog(financeiroBiz.Empresa).Exclusao(dados.GetHashCode(), RadarLog.TipoProcessoLog.Calculo,
				"Cálculo " + dados.Competencia + " integrado no " + dados.GetModulo() + " alterado.");
		}
	}
}
