using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows.Forms;
using FPSOC;
using WK;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPSOC
{
	/// <summary>
	/// The stand-in of the SOC web services (stubs/ServidorSOC) on a free port of 127.0.0.1, with a copy of its data
	/// file, and the setting EnderecoSOC pointed at it.
	/// </summary>
	public sealed class ServidorSOC : IDisposable
	{
		public readonly string Pasta = Path.Combine(Path.GetTempPath(), "fpsoc-" + Guid.NewGuid().ToString("N"));
		private readonly Process servidor;

		public ServidorSOC()
		{
			Directory.CreateDirectory(Pasta);
			File.Copy(Path.Combine(Apoio.Raiz, "bin", "ServidorSOC.xml"), Path.Combine(Pasta, "ServidorSOC.xml"));
			TcpListener livre = new TcpListener(IPAddress.Loopback, 0);
			livre.Start();
			int porta = ((IPEndPoint)livre.LocalEndpoint).Port;
			livre.Stop();
			servidor = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(Apoio.Raiz, "bin", "ServidorSOC.exe")}\" \"{Path.Combine(Pasta, "ServidorSOC.xml")}\" {porta}") { UseShellExecute = false, RedirectStandardOutput = true });
			servidor.StandardOutput.ReadLine(); // it says where it serves once it listens
			Environment.SetEnvironmentVariable("EnderecoSOC", $"http://127.0.0.1:{porta}/WebSoc/");
		}

		/// <summary>The returns the server recorded, one line each.</summary>
		public string[] Recibos()
		{
			string arquivo = Path.Combine(Pasta, "recibos.log");
			return File.Exists(arquivo) ? File.ReadAllLines(arquivo) : new string[0];
		}

		public void Dispose()
		{
			servidor.Kill();
			servidor.WaitForExit();
			servidor.Dispose();
		}
	}

	/// <summary>
	/// FPSOC from its start on the sample company: four SOC events (1: an S-2220 whose eSocial event was processed
	/// with a receipt, 2: an S-2240 whose eSocial event was rejected, 3: an S-2220 whose eSocial event is pending,
	/// 4: an S-2210 of branch 2 not yet made an eSocial event).
	/// </summary>
	public class SOCTests : IClassFixture<ServidorSOC>
	{
		private readonly ServidorSOC servidor;

		public SOCTests(ServidorSOC servidor)
		{
			this.servidor = servidor;
		}

		private static EventosSOCUserControl Controle(Form janela)
		{
			return Apoio.Campo<EventosSOCUserControl>(janela, "eventosSOCUserControl");
		}

		private static DataGridView Grade(Form janela)
		{
			return Apoio.Grade(Controle(janela), "eventosGrid");
		}

		/// <summary>The texts of the list's column with the heading.</summary>
		private static string[] Coluna(Form janela, string titulo)
		{
			DataGridView grade = Grade(janela);
			int indice = grade.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == titulo).Index;
			return grade.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[indice].Value)).ToArray();
		}

		private static XElement[] EventosGravados(string dados)
		{
			return XDocument.Load(Path.Combine(dados, "0001", "eventosSOC.xml")).Root.Elements("evento").ToArray();
		}

		/// <summary>Clicks the item of the list's pop-up menu on the row of the SOC event with the code.</summary>
		private static void MenuDaLista(Form janela, uint codigo, string item)
		{
			Apoio.Seleciona(Controle(janela), "eventosGrid", r => ((EventoSOC)r).Codigo == codigo);
			ContextMenu menu = new ContextMenu();
			Apoio.Chama(Apoio.Campo<EventoSOCGrid>(Controle(janela), "eventosGrid"), "OnContextMenu", menu);
			menu.MenuItems.Cast<MenuItem>().Single(m => m.Text == item).PerformClick();
		}

		/// <summary>
		/// Job: the list of the SOC events in the viewing period, Filtro by SOC status, Configurar Lista,
		/// Atualizar, OK on an event, Sobre and Fechar Empresa.
		/// </summary>
		[Fact]
		public void ComandosDaJanela()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::FPSOC.EntryPoint.Main, janela =>
			{
				Assert.Empty(Apoio.AbreEmpresa(janela));
				Assert.Equal(new[] { "1", "2", "3", "4" }, Coluna(janela, "Código"));

				Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "exibirFiltroMenuItem").PerformClick(), dialogo =>
				{
					((BaseEnumComboBox)dialogo.Controls.Find("soc_status", true)[0]).SelectedItem = StatusEventoSOC.Pendente;
					((Button)dialogo.AcceptButton).PerformClick();
				});
				Assert.Equal(new[] { "4" }, Coluna(janela, "Código"));

				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				configurar.PerformSelect();
				configurar.MenuItems.Cast<MenuItem>().Single(m => m.Text == "Tipo").PerformClick();
				Assert.False(Grade(janela).Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "Tipo").Visible);

				// An event written behind the program's back shows with Atualizar (the filter still applied).
				string caminho = Path.Combine(dados, "0001", "eventosSOC.xml");
				XDocument xml = XDocument.Load(caminho);
				xml.Root.Add(XElement.Parse("<evento id=\"5\" codigo=\"5\" dataGeracao=\"2026-03-02T10:00:00\" idParametros=\"1\" idFilial=\"1\" tipo=\"eSocial_S2220\" idEvento=\"ID1112223330000002026030210000000009\" status=\"Pendente\" ambiente=\"Producao\" />"));
				xml.Save(caminho);
				Apoio.Campo<MenuItem>(janela, "exibirAtualizarMenuItem").PerformClick();
				Apoio.Processa();
				Assert.Equal(new[] { "4", "5" }, Coluna(janela, "Código"));

				// OK saves the event shown as it is.
				Apoio.Seleciona(Controle(janela), "eventosGrid", r => ((EventoSOC)r).Codigo == 5);
				TextBox idArquivo = Apoio.Campo<TextBox>(Controle(janela), "wkTextBox1");
				Assert.Equal("ID1112223330000002026030210000000009", idArquivo.Text);
				Assert.Empty(Apoio.Clica(Apoio.Campo<Button>(Controle(janela), "okButton")));
				Assert.Contains(EventosGravados(dados), e => (string)e.Attribute("codigo") == "5" && (string)e.Attribute("idParametros") == "1");

				Assert.Equal("Sobre " + WinApp.Current.Nome, Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick()).Text);
				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Assert.False(RadarInstance.TemEmpresaAberta);
				Assert.Equal(0, Grade(janela).Rows.Count);
			});
		}

		/// <summary>
		/// Limpar empties the chosen event's fields, all read-only, and its statuses; OK then saves
		/// nothing: an event without its file's Id is refused.
		/// </summary>
		[Fact]
		public void Limpar()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::FPSOC.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(Controle(janela), "eventosGrid", r => ((EventoSOC)r).Codigo == 1);
				string[] campos = { "codigoTextBox", "wkTextBox1", "reciboTextBox", "filialTextBox", "parametrosSOCTextBox", "dataGeracaoTextBox", "tipoRegistroComboBox", "statusSOCLabel", "statuseSocialLabel" };
				Func<string> textos = () => string.Join("|", campos.Select(c => Controle(janela).Controls.Find(c, true)[0].Text));
				Assert.Equal("1|ID1112223330000002025031010000000001|1.2.0000000000000000101|1|1|10/03/2025|S-2220 - Monitoramento da Saúde do Trabalhador|Processado|Processado", textos());
				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				Apoio.Processa();
				Assert.Equal("||||||||", textos());
				string gravados = File.ReadAllText(Path.Combine(dados, "0001", "eventosSOC.xml"));
				Assert.Equal(new[] { "O evento do SOC não tem Id de arquivo." }, Apoio.Clica(Apoio.Campo<Button>(Controle(janela), "okButton")));
				Assert.Equal(gravados, File.ReadAllText(Path.Combine(dados, "0001", "eventosSOC.xml")));
			});
		}

		/// <summary>
		/// Job: the Data tree (year, month, day) and the Matriz tree narrow the list; Status SOC and Status eSocial
		/// in their colours; a zero viewing start is refused with its message.
		/// </summary>
		[Fact]
		public void ArvoresEStatus()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::FPSOC.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal(new[] { "Processado", "Processado", "Processado", "Pendente" }, Coluna(janela, "Status SOC"));
				Assert.Equal(new[] { "Processado", "Rejeitado", "Pendente", "Não Encontrado" }, Coluna(janela, "Status eSocial"));
				Assert.Equal(new[] { "1.2.0000000000000000101", "", "", "" }, Coluna(janela, "Recibo"));
				DataGridView grade = Grade(janela);
				int status = grade.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == "Status eSocial").Index;
				Assert.Equal(new[] { Color.Black, Color.Black, Color.Black, Color.Red }, grade.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[status].Style.ForeColor).ToArray());
				Assert.Equal(Color.Green, grade.Rows[3].Cells[0].Style.ForeColor);
				Apoio.Seleciona(Controle(janela), "eventosGrid", r => ((EventoSOC)r).Codigo == 2);
				Label statuseSocial = Apoio.Campo<Label>(Controle(janela), "statuseSocialLabel");
				Assert.Equal(new object[] { "Rejeitado", Color.DarkRed }, new object[] { statuseSocial.Text, statuseSocial.ForeColor });

				RadarDataTreeView datas = Apoio.Campo<RadarDataTreeView>(Controle(janela), "radarDataTreeView");
				TreeNode ano2025 = datas.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "2025");
				datas.SelectedNode = ano2025;
				Assert.Equal(new[] { "1", "2" }, Coluna(janela, "Código"));
				TreeNode ano2026 = datas.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "2026");
				datas.SelectedNode = ano2026.Nodes[0];
				Assert.Equal(new[] { "3" }, Coluna(janela, "Código"));
				datas.SelectedNode = ano2026.Nodes[1].Nodes[19];
				Assert.Equal(new[] { "4" }, Coluna(janela, "Código"));

				TabControl abas = Apoio.Campo<TabControl>(Controle(janela), "treeTabControl");
				abas.SelectedTab = Apoio.Campo<TabPage>(Controle(janela), "filialTabPage");
				FilialTreeView matrizes = Apoio.Campo<FilialTreeView>(Controle(janela), "filialTreeView");
				Assert.Single(matrizes.Nodes[0].Nodes);
				matrizes.SelectedNode = matrizes.Nodes[0].Nodes[0];
				Assert.Equal(new[] { "1", "2", "3" }, Coluna(janela, "Código"));
				matrizes.SelectedNode = matrizes.Nodes[0];
				Assert.Equal(new[] { "1", "2", "3", "4" }, Coluna(janela, "Código"));
				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();

				string caminho = Path.Combine(dados, "0001", "periodoMovimentacao.xml");
				XDocument periodo = XDocument.Load(caminho);
				periodo.Root.Element("periodoMovimentacao").Attribute("inicioVisualizacao").Remove();
				periodo.Save(caminho);
				Assert.Equal(new[] { "O campo 'Visualizar movimentos a partir de:', em Propriedades Gerais do Radar Folha, não pode conter valor zerado" }, Apoio.AbreEmpresa(janela));
				Assert.Equal(0, grade.Rows.Count);
			});
		}

		/// <summary>
		/// Job: Parâmetros SOC saves a new SOC user's parameters (read back from the file) and refuses a new code
		/// that another user's parameters hold.
		/// </summary>
		[Fact]
		public void ParametrosSOC()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::FPSOC.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				// A message box shown inside the dialog may be answered by either watcher: both lists are joined.
				List<string> mensagens = new List<string>();
				mensagens.AddRange(Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "processosParametrosSOCMenuItem").PerformClick(), dialogo =>
				{
					Apoio.Digita(dialogo, "codigoTextBox", "2");
					Apoio.Digita(dialogo, "descricaoTextBox", "Filial Sul");
					Apoio.Digita(dialogo, "empresaPrincipalTextBox", "1001");
					Apoio.Digita(dialogo, "empresaTextBox", "2010");
					Apoio.Digita(dialogo, "responsavelTextBox", "3003");
					Apoio.Digita(dialogo, "codigoUsuarioTextBox", "4010");
					Apoio.Digita(dialogo, "usuarioTextBox", "sul");
					mensagens.AddRange(Apoio.ClicaOk(dialogo));
					Apoio.Digita(dialogo, "senhaTextBox", "sul123");
					mensagens.AddRange(Apoio.ClicaOk(dialogo));
					Assert.Equal("", Apoio.Campo<TextBox>(dialogo, "codigoTextBox").Text);

					Apoio.Digita(dialogo, "codigoTextBox", "1");
					Assert.Equal("integracao", Apoio.Campo<TextBox>(dialogo, "usuarioTextBox").Text);
					Apoio.Digita(dialogo, "novoCodigoTextBox", "2");
					mensagens.AddRange(Apoio.ClicaOk(dialogo));
					dialogo.Close();
				}));
				Assert.Equal(new[] { "Campo 'Senha' deve ser informado.", "Já existe um parâmetro SOC com o código informado." }, mensagens.OrderBy(m => m.Length));
			});
			XElement[] parametros = XDocument.Load(Path.Combine(dados, "0001", "parametrosSOC.xml")).Root.Elements().ToArray();
			Assert.Equal(new[] { "1", "2" }, parametros.Select(p => (string)p.Attribute("codigo")));
			Assert.Equal(new[] { "Filial Sul", "2010", "4010", "sul", "sul123" }, new[] { "descricao", "codigoEmpresa", "codigoUsuario", "usuario", "senha" }.Select(a => (string)parametros[1].Attribute(a)));
		}

		/// <summary>
		/// Job: Download de eventos refuses a missing SOC user, then fetches from SOC the event files of
		/// September 2026 (the file of the other environment is not served) and stores them as pending SOC events.
		/// </summary>
		[Fact]
		public void DownloadDeEventos()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::FPSOC.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				// A message box shown inside the dialog may be answered by either watcher: both lists are joined.
				List<string> mensagens = new List<string>();
				mensagens.AddRange(Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "processosDownloadEventosMenuItem").PerformClick(), dialogo =>
				{
					mensagens.AddRange(Apoio.Clica(dialogo, "buscarEventosButton"));
					Apoio.Digita(dialogo, "parametrosSOCTextBox", "1");
					Apoio.Campo<DataTextBox>(dialogo, "inicioGeracaoTextBox").Data = new DateTime(2026, 9, 1);
					Apoio.Campo<DataTextBox>(dialogo, "finalGeracaoTextBox").Data = new DateTime(2026, 9, 30);
					Apoio.Campo<Button>(dialogo, "buscarEventosButton").PerformClick();
				}));
				Assert.Equal(new[] { "Usuário SOC deve ser informado.", "2 evento(s) baixado(s) do SOC." }, mensagens);
				Assert.Equal(new[] { "1", "2", "3", "4", "5", "6" }, Coluna(janela, "Código"));
			});
			XElement[] novos = EventosGravados(dados).Skip(4).ToArray();
			Assert.Equal(new[] { "ID1112223330000002026091510000000005", "ID1112223330000002026092011000000006" }, novos.Select(e => (string)e.Attribute("idEvento")));
			Assert.Equal(new[] { "eSocial_S2220", "eSocial_S2240" }, novos.Select(e => (string)e.Attribute("tipo")));
			Assert.All(novos, e => Assert.Equal(new[] { "Pendente", "1", "1", "2026-09" }, new[] { (string)e.Attribute("status"), (string)e.Attribute("idFilial"), (string)e.Attribute("idParametros"), ((string)e.Attribute("dataGeracao")).Substring(0, 7) }));
			Assert.Contains("<evtMonit Id=\"ID1112223330000002026091510000000005\">", (string)novos[0].Element("xml"));
		}

		/// <summary>
		/// Job: Enviar Recibos/Retornos lists the events whose eSocial event was answered and sends them: the
		/// processed one with status 2 and its receipt becomes Consumido; the rejected one, whose SOC user's password
		/// is wrong, is listed as a failure; sent again from the list's menu once the password is right, it goes with
		/// status 1 and its occurrences.
		/// </summary>
		[Fact]
		public void EnvioDeRecibos()
		{
			string dados = Apoio.NovosDados();
			string arquivoParametros = Path.Combine(dados, "0001", "parametrosSOC.xml");
			XDocument parametros = XDocument.Load(arquivoParametros);
			parametros.Root.Add(XElement.Parse("<parametros id=\"2\" codigo=\"2\" descricao=\"Senha antiga\" codigoEmpresaPrincipal=\"1001\" codigoEmpresa=\"2002\" codigoResponsavel=\"3003\" codigoUsuario=\"4004\" usuario=\"integracao\" senha=\"velha\" />"));
			parametros.Save(arquivoParametros);
			string arquivoEventos = Path.Combine(dados, "0001", "eventosSOC.xml");
			XDocument eventos = XDocument.Load(arquivoEventos);
			eventos.Root.Elements().Single(e => (string)e.Attribute("codigo") == "2").SetAttributeValue("idParametros", "2");
			eventos.Save(arquivoEventos);
			int antes = servidor.Recibos().Length;
			Apoio.Programa(global::FPSOC.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				string[] listados = null, falhas = null;
				Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "processosEnviarReciboMenuItem").PerformClick(), dialogo =>
				{
					if (dialogo is EnvioReciboForm)
					{
						WKGrid lista = Apoio.Campo<WKGrid>(dialogo, "eventosGrid");
						listados = lista.GetDataSource<EventoSOC>().Select(e => e.Codigo.ToString()).ToArray();
						lista.SetSelectedRows(1, 2);
						Apoio.Campo<Button>(dialogo, "enviarReciboButton").PerformClick();
					}
					else if (dialogo.GetType().Name == "OcorrenciaForm")
					{
						falhas = Apoio.Campo<WKGrid>(dialogo, "ocorrenciasGrid").GetDataSource<OcorrenciaException>().Select(o => o.Message + ": " + o.DetalheMessage).ToArray();
						dialogo.Close();
					}
				});
				Assert.Equal(new[] { "1", "2" }, listados);
				Assert.Equal(new[] { "ID1112223330000002025041509000000002: Usuário ou senha inválidos." }, falhas);
				Assert.Equal(new[] { "Consumido", "Processado", "Processado", "Pendente" }, Coluna(janela, "Status SOC"));

				parametros.Root.Elements().Last().SetAttributeValue("senha", "soc123");
				parametros.Save(arquivoParametros);
				Apoio.Campo<MenuItem>(janela, "exibirAtualizarMenuItem").PerformClick();
				Apoio.Processa();
				Apoio.ComDialogos(() => MenuDaLista(janela, 2, "Enviar Recibo/Retorno..."));
				Assert.Equal(new[] { "Consumido", "Consumido", "Processado", "Pendente" }, Coluna(janela, "Status SOC"));
			});
			Assert.Equal(new[] {
				"ID1112223330000002025031010000000001 2 1.2.0000000000000000101 ",
				"ID1112223330000002025041509000000002 1 - Erro código :1021 Descrição :A data de início da condição é anterior à admissão do trabalhador. | Advertência código :1847 Descrição :O código do agente nocivo não consta da tabela 24." },
				servidor.Recibos().Skip(antes));
			Assert.Equal(new[] { "Consumido", "Consumido", "Processado", "Pendente" }, EventosGravados(dados).Select(e => (string)e.Attribute("status")));
		}
	}
}
