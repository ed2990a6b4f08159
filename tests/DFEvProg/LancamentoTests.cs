using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace Tests.DFEvProg
{
	public class LancamentoTests
	{
		/// <summary>
		/// Job: por Empregado. An employee's pay items typed in the entry (an hours one's reference as
		/// hh:mm), added to its list and saved with OK are in the list, and are read back when the
		/// program starts again.
		/// </summary>
		[Fact]
		public void LancaPorEmpregadoEReleAposReiniciar()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFEvProg.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Modo(janela, "cadastrosEvtProgEmpMenuItem");
				object uc = Tela.Controle<object>(janela, "lancamentoTodosUserControl", "empregadoUserControl");
				Apoio.Digita(Apoio.Campo<FuncionarioTextBox>(uc, "funcionarioTextBox"), "2");
				Apoio.Digita(Apoio.Campo<CompetenciaTextBox>(uc, "compInicialTextBox"), "03/2026");
				Apoio.Digita(Apoio.Campo<CompetenciaTextBox>(uc, "compFinalTextBox"), "05/2026");
				Apoio.Campo<TipoFolhaComboBox>(uc, "tipoFolhaComboBox").TipoFolhaSelecionado = TipoFolha.Mensal;
				Apoio.Digita(Apoio.Campo<WKTextBox>(uc, "observacoesTextBox"), "Bônus");
				Apoio.Digita(Apoio.Campo<EventoTextBox>(uc, "eventoTextBox"), "1");
				Apoio.Digita(Apoio.Campo<ValorRegraControl>(uc, "valorCalculoTextBox"), "150");
				Apoio.Digita(Apoio.Campo<CentroCustoTextBox>(uc, "centroCustoTextBox"), "2");
				Assert.Empty(Apoio.Clica(Apoio.Campo<Button>(uc, "adicionarButton")));
				// an hours pay item (HEXTRA50): its reference typed as hh:mm
				Apoio.Digita(Apoio.Campo<EventoTextBox>(uc, "eventoTextBox"), "2");
				Apoio.Digita(Apoio.Campo<ValorRegraControl>(uc, "valorReferenciaTextBox"), "01:30");
				Apoio.Digita(Apoio.Campo<ValorRegraControl>(uc, "valorCalculoTextBox"), "10");
				Assert.Empty(Apoio.Clica(Apoio.Campo<Button>(uc, "adicionarButton")));
				Assert.Empty(Apoio.Clica(Tela.Controle<Button>(janela, "lancamentoTodosUserControl", "okLanctoButton")));
				Assert.Equal(5, Apoio.Registros<EvtosProgramados>(janela).Length);
			});
			Apoio.Programa(global::DFEvProg.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Modo(janela, "cadastrosEvtProgEmpMenuItem");
				EvtosProgramados ep = Apoio.Registros<EvtosProgramados>(janela).Single(x => x.Observacao == "Bônus");
				Assert.Equal("03/2026", ep.CompetenciaInicial.ToString());
				Assert.Equal("05/2026", ep.CompetenciaFinal.ToString());
				Assert.Equal(TipoFolha.Mensal, ep.TipoFolha);
				Assert.Equal("Bônus", ep.Observacao);
				Assert.Equal(1.5m, ep.GetEventosProgramados().Single(x => x.IdEvento == 2).ValorReferencia);
				EvtoProgramado item = ep.GetEventosProgramados().Single(x => x.IdEvento == 1);
				Assert.Equal(2u, item.IdFuncionario);
				Assert.Equal((ushort)1, item.IdEvento);
				Assert.Equal((ushort)2, item.IdCentroCusto);
				Assert.Equal(150m, item.ValorCalculo);
			});
		}
			/// <summary>Checks the employees with those codes in the collective entry's list.</summary>
		private static void MarcaEmpregados(object uc, params string[] codigos)
		{
			CheckedListBox lista = Tela.Controle<CheckedListBox>(uc, "selecaoFuncionariosControl", "lista");
			for (int i = 0; i < lista.Items.Count; i++)
				lista.SetItemChecked(i, codigos.Any(c => lista.Items[i].ToString().StartsWith(c + " ")));
			Apoio.Processa();
		}

		/// <summary>
		/// Job: por Rubrica. A pay item for an employee saved with OK; the pay item chosen in the
		/// Rubrica tab lists it, and choosing it in the list shows it back in the entry.
		/// </summary>
		[Fact]
		public void LancaPorRubricaEMostraPelaArvore()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFEvProg.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Modo(janela, "cadastrosEvtProgEvtoMenuItem");
				object uc = Tela.Controle<object>(janela, "lancamentoTodosUserControl", "coletivosUserControl");
				Apoio.Digita(Apoio.Campo<EventoTextBox>(uc, "eventoTextBox"), "2");
				Apoio.Digita(Apoio.Campo<CompetenciaTextBox>(uc, "compInicialTextBox"), "02/2026");
				MarcaEmpregados(Tela.Controle<object>(janela, "lancamentoTodosUserControl"), "1");
				Apoio.Digita(Apoio.Campo<ValorRegraControl>(uc, "valorReferenciaTextBox"), "10:00");
				Apoio.Digita(Apoio.Campo<ValorRegraControl>(uc, "valorCalculoTextBox"), "10");
				Assert.Empty(Apoio.Clica(Tela.Controle<Button>(janela, "lancamentoTodosUserControl", "okLanctoButton")));

				TreeView arvore = Apoio.Campo<TreeView>(janela, "evtoTreeView");
				Apoio.Campo<WKTabControl>(janela, "treeTabControl").SelectedIndex = 2;
				arvore.SelectedNode = arvore.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text.StartsWith("3 "));
				Apoio.Processa();
				Assert.Empty(Apoio.Registros<EvtosProgramados>(janela));
				arvore.SelectedNode = arvore.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text.StartsWith("2 "));
				Apoio.Processa();
				Assert.Equal(new[] { "", "Horas extras fixas" }, Apoio.Registros<EvtosProgramados>(janela).Select(x => x.Observacao));

				DataGridView grade = Tela.Controle<WKGrid>(janela, "lancamentoTodosUserControl", "evtosGrid").GridControl;
				grade.CurrentCell = grade.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
				Apoio.Processa();
				Assert.Equal("Horas extras", Apoio.Campo<EventoTextBox>(uc, "eventoTextBox").EventoSelecionado.Descricao);
				Assert.Equal("02/2026", Apoio.Campo<CompetenciaTextBox>(uc, "compInicialTextBox").Text);
				Assert.Equal("10:00", Apoio.Campo<ValorRegraControl>(uc, "valorReferenciaTextBox").Text);
			});
		}

		/// <summary>
		/// Job: Coletivas, chosen on the tool bar. One pay item for the employees checked, saved with
		/// OK as one group with an entry for each, read back when the program starts again.
		/// </summary>
		[Fact]
		public void LancaColetivaEReleAposReiniciar()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFEvProg.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				ToolBarButton botao = Apoio.Campo<ToolBarButton>(janela, "evtoColetivoToolBarButton");
				Apoio.Chama(Apoio.Campo<RadarToolBar>(janela, "radarToolBar"), "OnButtonClick", new ToolBarButtonClickEventArgs(botao));
				Assert.True(botao.Pushed);
				Assert.True(Apoio.Campo<MenuItem>(janela, "cadastrosEvtProgColetivoMenuItem").Checked);
				Tela.Raiz(janela);
				object uc = Tela.Controle<object>(janela, "lancamentoTodosUserControl", "coletivosUserControl");
				Apoio.Digita(Apoio.Campo<EventoTextBox>(uc, "eventoTextBox"), "50");
				Apoio.Digita(Apoio.Campo<CompetenciaTextBox>(uc, "compInicialTextBox"), "07/2026");
				Apoio.Digita(Apoio.Campo<CompetenciaTextBox>(uc, "compFinalTextBox"), "");
				MarcaEmpregados(Tela.Controle<object>(janela, "lancamentoTodosUserControl"), "1", "2");
				Apoio.Digita(Apoio.Campo<ValorRegraControl>(uc, "valorCalculoTextBox"), "30");
				Assert.Empty(Apoio.Clica(Tela.Controle<Button>(janela, "lancamentoTodosUserControl", "okLanctoButton")));
				Assert.Equal(5, Apoio.Registros<EvtosProgramados>(janela).Length);
			});
			Apoio.Programa(global::DFEvProg.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Modo(janela, "cadastrosEvtProgColetivoMenuItem");
				EvtosProgramados ep = Apoio.Registros<EvtosProgramados>(janela).Single(x => x.CompetenciaInicial.ToString() == "07/2026");
				Assert.Equal("07/2026", ep.CompetenciaInicial.ToString());
				Assert.Equal(WK.Competencia.MinValue, ep.CompetenciaFinal);
				Assert.Equal(new uint[] { 1, 2 }, ep.GetFuncionarios().OrderBy(x => x));
				Assert.All(ep.GetEventosProgramados(), x => Assert.Equal((ushort)4, x.IdEvento));
				Assert.All(ep.GetEventosProgramados(), x => Assert.Equal(30m, x.ValorCalculo));
			});
		}

		/// <summary>
		/// Coletivas: an item chosen in the list after another shows its own values, and OK saves
		/// them, not the values of the item chosen before.
		/// </summary>
		[Fact]
		public void ColetivaMostraEGravaOsValoresDoItemEscolhido()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFEvProg.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Modo(janela, "cadastrosEvtProgColetivoMenuItem");
				object uc = Tela.Controle<object>(janela, "lancamentoTodosUserControl", "coletivosUserControl");
				Tela.Seleciona(janela, Apoio.Registros<EvtosProgramados>(janela).Single(x => x.Id == 3));
				Assert.Equal(30m, Apoio.Campo<ValorRegraControl>(uc, "valorCalculoTextBox").Valor);
				Tela.Seleciona(janela, Apoio.Registros<EvtosProgramados>(janela).Single(x => x.Id == 2));
				Assert.Equal("10:00", Apoio.Campo<ValorRegraControl>(uc, "valorReferenciaTextBox").Text);
				Assert.Equal(0m, Apoio.Campo<ValorRegraControl>(uc, "valorCalculoTextBox").Valor);
				Assert.Empty(Apoio.Clica(Tela.Controle<Button>(janela, "lancamentoTodosUserControl", "okLanctoButton")));
				Assert.Equal(0m, Tela.Gravados().Single(x => x.Id == 2).GetEventosProgramados().Single().ValorCalculo);
			});
		}
			/// <summary>
		/// Job: por Competência (the mode the program starts in). The competence chosen in the tree,
		/// an employee and a payroll type list that employee's items of the month; one added and
		/// saved with OK is listed again when the program starts again; the rows are in view at the
		/// size the window opens with.
		/// </summary>
		[Fact]
		public void LancaPorCompetenciaEReleAposReiniciar()
		{
			Apoio.NovosDados();
			System.IO.File.Delete(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "Radar", "DFEvProg.MainForm.xml"));
			System.Action<Form, bool> roteiro = (janela, inclui) =>
			{
				Apoio.AbreEmpresa(janela);
				TreeView arvore = Apoio.Campo<TreeView>(janela, "compTreeView");
				arvore.SelectedNode = arvore.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text.Contains("2026"))
					.Nodes.Cast<TreeNode>().Single(n => n.Tag is WK.Competencia && n.Tag.ToString() == "04/2026");
				Apoio.Processa();
				object uc = Tela.Controle<object>(janela, "lancamentoPorCompetenciaUserControl", "lancamentoEmpregadoPorCompetenciaUserControl");
				Assert.Equal("04/2026", Apoio.Campo<CompetenciaTextBox>(uc, "compInicialTextBox").Text);
				Apoio.Digita(Apoio.Campo<FuncionarioTextBox>(uc, "funcionarioTextBox"), "1");
				Apoio.Campo<TipoFolhaComboBox>(uc, "tipoFolhaComboBox").TipoFolhaSelecionado = TipoFolha.Mensal;
				Apoio.Processa();
				WKGrid itens = Apoio.Campo<WKGrid>(uc, "evtosProgsGrid");
				Assert.Equal("Salário", itens.GridControl.Rows[0].Cells[1].FormattedValue);
				Apoio.NaTela(itens);
				Assert.Equal(itens.RowCount, itens.GridControl.DisplayedRowCount(false));
				Assert.False(Apoio.Campo<RadarToolBar>(janela, "radarToolBar").ExcluirToolBarButton.Enabled);
				if (inclui)
				{
					Assert.Equal(2, itens.RowCount);
					Apoio.Digita(Apoio.Campo<EventoTextBox>(uc, "eventoTextBox"), "1");
					Apoio.Digita(Apoio.Campo<ValorRegraControl>(uc, "valorCalculoTextBox"), "200");
					Apoio.Campo<TipoTratamentoRedundanciaComboBox>(uc, "tipoTratamentoRedundanciaComboBox").TipoTratamentoRedundanciaSelecionado = TipoTratamentoRedundancia.Somar;
					Assert.Empty(Apoio.Clica(Apoio.Campo<Button>(uc, "adicionarButton")));
					Assert.Empty(Apoio.Clica(Tela.Controle<Button>(janela, "lancamentoPorCompetenciaUserControl", "okLanctoButton")));
				}
				else
				{
					Assert.Equal(3, itens.RowCount);
					EvtosProgramados ep = Tela.Gravados().Single(x => x.Id == 5);
					Assert.Equal("04/2026", ep.CompetenciaInicial.ToString());
					Assert.Equal(TipoFolha.Mensal, ep.TipoFolha);
					EvtoProgramado item = ep.GetEventosProgramados().Single();
					Assert.Equal(1u, item.IdFuncionario);
					Assert.Equal(200m, item.ValorCalculo);
				}
			};
			Apoio.Programa(global::DFEvProg.EntryPoint.Main, janela => roteiro(janela, true));
			Apoio.Programa(global::DFEvProg.EntryPoint.Main, janela => roteiro(janela, false));
		}
	}
}
