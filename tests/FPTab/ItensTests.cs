/*
 * Drives the FPTab window through the item editors of a table. Each test starts from fresh data,
 * opens the company, selects a table in wkGrid, then types into the period or value-range fields
 * and clicks Adicionar, Alterar or Remover. An empty list from a click means the step was
 * accepted. The grid's first column is then compared and, after OK, the saved table is fetched
 * through Apoio.Registros and its items are cast by Periodos or Faixas. The validator test checks
 * each refusal message instead, and reads the table under edit through Tela.Editada to show that a
 * refused change left it as it was.
 */
using System;
using System.Linq;
using ELDETEC.Radar.Folha.Objetos;
using Xunit;

namespace Tests.FPTab
{
	public class ItensTests
	{
		/// <summary>
		/// Items of a period table, in the order BuscaItensTabela yields them. The cast throws if
		/// the table holds items of another kind, so call it only on tables of type Periodo, such
		/// as Id 1.
		/// </summary>
		private static TabelaItemPeriodo[] Periodos(Tabela tabela)
		{
			return tabela.BuscaItensTabela().Cast<TabelaItemPeriodo>().ToArray();
		}

		/// <summary>
		/// Counterpart of Periodos for value-range tables, such as Id 2.
		/// </summary>
		private static TabelaItemValores[] Faixas(Tabela tabela)
		{
			return tabela.BuscaItensTabela().Cast<TabelaItemValores>().ToArray();
		}

		/// <summary>
		/// Adicionar, Alterar and Remover the periods of a table: the grid follows in date order and
		/// OK saves the table with its new periods.
		/// </summary>
		[Fact]
		public void AdicionaAlteraERemovePeriodos()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPTab.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(janela, "wkGrid", r => ((Tabela)r).Id == 1);

				// The sample's 180 period starts on 01/07/2025 and has no end. Closing it on
				// 31/12/2025 leaves room for the period added next.
				Apoio.Seleciona(janela, "periodosGrid", i => ((TabelaItemPeriodo)i).Valor == 180m);
				Tela.DigitaData(janela, "fimPeriodosTextBox", 2025, 12, 31);
				Apoio.Digita(janela, "valorPeriodosTextBox", "200,00");
				Assert.Empty(Apoio.Clica(janela, "alterarPeriodosButton"));

				// No end is typed, so the new period is open: it shows as "A partir de" and is
				// saved with DataFinal DateTime.MinValue.
				Tela.DigitaData(janela, "inicioPeriodosTextBox", 2026, 1, 1);
				Apoio.Digita(janela, "valorPeriodosTextBox", "210,00");
				Assert.Empty(Apoio.Clica(janela, "adicionarPeriodosButton"));

				// The 150 period is the one ending on 30/06/2025. Removing it leaves only the
				// altered period and the new one.
				Apoio.Seleciona(janela, "periodosGrid", i => ((TabelaItemPeriodo)i).Valor == 150m);
				Assert.Empty(Apoio.Clica(janela, "removerPeriodosButton"));

				// Bounded periods read "De start a end" and open ones "A partir de start", with
				// dates in dd/MM/yyyy.
				Assert.Equal(new[] { "De " + new DateTime(2025, 7, 1).ToString("dd/MM/yyyy") + " a " + new DateTime(2025, 12, 31).ToString("dd/MM/yyyy"),
					"A partir de " + new DateTime(2026, 1, 1).ToString("dd/MM/yyyy") },
					Tela.Linhas(janela, "periodosGrid").Select(l => l.Split('|')[0].Trim()));
				Assert.Empty(Apoio.ClicaOk(janela));

				// The three arrays below run in parallel, in date order. The open period's end is
				// stored as DateTime.MinValue.
				TabelaItemPeriodo[] periodos = Periodos(Apoio.Registros<Tabela>(janela).Single(t => t.Id == 1));
				Assert.Equal(new[] { new DateTime(2025, 7, 1), new DateTime(2026, 1, 1) }, periodos.Select(p => p.DataInicial));
				Assert.Equal(new[] { new DateTime(2025, 12, 31), DateTime.MinValue }, periodos.Select(p => p.DataFinal));
				Assert.Equal(new[] { 200m, 210m }, periodos.Select(p => p.Valor));
			});
		}

		/// <summary>
		/// Adicionar, Alterar and Remover the value ranges of a table: the grid follows in range
		/// order and OK saves the table with its new ranges.
		/// </summary>
		[Fact]
		public void AdicionaAlteraERemoveValores()
		{
			// Table 2 starts with two ranges: one from 0 ("Até 1500,00") and an open one from
			// 1500.01 with value 5.
			Apoio.NovosDados();
			Apoio.Programa(global::FPTab.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(janela, "wkGrid", r => ((Tabela)r).Id == 2);

				Apoio.Seleciona(janela, "valoresGrid", i => ((TabelaItemValores)i).ValorInicial == 1500.01m);
				// Amounts are typed with '.' for thousands and ',' for decimals. This closes the
				// open range at 3000.
				Apoio.Digita(janela, "terminoValoresTextBox", "3.000,00");
				Assert.Empty(Apoio.Clica(janela, "alterarValoresButton"));

				// Starts one cent above the new end of the range before it, so the two do not
				// cross.
				Apoio.Digita(janela, "inicioValoresTextBox", "3.000,01");
				Apoio.Digita(janela, "valorValoresTextBox", "7,00");
				Assert.Empty(Apoio.Clica(janela, "adicionarValoresButton"));

				Apoio.Seleciona(janela, "valoresGrid", i => ((TabelaItemValores)i).ValorInicial == 0m);
				Assert.Empty(Apoio.Clica(janela, "removerValoresButton"));

				// The decimals are joined to strings in the current culture. 3000.00m keeps its
				// two decimal places, so the expected text has the same form as a typed amount.
				Assert.Equal(new[] { "De " + 1500.01m + " a " + 3000.00m, "A partir de " + 3000.01m },
					Tela.Linhas(janela, "valoresGrid").Select(l => l.Split('|')[0].Trim()));
				Assert.Empty(Apoio.ClicaOk(janela));

				TabelaItemValores[] faixas = Faixas(Apoio.Registros<Tabela>(janela).Single(t => t.Id == 2));
				Assert.Equal(new[] { 1500.01m, 3000.01m }, faixas.Select(f => f.ValorInicial));
				// The open range is saved with ValorFinal 0. Its value 5 is kept from the sample,
				// since only the end was altered.
				Assert.Equal(new[] { 3000m, 0m }, faixas.Select(f => f.ValorFinal));
				Assert.Equal(new[] { 5m, 7m }, faixas.Select(f => f.Valor));
			});
		}

		/// <summary>
		/// The item validators: a period or range not given, reversed, or crossing one already in the
		/// table is refused, and a refused Alterar leaves the table as it was.
		/// </summary>
		[Fact]
		public void ValidadoresRecusamFaixasInvalidas()
		{
			// Both conflict messages span two lines, joined by Environment.NewLine.
			string conflitoPeriodo = "Existe um conflito entre o período lançado" + Environment.NewLine + "e os já cadastrados.";
			string conflitoValores = "Existe um conflito entre os valores lançados" + Environment.NewLine + "e os já cadastrados.";
			Apoio.NovosDados();
			Apoio.Programa(global::FPTab.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(janela, "wkGrid", r => ((Tabela)r).Id == 1);
				// Nothing has been typed yet, so the empty-period check comes first.
				Assert.Equal(new[] { "Nenhum período foi informado." }, Apoio.Clica(janela, "adicionarPeriodosButton"));
				Tela.DigitaData(janela, "inicioPeriodosTextBox", 2026, 2, 1);
				Tela.DigitaData(janela, "fimPeriodosTextBox", 2026, 1, 1);
				Assert.Equal(new[] { "O início do período não deve ser superior ao término." }, Apoio.Clica(janela, "adicionarPeriodosButton"));
				// 30/06/2025 to 15/07/2025 crosses the end of the 150 period and the start of the
				// 180 period on 01/07/2025.
				Tela.DigitaData(janela, "inicioPeriodosTextBox", 2025, 6, 30);
				Tela.DigitaData(janela, "fimPeriodosTextBox", 2025, 7, 15);
				Assert.Equal(new[] { conflitoPeriodo }, Apoio.Clica(janela, "adicionarPeriodosButton"));
				// Moving the 150 period's end to 01/07/2025 makes it touch the day the next period
				// starts, which counts as a conflict.
				Apoio.Seleciona(janela, "periodosGrid", i => ((TabelaItemPeriodo)i).Valor == 150m);
				Tela.DigitaData(janela, "fimPeriodosTextBox", 2025, 7, 1);
				Assert.Equal(new[] { conflitoPeriodo }, Apoio.Clica(janela, "alterarPeriodosButton"));
				// The refused Alterar left the edited table alone: the first period still ends on
				// 30/06/2025 and the second has no end.
				Assert.Equal(new[] { new DateTime(2025, 6, 30), DateTime.MinValue }, Periodos(Tela.Editada(janela)).Select(p => p.DataFinal));

				Apoio.Seleciona(janela, "wkGrid", r => ((Tabela)r).Id == 2);
				Assert.Equal(new[] { "Nenhuma faixa de valores foi informada." }, Apoio.Clica(janela, "adicionarValoresButton"));
				Apoio.Digita(janela, "inicioValoresTextBox", "900,00");
				Apoio.Digita(janela, "terminoValoresTextBox", "100,00");
				Assert.Equal(new[] { "O valor final da faixa não deve ser inferior ao valor inicial." }, Apoio.Clica(janela, "adicionarValoresButton"));
				// 900 to 2000 crosses both ranges of table 2, the one from 0 and the one from
				// 1500.01.
				Apoio.Digita(janela, "terminoValoresTextBox", "2.000,00");
				Assert.Equal(new[] { conflitoValores }, Apoio.Clica(janela, "adicionarValoresButton"));
				Assert.Equal(2, Faixas(Tela.Editada(janela)).Length);
			});
		}
	}
}
