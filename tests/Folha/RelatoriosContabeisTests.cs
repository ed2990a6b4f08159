/*
 * Drives the accounting-side reports through their selection dialogs and checks the rows they
 * print for the sample company. Each test hands Tela.Relatorio the call that starts a report and a
 * step that fills the dialog's selection control, then reads the returned rows; Digita fills the
 * text fields. When a list is passed for messages, a blank dialog must make the report return null
 * and leave its warning in that list. A final step that receives the company's folder lets a test
 * rewrite data or layout files the report then reads.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using System.Windows.Forms;
using WK.Windows.Forms;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;
using Folha.Relatorios;
using Xunit;

namespace Tests.Folha
{
	/// <summary>Relatórios > Operacionais of the accounting side: Provisões, Desonerações, Contabilizações, Quantidade de Empregados, Vale-Alimentação.</summary>
	public class RelatoriosContabeisTests
	{
		/// <summary>
		/// Looks up the field named campo on controle through Apoio.Campo and sets its text; the
		/// field must be a TextBox or the cast fails.
		/// </summary>
		private static void Digita(object controle, string campo, string texto)
		{
			Apoio.Campo<TextBox>(controle, campo).Text = texto;
		}

		[Fact]
		public void ProvisoesDoMesPorEmpregadoComTotal()
		{
			List<string[]> linhas = Tela.Relatorio(() => global::Folha.Relatorios.RelatorioProvisao.FazRelatorioProvisao("Provisões"), form =>
				Digita(Apoio.Campo<SelecaoProvisaoUserControl>(form, "control"), "mesAnoInicialTextBox", "11/2026"));
			// The last column is the row's total: 350,83 + 116,94 + 93,55 + 37,42 + 350,83 + 70,17
			// + 28,07 = 1.047,81.
			Assert.Equal(new[] { "11/2026", "1", "Ana Souza", "", "350,83", "116,94", "93,55", "37,42", "350,83", "70,17", "28,07", "1.047,81" }, Tela.Linha(linhas, "11/2026"));
			// Index 11 is the same total column as Ana's 1.047,81, summed over every employee in
			// the month.
			Assert.Equal("2.559,22", Tela.Linha(linhas, "Total geral")[11]);
		}

		/// <summary>The preview of Provisões prints each value whole in its column (the titles wrap within theirs).</summary>
		[Fact]
		public void ProvisoesImprimemOsValoresInteiros()
		{
			Apoio.NovosDados();
			List<string> cortados = null;
			// Runs inside Folha's start so the preview is really printed; the impressao step hands
			// that printed document to Apoio.TextosCortados, and any text it returns was cut off
			// in its column.
			Tela.Folha(janela => Tela.Linhas(() => global::Folha.Relatorios.RelatorioProvisao.FazRelatorioProvisao("Provisões"),
				form => Digita(Apoio.Campo<SelecaoProvisaoUserControl>(form, "control"), "mesAnoInicialTextBox", "11/2026"), null, impressao: d => cortados = Apoio.TextosCortados(d)));
			Assert.Empty(cortados);
		}

		[Fact]
		public void ProvisoesSemCompetenciaAvisam()
		{
			List<string> mensagens = new List<string>();
			// The empty setup leaves the initial competência blank, so no report comes back and
			// only the warning is collected.
			Assert.Null(Tela.Relatorio(() => global::Folha.Relatorios.RelatorioProvisao.FazRelatorioProvisao("Provisões"), form => { }, mensagens));
			Assert.Contains("A competência inicial deve ser informada.", mensagens);
		}

		[Fact]
		public void DesoneracaoSomaAsReceitasDoPeriodo()
		{
			List<string[]> linhas = Tela.Relatorio(() => global::Folha.Relatorios.RelatorioDesoneracao.FazRelatorio("Desonerações"), form =>
			{
				SelecaoDesoneracaoUserControl controle = Apoio.Campo<SelecaoDesoneracaoUserControl>(form, "control");
				Digita(controle, "mesAnoInicialTextBox", "12/2023");
				Digita(controle, "mesAnoFinalTextBox", "01/2024");
			});
			// Index 7 is the amount column; December's 4.050,00 leaves 2.700,00 of the 6.750,00
			// total for the rest of the period.
			Assert.Equal("4.050,00", linhas.Find(l => l[1] == "12/2023")[7]);
			Assert.Equal(new[] { "Total", "", "", "", "", "180.000,00", "", "6.750,00" }, Tela.Linha(linhas, "Total"));
		}

		[Fact]
		public void ContabilizacoesListamOsLancamentosDoMes()
		{
			List<string[]> linhas = Tela.Relatorio(() => global::Folha.Relatorios.RelatorioContabilizacoes.FazRelatorio("Contabilizações"), form =>
				Digita(Apoio.Campo<SelecaoContabilizacoesUserControl>(form, "control"), "mesAnoInicialTextBox", "11/2026"), null, empresa =>
			{
				// Replaces contabilizacoes.xml with a single contabilização, id 1, for 11/2026 and
				// calculation 1 in filial 1, so the entries added below have one to belong to.
				File.WriteAllText(Path.Combine(empresa, "contabilizacoes.xml"), "<contabilizacoes><contabilizacao id=\"1\" mesAno=\"11/2026\" idCalculo=\"1\" sequencia=\"1\" situacao=\"Contabilizada\">"
					+ "<filial id=\"1\" data=\"2026-11-30T00:00:00\" numero=\"1\" grade=\"1\" situacao=\"Contabilizada\" /></contabilizacao></contabilizacoes>");
				XDocument lancamentos = XDocument.Load(Path.Combine(empresa, "lancamentosContabeis.xml"));
				// Each triple is entry number, amount written with a dot as decimal separator, and
				// employee; every entry debits 2, credits 3 and uses history 3.
				foreach (string[] l in new[] { new[] { "1", "4000.00", "1" }, new[] { "2", "1250.50", "2" } })
					lancamentos.Root.Add(new XElement("lancamento", new XAttribute("idContabilizacao", 1), new XAttribute("idCalculo", 1), new XAttribute("idFilial", 1),
						new XAttribute("data", "2026-11-30"), new XAttribute("numero", l[0]), new XAttribute("debito", 2), new XAttribute("credito", 3),
						new XAttribute("historico", 3), new XAttribute("valor", l[1]), new XAttribute("idFuncionario", l[2])));
				lancamentos.Save(Path.Combine(empresa, "lancamentosContabeis.xml"));
			});
			// Picks the row of entry number 2; its amount prints as 1.250,50.
			Assert.Equal(new[] { "11/2026", "1", "30/11/2026", "2", "2", "3", "3", "2", "1.250,50" }, linhas.Find(l => l[0] == "11/2026" && l[3] == "2"));
			// 5.250,50 is 4.000,00 plus 1.250,50, so the total holds just the two entries added
			// above.
			Assert.Equal("5.250,50", Tela.Linha(linhas, "Total geral")[8]);
		}

		[Fact]
		public void ContabilizacoesSemCompetenciaRecusamOk()
		{
			List<string> mensagens = new List<string>();
			Assert.Null(Tela.Relatorio(() => global::Folha.Relatorios.RelatorioContabilizacoes.FazRelatorio("Contabilizações"), form => { }, mensagens));
			// This report's warning has no leading "A", unlike the one from Provisões.
			Assert.Contains("Competência inicial deve ser informada.", mensagens);
		}

		[Fact]
		public void QuantidadeDeEmpregadosPorFilial()
		{
			List<string[]> linhas = Tela.Relatorio(() => global::Folha.Relatorios.RelatorioQuantidadeFuncionarios.FazRelatorio("Quantidade de Empregados"), form =>
				Apoio.Campo<CompetenciaTextBox>(Apoio.Campo<object>(form, "control"), "competenciaTextBox").Text = "11/2026");
			// The second and fifth columns both hold 3, and the two columns between them hold 0.
			Assert.Equal(new[] { "Total", "3", "0", "0", "3" }, Tela.Linha(linhas, "Total"));
		}
		/// <summary>Ana (1) holds the meal voucher (benefit 2, plan 1: R$ 32,50) from 01/2026.</summary>
		[Fact]
		public void ValeAlimentacaoReciboDoMes()
		{
			List<string[]> linhas = Tela.Relatorio(() => global::Folha.Relatorios.RelatorioValeAlimentacao.FazRelatorio("Vale-Alimentação Recibo"), form =>
			{
				object controle = Apoio.Campo<object>(form, "control");
				Digita(controle, "periodoTextBox", "11/2026");
				// Ticks the meal option; the expected row describes the benefit as Vale refeição.
				Apoio.Campo<CheckBox>(controle, "refeicaoCheckBox").Checked = true;
			});
			Assert.Contains(linhas, l => l.Length == 8 && l[2] == "1" && l[3] == "Ana Souza" && l[4] == "Vale refeição" && l[6] == "0010003" && l[7] == "32,50");
		}

		[Fact]
		public void ValeAlimentacaoRelacaoSomaAsRubricasDoMes()
		{
			List<string[]> linhas = Tela.Relatorio(() => global::Folha.Relatorios.RelatorioAuxilioAlimentacao.FazRelatorio("Vale-Alimentação Relação"), form =>
			{
				SelecaoRelacaoAuxilioAlimentacaoUserControl controle = Apoio.Campo<SelecaoRelacaoAuxilioAlimentacaoUserControl>(form, "control");
				// The competência box is set through the control's own member here, while the
				// other fields go through Apoio.Campo.
				controle.competenciaTextBox.Text = "11/2026";
				Apoio.Campo<RadioButton>(controle, "refeicaoRadioButton").Checked = true;
				Apoio.Campo<EventoTextBoxSelecaoMultipla>(controle, "rubricaTextBox").SetIdsSelecionados(new List<ushort> { 1 });
			});
			// Selecting only rubrica 1 gives Ana's row a sum of 8.000,00.
			Assert.Equal(new[] { "1", "Ana Souza", "Vale refeição", "0010003", "8.000,00" }, Tela.Linha(linhas, "1"));
		}

		[Fact]
		public void AlteracoesAutomaticasPorEvento()
		{
			string documento = null;
			Tela.Relatorio(() => global::Folha.Relatorio.RelatorioAltAutomTabEvtos.FazRelatorioAltAutomTabEvtos("Alterações Automáticas"), form => { }, null, empresa =>
			{
				// The layout folder sits beside the company folder, under Leiautes/ALT, not inside
				// it.
				string pasta = Path.Combine(Path.GetDirectoryName(empresa), "Leiautes", "ALT");
				Directory.CreateDirectory(pasta);
				// Each bracketed name is a field of the change filled in for every event.
				File.WriteAllText(Path.Combine(pasta, "Simples.txt"), "[Evento] [DescricaoEvento]: [Alteracao] ([Versao] [Data])");
				documento = Path.Combine(empresa, "Documentos", "Simples.txt");
			});
			// Each event's change becomes one filled copy of the layout, and copies are separated
			// by a form feed.
			Assert.Equal("1 Salário: Folhas - Adicionar (1 05/01/2026)\f2 Horas extras 50%: Valor (1 05/01/2026)", File.ReadAllText(documento));
		}
	}
}
