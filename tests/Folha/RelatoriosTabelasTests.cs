/*
 * Each test runs one table report of Folha through Tela.Relatorio, which makes a fresh data copy,
 * starts Folha in company 0001, fills the layout choice dialog with the lambda given, presses its
 * OK and collects the print preview's lines as string arrays. The assertions then pick rows by
 * their first column with Tela.Linha, which gives null when no row matches or no preview was
 * shown.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using WK.Windows.Forms;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;
using ELDETEC.Windows.Forms;
using Xunit;

namespace Tests.Folha
{
	/// <summary>Relatórios > Operacionais of the tables: Tabela Rubricas, Eventos, Rubricas Programadas, Valores Contábeis, Grade Contábil and Financeira.</summary>
	public class RelatoriosTabelasTests
	{
		[Fact]
		public void TabelaRubricasListaOsItensAtivosDaEmpresa()
		{
			// Only the active items are asked for; the row of code 1 is compared in all six of its
			// columns.
			List<string[]> linhas = Tela.Relatorio(() => global::Folha.Relatorios.RelatorioTabelaRubricas.FazRelatorioRubricas("Tabela Rubricas"), form =>
				Apoio.Campo<CheckBox>(Apoio.Campo<SelecaoTabelaEventosFolhaUserControl>(form, "selecaoTabEvtosUserControl"), "ativoCheckBox").Checked = true);
			Assert.Equal(new[] { "1", "Salário", "Provento", "SALARIO", "Padrão", "Ativo" }, Tela.Linha(linhas, "1"));
			// Column 4 holds the table, so item 50 belongs to the company's table rather than to
			// Padrão.
			Assert.Equal("Empresa", Tela.Linha(linhas, "50")[4]);
		}

		[Fact]
		public void RelatorioDeEventosSoAsDaTabelaPadrao()
		{
			List<string[]> linhas = Tela.Relatorio(() => global::Folha.Relatorio.RelatorioEventos.FazRelatorioEventos("Eventos"), form =>
			{
				SelecaoEventoUserControl tabela = Apoio.Campo<SelecaoEventoUserControl>(Apoio.Campo<object>(form, "filtroRelEventosUserControl"), "selecaoEventoUserControl");
				// With the Padrao table type chosen, event 3 is listed and event 40 is left out.
				tabela.TipoTabelaEventosSelecionado = ELDETEC.Radar.Objetos.TipoTabelaEventos.Padrao;
			});
			Assert.NotNull(Tela.Linha(linhas, "3"));
			Assert.Null(Tela.Linha(linhas, "40"));
		}

		[Fact]
		public void RubricasProgramadasEmVigorNoMes()
		{
			List<string[]> linhas = Tela.Relatorio(() => global::Folha.Relatorios.RelatorioRelacaoEventosProgramadosFolha.FazRelatorio("Rubricas Programadas"), form =>
				Apoio.Campo<CompetenciaTextBox>(form, "competenciaTextBox").Text = "11/2026");
			Assert.Equal(new[] { "1", "01/2026 a 12/2026", "Mensal", "1", "Ana Souza", "1", "Salário", "0,00", "500,00", "Gratificação de função" }, Tela.Linha(linhas, "1"));
			Assert.NotNull(Tela.Linha(linhas, "2"));
		}

		[Fact]
		public void ValoresContabeisComSuasRubricas()
		{
			// An empty fill keeps the dialog's defaults before OK is pressed.
			List<string[]> linhas = Tela.Relatorio(() => global::Folha.Relatorios.RelatorioValorContabil.FazRelatorioValorContabil("Valores Contábeis"), form => { });
			Assert.Contains(linhas, l => l.Length > 4 && l[0] == "1" && l[3] == "2" && l[4] == "Horas extras");
			Assert.Equal("Inativo", Tela.Linha(linhas, "2")[2]);
		}

		[Fact]
		public void GradeContabilListaOsLancamentosDaGrade()
		{
			List<string[]> linhas = Tela.Relatorio(() => global::Folha.Relatorios.RelatorioGradeContabil.FazRelatorioGradeContabil("Grade Contábil"), form => { });
			// Three lines carry the grid "1 - Folha mensal" in their first column.
			Assert.Equal(3, linhas.FindAll(l => l[0] == "1 - Folha mensal").Count);
		}

		[Fact]
		public void GradeFinanceiraSomaOsTitulosDosMovimentos()
		{
			List<string[]> linhas = Tela.Relatorio(() => global::Folha.Relatorios.RelatorioGradeFinanceira.FazRelatorioGradeFinanceiro("Grade Financeira"), form =>
			{
				CheckedListBox movimentos = Apoio.Campo<CheckedListBox>(Apoio.Campo<SelecaoGradeFinanceiraUserControl>(form, "control"), "movimentosListBox");
				// GPS and DARF are ticked and every other movement is unticked, so the total
				// covers those two only.
				for (int i = 0; i < movimentos.Items.Count; i++)
					movimentos.SetItemChecked(i, movimentos.Items[i].ToString() == "GPS" || movimentos.Items[i].ToString() == "DARF");
			});
			Assert.Equal("1.890,95", Tela.Linha(linhas, "Total geral")[6]);
		}

		[Fact]
		public void GradeFinanceiraSemMovimentoRecusaOk()
		{
			List<string> mensagens = new List<string>();
			// With no movement ticked the OK is refused; Tela.Linhas then closes the still-visible
			// dialog, so no preview appears, linhas stays null and the message text reaches
			// mensagens.
			List<string[]> linhas = Tela.Relatorio(() => global::Folha.Relatorios.RelatorioGradeFinanceira.FazRelatorioGradeFinanceiro("Grade Financeira"), form => { }, mensagens);
			Assert.Null(linhas);
			Assert.Contains("Selecione ao menos um movimento.", mensagens);
		}
	}
}
