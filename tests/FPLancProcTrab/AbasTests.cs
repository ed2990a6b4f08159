using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using Xunit;

namespace Tests.FPLancProcTrab
{
	public class AbasTests
	{
		private static T[] Itens<T>(UserControl controle, string grid)
		{
			return Apoio.Grade(controle, grid).Rows.Cast<DataGridViewRow>().Select(r => (T)r.Tag).ToArray();
		}

		/// <summary>
		/// Verbas of the sample entry: a zero value and a month outside the lawsuit's period are
		/// refused, a payment of another date in a month already paid too; a payment item (date and
		/// FGTS flags, no category) is added, one item changed and one removed; OK saves them.
		/// </summary>
		[Fact]
		public void VerbasAdicionadasAlteradasERemovidas()
		{
			Apoio.NovosDados();
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Seleciona(janela, 1);
				UserControl verbas = Tela.Aba(janela, "verbasTabPage", "verbasProcTrabUserControl");
				Assert.Equal(new ushort[] { 1, 2, 3 }, Itens<VerbaProcessoTrabalhista>(verbas, "verbasProcTrabGrid").Select(v => v.Id));
				Assert.Equal(new[] { "O campo \"Valor\" deve ser informado" }, Tela.Verba(verbas, "1", "0", "06/2024", "06/2024", "101"));
				Assert.Equal(new[] { "A Referência deve estar dentro do período." }, Tela.Verba(verbas, "1", "500,00", "06/2023", "06/2023", "101"));
				Assert.Equal(new[] { "Já existe lançamento para outra data de pagamento no mesmo período." }, Tela.Verba(verbas, "3", "100,00", "04/2024", "04/2024", "10/06/2025"));
				Assert.False(Apoio.Campo<TextBox>(verbas, "categoriaESocialTextBox").Enabled);
				Apoio.Campo<CheckBox>(verbas, "fgtsPagoDiretoCheckBox").Checked = true;
				Assert.Empty(Tela.Verba(verbas, "3", "800,00", "06/2024", "06/2024", "15/04/2025"));

				Apoio.Seleciona(verbas, "verbasProcTrabGrid", r => ((VerbaProcessoTrabalhista)r).Id == 1);
				Assert.Equal("3000,00", Apoio.Campo<TextBox>(verbas, "valorTextBox").Text);
				Assert.Empty(Tela.Verba(verbas, "1", "3600,00", "03/2024", "05/2024", "101", "alterarButton"));
				Apoio.Seleciona(verbas, "verbasProcTrabGrid", r => ((VerbaProcessoTrabalhista)r).Id == 2);
				Assert.Empty(Apoio.Clica(Apoio.Campo<Button>(verbas, "removerButton")));
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				VerbaProcessoTrabalhista[] itens = Apoio.Registros<LancamentoProcessoTrabalhista>(janela).Single().VerbasProcessoTrabalhista.ToArray();
				Assert.Equal(new ushort[] { 1, 3, 4 }, itens.Select(v => v.Id));
				Assert.Equal(3600m, itens[0].Valor);
				Assert.Equal(TipoCategoriaeSocial.EmpregadoGeral, itens[0].CodigoCategoriaeSocial);
				Assert.True(itens[2].FGTSPagoDireto);
				Assert.Equal(new System.DateTime(2025, 4, 15), itens[2].DataPagamento);
			});
		}

		/// <summary>
		/// Empresa of the sample entry: an amount by revenue code is added, the same code and months
		/// again refused, an unknown code refused, one amount changed and one removed; OK saves them.
		/// </summary>
		[Fact]
		public void EmpresaAdicionadaAlteradaERemovida()
		{
			Apoio.NovosDados();
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Seleciona(janela, 1);
				UserControl empresa = Tela.Aba(janela, "empresaTabPage", "empresaProcTrabUserControl");
				System.Func<string, string, string, string, System.Collections.Generic.List<string>> adiciona = (codigo, valor, inicio, termino) =>
				{
					Apoio.Digita(Apoio.Campo<TextBox>(empresa, "reclamTrabTextBox"), codigo);
					Apoio.Digita(Apoio.Campo<TextBox>(empresa, "valorTextBox"), valor);
					Apoio.Digita(Apoio.Campo<TextBox>(empresa, "inicioReferenciaTextBox"), inicio);
					Apoio.Digita(Apoio.Campo<TextBox>(empresa, "terminoReferenciaTextBox"), termino);
					return Apoio.Clica(Apoio.Campo<Button>(empresa, "adicionarButton"));
				};
				Assert.Empty(adiciona("108201", "300,00", "03/2024", "03/2024"));
				Assert.Equal("CP segurados - reclamatória trabalhista", Apoio.Grade(empresa, "empresaProcTrabGrid").Rows[1].Cells[1].FormattedValue);
				Assert.Equal(new[] { "Já existe o código de receita 108201 para o período informado." }, adiciona("108201", "50,00", "03/2024", "03/2024"));
				Assert.Equal(new[] { "O campo \"Código da Receita\" deve ser informado" }, adiciona("999", "50,00", "03/2024", "03/2024"));

				Apoio.Seleciona(empresa, "empresaProcTrabGrid", r => ((EmpresaProcessoTrabalhista)r).Id == 1);
				Apoio.Digita(Apoio.Campo<TextBox>(empresa, "valorTextBox"), "650,00");
				Assert.Empty(Apoio.Clica(Apoio.Campo<Button>(empresa, "alterarButton")));
				Apoio.Seleciona(empresa, "empresaProcTrabGrid", r => ((EmpresaProcessoTrabalhista)r).CodigoReceita == 108201);
				Assert.Empty(Apoio.Clica(Apoio.Campo<Button>(empresa, "removerButton")));
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				EmpresaProcessoTrabalhista item = Apoio.Registros<LancamentoProcessoTrabalhista>(janela).Single().EmpresasProcessoTrabalhista.Single();
				Assert.Equal(109901u, item.CodigoReceita);
				Assert.Equal(650m, item.Valor);
			});
		}

		/// <summary>
		/// INSS/FGTS, IRRF and Totais of the sample entry: each month's share of the income items with
		/// INSS by the 2024 table and 8% FGTS (the 13th salary apart); the payment of 2025 for months
		/// of 2024 taxed as accumulated income over its 3 months; the totals of the items.
		/// </summary>
		[Fact]
		public void InssFgtsIrrfETotaisCalculados()
		{
			Apoio.NovosDados();
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Seleciona(janela, 1);
				UserControl inss = Tela.Aba(janela, "INSSFGTSTabPage", "inssFgtsProcTrabUserControl");
				INSSFGTSProcessoTrabalhista[] meses = Itens<INSSFGTSProcessoTrabalhista>(inss, "inssFgtsProcTrabGrid");
				Assert.Equal(new[] { "03/2024", "04/2024", "05/2024", "12/2024" }, meses.Select(m => m.Referencia.ToString()));
				Assert.Equal(new[] { 1000m, 75m, 80m }, new[] { meses[0].ValorBaseINSS, meses[0].ValorCalculadoINSS, meses[0].ValorCalculadoFGTS });
				Assert.Equal("03/2025", meses[0].DataPagamento.ToString());
				Assert.Equal(new[] { 0m, 250m, 18.75m, 20m }, new[] { meses[3].ValorBaseINSS, meses[3].ValorBaseINSS13, meses[3].ValorCalculadoINSS13, meses[3].ValorCalculadoFGTS13 });

				IRRFProcessoTrabalhista irrf = Itens<IRRFProcessoTrabalhista>(Tela.Aba(janela, "IRRFTabPage", "irrfProcTrabUserControl"), "IRRFProcTrabGrid").Single();
				Assert.Equal(new System.DateTime(2025, 3, 20), irrf.DataPagamento);
				Assert.Equal(new[] { 0m, 12000m, 3m, 711.69m }, new[] { irrf.ValorBaseIRRF, irrf.ValorBaseIRRFRRA, irrf.NumeroMeses, irrf.ValorCalculadoIRRFRRA });

				TotalVerbaProcessoTrabalhista[] totais = Itens<TotalVerbaProcessoTrabalhista>(Tela.Aba(janela, "totaisTabPage", "totaisProcTrabUserControl"), "totaisProcTrabGrid");
				Assert.Equal(new[] { 3250m, 12000m, 3250m, 3250m, 12000m }, totais.Select(t => t.Valor));
			});
		}

		/// <summary>
		/// A new entry of the same employee for March 2024: the INSS is the table's on the base added to
		/// the one the sample entry already holds in the month, less the INSS of that one; with the
		/// month's FGTS paid directly to the employee, no FGTS is due.
		/// </summary>
		[Fact]
		public void InssSomaOutrosLancamentosEFgtsPagoDiretoNaoEDevido()
		{
			Apoio.NovosDados();
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Menu(janela, "editarIncluirMenuItem");
				Apoio.Digita(janela, "processoTrabTextBox", Tela.Processo);
				Apoio.Digita(janela, "funcionarioTextBox", "1");
				UserControl verbas = Tela.Aba(janela, "verbasTabPage", "verbasProcTrabUserControl");
				Assert.Empty(Tela.Verba(verbas, "1", "2000,00", "03/2024", "03/2024", "101"));
				Apoio.Campo<CheckBox>(verbas, "fgtsPagoDiretoCheckBox").Checked = true;
				Assert.Empty(Tela.Verba(verbas, "3", "500,00", "03/2024", "03/2024", "05/04/2024"));
				INSSFGTSProcessoTrabalhista mes = Itens<INSSFGTSProcessoTrabalhista>(Tela.Aba(janela, "INSSFGTSTabPage", "inssFgtsProcTrabUserControl"), "inssFgtsProcTrabGrid").Single();
				Assert.Equal(new[] { 2000m, 1000m, 3000m, 183.82m, 2000m, 0m },
					new[] { mes.ValorBaseINSS, mes.ValorBaseINSSAnterior, mes.ValorBaseINSSAcumulado, mes.ValorCalculadoINSS, mes.ValorBaseFGTS, mes.ValorCalculadoFGTS });
			});
		}
	}
}
