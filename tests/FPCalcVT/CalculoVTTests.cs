using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;
using WK.Remoting;
using WK.Windows;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPCalcVT
{
	/// <summary>
	/// Cálculos de Vale-Transporte on the sample company: in 03/2025 (01/03 to 31/03, 21 weekdays)
	/// Ana has line 1 fixed, 44 passes at 4,40, and line 2 variable, 2 a weekday at 5,00; Carla line
	/// 2 variable; Diego's voucher ended in 12/2024. Months up to 12/2023 are locked.
	/// </summary>
	public class CalculoVTTests
	{
		private static SelecaoFuncionariosControl Selecao(Form janela)
		{
			return Apoio.Campo<SelecaoFuncionariosControl>(janela, "selecaoFuncionariosControl");
		}

		/// <summary>Calculates 03/2025 for the employees the period checks (Ana and Carla).</summary>
		private static void CalculaMarco(Form janela)
		{
			Tela.Periodo(janela, "03/2025", "01/03/2025", "31/03/2025");
			Assert.Empty(Tela.Ok(janela));
		}

		/// <summary>
		/// The standard commands: Configurar Lista, Atualizar after a change behind the program's
		/// back, Localizar, Recortar, Copiar and Colar on the observations, Limpar, Incluir, Imprimir,
		/// Sobre and Fechar Empresa.
		/// </summary>
		[Fact]
		public void ComandosPadrao()
		{
			string dados = Tela.NovosDados();
			Tela.Programa(janela =>
			{
				Assert.Empty(Tela.Calculos(janela));
				File.WriteAllText(Path.Combine(dados, "0001", "calculosValeTransporte.xml"), "<calculosValeTransporte>"
					+ "<calculo id=\"1\" mesAno=\"02/2025\" inicioEntrega=\"2025-02-01T00:00:00\" terminoEntrega=\"2025-02-28T00:00:00\" dataEntrega=\"2025-02-01T00:00:00\" observacoes=\"Fevereiro\"><funcionario id=\"1\" /></calculo>"
					+ "<calculo id=\"2\" mesAno=\"01/2025\" inicioEntrega=\"2025-01-01T00:00:00\" terminoEntrega=\"2025-01-31T00:00:00\" dataEntrega=\"2025-01-01T00:00:00\" observacoes=\"\"><funcionario id=\"1\" /></calculo></calculosValeTransporte>");
				Tela.Menu(janela, "exibirAtualizarMenuItem");
				Assert.Equal(new[] { "01/2025 01/01-31/01 1", "02/2025 01/02-28/02 1" }, Tela.Calculos(janela));
				Assert.Equal("01/01/2025 a 31/01/2025", Apoio.Grade(janela, "wkGrid").Rows[0].Cells[1].Value);

				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				configurar.PerformSelect();
				configurar.MenuItems[1].PerformClick();
				Assert.False(Apoio.Grade(janela, "wkGrid").Columns[1].Visible);

				Apoio.ComDialogos(Apoio.Comandos(janela).LocalizarCommand.Execute, dialogo =>
				{
					((LocalizarForm)dialogo).Texto = "02/2025";
					((Button)dialogo.AcceptButton).PerformClick();
				});
				TextBox observacoes = Apoio.Campo<TextBox>(janela, "obsTextBox");
				Assert.Equal("Fevereiro", observacoes.Text);
				observacoes.Focus();
				observacoes.SelectAll();
				Apoio.Comandos(janela).RecortarCommand.Execute();
				Assert.Equal("", observacoes.Text);
				Apoio.Comandos(janela).ColarCommand.Execute();
				observacoes.Select(0, 4);
				Apoio.Comandos(janela).CopiarCommand.Execute();
				observacoes.Select(9, 0);
				Apoio.Comandos(janela).ColarCommand.Execute();
				Assert.Equal("FevereiroFeve", observacoes.Text);
				Tela.Menu(janela, "editarLimparMenuItem");
				Assert.Equal("", Apoio.Campo<DataTextBox>(janela, "mesAnoTextBox").Text);

				Tela.Menu(janela, "editarIncluirMenuItem");
				Assert.True(((RadarDataForm)janela).Editor.EmInclusao);
				Form impressao = Apoio.Dialogo(() => Apoio.Comandos(janela).ImprimirCommand.Execute());
				Assert.Equal(2, Apoio.LinhasImpressas(((PrintPreviewDialog)impressao).Document).Count);
				Assert.Equal("Sobre " + WinApp.Current.Nome, Apoio.Dialogo(() => Tela.Menu(janela, "ajudaSobreMenuItem")).Text);
				Tela.Menu(janela, "arquivoFecharEmpresaMenuItem");
				Assert.False(RadarInstance.TemEmpresaAberta);
			});
		}

		/// <summary>The form's validators: the month is given, after the lock and in the movement period; the period overlaps no other calculation.</summary>
		[Fact]
		public void Validadores()
		{
			Tela.NovosDados();
			Tela.Programa(janela =>
			{
				Assert.Equal(new[] { "O mês/ano do cálculo do vale-transporte deve ser informado." }, Tela.Ok(janela));
				Tela.Periodo(janela, "12/2023", "01/12/2023", "31/12/2023");
				Assert.Equal(new uint[] { 4 }, Selecao(janela).Selecionados);
				Assert.Equal(new[] { "Mês/Ano deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais (12/2023)." }, Tela.Ok(janela));
				Tela.Periodo(janela, "01/2027", "01/01/2027", "31/01/2027");
				Assert.Equal(new[] { "Mês/Ano deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial (12/2026)." }, Tela.Ok(janela));
				Apoio.Digita(janela, "dataFinalTextBox", "01/12/2026");
				Assert.Equal(new[] { "A data de início da entrega do vale-transporte deve ser inferior à data de término." }, Tela.Ok(janela));

				CalculaMarco(janela);
				Tela.Periodo(janela, "04/2025", "15/03/2025", "15/04/2025");
				Assert.Equal(new[] { "Já existe um cálculo ‘Mês/Ano’ definido para este período (03/2025). Você deve excluí-lo antes de prosseguir." }, Tela.Ok(janela));
				// Unchecked by hand on the Seleção tab, the choice stays when the focus leaves a date.
				Apoio.Campo<TabControl>(janela, "tabControl").SelectedIndex = 1;
				Apoio.Processa();
				CheckedListBox lista = Apoio.Campo<CheckedListBox>(Selecao(janela), "lista");
				foreach (int i in lista.CheckedIndices.Cast<int>().ToArray())
					lista.SetItemChecked(i, false);
				Apoio.Processa();
				Assert.Equal(new[] { "Nenhum empregado foi selecionado para o período 04/2025" }, Tela.Ok(janela));
			});
		}

		/// <summary>
		/// OK calculates each chosen employee's lines (quantity × fare) and saves them; Diego, with
		/// no voucher in force, is listed as a problem and left out.
		/// </summary>
		[Fact]
		public void CalculaOsPassesDoPeriodo()
		{
			Tela.NovosDados();
			Tela.Programa(janela =>
			{
				Tela.Periodo(janela, "03/2025", "01/03/2025", "31/03/2025");
				Assert.Equal(new uint[] { 1, 3 }, Selecao(janela).Selecionados);
				Selecao(janela).Seleciona(4, true);
				string[] problemas = null, linhas = null;
				string totais = null;
				Assert.Empty(Tela.Ok(janela, f =>
				{
					if (f is OcorrenciaForm)
						problemas = Apoio.Grade(f, "ocorrenciasGrid").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + ": " + r.Cells[2].Value).ToArray();
					else
					{
						linhas = Tela.Linhas(f);
						totais = Tela.Totais(f);
					}
				}));
				Assert.Equal(new[] { "4 - Diego Ramos: Não tem vale-transporte vigente no período de entrega." }, problemas);
				Assert.Equal(new[] { "Ana Souza Centro - Distrito Industrial 01/03-31/03 44x4,40 = 193,60", "Ana Souza Vila Nova - Centro 01/03-31/03 42x5,00 = 210,00",
					"Carla Mendes Vila Nova - Centro 01/03-31/03 42x5,00 = 210,00" }, linhas);
				Assert.Equal("2 2 128 613,60", totais);
				Assert.Equal(new[] { "03/2025 01/03-31/03 1,3" }, Tela.Calculos(janela));
				CalculoValeTransporteFuncionarioFiltro filtro = new CalculoValeTransporteFuncionarioFiltro();
				Assert.Equal(new[] { 403.60m, 210m }, new CalculoValeTransporteFuncionarioBiz(RadarInstance.EmpresaAtual).Busca(filtro).Single().Select(c => c.ValorTotal));
			});
		}

		/// <summary>
		/// Abortar in the progress window stops the calculation at the employee after the one it
		/// reports first: nothing is saved and the abort is listed.
		/// </summary>
		[Fact]
		public void AbortarParaOCalculo()
		{
			Tela.NovosDados();
			Tela.Programa(janela =>
			{
				Tela.Periodo(janela, "03/2025", "01/03/2025", "31/03/2025");
				((RadarDataForm)janela).Editor.Recupera();
				string[] problemas = null;
				List<string> mensagens = new List<string>();
				using (ProgressBarForm progresso = new ProgressBarForm { FormPodeAbortar = true })
				{
					progresso.Abortou += (s, e) => Apoio.Chama(janela, "OnAbortouCalculo", s, e);
					RemoteEventHandler janelaProgresso = progresso.GetRemoteEventHandler();
					RemoteEventHandler handler = (s, e) =>
					{
						janelaProgresso(s, e);
						mensagens.Add(e.Mensagem);
						if (e.Mensagem.StartsWith("Empresa 0001: calculando"))
							Apoio.Chama(progresso.Controls.OfType<Button>().Single(), "OnClick", System.EventArgs.Empty);
					};
					Apoio.ComDialogos(() => Apoio.Chama(janela, "OnGravaVT", new global::FPCalcVT.CalculoVTEmpresaUnicaTag(new uint[0], handler)), f =>
					{
						if (f is OcorrenciaForm)
							problemas = Apoio.Grade(f, "ocorrenciasGrid").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[2].Value)).ToArray();
						f.Close();
					});
				}
				Apoio.Processa();
				Assert.Equal(new[] { "O cálculo do vale-transporte foi abortado; nada foi gravado." }, problemas);
				Assert.Empty(Tela.Calculos(janela));
				Assert.Empty(new CalculoValeTransporteBiz(RadarInstance.EmpresaAtual).Busca(new CalculoValeTransporteFiltro()));
			});
		}

		/// <summary>
		/// An employee taken out of a calculation's selection: Cancelar calculates nothing, Não drops
		/// his results, Sim keeps them.
		/// </summary>
		[Fact]
		public void RetiradosDaSelecao()
		{
			Tela.NovosDados();
			Tela.Programa(janela =>
			{
				CalculaMarco(janela);
				string pergunta = "Alguns empregados foram retirados da seleção para o cálculo do vale-transporte.\nDeseja manter os cálculos de vale-transporte anteriores para esses empregados?";
				Apoio.Seleciona(janela, "wkGrid", r => ((CalculoValeTransporte)r).MesAno.ToString() == "03/2025");
				Selecao(janela).Seleciona(3, false);
				Assert.Equal(new[] { pergunta }, Tela.Ok(janela, null, DialogResult.Cancel).Select(m => m.Replace("\r", "")));
				Assert.Equal(new[] { "03/2025 01/03-31/03 1,3" }, Tela.Calculos(janela));

				Apoio.Seleciona(janela, "wkGrid", r => ((CalculoValeTransporte)r).MesAno.ToString() == "03/2025");
				Selecao(janela).Seleciona(3, false);
				Assert.Equal(new[] { pergunta }, Tela.Ok(janela, null, DialogResult.Yes).Select(m => m.Replace("\r", "")));
				Assert.Equal(new[] { "03/2025 01/03-31/03 1,3" }, Tela.Calculos(janela));

				Apoio.Seleciona(janela, "wkGrid", r => ((CalculoValeTransporte)r).MesAno.ToString() == "03/2025");
				Selecao(janela).Seleciona(3, false);
				Assert.Equal(new[] { pergunta }, Tela.Ok(janela, null, DialogResult.No).Select(m => m.Replace("\r", "")));
				Assert.Equal(new[] { "03/2025 01/03-31/03 1" }, Tela.Calculos(janela));
				Assert.Equal(new uint[] { 1 }, new CalculoValeTransporteFuncionarioBiz(RadarInstance.EmpresaAtual).Busca(new CalculoValeTransporteFuncionarioFiltro()).Single().Select(c => c.IdFuncionario));
			});
		}

		/// <summary>
		/// The result window, opened again from the list (Visualizar Cálculo): the department tree,
		/// the employee box and the line box narrow its lines and totals.
		/// </summary>
		[Fact]
		public void JanelaDeResultado()
		{
			Tela.NovosDados();
			Tela.Programa(janela =>
			{
				CalculaMarco(janela);
				Apoio.Seleciona(janela, "wkGrid", r => ((CalculoValeTransporte)r).MesAno.ToString() == "03/2025");
				string[] totais = null;
				Apoio.ComDialogos(() => Apoio.Chama(Apoio.Campo<object>(janela, "wkGrid"), "ExibeCalculoVT", false), f =>
				{
					Assert.Equal("Resultado Cálculo Vale-Transporte - 03/2025 - 01/03/2025 à 31/03/2025", f.Text);
					string todos = Tela.Totais(f);
					DepartamentoTreeViewSelecao deptos = Apoio.Campo<DepartamentoTreeViewSelecao>(f, "deptoTreeView");
					TreeNode depto2 = deptos.Nodes[0].Nodes.Cast<TreeNode>().Single(n => ((ELDETEC.Radar.Objetos.Departamento)n.Tag).Id == 2);
					depto2.Checked = true;
					string carla = Tela.Totais(f);
					depto2.Checked = false;
					Apoio.Digita(Apoio.Campo<TextBox>(f, "funcTextBox"), "1");
					string ana = Tela.Totais(f);
					Apoio.Digita(Apoio.Campo<TextBox>(f, "linhaTextBox"), "2");
					string anaLinha2 = Tela.Totais(f);
					totais = new[] { todos, carla, ana, anaLinha2 };
					f.Close();
				});
				Assert.Equal(new[] { "2 2 128 613,60", "1 1 42 210,00", "1 2 86 403,60", "1 1 42 210,00" }, totais);
			});
		}

		/// <summary>
		/// Excluir takes the employees checked out of the calculation (asked first); the
		/// calculation goes with the last of them.
		/// </summary>
		[Fact]
		public void Excluir()
		{
			Tela.NovosDados();
			Tela.Programa(janela =>
			{
				CalculaMarco(janela);
				Apoio.Seleciona(janela, "wkGrid", r => ((CalculoValeTransporte)r).MesAno.ToString() == "03/2025");
				Selecao(janela).Seleciona(3, false);
				Assert.Equal(new[] { "Tem certeza que deseja excluir este cálculo de vale-transporte?" }, Apoio.Responde(() => Tela.Menu(janela, "editarExcluirMenuItem"), DialogResult.Yes));
				Assert.Equal(new[] { "03/2025 01/03-31/03 3" }, Tela.Calculos(janela));
				Apoio.Seleciona(janela, "wkGrid", r => ((CalculoValeTransporte)r).MesAno.ToString() == "03/2025");
				Apoio.Responde(() => Tela.Menu(janela, "editarExcluirMenuItem"), DialogResult.Yes);
				Assert.Empty(Tela.Calculos(janela));
				Assert.Empty(new CalculoValeTransporteFuncionarioBiz(RadarInstance.EmpresaAtual).Busca(new CalculoValeTransporteFuncionarioFiltro()));
			});
		}

		/// <summary>
		/// With the office's companies chosen, OK calculates 03/2025 in each company of the office:
		/// the sample's Ana (fixed line 1, 44 passes at 4,40; variable line 2) and Carla (line 2 by
		/// the collective entry), and in 0002 Rita (fixed, 40 at 6,00) and Otávio (2 passes each
		/// Monday, Tuesday and Wednesday: 13 days of March, 26 at 6,00); the result window shows them all.
		/// </summary>
		[Fact]
		public void MultiEmpresa()
		{
			Tela.NovosDados();
			Tela.Programa(janela =>
			{
				Selecao(janela).MultiEmpresa = true;
				Tela.Periodo(janela, "03/2025", "01/03/2025", "31/03/2025");
				string[] linhas = null;
				string totais = null;
				Assert.Empty(Tela.Ok(janela, f =>
				{
					linhas = Tela.Linhas(f);
					totais = Tela.Totais(f);
				}));
				Assert.Equal(5, linhas.Length);
				Assert.Equal("4 3 194 1.009,60", totais);
				AbreEmpresaResult[] escritorio = RadarInstance.GetEmpresasEscritorio(RadarInstance.EmpresaAtual);
				Assert.Equal(new[] { "0001", "0002" }, escritorio.Select(e => e.Empresa));
				Assert.Equal(new[] { "1,3", "1,2" }, escritorio.Select(e => string.Join(",", new CalculoValeTransporteBiz(e).Busca(new CalculoValeTransporteFiltro()).Single().GetFuncionarios())));
			});
		}
	}
}
