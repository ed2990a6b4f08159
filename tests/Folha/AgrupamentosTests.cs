/*
 * Opens the report-groups window from Folha's Relatórios menu on a fresh data copy. It checks that
 * generating a stored group builds that group's reports for the employees and months chosen, that
 * every report previews, and that one can be removed. Agrupamentos runs the test's steps only on
 * the groups form. GeraFechamento then drives the generation dialog. The generated reports are
 * read back as the grid's DataSource array, so their types, employee Ids and filters can be
 * checked directly.
 */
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
	/// <summary>Relatórios > Agrupamentos: the company's stored groups, generated for the employees and period chosen.</summary>
	public class AgrupamentosTests
	{
		/// <summary>Relatórios > Agrupamentos from Folha's menu (a fresh data copy); roteiro runs on its window.</summary>
		private static void Agrupamentos(Action<Form> roteiro)
		{
			Apoio.NovosDados();
			Tela.Folha(janela => Apoio.ComDialogos(() => FolhaTests.Item(janela, "Relatórios", "Agrupamentos").PerformClick(), tela =>
			{
				// ComDialogos passes on every form that opens. Any form other than the groups
				// window is returned from untouched, and that window is closed once the steps have
				// run.
				if (!(tela is global::Folha.Relatorios.GeracaoAgrupamentoRelatoriosForm))
					return;
				roteiro(tela);
				tela.Close();
			}));
		}

		/// <summary>Gerar Agrupamento of the group of code 1 (Fechamento da folha): Ana and Bruno checked in the list, 11/2026..12/2026 on the Filtro tab, OK.</summary>
		private static void GeraFechamento(Form tela)
		{
			Apoio.Seleciona(tela, "agrupamentosGrid", r => ((AgrupamentoRelatorios)r).Codigo == 1);
			Apoio.ComDialogos(() => Apoio.NaTela(Apoio.Campo<Button>(tela, "gerarAgrupamentoButton")).PerformClick(), dialogo =>
			{
				CheckedListBox lista = Apoio.Campo<CheckedListBox>(Apoio.Campo<SelecaoFuncionariosControl>(dialogo, "selecaoFuncionariosControl"), "lista");
				Assert.Equal(new[] { "1 - Ana Souza", "2 - Bruno Lima", "3 - Carla Mendes", "4 - Diego Ramos", "5 - Elisa Prado" }, lista.Items.Cast<object>().Select(i => i.ToString()));
				// Items 0 and 1 are employees 1 and 2, the Ids later expected in IdsFuncionarios.
				lista.SetItemChecked(0, true);
				lista.SetItemChecked(1, true);
				TabControl abas = (TabControl)dialogo.Controls["abas"];
				// The period boxes sit on the Filtro tab, so that tab is selected before typing
				// into them.
				abas.SelectedTab = abas.TabPages["filtroTabPage"];
				Apoio.Digita(dialogo, "inicialTextBox", "11/2026");
				Apoio.Digita(dialogo, "finalTextBox", "12/2026");
				Apoio.Clica(Apoio.NaTela((Button)dialogo.AcceptButton));
			});
		}

		[Fact]
		public void GerarAgrupamentoFazOsRelatoriosDoGrupoEVisualizaTodos()
		{
			Agrupamentos(tela =>
			{
				Assert.Equal(new[] { "Fechamento da folha", "Admissão" }, Apoio.Grade(tela, "agrupamentosGrid").Rows.Cast<DataGridViewRow>().Select(r => ((AgrupamentoRelatorios)r.Tag).Nome).ToArray());
				GeraFechamento(tela);
				RelatorioAgrupamentoBase[] gerados = (RelatorioAgrupamentoBase[])Apoio.Campo<WKGrid>(tela, "relatoriosGeradosGrid").DataSource;
				// Group 1 yields two reports in this order: the calculation summary, then the
				// calculation list.
				Assert.Equal(new[] { TipoRelatorioAgrupamento.ResumoDeCalculo, TipoRelatorioAgrupamento.RelacaoCalculo }, gerados.Select(g => g.Relatorio).ToArray());
				// The first report is cast to its generic type to reach its filter, where the
				// months typed become the initial and final competências and the sheet type is
				// Mensal.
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
				// Two previews, one for each report generated.
				Assert.Equal(2, titulos.Count);
			});
		}

		[Fact]
		public void RemoverTiraUmRelatorioGerado()
		{
			Agrupamentos(tela =>
			{
				GeraFechamento(tela);
				// Removing the summary leaves only the calculation list in the grid's DataSource.
				Apoio.Seleciona(tela, "relatoriosGeradosGrid", r => ((RelatorioAgrupamentoBase)r).Relatorio == TipoRelatorioAgrupamento.ResumoDeCalculo);
				Apoio.Campo<Button>(tela, "removerButton").PerformClick();
				Assert.Equal(new[] { TipoRelatorioAgrupamento.RelacaoCalculo },
					((RelatorioAgrupamentoBase[])Apoio.Campo<WKGrid>(tela, "relatoriosGeradosGrid").DataSource).Select(g => g.Relatorio).ToArray());
			});
		}
	}
}
