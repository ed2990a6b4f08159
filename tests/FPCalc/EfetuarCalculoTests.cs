using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using Xunit;

namespace Tests.FPCalc
{
	/// <summary>Efetuar Cálculos: the payroll engine run on the Mensal calculation of 11/2026 (id 1).</summary>
	public class EfetuarCalculoTests
	{
		private static global::FPCalc.EfetuarCalculoUserControl Efetuar(Form janela)
		{
			return (global::FPCalc.EfetuarCalculoUserControl)Apoio.Campo<CalculoUserControlBase>(janela, "controleAtual");
		}

		/// <summary>Picks the calculation in the grid and checks the employees.</summary>
		private static global::FPCalc.EfetuarCalculoUserControl Escolhe(Form janela, uint idCalculo, params uint[] funcionarios)
		{
			global::FPCalc.EfetuarCalculoUserControl efetuar = Efetuar(janela);
			Apoio.Seleciona(efetuar, "efetuarCalculoGrid", r => ((Calculo)r).Id == idCalculo);
			Apoio.Processa();
			Apoio.Campo<SelecaoFuncionariosControl>(efetuar, "selecaoFuncionariosControl").Selecionados = funcionarios;
			return efetuar;
		}

		/// <summary>Picks the calculation and employees and clicks the button, answering the questions with resposta; returns the messages.</summary>
		private static System.Collections.Generic.List<string> Calcula(Form janela, uint[] funcionarios, string botao = "okEfetuarCalculoButton", DialogResult resposta = DialogResult.None)
		{
			global::FPCalc.EfetuarCalculoUserControl efetuar = Escolhe(janela, 1, funcionarios);
			System.Collections.Generic.List<string> mensagens = Apoio.Responde(() => Apoio.Campo<Button>(efetuar, botao).PerformClick(), resposta);
			Apoio.Processa();
			return mensagens;
		}

		private static FolhaFuncionarioCollection Folhas(uint idCalculo = 1)
		{
			return new FolhaFuncionarioBiz(RadarInstance.EmpresaAtual).Busca(new CalculoFolhaBiz(RadarInstance.EmpresaAtual).Le(idCalculo));
		}

		private static EventoCalculado Item(FolhaFuncionario folha, ushort idEvento)
		{
			return folha.GetEventosCalculados().Single(e => e.IdEvento == idEvento);
		}

		private static void Altera(string dados, string arquivo, Action<XElement> altera)
		{
			string caminho = Path.Combine(dados, "0001", arquivo);
			XElement raiz = XElement.Load(caminho);
			altera(raiz);
			raiz.Save(caminho);
		}

		/// <summary>8 hours of overtime entered for Ana in 11/2026, and 12 hours a month for Bruno's average.</summary>
		private static void Lancamentos(string dados)
		{
			Altera(dados, "evtosProgramados.xml", r => r.Add(XElement.Parse("<evtoProgramado id=\"5\" compInicial=\"11/2026\" compFinal=\"11/2026\" tipoFolha=\"Mensal\" referencia=\"00/0000\" redundancia=\"NaoTrata\" observacao=\"Horas extras de novembro\" origem=\"Usuario\" inclusao=\"2026-11-25T00:00:00\">"
				+ "<item funcionario=\"1\" evento=\"2\" centroCusto=\"0\" referencia=\"8\" valor=\"0\" /></evtoProgramado>")));
			Altera(dados, "composicaoValMedias.xml", r => r.Add(XElement.Parse("<composicao id=\"2\" idFuncionario=\"2\" tipoFolha=\"Mensal\" idRubrica=\"2\" competenciaInicial=\"05/2026\" competenciaFinal=\"10/2026\" referencia=\"12\" valor=\"0\" />")));
		}

		/// <summary>
		/// OK calculates the chosen employees and saves each one's pay sheet, its items and the
		/// INSS, IRRF and FGTS accumulators; the calculation is read back calculated after a restart.
		/// </summary>
		[Fact]
		public void CalculaEGravaAsFolhas()
		{
			string dados = Apoio.NovosDadosSemCalculos();
			Apoio.Programa(global::FPCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Empty(Calcula(janela, new uint[] { 1, 2 }));
			});
			// Two sheets and their parts by cost centre (the company splits by cost centre): Ana's in
			// Financeiro (3), Bruno's in his Diretoria (2) and his overtime's in Fábrica (5).
			Assert.Equal(5, XElement.Load(Path.Combine(dados, "0001", "folhasFuncionario.xml")).Elements("folha").Count());
			Apoio.EsqueceJanelas();
			Apoio.Programa(global::FPCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Calculo calculo = Apoio.Registros<Calculo>(janela).Single(c => c.Id == 1);
				Assert.Equal(TipoSituacaoCalculo.Calculado, calculo.TipoSituacaoCalculo);
				Assert.Equal(new uint[] { 1, 2 }, calculo.GetFuncionarios().OrderBy(f => f).ToArray());
				FolhaFuncionario ana = Folhas().Single(f => f.IdFuncionario == 1);
				Assert.Equal(4000m, Item(ana, 1).ValorCalculado);
				Assert.Equal(new[] { 4210m, 3621.41m, 4210m }, new[] { TipoAcumulador.INSS, TipoAcumulador.IRRF, TipoAcumulador.FGTS1 }.Select(t => ana.GetTotalizador(t).ValorBase));
			});
		}

		/// <summary>
		/// The figures of the known employees: Ana's salary with the scheduled 500 added (Somar),
		/// 6 years of 1%, 8 entered hours at 60%, INSS by the brackets of 2025's table, IRRF less
		/// one dependant, FGTS and net pay (less her health plan's 500); Bruno's 5 years, scheduled 10
		/// hours and 6-hour average.
		/// </summary>
		[Fact]
		public void CalculaOsValoresPelasRegras()
		{
			Lancamentos(Apoio.NovosDadosSemCalculos());
			Apoio.Programa(global::FPCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Calcula(janela, new uint[] { 1, 2 });
				FolhaFuncionario ana = Folhas().Single(f => f.IdFuncionario == 1);
				Assert.Equal(new[] { 4000m, 210m, 203.64m, 427.51m, 144.78m, 336.80m }, new ushort[] { 1, 6, 2, 3, 8, 9 }.Select(e => Item(ana, e).ValorCalculado));
				Assert.Equal(new[] { 4413.64m, 3592.90m, 4210m }, new[] { TipoAcumulador.INSS, TipoAcumulador.IRRF, TipoAcumulador.FGTS1 }.Select(t => ana.GetTotalizador(t).ValorBase));
				Assert.Equal(3341.35m, ana.Liquido);
				FolhaFuncionario bruno = Folhas().Single(f => f.IdFuncionario == 2);
				Assert.Equal(new[] { 10m, 203.64m, 6m, 122.18m }, new[] { Item(bruno, 2).Referencia, Item(bruno, 2).ValorCalculado, Item(bruno, 7).Referencia, Item(bruno, 7).ValorCalculado });
				Assert.Equal(140m, Item(bruno, 6).ValorCalculado);
			});
		}

		/// <summary>Simular runs the same calculation and saves it marked simulated.</summary>
		[Fact]
		public void SimulaMarcandoOCalculo()
		{
			Apoio.NovosDadosSemCalculos();
			Apoio.Programa(global::FPCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Calcula(janela, new uint[] { 2 }, "simularButton");
				Assert.True(new CalculoFolhaBiz(RadarInstance.EmpresaAtual).Le(1).Simulado);
				Assert.Equal(2800m, Item(Folhas().Single(), 1).ValorCalculado);
			});
		}

		/// <summary>
		/// When the sheets have values changed by hand, OK asks whether to keep them: Sim keeps
		/// Ana's changed salary, and the taxes follow it.
		/// </summary>
		[Fact]
		public void MantemValoresAlteradosQuandoPedido()
		{
			string dados = Apoio.NovosDadosSemCalculos();
			Apoio.Programa(global::FPCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Calcula(janela, new uint[] { 1 });
			});
			Altera(dados, "folhasFuncionario.xml", r =>
			{
				XElement salario = r.Descendants("evento").First(e => (string)e.Attribute("idEvento") == "1");
				salario.SetAttributeValue("alterado", "True");
				salario.SetAttributeValue("valor", "1000");
			});
			Altera(dados, "calculos.xml", r => r.Element("calculo").SetAttributeValue("folhasAlteradas", "True"));
			Apoio.EsqueceJanelas();
			Apoio.Programa(global::FPCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Contains("Conferência Individual", Calcula(janela, new uint[] { 1 }, resposta: DialogResult.Yes).Single());
				FolhaFuncionario ana = Folhas().Single();
				Assert.Equal(new[] { 1000m, 90.75m }, new[] { Item(ana, 1).ValorCalculado, Item(ana, 3).ValorCalculado });
			});
		}

		/// <summary>An employee left out of a new run, with Não to keeping his sheet, loses it and leaves the calculation.</summary>
		[Fact]
		public void EmpregadoRetiradoPerdeAFolha()
		{
			Apoio.NovosDadosSemCalculos();
			Apoio.Programa(global::FPCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Calcula(janela, new uint[] { 1, 2 });
				Assert.Contains("retirados da seleção", Calcula(janela, new uint[] { 1 }, resposta: DialogResult.No).Single());
				Assert.Equal(new uint[] { 1 }, Folhas().GetFuncionarios());
				Assert.Equal(new uint[] { 1 }, new CalculoFolhaBiz(RadarInstance.EmpresaAtual).Le(1).GetFuncionarios());
			});
		}

		/// <summary>
		/// A calculation with a paid-off title in the Financeiro is refused, and so is one in the
		/// locked period; nothing is calculated.
		/// </summary>
		[Fact]
		public void RecusaBaixaNoFinanceiroEPeriodoBloqueado()
		{
			string dados = Apoio.NovosDadosSemCalculos();
			new XElement("titulos", new XElement("titulo", new XAttribute("idCalculo", 1), new XAttribute("baixado", true))).Save(Path.Combine(dados, "0001", "titulosFinanceiro.xml"));
			Apoio.Programa(global::FPCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Throws<WK.WKConsistenciaException>(() => Calcula(janela, new uint[] { 1 }));
			});
			File.Delete(Path.Combine(dados, "0001", "titulosFinanceiro.xml"));
			Altera(dados, "periodoMovimentacao.xml", r => r.Element("periodoMovimentacao").SetAttributeValue("bloquearAte", "11/2026"));
			Apoio.EsqueceJanelas();
			Apoio.Programa(global::FPCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Contains("bloqueio de lançamentos", string.Join("", Calcula(janela, new uint[] { 1 })));
			});
			Assert.False(File.Exists(Path.Combine(dados, "0001", "folhasFuncionario.xml")));
		}

		/// <summary>
		/// Abortar in the progress window stops the engine after the employee it reports first: the
		/// calculation ends aborted and gives no sheet to save.
		/// </summary>
		[Fact]
		public void AbortarParaOCalculo()
		{
			Apoio.NovosDadosSemCalculos();
			Apoio.Programa(global::FPCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				using (WK.Windows.ProgressBarForm janelaProgresso = new WK.Windows.ProgressBarForm { FormPodeAbortar = true })
				{
					System.Collections.Generic.List<string> mensagens = new System.Collections.Generic.List<string>();
					WK.Remoting.RemoteEventListener listener = new WK.Remoting.RemoteEventListener();
					listener.RemoteEvent += janelaProgresso.GetRemoteEventHandler();
					listener.RemoteEvent += (s, e) =>
					{
						mensagens.Add(e.Mensagem);
						if (mensagens.Count == 1)
							Apoio.Chama(janelaProgresso.Controls.OfType<Button>().Single(), "OnClick", EventArgs.Empty);
					};
					ParametrosCalculo parametros = new ParametrosCalculo(new CalculoFolhaBiz(RadarInstance.EmpresaAtual).Le(1), new uint[] { 1, 2 }, listener.GetLocalRemoteEventHandler());
					ResultadoCalculo resultado = new GeradorCalculo().FazCalculo(RadarInstance.EmpresaAtual, parametros);
					Assert.Empty(resultado.FolhasFuncionario);
					Assert.Equal(new[] { "Empresa 0001: calculando 1 - Ana Souza", "Cálculo abortado." }, mensagens);
				}
			});
		}

		/// <summary>
		/// Excluir answered No keeps the sheets and says nothing was deleted; confirmed, it undoes the calculation:
		/// its sheets go and it is no longer calculated.
		/// </summary>
		[Fact]
		public void ExcluirDesfazOCalculo()
		{
			Apoio.NovosDadosSemCalculos();
			Apoio.Programa(global::FPCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Calcula(janela, new uint[] { 1, 2 });
				Escolhe(janela, 1, 1, 2);
				RadarStatusBar status = Apoio.Campo<RadarStatusBar>(janela, "radarStatusBar");
				Apoio.Responde(() => Apoio.Comandos(janela).ExcluirCommand.Execute(), DialogResult.No);
				Assert.Equal(2, Folhas().Count);
				Assert.NotEqual("Registro excluído", status.Mensagem);
				Apoio.Responde(() => Apoio.Comandos(janela).ExcluirCommand.Execute(), DialogResult.Yes);
				Assert.Equal("Registro excluído", status.Mensagem);
				Assert.Empty(Folhas());
				Assert.Equal(TipoSituacaoCalculo.NaoCalculado, new CalculoFolhaBiz(RadarInstance.EmpresaAtual).Le(1).TipoSituacaoCalculo);
			});
		}

		/// <summary>Visualizar... of the grid's menu shows the payslips of the calculation: each employee with his net pay (Bruno's IRRF, on 2669.35 less his dependant, under the least amount).</summary>
		[Fact]
		public void VisualizarMostraAsFolhas()
		{
			Apoio.NovosDadosSemCalculos();
			Apoio.Programa(global::FPCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Calcula(janela, new uint[] { 1, 2 });
				global::FPCalc.EfetuarCalculoUserControl efetuar = Escolhe(janela, 1);
				string[] linhas = null;
				Apoio.ComDialogos(() => Apoio.Chama(Apoio.Campo<object>(efetuar, "efetuarCalculoGrid"), "OnMenuVisualizarCalculo", null, EventArgs.Empty), dialogo =>
				{
					linhas = dialogo.Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + " " + i.SubItems[4].Text).ToArray();
					dialogo.Close();
				});
				Assert.Equal(new[] { "1 - Ana Souza " + 3161.95m.ToString("N2"), "2 - Bruno Lima " + 2872.99m.ToString("N2") }, linhas);
			});
		}

		/// <summary>
		/// A 13th-salary advance calculation for the birthdays of the month, without employees yet:
		/// on being picked it offers to select the employees of the branches with that rule who
		/// were born in the month (Ana, in November).
		/// </summary>
		[Fact]
		public void SelecionaAniversariantesDoAdiantamento13()
		{
			string dados = Apoio.NovosDadosSemCalculos();
			Altera(dados, "calculos.xml", r =>
			{
				XElement adiantamento = new XElement(r.Element("calculo"));
				adiantamento.SetAttributeValue("id", 2);
				adiantamento.SetAttributeValue("tipoFolha", "Adiantamento13Salario");
				adiantamento.SetAttributeValue("adiantar13Aniversariantes", "True");
				r.Add(adiantamento);
			});
			Apoio.Programa(global::FPCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				global::FPCalc.EfetuarCalculoUserControl efetuar = Efetuar(janela);
				Assert.Contains("aniversariantes", Apoio.Responde(() => Apoio.Seleciona(efetuar, "efetuarCalculoGrid", r => ((Calculo)r).Id == 2), DialogResult.Yes).Single());
				Assert.Equal(new uint[] { 1 }, Apoio.Campo<SelecaoFuncionariosControl>(efetuar, "selecaoFuncionariosControl").Selecionados);
			});
		}

		/// <summary>
		/// Liberar Radar Web is saved with the calculation when its branch allows the release; in a
		/// branch that does not, the box stays disabled.
		/// </summary>
		[Fact]
		public void LiberaWebSoComPermissaoDaFilial()
		{
			string dados = Apoio.NovosDadosSemCalculos();
			Apoio.Programa(global::FPCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				CheckBox liberar = Apoio.Campo<CheckBox>(Escolhe(janela, 1), "liberarRadarWebCheckBox");
				Assert.True(liberar.Enabled);
				liberar.Checked = true;
			});
			Assert.True((bool)XElement.Load(Path.Combine(dados, "0001", "calculos.xml")).Element("calculo").Attribute("liberarRadarWeb"));
			Altera(dados, "filiais.xml", r => r.Element("filial").SetAttributeValue("efetuarLiberacaoCalculos", "false"));
			Apoio.EsqueceJanelas();
			Apoio.Programa(global::FPCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.False(Apoio.Campo<CheckBox>(Escolhe(janela, 1), "liberarRadarWebCheckBox").Enabled);
			});
		}

		/// <summary>
		/// With the office's companies chosen, OK calculates each company's calculation of the same
		/// definition for all its employees, and Excluir undoes them all (ExcluiColetivo).
		/// </summary>
		[Fact]
		public void CalculaEExcluiNasEmpresasDoEscritorio()
		{
			string dados = Apoio.NovosDadosSemCalculos();
			Apoio.NovaEmpresa(dados, "0002");
			foreach (string arquivo in Directory.GetFiles(Path.Combine(dados, "0001")))
				File.Copy(arquivo, Path.Combine(dados, "0002", Path.GetFileName(arquivo)));
			foreach (string empresa in new[] { "0001", "0002" })
				new XElement("empresa", new XAttribute("codigo", empresa), new XAttribute("nome", "Empresa " + empresa), new XAttribute("modulos", "Folha"),
					new XElement("personalizacao", new XAttribute("copiaEscritorio", "true"))).Save(Path.Combine(dados, empresa, "empresa.xml"));
			Apoio.Programa(global::FPCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				global::FPCalc.EfetuarCalculoUserControl efetuar = Escolhe(janela, 1);
				Apoio.Campo<SelecaoFuncionariosControl>(efetuar, "selecaoFuncionariosControl").MultiEmpresa = true;
				Assert.Equal(2, Apoio.Responde(() => Apoio.Campo<Button>(efetuar, "okEfetuarCalculoButton").PerformClick(), DialogResult.Yes).Count);
				Apoio.Processa();
				// Ana, Bruno and Elisa in each (these companies do not split by cost centre).
				Assert.Equal(new[] { 3, 3 }, new[] { "0001", "0002" }.Select(e => XElement.Load(Path.Combine(dados, e, "folhasFuncionario.xml")).Elements("folha").Count()));
				Escolhe(janela, 1);
				// Visualizar Todas... of the list's pop-up menu (a right-click on the calculation) lists the sheets of both companies.
				string[] empresas = null;
				Apoio.ComDialogos(() => Apoio.MenuDaLinha(efetuar, "efetuarCalculoGrid", r => ((Calculo)r).Id == 1, 1), dialogo =>
				{
					empresas = dialogo.Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text).ToArray();
					dialogo.Close();
				});
				Assert.Equal(new[] { "0001", "0001", "0001", "0002", "0002", "0002" }, empresas);
				Apoio.Campo<SelecaoFuncionariosControl>(efetuar, "selecaoFuncionariosControl").MultiEmpresa = true;
				Apoio.Responde(() => Apoio.Comandos(janela).ExcluirCommand.Execute(), DialogResult.Yes);
			});
			Assert.Equal(new[] { 0, 0 }, new[] { "0001", "0002" }.Select(e => XElement.Load(Path.Combine(dados, e, "folhasFuncionario.xml")).Elements("folha").Count()));
			Assert.Equal(new[] { "NaoCalculado", "NaoCalculado" }, new[] { "0001", "0002" }.Select(e => (string)XElement.Load(Path.Combine(dados, e, "calculos.xml")).Element("calculo").Attribute("situacao")));
		}

		/// <summary>Job: OK and Cancelar of Efetuar Cálculos are reached at the size the window opens with and at a larger one.</summary>
		[Fact]
		public void OkECancelarAoAlcance()
		{
			Apoio.NovosDados();
			File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Radar", "FPCalc.MainForm.xml"));
			Apoio.Programa(global::FPCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				foreach (System.Drawing.Size tamanho in new[] { janela.Size, new System.Drawing.Size(1250, 980) })
				{
					janela.Size = tamanho;
					Apoio.Processa();
					Apoio.NaTela(Apoio.Campo<Button>(Efetuar(janela), "okEfetuarCalculoButton"));
					Apoio.NaTela(Apoio.Campo<Button>(Efetuar(janela), "cancelarEfetuarCalculoButton"));
				}
			});
		}
	}
}
