/*
 * Runs Folha's leave and vacation reports, each on a fresh data copy, and checks the rows they
 * print. Each test passes the report's static call to Tela.Linhas with a step that gets the
 * selection form and sets its fields. Painel looks those fields up under the form's child named
 * "control". The rows come back as arrays of cell texts, with the total line last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK.Windows.Forms;
using Xunit;

namespace Tests.Folha
{
	/// <summary>Relatórios > Afastamentos, through the class Folha's menu item calls, in the program on a data copy.</summary>
	public class AfastamentosFeriasTests
	{
		private static Control Painel(Form selecao)
		{
			// Field lookups start from this child control, not from the form itself.
			return Apoio.Campo<Control>(selecao, "control");
		}

		[Fact]
		public void InformativoListaOsAfastamentosIniciadosNoPeriodo()
		{
			Apoio.NovosDados();
			Tela.Folha(janela =>
			{
				// The period holds two leaves, and both the first and the second row belong to
				// employee 2, so one employee can fill several rows.
				List<string[]> linhas = Tela.Linhas(() => global::Folha.Relatorio.RelatorioAfastamento.FazRelatorioAfastamentoInformativo("Afastamentos"), selecao =>
				{
					Apoio.Campo<DataTextBox>(Painel(selecao), "inicialTextBox").Data = new DateTime(2026, 3, 1);
					Apoio.Campo<DataTextBox>(Painel(selecao), "finalTextBox").Data = new DateTime(2026, 5, 31);
				});
				Assert.Equal(new[] { "2", "Bruno Lima", "Licença médica", "10/03/2026" }, linhas[0].Take(4));
				Assert.Equal("2", linhas[1][0]);
				// The total line counts the leaves listed, and its last cell must read 8 for this
				// period.
				Assert.Equal(new[] { "Total", "2 afastamento(s)" }, linhas.Last().Take(2));
				Assert.Equal("8", linhas.Last().Last());
			});
		}

		[Fact]
		public void InformativoDeixaForaOsAfastamentosAbaixoDaDuracaoMinima()
		{
			Apoio.NovosDados();
			Tela.Folha(janela =>
			{
				List<string[]> linhas = Tela.Linhas(() => global::Folha.Relatorio.RelatorioAfastamento.FazRelatorioAfastamentoInformativo("Afastamentos"), selecao =>
					Apoio.Campo<NumericUpDown>(Painel(selecao), "minimoUpDown").Value = 10);
				Assert.Equal(new[] { "4", "1", "1" }, linhas.Take(3).Select(l => l[0]));
				Assert.Equal(new[] { "Total", "3 afastamento(s)" }, linhas.Last().Take(2));
				Assert.Equal("86", linhas.Last().Last());
			});
		}

		[Fact]
		public void FeriasInformativoListaOsPeriodosDosEmpregados()
		{
			Apoio.NovosDados();
			Tela.Folha(janela =>
			{
				// No selection field is changed here; the test looks for one row by employee,
				// period and a 30 in the fifth cell.
				List<string[]> linhas = Tela.Linhas(() => global::Folha.Relatorios.RelatorioFerias.FazRelatorioFeriasInformativo("Férias"), selecao => { });
				Assert.Contains(linhas, l => l[1] == "Bruno Lima" && l[2] == "15/06/2025 a 14/06/2026" && l[4] == "30");
				Assert.Equal("Total", linhas.Last()[0]);
			});
		}
	}
}
