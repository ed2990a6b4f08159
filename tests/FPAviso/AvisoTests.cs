using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar.Folha.Objetos;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPAviso
{
	public class AvisoTests
	{
		/// <summary>
		/// Job: a notice of employee 1 (admitted 01/02/2020), indemnified, communicated on 16/12/2026:
		/// 51 days (six years make 48, and the seventh completes during the notice), from 17/12/2026
		/// to 05/02/2027; the payment, nine days after, falls on Christmas and moves back to the 24th.
		/// OK saves it and the program started again reads it back.
		/// </summary>
		[Fact]
		public void CalculaDiasEDatasEGrava()
		{
			Tela.Dados();
			Tela.Programa(janela =>
			{
				Tela.Novo(janela, 1, new DateTime(2026, 12, 16), 2, TipoAvisoPrevio.Indenizado);
				Assert.Equal(new[] { "51", new DateTime(2026, 12, 17).ToShortDateString(), new DateTime(2027, 2, 5).ToShortDateString(), new DateTime(2026, 12, 24).ToShortDateString() },
					new[] { "qtdDiasAvisoPrevioTextBox", "inicioAvisoPrevioTextBox", "terminoAvisoPrevioTextBox", "dataPagamentoTextBox" }.Select(c => Tela.Texto(janela, c)));
				Assert.Empty(Tela.Ok(janela));
			});
			Tela.Programa(janela =>
			{
				AvisoPrevio aviso = Apoio.Registros<AvisoPrevio>(janela).Single(a => a.IdFuncionario == 1);
				Assert.Equal(new object[] { (ushort)2, TipoAvisoPrevio.Indenizado, (ushort)51, new DateTime(2027, 2, 5), new DateTime(2026, 12, 24) },
					new object[] { aviso.CodigoMotivo, aviso.TipoAvisoPrevio, aviso.DiasAvisoPrevio, aviso.TerminoAvisoPrevio, aviso.DataPagamento });
			});
		}

		/// <summary>
		/// Job: the union's clause of 90 days (union 3, convention to 30/04/2027) gives employee 1's
		/// notice of 16/12/2026 90 days; employee 5's of 10/05/2027, which no convention covers, then gets
		/// his own 36 (two years), not the 90 of the notice typed before.
		/// </summary>
		[Fact]
		public void ClausulaSindicalDeCadaAviso()
		{
			string dados = Tela.Dados();
			string arquivo = Path.Combine(dados, "0001", "sindicatos.xml");
			XDocument sindicatos = XDocument.Load(arquivo);
			XNamespace xsi = "http://www.w3.org/2001/XMLSchema-instance";
			sindicatos.Root.Elements().Single(s => (string)s.Attribute("id") == "3").Descendants("clausulas").Single().Add(
				new XElement("clausula", new XAttribute(XNamespace.Xmlns + "xsi", xsi), new XAttribute(xsi + "type", "ClausulaAvisoPrevio"), new XAttribute("codigo", 3),
					new XElement("TipoAvisoPrevio", "Proporcional"), new XElement("QuantidadeDiasAvisoPrevio", 90)));
			sindicatos.Save(arquivo);
			Tela.Programa(janela =>
			{
				Tela.Novo(janela, 1, new DateTime(2026, 12, 16), 2, TipoAvisoPrevio.Indenizado);
				Assert.Equal("90", Tela.Texto(janela, "qtdDiasAvisoPrevioTextBox"));
				Tela.Novo(janela, 5, new DateTime(2027, 5, 10), 2, TipoAvisoPrevio.Indenizado);
				Assert.Equal("36", Tela.Texto(janela, "qtdDiasAvisoPrevioTextBox"));
			});
		}

		/// <summary>
		/// Job: the month and the employee of the trees narrow the list, Filtro by employee too;
		/// Excluir asks and deletes, for good.
		/// </summary>
		[Fact]
		public void ArvoresFiltroEExclusao()
		{
			string dados = Tela.Dados();
			string arquivo = Path.Combine(dados, "0001", "avisosPrevios.xml");
			XDocument avisos = XDocument.Load(arquivo);
			avisos.Root.Add(XElement.Parse("<avisoPrevio id=\"2\" idFuncionario=\"1\" motivo=\"2\" tipo=\"Indenizado\" comunicacao=\"2026-08-04T00:00:00\" inicio=\"2026-08-05T00:00:00\" dias=\"48\" />"));
			avisos.Save(arquivo);
			Tela.Programa(janela =>
			{
				Assert.Equal(new uint[] { 1, 2 }, Tela.Lista(janela));
				Tela.No(janela, "dataTreeView", "08/2026");
				Assert.Equal(new uint[] { 1 }, Tela.Lista(janela));
				Tela.No(janela, "empregadoTreeView", "2 - Bruno Lima");
				Assert.Equal(new uint[] { 2 }, Tela.Lista(janela));
				Tela.No(janela, "empregadoTreeView", "Empregados");
				var filtro = Tela.Campo<WK.Windows.Filtro.FiltroHelper<AvisoPrevio>>(janela, "filtroHelper");
				filtro.SelectCampo("ap_func").SetValores(1u);
				filtro.FiltrarCampos();
				Assert.Equal(new uint[] { 1 }, Tela.Lista(janela));
				Apoio.Seleciona(Tela.Controle(janela), "wkGrid", r => ((AvisoPrevio)r).Id == 2);
				Assert.Equal(new[] { "Deseja efetuar a exclusão deste aviso prévio?" },
					Apoio.Responde(() => Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick(), DialogResult.Yes));
				Assert.Empty(Tela.Lista(janela));
			});
			Assert.Equal(new[] { "1" }, XDocument.Load(arquivo).Root.Elements().Select(e => (string)e.Attribute("id")));
		}

		/// <summary>
		/// Job: an employee with a notice opens it instead of a new one; OK refuses one away at the
		/// communication date, and a worked notice of motive 19 without a reduction.
		/// </summary>
		[Fact]
		public void ValidadoresRecusam()
		{
			string dados = Tela.Dados();
			Tela.Programa(janela =>
			{
				Tela.Novo(janela, 2, new DateTime(2026, 8, 3), 2, TipoAvisoPrevio.Indenizado);
				Assert.Equal("AP1", Tela.Texto(janela, "codigoeSocialTextBox"));
				Tela.Novo(janela, 1, new DateTime(2026, 7, 5), 2, TipoAvisoPrevio.Indenizado);
				Assert.Equal(new[] { "O empregado está afastado em " + new DateTime(2026, 7, 5).ToShortDateString() }, Tela.Ok(janela));
				Tela.Novo(janela, 1, new DateTime(2026, 8, 3), 19, TipoAvisoPrevio.Trabalhado);
				Assert.Equal(new[] { "O tipo da redução deve ser informado." }, Tela.Ok(janela));
			});
			Assert.Single(XDocument.Load(Path.Combine(dados, "0001", "avisosPrevios.xml")).Root.Elements());
		}

		/// <summary>Job: for an employee in stability, OK asks first; answered No, nothing is saved.</summary>
		[Fact]
		public void EstabilidadePerguntaAntes()
		{
			string dados = Tela.Dados();
			Tela.Programa(janela =>
			{
				Tela.Novo(janela, 3, new DateTime(2026, 8, 3), 2, TipoAvisoPrevio.Indenizado);
				Assert.Equal(new[] { "Empregado(a) '3 - Carla Mendes' está em estabilidade \"Membro da CIPA\" até 30/06/2027 e não deveria ser demitido(a).\n\nConfirma a gravação do aviso prévio?" },
					Tela.Ok(janela, DialogResult.No));
			});
			Assert.Single(XDocument.Load(Path.Combine(dados, "0001", "avisosPrevios.xml")).Root.Elements());
		}

		/// <summary>
		/// Job: with union 3's data base in May, when its conventions begin, employee 1's notice without just cause
		/// (motive 02) of 01/03/2027 ends on 21/04/2027, in the 30 days before it: OK asks first; answered Não, nothing is saved.
		/// </summary>
		[Fact]
		public void DataBasePerguntaAntes()
		{
			string dados = Tela.Dados();
			string arquivo = Path.Combine(dados, "0001", "sindicatos.xml");
			XDocument sindicatos = XDocument.Load(arquivo);
			sindicatos.Root.Elements().Single(s => (string)s.Attribute("id") == "3").SetAttributeValue("mesDataBase", "Maio");
			sindicatos.Save(arquivo);
			Tela.Programa(janela =>
			{
				Tela.Novo(janela, 1, new DateTime(2027, 3, 1), 2, TipoAvisoPrevio.Indenizado);
				Assert.Equal(new DateTime(2027, 4, 21).ToShortDateString(), Tela.Texto(janela, "terminoAvisoPrevioTextBox"));
				string pergunta = null;
				Apoio.ComDialogos(() => Tela.Campo<Button>(janela, "okButton").PerformClick(), dialogo =>
				{
					pergunta = dialogo.Controls.Find("mensagemLabel", true)[0].Text;
					((Button)dialogo.Controls.Find("NoButton", true)[0]).PerformClick();
				});
				Assert.Equal("Empregado(a) '1 - Ana Souza' dispensado sem justa causa no período de 30 (trinta) dias que antecede a data de sua correção salarial.\n\nConfirma a gravação do aviso prévio?", pergunta);
			});
			Assert.Single(XDocument.Load(Path.Combine(dados, "0001", "avisosPrevios.xml")).Root.Elements());
		}

		/// <summary>
		/// Jobs: Gerar Pendência eSocial (confirmed) stores the notice's S-2250 and Eventos
		/// eSocial lists it; Cancelar then opens the cancellation, whose date and reason OK saves: the
		/// notice is cancelled and its row red.
		/// </summary>
		[Fact]
		public void PendenciaEventosECancelamento()
		{
			string dados = Tela.Dados();
			Tela.Programa(janela =>
			{
				Apoio.Seleciona(Tela.Controle(janela), "wkGrid", r => ((AvisoPrevio)r).Id == 1);
				Assert.Equal(new[] { "Deseja efetuar a geração de pendência eSocial para o aviso prévio selecionado?" },
					Apoio.Responde(() => Apoio.Campo<Command>(janela, "gerarPendenciaeSocialCommand").Execute(), DialogResult.Yes));
				Apoio.Seleciona(Tela.Controle(janela), "wkGrid", r => ((AvisoPrevio)r).Id == 1);
				int eventos = -1;
				Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "exibirEventoseSocialMenuItem").PerformClick(), dialogo =>
				{
					eventos = Apoio.Campo<ListView>(dialogo, "listView").Items.Cast<ListViewItem>().Count(i => i.Text == "S-2250");
					dialogo.Close();
				});
				Assert.Equal(1, eventos);

				Apoio.Campo<Command>(janela, "cancelarCommand").Execute();
				Apoio.Processa();
				UserControl cancelamento = Tela.Campo<UserControl>(janela, "cancelamentoUserControl");
				Apoio.Digita(Apoio.Campo<TextBox>(cancelamento, "dataCancelamentoTextBox"), new DateTime(2026, 6, 20).ToShortDateString());
				Apoio.Campo<ComboBox>(cancelamento, "motivoComboBox").SelectedItem = "Reconsideração pelo empregador";
				Assert.Empty(Tela.Ok(janela));
				DataGridViewRow linha = Apoio.Grade(Tela.Controle(janela), "wkGrid").Rows.Cast<DataGridViewRow>().Single(r => ((AvisoPrevio)r.Tag).Id == 1);
				Assert.Equal(System.Drawing.Color.DarkRed, linha.Cells[0].Style.ForeColor);
			});
			XElement aviso = XDocument.Load(Path.Combine(dados, "0001", "avisosPrevios.xml")).Root.Elements().Single();
			Assert.Equal(new[] { "true", "ReconsideracaoEmpregador" }, new[] { (string)aviso.Attribute("cancelado"), (string)aviso.Element("cancelamento").Attribute("motivo") });
			Assert.Contains(XDocument.Load(Path.Combine(dados, "0001", "registroseSocial.xml")).Root.Elements(),
				r => (string)r.Attribute("tipo") == "eSocial_S2250" && (string)r.Attribute("idRegistro") == "AP1");
		}

		/// <summary>Job: Exportar writes the notice, deleted it comes back with Importar.</summary>
		[Fact]
		public void ExportaEImporta()
		{
			string dados = Tela.Dados();
			string arquivo = Path.Combine(dados, "avisos.txt");
			Tela.Programa(janela =>
			{
				Apoio.ImportaExporta(janela, "menuItem3", arquivo, "exportarButton");
				Apoio.Seleciona(Tela.Controle(janela), "wkGrid", r => ((AvisoPrevio)r).Id == 1);
				Apoio.Responde(() => Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick(), DialogResult.Yes);
				Assert.Empty(Tela.Lista(janela));
				Apoio.ImportaExporta(janela, "menuItem2", arquivo, "importarButton");
				AvisoPrevio aviso = Apoio.Registros<AvisoPrevio>(janela).Single();
				Assert.Equal(new object[] { 2u, (ushort)2, TipoAvisoPrevio.Indenizado, new DateTime(2026, 6, 4), (ushort)45, new DateTime(2026, 6, 12) },
					new object[] { aviso.IdFuncionario, aviso.CodigoMotivo, aviso.TipoAvisoPrevio, aviso.DataComunicacao, aviso.DiasAvisoPrevio, aviso.DataPagamento });
			});
		}

		/// <summary>Job: Relatórios... of the list's menu writes the notice's document from the model chosen.</summary>
		[Fact]
		public void RelatorioEscreveDocumento()
		{
			string dados = Tela.Dados();
			Tela.Programa(janela =>
			{
				Apoio.Seleciona(Tela.Controle(janela), "wkGrid", r => ((AvisoPrevio)r).Id == 1);
				ContextMenu menu = Tela.Campo<WKGrid>(janela, "wkGrid").ContextMenu;
				Apoio.Chama(menu, "OnPopup", EventArgs.Empty);
				Apoio.ComDialogos(() => menu.MenuItems.Cast<MenuItem>().Single(m => m.Text == "Relatórios...").PerformClick(),
					dialogo => ((Button)dialogo.AcceptButton).PerformClick());
			});
			string documento = File.ReadAllText(Path.Combine(dados, "0001", "Documentos", "Aviso prévio.txt"));
			Assert.Contains("Ao(À) Sr(a). Bruno Lima (código 2)", documento);
			Assert.Contains("de 05/06/2026 a 19/07/2026", documento);
		}

		/// <summary>Job: Exibir > Rescisões starts FPResc in the open company; the test closes it again.</summary>
		[Fact]
		public void RescisoesAbreOPrograma()
		{
			Tela.Dados();
			Tela.Programa(janela => Assert.Empty(Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "exibirRescisaoMenuItem").PerformClick())));
			string fpresc = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FPResc.exe");
			Process[] iniciados = new Process[0];
			for (int i = 0; i < 50 && iniciados.Length == 0; i++)
			{
				System.Threading.Thread.Sleep(100);
				iniciados = Process.GetProcesses().Where(p => LinhaComando(p.Id).Contains(fpresc)).ToArray();
			}
			Assert.Single(iniciados);
			iniciados[0].Kill();
		}

		/// <summary>
		/// The termination: in FPResc (started as Exibir > Rescisões does, in the company),
		/// employee 2's notice (motive 02, given on 04/12/2026, after his last payroll's month) fills the termination, which OK computes.
		/// </summary>
		[Fact]
		public void RescisaoUsaOAvisoPrevio()
		{
			string dados = Tela.Dados();
			string arquivo = Path.Combine(dados, "0001", "avisosPrevios.xml");
			File.WriteAllText(arquivo, File.ReadAllText(arquivo).Replace("2026-06-", "2026-12-"));
			Apoio.Programa(global::FPResc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Control rescisao = Apoio.Campo<Control>(janela, "rescisaoUserControl");
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Apoio.Digita(Apoio.Campo<TextBox>(rescisao, "funcionarioTextBox"), "2");
				Assert.Equal(new[] { "02", new DateTime(2026, 12, 4).ToShortDateString(), new DateTime(2026, 12, 4).ToShortDateString() },
					new[] { "motivoRescisaoTextBox", "dataDemissaoTextBox", "dataAvisoPrevioTextBox" }.Select(c => Apoio.Campo<TextBox>(rescisao, c).Text));
				Apoio.Responde(() => Apoio.Campo<Button>(rescisao, "okButton").PerformClick(), DialogResult.Yes);
				Apoio.Processa();
			});
			XElement termino = XDocument.Load(Path.Combine(dados, "0001", "rescisoes.xml")).Root.Elements().Single(r => (string)r.Attribute("idFuncionario") == "2");
			Assert.Equal(new object[] { "2", new DateTime(2026, 12, 4), new DateTime(2026, 12, 4) },
				new object[] { (string)termino.Attribute("motivo"), (DateTime)termino.Attribute("data"), (DateTime)termino.Attribute("dataAvisoPrevio") });
		}

		private static string LinhaComando(int id)
		{
			try
			{
				return File.ReadAllText("/proc/" + id + "/cmdline");
			}
			catch (IOException)
			{
				return string.Empty;
			}
			catch (UnauthorizedAccessException)
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Job: started with -SAvisoPrevio|2, the window opens on notice 2 (the list's first row is
		/// notice 1): Editar > Gerar Pendência eSocial, typed at it, generates notice 2's event.
		/// </summary>
		[Fact]
		public void AbreNoAvisoDoParametro()
		{
			string dados = Tela.Dados();
			string arquivo = Path.Combine(dados, "0001", "avisosPrevios.xml");
			XDocument avisos = XDocument.Load(arquivo);
			avisos.Root.Add(XElement.Parse("<avisoPrevio id=\"2\" idFuncionario=\"1\" motivo=\"2\" tipo=\"Indenizado\" comunicacao=\"2026-08-04T00:00:00\" inicio=\"2026-08-05T00:00:00\" dias=\"48\" />"));
			avisos.Save(arquivo);
			string programa = new Uri(typeof(global::FPAviso.EntryPoint).Assembly.CodeBase).LocalPath;
			ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + programa + "\" \"-SAvisoPrevio|2\"") { UseShellExecute = false };
			info.EnvironmentVariables["RADAR_EMPRESA"] = "0001";
			using (Process aviso = Process.Start(info))
			using (Process teclas = Process.Start(new ProcessStartInfo("sh", "-c \"w=$(xdotool search --sync --name '^Aviso Pr'); sleep 3; xdotool windowfocus --sync $w; xdotool key --window $w alt+e; sleep 1; xdotool key g; sleep 2; xdotool key Return; sleep 2\"") { UseShellExecute = false }))
			{
				bool terminou = teclas.WaitForExit(60000);
				aviso.Kill();
				if (!terminou)
					teclas.Kill();
			}
			Assert.Equal(new[] { "AP2" }, XDocument.Load(Path.Combine(dados, "0001", "registroseSocial.xml")).Root.Elements()
				.Where(r => (string)r.Attribute("tipo") == "eSocial_S2250").Select(r => (string)r.Attribute("idRegistro")));
		}
	}
}
