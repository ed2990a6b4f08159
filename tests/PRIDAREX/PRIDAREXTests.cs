using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using Xunit;

namespace Tests.PRIDAREX
{
	/// <summary>PRIDAREX: one Folha or Ponto screen opened by the code of its command line.</summary>
	public class PRIDAREXTests
	{
		/// <summary>bin/PRIDAREX.exe started with the arguments on a data copy; whether it ended within the seconds (killed if not).</summary>
		private static bool Termina(string argumentos, int segundos, out int saida)
		{
			ProcessStartInfo inicio = new ProcessStartInfo("mono", "\"" + Path.Combine(Apoio.Raiz, "bin", "PRIDAREX.exe") + "\" " + argumentos) { UseShellExecute = false };
			inicio.EnvironmentVariables["RADAR_DADOS"] = Apoio.NovosDados();
			using (Process processo = Process.Start(inicio))
			{
				bool terminou = processo.WaitForExit(segundos * 1000);
				if (!terminou)
					processo.Kill();
				processo.WaitForExit();
				saida = terminou ? processo.ExitCode : -1;
				return terminou;
			}
		}

		/// <summary>
		/// What EntryPoint.Main does once it read its command line (company 0001, user 1, session 0 and the code) on a
		/// data copy: the company opened (then prepara run), the dialog or report of the code; each window shown goes
		/// to responde. Returns the texts of the message boxes. antes runs on the data copy before PRIDAREX starts (another program).
		/// </summary>
		internal static List<string> Abre(string codigo, Action<Form> responde, Action prepara = null, Action antes = null)
		{
			Apoio.NovosDados();
			if (antes != null)
				antes();
			RadarWinApp app = new RadarWinApp { Nome = "PRIDAREX", Titulo = "PRIDAREX" };
			app.SetParametros(new[] { "-E0001", "-U1", "-L0", codigo });
			try
			{
				RadarInstance.Inicializa(new AbreEmpresaResult(RadarWinApp.GetEmpresa(), RadarWinApp.GetUsuario(), RadarWinApp.GetSessao(), false, true));
				if (prepara != null)
					prepara();
				string metodo = RadarWinApp.TemArgumento("d6pD3a") ? "AbreDialogs" : "ExecutaRelatorio";
				return Apoio.ComDialogos(() => typeof(global::PRIDAREX.EntryPoint).GetMethod(metodo, BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null), responde);
			}
			finally
			{
				if (app.MainForm != null)
					app.MainForm.Dispose();
				new RadarWinApp(); // the next tests read their own command line again
			}
		}

		[Fact]
		public void SemEmpresaOuComCodigoDesconhecidoTerminaSemAbrirNada()
		{
			int saida;
			Assert.True(Termina("", 60, out saida));
			Assert.Equal(0, saida);
			Assert.True(Termina("-E0001 -U1 -L0 -d6pD3a999999", 60, out saida));
			Assert.Equal(0, saida);
			Assert.True(Termina("-E0001 -U1 -L0 -t8B4s6999999", 60, out saida));
			Assert.Equal(0, saida);
			// A known code opens its dialog, which waits for the user.
			Assert.False(Termina("-E0001 -U1 -L0 -d6pD3a101008", 5, out saida));
		}

		[Theory]
		[InlineData("101008", typeof(global::Folha.PropriedadesFolhaForm), Modulo.Folha)]
		[InlineData("101009", typeof(global::Folha.PropriedadesFilialForm), Modulo.Folha)]
		[InlineData("101010", typeof(global::Folha.PermissoesFilialForm), Modulo.Folha)]
		[InlineData("101128", typeof(global::Folha.Relatorios.GeracaoAgrupamentoRelatoriosForm), Modulo.Folha)]
		[InlineData("102007", typeof(global::Ponto.PropriedadesPontoForm), Modulo.Ponto)]
		[InlineData("102008", typeof(global::Ponto.PropriedadesFilialForm), Modulo.Ponto)]
		public void DialogoAbreATelaDoCodigoNoModulo(string codigo, Type tela, Modulo modulo)
		{
			Form aberta = null;
			Abre("-d6pD3a" + codigo, f => { aberta = aberta ?? f; f.Close(); });
			Assert.IsType(tela, aberta);
			Assert.Equal(modulo, RadarInstance.Modulo);
			Assert.Equal("0001", RadarInstance.EmpresaAtual.Empresa);
		}

		[Fact]
		public void PermissoesWebGravaAsDaFilial()
		{
			Action disponibilizaWeb = () =>
			{
				PropriedadesRH rh = BaseBiz.LePropriedadesRH(RadarInstance.EmpresaAtual);
				rh.DisponibilizarWeb = true;
				PropriedadesRHDataService.Instance.Grava(RadarInstance.EmpresaAtual, rh);
			};
			Assert.Empty(Abre("-d6pD3a101010", f =>
			{
				Apoio.Digita(f, "codigoFilialTextBox", "2");
				Apoio.Campo<CheckBox>(f, "dadosPessoaisCheckBox").Checked = true;
				Apoio.Clica(f, "okButton");
				if (f.Visible)
					f.Close();
			}, disponibilizaWeb));
			Assert.Equal(PermissoesWeb.DadosPessoais, new FilialFolhaBiz(RadarInstance.EmpresaAtual).LePermissoes(2).PermissoesWeb);
		}

		[Theory]
		[InlineData("101238", typeof(global::Folha.NISForm))]
		[InlineData("101174", typeof(global::Folha.Relatorios.SelecaoHomolognetForm))]
		[InlineData("101188", typeof(global::Folha.ExportacaoVTUsuariosForm))]
		[InlineData("101217", typeof(global::Folha.Relatorios.SelecionaLeiauteDARFContribuicaoForm))]
		public void CodigoDeRelatorioAbreSeuDialogo(string codigo, Type tela)
		{
			Form aberta = null;
			Abre("-t8B4s6" + codigo, f => { aberta = aberta ?? f; f.Close(); });
			Assert.IsType(tela, aberta);
		}

		/// <summary>Code 101254 (Sindicatos): OK on screen issues the document in the model the installation ships.</summary>
		[Fact]
		public void SindicatosEmiteOModeloDaInstalacao()
		{
			Assert.Empty(Abre("-t8B4s6101254", f =>
			{
				ComboBox sindicatos = Apoio.Campo<ComboBox>(Apoio.Campo<object>(f, "selecaoSindicatoUserControl"), "sindicatoComboBox");
				sindicatos.SelectedItem = sindicatos.Items.Cast<object>().Single(s => s.ToString().Contains("Trabalhadores"));
				Apoio.Clica(Apoio.NaTela((Button)f.AcceptButton));
			}));
			string documento = File.ReadAllText(Path.Combine(Environment.GetEnvironmentVariable("RADAR_DADOS"), "0001", "Documentos", "Empregados do sindicato.txt"));
			Assert.Equal(2, documento.Split('\f').Length);
			Assert.Contains("Empregado: 5 - Elisa Prado", documento);
		}

		/// <summary>Code 101254 (Sindicatos) with the union offered first, which has no employee: its refusal is a message and the window opens again.</summary>
		[Fact]
		public void RecusaDoRelatorioEhMensagemEAJanelaVolta()
		{
			int janelas = 0;
			Assert.Equal(new[] { "Nenhum empregado do sindicato trabalhando na data informada." }, Abre("-t8B4s6101254", f =>
			{
				if (janelas++ == 0)
					Apoio.Clica(Apoio.NaTela((Button)f.AcceptButton));
				else
					f.Close();
			}));
			Assert.Equal(2, janelas);
		}

		/// <summary>
		/// Ponto's Propriedades Gerais on a machine of another language: the program's dates are dd/MM/yyyy, and the
		/// stored Trabalhando (id 1) shows in its box, clear of the box's list button.
		/// </summary>
		[Fact]
		public void PropriedadesPontoEmPortuguesComSituacaoVisivel()
		{
			System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
			System.Globalization.CultureInfo.DefaultThreadCurrentCulture = null;
			string data = null;
			TextBox trabalhando = null;
			int posicao = 0;
			Abre("-d6pD3a102007", f =>
			{
				Apoio.Campo<TabControl>(f, "propriedadesTabControl").SelectedTab = Apoio.Campo<TabPage>(f, "situacoesTabPage");
				Apoio.Processa();
				data = new DateTime(2026, 12, 31).ToShortDateString();
				trabalhando = Apoio.Campo<TextBox>(f, "sitTrabTextBox");
				posicao = trabalhando.GetPositionFromCharIndex(0).X;
				f.Close();
			});
			Assert.Equal("31/12/2026", data);
			Assert.Equal("1", trabalhando.Text);
			Assert.True(posicao < ((WK.Windows.Forms.F4TextBox)trabalhando).BotaoEstendido.Left, "o código fica sob o botão");
		}

		[Fact]
		public void PainelEAsTelasQueNenhumaParteTemDizemQueNaoEstaoInstalados()
		{
			Assert.Equal(new[] { "O Painel Power BI não está instalado." }, Abre("-d6pD3a101129", null));
		}

		/// <summary>Ponto's Operacionais > Centros de Custos (code 102065): the tree of the cost centres, in Ponto.</summary>
		[Fact]
		public void CentrosDeCustosDoPonto()
		{
			List<string[]> linhas = null;
			Abre("-t8B4s6102065", f =>
			{
				if (f is PrintPreviewDialog)
				{
					linhas = Apoio.LinhasImpressas(((PrintPreviewDialog)f).Document);
					f.Close();
				}
				else
					((Button)f.AcceptButton).PerformClick();
			});
			Assert.Equal(Modulo.Ponto, RadarInstance.Modulo);
			Assert.Equal(new[] { "02", "4", "Produção", "Sintético", "", "0" }, linhas.Single(l => l[0] == "02"));
			Assert.Equal(new[] { "01.01", "2", "  Diretoria", "Analítico", "Contado", "1" }, linhas.Single(l => l[0] == "01.01"));
		}

		[Fact]
		public void RelatorioDeCargosSaiComoNoMenuDaFolha()
		{
			Form principal = null;
			List<string[]> linhas = null;
			Abre("-t8B4s6101243", f =>
			{
				principal = RadarWinApp.Current.MainForm;
				if (f is PrintPreviewDialog)
				{
					linhas = Apoio.LinhasImpressas(((PrintPreviewDialog)f).Document);
					f.Close();
				}
				else
					((Button)f.AcceptButton).PerformClick();
			});
			Assert.IsType<RadarDataForm>(principal);
			Assert.Equal(Modulo.Folha, RadarInstance.Modulo);

			List<string[]> menu = null;
			Apoio.NovosDados();
			global::Tests.Folha.Tela.Folha(janela => menu = global::Tests.Folha.Tela.Linhas(() => global::Folha.Relatorio.RelatorioCargo.FazRelatorioCargos("Relatórios - Operacionais - Cargos")));
			Assert.NotNull(linhas);
			Assert.Equal(menu, linhas);
		}

		/// <summary>
		/// Ponto's Afastamentos > Documentos offers Ponto's own layouts of the leaves (not Folha's CAT, death notice and
		/// sickness benefit); the text model is written with the company's leaves.
		/// </summary>
		[Fact]
		public void DocumentosDeAfastamentoDoPontoOferecemSeusLeiautes()
		{
			string[] modelos = null;
			Abre("-t8B4s6102050", f =>
			{
				ListBox lista = Apoio.Campo<ListBox>(f, "modelosListBox");
				modelos = lista.Items.Cast<object>().Select(i => i.ToString()).ToArray();
				lista.SelectedIndex = 1;
				((Button)f.AcceptButton).PerformClick();
			});
			Assert.Equal(new[] { "Leiaute de Impressão Afastamentos - Lista", "Leiaute de Texto Afastamentos - Afastamento" }, modelos);
			Assert.Equal(Modulo.Ponto, RadarInstance.Modulo);
			string documento = File.ReadAllText(Path.Combine(RadarInstalacao.DiretorioDados, "0001", "Documentos", "Afastamento.txt"));
			Assert.Contains("Afastamento 4: ", documento);
		}

		/// <summary>
		/// Ponto's Empregados > Documentos, Etiquetas, Relações and Revezamentos: the module is Ponto, the window offers
		/// Ponto's layouts only, and its print layout lists the employee chosen.
		/// </summary>
		[Theory]
		[InlineData("102052", "Bruno Lima")]
		[InlineData("102053", "Bruno Lima")]
		[InlineData("102054", "Bruno Lima")]
		[InlineData("102055", "2 - 12x36")]
		public void CodigosDoPontoDaoOsLeiautesDoPonto(string codigo, string listado)
		{
			Modulo[] modulos = null;
			List<string[]> linhas = null;
			Abre("-t8B4s6" + codigo, f =>
			{
				SelecaoLeiauteForm selecao = f as SelecaoLeiauteForm;
				if (f is PrintPreviewDialog)
				{
					linhas = Apoio.LinhasImpressas(((PrintPreviewDialog)f).Document);
					f.Close();
				}
				else if (selecao != null && modulos == null)
				{
					ListBox lista = Apoio.Campo<ListBox>(selecao, "modelosListBox");
					modulos = lista.Items.Cast<SelecaoLeiauteForm.LeiauteSelecionado>().Select(l => l.TipoLeiaute.Modulo).Distinct().ToArray();
					lista.SelectedIndex = lista.Items.Count - 1;
					selecao.SelecaoFuncionariosControl.Selecionados = new uint[] { 2 };
					// Etiquetas' admissions and Revezamentos' rota: the days of Bruno's admission.
					foreach (Control data in selecao.Controls.Find("dataInicialTextBox", true))
						((WK.Windows.Forms.DataTextBox)data).Data = new DateTime(2021, 6, 15);
					foreach (Control data in selecao.Controls.Find("dataFinalTextBox", true))
						((WK.Windows.Forms.DataTextBox)data).Data = new DateTime(2021, 6, 16);
					((Button)f.AcceptButton).PerformClick();
				}
				else if (f.AcceptButton != null && selecao == null)
					((Button)f.AcceptButton).PerformClick();
				else
					f.Close();
			});
			Assert.Equal(Modulo.Ponto, RadarInstance.Modulo);
			Assert.Equal(new[] { Modulo.Ponto }, modulos);
			Assert.Contains(linhas, l => l.Contains(listado));
		}

		[Theory]
		[InlineData("102068", typeof(global::Folha.Relatorios.SelecaoLeiauteINSSFolhaeSocialForm))]
		[InlineData("102069", typeof(global::Folha.Relatorios.SelecaoLeiauteINSSFolhaeSocialForm))]
		[InlineData("101172", typeof(global::Folha.Relatorios.SelecaoLeiauteExtratoFGTSForm))]
		[InlineData("101210", typeof(global::Folha.Relatorios.SelecaoLeiauteGPSFacultativoForm))]
		[InlineData("101175", typeof(global::Folha.Relatorios.RubricasExternasHomolognetForm))]
		public void CodigoDeRelatorioAbreSuaSelecao(string codigo, Type tela)
		{
			Form selecao = null;
			Abre("-t8B4s6" + codigo, f =>
			{
				if (f.GetType().Namespace == "Folha.Relatorios")
				{
					selecao = selecao ?? f;
					f.Close();
				}
				else
					((Button)f.AcceptButton).PerformClick();
			});
			Assert.IsType(tela, selecao);
		}

		/// <summary>
		/// Job: Rescisões > FGTS Digital - Remunerações (101306, no item in Folha's menu): Diego's remunerations of 2026 in the
		/// file chosen, one line per month; Carla, without CPF, is an occurrence (under her code and name); a file not given is refused.
		/// </summary>
		[Fact]
		public void FGTSDigitalRemuneracoesDosDemitidos()
		{
			string arquivo = null;
			string[] ocorrencias = null;
			List<string> mensagens = Abre("-t8B4s6101306", f =>
			{
				if (f is WK.Windows.Forms.OcorrenciaForm)
				{
					DataGridView grade = Apoio.Grade(f, "ocorrenciasGrid");
					ocorrencias = grade.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>()
						.Single(c => grade.Columns[c.ColumnIndex].HeaderText == Funcionario.DescricaoTelaUpper).FormattedValue.ToString()).ToArray();
					f.Close();
				}
				else if (f is global::Folha.Relatorios.SelecaoRescisaoRSDForm)
				{
					((SelecaoLeiauteForm)f).SelecaoFuncionariosControl.Selecionados = new uint[] { 3, 4 };
					Apoio.ClicaOk(f);
					arquivo = Path.Combine(Environment.GetEnvironmentVariable("RADAR_DADOS"), "fgts.csv");
					Apoio.Campo<TextBox>(Apoio.Campo<object>(f, "control"), "localArquivoGeradoTextBox").Text = arquivo;
					Apoio.ClicaOk(f);
				}
				else
					f.Close();
			}, () =>
			{
				Funcionario diego = new FuncionarioBiz(RadarInstance.EmpresaAtual).Le(4);
				diego.CPF = "22233344405";
				new FuncionarioBiz(RadarInstance.EmpresaAtual).Grava(ref diego);
			});
			Assert.Equal(new[] { "O local de geração do arquivo deve ser informado.", "Arquivo gerado com sucesso." }, mensagens);
			Assert.Equal(new[] { "3 - Carla Mendes" }, ocorrencias);
			string[] linhas = File.ReadAllLines(arquivo);
			Assert.Equal(9, linhas.Length);
			Assert.Equal("22233344405;4;01/2026;2704,00;0,00", linhas[0]);
			Assert.Equal("22233344405;4;09/2026;2704,00;0,00", linhas[8]);
		}

		/// <summary>
		/// FGTS Digital once FPResc calculated Elisa's termination (motive 02, 10/12/2026, notice the same day): its 13th salary (2.900,00)
		/// is December's 13th base; the month's base is her payslip's 2.929,00 and the rest of the termination (4.156,67).
		/// </summary>
		[Fact]
		public void FGTSDigitalDecimoTerceiroDaRescisao()
		{
			string arquivo = Path.Combine(Path.GetTempPath(), "fgts-" + Guid.NewGuid().ToString("N") + ".csv");
			Abre("-t8B4s6101306", f =>
			{
				if (f is global::Folha.Relatorios.SelecaoRescisaoRSDForm)
				{
					((SelecaoLeiauteForm)f).SelecaoFuncionariosControl.Selecionados = new uint[] { 5 };
					Apoio.Campo<TextBox>(Apoio.Campo<object>(f, "control"), "localArquivoGeradoTextBox").Text = arquivo;
					Apoio.ClicaOk(f);
				}
				else
					f.Close();
			}, null, () => Apoio.Programa(global::FPResc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Control tela = Apoio.Campo<Control>(janela, "rescisaoUserControl");
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Apoio.Digita(Apoio.Campo<TextBox>(tela, "funcionarioTextBox"), "5");
				Apoio.Digita(Apoio.Campo<TextBox>(tela, "motivoRescisaoTextBox"), "02");
				Apoio.Digita(Apoio.Campo<TextBox>(tela, "dataDemissaoTextBox"), new DateTime(2026, 12, 10).ToShortDateString());
				Apoio.Digita(Apoio.Campo<TextBox>(tela, "dataAvisoPrevioTextBox"), new DateTime(2026, 12, 10).ToShortDateString());
				Apoio.Responde(() => Apoio.Campo<Button>(tela, "okButton").PerformClick(), DialogResult.Yes);
			}));
			Assert.Equal("71460238001;5;12/2026;7085,67;2900,00", File.ReadAllLines(arquivo).Single(l => l.Contains(";12/2026;")));
		}
	}
}
