using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK;
using WK.Windows.Forms;
using Xunit;

namespace Tests.Folha
{
	/// <summary>Relatórios > Agrupamentos (issue 25): the company's stored groups, generated for the employees and period chosen.</summary>
	public class AgrupamentosTests
	{
		/// <summary>Generates the group of code 1 (Fechamento da folha) for Ana and Bruno in 11/2026..12/2026; runs acao on the window.</summary>
		private static void GeraFechamento(Form tela)
		{
			Apoio.Seleciona(tela, "agrupamentosGrid", r => ((AgrupamentoRelatorios)r).Codigo == 1);
			Apoio.ComDialogos(() => Apoio.Campo<Button>(tela, "gerarAgrupamentoButton").PerformClick(), dialogo =>
			{
				Apoio.Campo<SelecaoFuncionariosControl>(dialogo, "selecaoFuncionariosControl").Selecionados = new uint[] { 1, 2 };
				Apoio.Campo<CompetenciaTextBox>(dialogo, "inicialTextBox").Competencia = new Competencia(11, 2026);
				Apoio.Campo<CompetenciaTextBox>(dialogo, "finalTextBox").Competencia = new Competencia(12, 2026);
				((Button)dialogo.AcceptButton).PerformClick();
			});
		}

		[Fact]
		public void GerarAgrupamentoFazOsRelatoriosDoGrupoEVisualizaTodos()
		{
			Apoio.NovosDados();
			Tela.Folha(janela =>
			{
				using (Form tela = new global::Folha.Relatorios.GeracaoAgrupamentoRelatoriosForm())
				{
					tela.Show();
					Apoio.Processa();
					Assert.Equal(new[] { "Fechamento da folha", "Admissão" }, Apoio.Grade(tela, "agrupamentosGrid").Rows.Cast<DataGridViewRow>().Select(r => ((AgrupamentoRelatorios)r.Tag).Nome).ToArray());
					GeraFechamento(tela);
					RelatorioAgrupamentoBase[] gerados = (RelatorioAgrupamentoBase[])Apoio.Campo<WKGrid>(tela, "relatoriosGeradosGrid").DataSource;
					Assert.Equal(new[] { TipoRelatorioAgrupamento.ResumoDeCalculo, TipoRelatorioAgrupamento.RelacaoCalculo }, gerados.Select(g => g.Relatorio).ToArray());
					var resumo = (RelatorioAgrupamentoGeracao<ELDETEC.Radar.Folha.Relatorio.Leiaute.RelatorioResumoCalculoFiltro>)gerados[0];
					Assert.Equal(new uint[] { 1, 2 }, resumo.IdsFuncionarios);
					Assert.Equal(new Competencia(11, 2026), resumo.Filtro.CompetenciaCalculoInicial);
					Assert.Equal(new Competencia(12, 2026), resumo.Filtro.CompetenciaCalculoFinal);
					Assert.Equal(TipoFolha.Mensal, resumo.Filtro.TipoFolha);

					List<string> titulos = new List<string>();
					Apoio.ComDialogos(() => Apoio.Campo<Button>(tela, "visualizarTodosButton").PerformClick(), dialogo =>
					{
						if (dialogo is PrintPreviewDialog)
						{
							titulos.Add(dialogo.Text);
							Assert.NotEmpty(Apoio.LinhasImpressas(((PrintPreviewDialog)dialogo).Document));
						}
						dialogo.Close();
					});
					Assert.Equal(2, titulos.Count);
				}
			});
		}

		[Fact]
		public void RemoverTiraUmRelatorioGerado()
		{
			Apoio.NovosDados();
			Tela.Folha(janela =>
			{
				using (Form tela = new global::Folha.Relatorios.GeracaoAgrupamentoRelatoriosForm())
				{
					tela.Show();
					Apoio.Processa();
					GeraFechamento(tela);
					Apoio.Seleciona(tela, "relatoriosGeradosGrid", r => ((RelatorioAgrupamentoBase)r).Relatorio == TipoRelatorioAgrupamento.ResumoDeCalculo);
					Apoio.Campo<Button>(tela, "removerButton").PerformClick();
					Assert.Equal(new[] { TipoRelatorioAgrupamento.RelacaoCalculo },
						((RelatorioAgrupamentoBase[])Apoio.Campo<WKGrid>(tela, "relatoriosGeradosGrid").DataSource).Select(g => g.Relatorio).ToArray());
				}
			});
		}
	}
}
