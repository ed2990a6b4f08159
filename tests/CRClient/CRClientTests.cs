using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Xml.Linq;
using CR.Common;
using CRClient;
using CRClient.DataProvider;
using CRClient.UserControls;
using Microsoft.Win32;
using Xunit;

namespace Tests.CRClient
{
	/// <summary>
	/// The stand-in of the remote access server (stubs/ServidorCR) on a free port of 127.0.0.1 (https on port + 2), with a
	/// copy of its data file, and the client's settings pointed at it (service, logger, the folder of CR.WK).
	/// </summary>
	public sealed class ServidorCR : IDisposable
	{
		public readonly string Pasta = Path.Combine(Path.GetTempPath(), "crclient-" + Guid.NewGuid().ToString("N"));
		public readonly string Certificado;
		private readonly Process servidor;

		public ServidorCR()
		{
			Directory.CreateDirectory(Pasta);
			XDocument dados = XDocument.Load(Path.Combine(Apoio.Raiz, "bin", "ServidorCR.xml"));
			for (int i = 1; i <= 5; i++)
				dados.Root.Add(new XElement("usuario", new XAttribute("apelido", "u" + i), new XAttribute("senha", "s" + i), new XAttribute("nome", "Usuário " + i),
					new XAttribute("ativo", "true"), new XAttribute("baseAtiva", "true"), new XAttribute("contratoAtivo", "true")));
			dados.Save(Path.Combine(Pasta, "ServidorCR.xml"));
			int porta = PortasLivres();
			// A certificate of its own for porta + 2, where it serves https too (GalnoDor takes only https addresses).
			string certificados = Path.Combine(Pasta, "config", ".mono", "httplistener");
			Directory.CreateDirectory(certificados);
			Certificado = Path.Combine(certificados, (porta + 2) + ".cer");
			Process.Start(new ProcessStartInfo("makecert", $"-r -eku 1.3.6.1.5.5.7.3.1 -n CN=127.0.0.1 -sv \"{Path.ChangeExtension(Certificado, ".pvk")}\" \"{Certificado}\"") { UseShellExecute = false, RedirectStandardOutput = true }).WaitForExit();
			var inicio = new ProcessStartInfo("mono", $"\"{Path.Combine(Apoio.Raiz, "bin", "ServidorCR.exe")}\" \"{Path.Combine(Pasta, "ServidorCR.xml")}\" {porta}") { UseShellExecute = false, RedirectStandardOutput = true };
			inicio.EnvironmentVariables["XDG_CONFIG_HOME"] = Path.Combine(Pasta, "config");
			servidor = Process.Start(inicio);
			servidor.StandardOutput.ReadLine(); // it says where it serves once it listens
			Environment.SetEnvironmentVariable("CR_EndpointFixo", $"http://127.0.0.1:{porta}/CRService.svc");
			Environment.SetEnvironmentVariable("CR_EndpointTeste", $"http://127.0.0.1:{porta}/");
			Environment.SetEnvironmentVariable("CR_WSLoggerAddress", $"http://127.0.0.1:{porta}/WSLogger");
			Environment.SetEnvironmentVariable("CR_WSLoggerFlushInterval", "300");
			Environment.SetEnvironmentVariable("CR_PastaRaizCR", Path.Combine(Pasta, "raiz"));
		}

		/// <summary>A free port whose next two (the RDP listener, https) are free too.</summary>
		private static int PortasLivres()
		{
			while (true)
			{
				TcpListener[] livres = new TcpListener[3];
				try
				{
					livres[0] = new TcpListener(IPAddress.Loopback, 0);
					livres[0].Start();
					int porta = ((IPEndPoint)livres[0].LocalEndpoint).Port;
					for (int i = 1; i < 3; i++)
					{
						livres[i] = new TcpListener(IPAddress.Loopback, porta + i);
						livres[i].Start();
					}
					return porta;
				}
				catch (SocketException)
				{
				}
				finally
				{
					foreach (TcpListener livre in livres)
						livre?.Stop();
				}
			}
		}

		public void Dispose()
		{
			servidor.Kill();
			servidor.WaitForExit();
			servidor.Dispose();
		}
	}

	/// <summary>
	/// CRClient's window against the stand-in server: the start checks, login, recent users and machine data.
	/// The client keeps its recent users in the registry (HKCU\SOFTWARE\ELDETEC Sistemas\CRWK), cleared before each test.
	/// </summary>
	public class CRClientTests : IClassFixture<ServidorCR>, IDisposable
	{
		private readonly ServidorCR servidor;
		private readonly List<Form> janelas = new List<Form>();

		public CRClientTests(ServidorCR servidor)
		{
			this.servidor = servidor;
			Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\ELDETEC Sistemas\CRWK", false);
		}

		public void Dispose()
		{
			// Hidden, not closed: closing ends the session on the server from the window's Closed event, and under
			// Mono the next window in the same process then waits on its first call to the service.
			foreach (Form janela in janelas.Where(j => !j.IsDisposed))
				janela.Hide();
		}

		// The window as Program.Main runs it, shown, with its start checks done; returns the messages shown.
		private CRClientMainForm Abre(out List<string> mensagens)
		{
			CRClientMainForm janela = null;
			mensagens = Apoio.ComDialogos(() =>
			{
				janela = new CRClientMainForm();
				janelas.Add(janela);
				janela.Show();
				// The start checks run when the window is first shown; they end enabling the login's fields.
				Stopwatch espera = Stopwatch.StartNew();
				while (!Apoio.Campo<ComboBox>(Apoio.Campo<LoginUserControl>(janela, "loginUserControl"), "usuarioComboBox").Enabled && espera.ElapsedMilliseconds < 10000)
					Apoio.Processa();
				Apoio.Processa();
			}, dialogo =>
			{
				if (dialogo != janela)
					FechaDialogo(dialogo);
			});
			return janela;
		}

		// The progress bar is the program's own window, which it shows and hides again (closing it would dispose it).
		private static void FechaDialogo(Form dialogo)
		{
			if (!(dialogo is ProgressBarForms))
				dialogo.Close();
		}

		private static List<string> Conecta(CRClientMainForm janela, string usuario, string senha, bool manterConectado = false)
		{
			LoginUserControl login = Apoio.Campo<LoginUserControl>(janela, "loginUserControl");
			Apoio.Campo<ComboBox>(login, "usuarioComboBox").Text = usuario;
			Apoio.Campo<TextBox>(login, "senhaTextBox").Text = senha;
			Apoio.Campo<CheckBox>(login, "manterConectadoCheckBox").Checked = manterConectado;
			return Apoio.Clica(Apoio.Campo<Button>(login, "conectarButton"));
		}

		// Sair, the link of the user's panel.
		private static void Sai(CRClientMainForm janela)
		{
			Apoio.ComDialogos(() => Apoio.Chama(Apoio.Campo<LinkLabel>(Principal(janela), "sairLinkLabel"), "OnLinkClicked", new LinkLabelLinkClickedEventArgs(null)));
			Apoio.Processa();
		}

		private static PrincipalUserControl Principal(CRClientMainForm janela) => Apoio.Campo<PrincipalUserControl>(janela, "principalUserControl");

		[Fact]
		public void InicioCriaPastasConfereServidorELiberaLogin()
		{
			CRClientMainForm janela = Abre(out List<string> mensagens);

			Assert.Empty(mensagens);
			Assert.StartsWith(Path.Combine(servidor.Pasta, "raiz"), Helper.CaminhoPadraoCR);
			Assert.True(Directory.Exists(ConfiguracaoWKExplorerRepository.CaminhoPadraoDALDADEXExplorerInstalador));
			Assert.False(global::CRClient.Utils.Helper.IsLessWindows7());
			Assert.True(Apoio.Campo<ComboBox>(Apoio.Campo<LoginUserControl>(janela, "loginUserControl"), "usuarioComboBox").Enabled);
		}

		/// <summary>
		/// A newer client on the server: a copy of the client started as the README starts it, from another folder,
		/// renames itself ELDETEC.CR.exe.old, downloads the new one and starts it in its place, under its name; the new
		/// one removes the old.
		/// </summary>
		[Fact]
		public void AtualizaOClienteIniciadoDeOutraPasta()
		{
			string cliente = Directory.CreateDirectory(Path.Combine(servidor.Pasta, "cliente")).FullName, bin = Path.Combine(Apoio.Raiz, "bin");
			foreach (string arquivo in Directory.GetFiles(bin, "*.dll").Concat(new[] { "CRClient.exe", "CRClient.exe.config" }.Select(n => Path.Combine(bin, n))))
				File.Copy(arquivo, Path.Combine(cliente, Path.GetFileName(arquivo)), true);
			Directory.CreateDirectory(Path.Combine(servidor.Pasta, "arquivos"));
			File.Copy(Path.Combine(bin, "CRClient.exe"), Path.Combine(servidor.Pasta, "arquivos", "ELDETEC.CR.exe"), true);
			string dados = Path.Combine(servidor.Pasta, "ServidorCR.xml"), antigo = Path.Combine(cliente, "ELDETEC.CR.exe.old");
			XDocument xml = XDocument.Load(dados);
			string versao = (string)xml.Root.Attribute("versaoCliente");
			xml.Root.SetAttributeValue("versaoCliente", "99.0.0.0");
			xml.Save(dados);
			Func<Process[]> novos = () => Process.GetProcesses().Where(p => { try { return File.ReadAllText($"/proc/{p.Id}/cmdline").Contains(cliente); } catch (Exception) { return false; } }).ToArray();
			try
			{
				using (Process processo = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(cliente, "CRClient.exe") + "\"") { UseShellExecute = false, WorkingDirectory = Apoio.Raiz }))
				{
					Stopwatch espera = Stopwatch.StartNew();
					while (!File.Exists(antigo) && espera.ElapsedMilliseconds < 40000)
						System.Threading.Thread.Sleep(50);
					// Renamed: the new one finds no newer version.
					xml.Root.SetAttributeValue("versaoCliente", versao);
					xml.Save(dados);
					while (File.Exists(antigo) && espera.ElapsedMilliseconds < 40000)
						System.Threading.Thread.Sleep(100);
					processo.WaitForExit(10000);
				}
				Assert.Equal(new[] { "CRClient.exe" }, Directory.GetFiles(cliente, "*.exe*").Select(Path.GetFileName).Where(n => !n.EndsWith(".config")));
				Assert.Single(novos());
			}
			finally
			{
				xml.Root.SetAttributeValue("versaoCliente", versao);
				xml.Save(dados);
				foreach (Process novo in novos())
					novo.Kill();
			}
		}

		[Fact]
		public void LoginMostraUsuarioEModulosOuRecusa()
		{
			CRClientMainForm janela = Abre(out _);

			Assert.Contains(Conecta(janela, "ana", "errada"), m => m.Contains("Usuário ou senha inválidos"));
			Assert.Contains(Conecta(janela, "bruno", "bruno123"), m => m.Contains("O contrato de acesso está inativo"));
			Assert.Empty(Conecta(janela, "ana", "ana123"));
			Apoio.Processa();

			PrincipalUserControl principal = Principal(janela);
			Assert.True(principal.Visible);
			Assert.Equal("Olá Ana Souza!", Apoio.Campo<Label>(principal, "nomeUsuarioLabel").Text);
			Assert.True(Apoio.Campo<LinkLabel>(principal, "boletoLinkLabel").Visible);
			Panel modulos = Apoio.Campo<Panel>(principal.modulosDisponiveisUserControl, "modDispPanel");
			Assert.Equal(new[] { "Folha de Pagamento", "Ponto", "Dados Fiscais" }, modulos.Controls.Cast<Control>().Take(3).Select(c => c.Text));
			Assert.All(modulos.Controls.Cast<Control>(), c => Assert.True(c.Enabled));
			Assert.StartsWith("Bearer ", janela.Usuario.Credentials.Token);

			// An inactive user gets the notice and the module links disabled.
			Sai(janela);
			Assert.Empty(Conecta(janela, "carla", "carla123"));
			Assert.True(Apoio.Campo<Label>(principal.modulosDisponiveisUserControl, "lblAcessoInativo").Visible);
			Assert.All(modulos.Controls.Cast<Control>().Take(2), c => Assert.False(c.Enabled));
		}

		// The program as its start runs it (Program.Main, its message loop), the roteiro run on its window once the start checks end.
		private static void PeloInicio(Func<CRClientMainForm, System.Threading.Tasks.Task> roteiro)
		{
			HashSet<Form> antes = new HashSet<Form>(Application.OpenForms.Cast<Form>());
			Exception falha = null;
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += async (s, e) =>
			{
				CRClientMainForm janela = Application.OpenForms.OfType<CRClientMainForm>().FirstOrDefault(j => !antes.Contains(j) && Apoio.Campo<ComboBox>(Apoio.Campo<LoginUserControl>(j, "loginUserControl"), "usuarioComboBox").Enabled);
				if (janela == null)
					return;
				timer.Stop();
				try
				{
					await roteiro(janela);
				}
				catch (Exception ex)
				{
					falha = ex;
				}
				janela.Close();
			};
			timer.Start();
			Apoio.ComDialogos(() => global::CRClient.Program.Main(new string[0]), d => { if (!(d is CRClientMainForm)) FechaDialogo(d); });
			timer.Dispose();
			if (falha != null)
				throw new Exception("Roteiro falhou", falha);
		}

		// A key pressed on the window (xdotool on the X display), as the user presses it; the program's loop takes it,
		// and the user waits until the messages it shows are answered.
		private static async System.Threading.Tasks.Task Tecla(Form janela, string tecla)
		{
			using (Process xdotool = Process.Start(new ProcessStartInfo("xdotool", "key --window " + janela.Handle.ToInt64() + " " + tecla) { UseShellExecute = false }))
				xdotool.WaitForExit(10000);
			await System.Threading.Tasks.Task.Delay(1000);
			await Ate(() => !Application.OpenForms.Cast<Form>().Any(f => f != janela && f.Visible && f.Modal));
		}

		// Waits, the window's loop running, until condicao holds or 15 seconds pass.
		private static async System.Threading.Tasks.Task Ate(Func<bool> condicao)
		{
			Stopwatch espera = Stopwatch.StartNew();
			while (!condicao() && espera.ElapsedMilliseconds < 15000)
				await System.Threading.Tasks.Task.Delay(100);
		}

		/// <summary>
		/// Tab from link to link and Return opens the module; after it opens the keyboard is back on its link, Shift+Tab
		/// walks the links back and Return opens the one it reaches.
		/// </summary>
		[Fact]
		public void TabLevaDeLinkEmLinkEReturnAbreOModulo()
		{
			PortalDoServidor();
			PeloInicio(async janela =>
			{
				Assert.Empty(Conecta(janela, "ana", "ana123"));
				Control[] links = Apoio.Campo<Panel>(Principal(janela).modulosDisponiveisUserControl, "modDispPanel").Controls.Cast<Control>().ToArray();
				links[0].Focus();

				await Tecla(janela, "Tab");
				Assert.True(links[1].Focused);
				await Tecla(janela, "Return");
				Assert.Equal(new[] { "ana Ponto " }, File.ReadAllLines(Path.Combine(servidor.Pasta, "rdp.log")));

				// The keyboard is back on Ponto; Shift+Tab walks back as Tab walks on, and Return opens the link it reaches.
				PrincipalUserControl principal = Principal(janela);
				foreach (Control anterior in new[] { links[0], Apoio.Campo<LinkLabel>(principal, "sairLinkLabel"), Apoio.Campo<LinkLabel>(principal, "boletoLinkLabel"), links[3], links[2] })
				{
					await Tecla(janela, "shift+Tab");
					Assert.True(anterior.Focused, anterior.Text);
				}
				await Tecla(janela, "Return");
				Assert.Equal(new[] { "ana Ponto ", "ana WKRADAR " }, File.ReadAllLines(Path.Combine(servidor.Pasta, "rdp.log")));
			});
			Environment.SetEnvironmentVariable("CR_PortalAddressFixo", null);
		}

		/// <summary>
		/// A wrong password typed and sent with Return, its messages answered, then the right one typed over it: the keyboard
		/// is back in the password's field and the right one logs in.
		/// </summary>
		[Fact]
		public void SenhaCertaDepoisDaErradaPeloTeclado()
		{
			PeloInicio(async janela =>
			{
				await Tecla(janela, "a n a Tab e r r a d a Return");
				await Tecla(janela, "ctrl+a a n a 1 2 3 Return");
				await Ate(() => Principal(janela).Visible);
				Assert.True(Principal(janela).Visible);
			});
		}

		/// <summary>The program's start on a machine that writes dates month first: the last access day first, as the suite writes dates.</summary>
		[Fact]
		public void UltimoAcessoDiaPrimeiroEmQualquerIdioma()
		{
			System.Globalization.CultureInfo antes = System.Threading.Thread.CurrentThread.CurrentCulture, padrao = System.Globalization.CultureInfo.DefaultThreadCurrentCulture;
			System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.GetCultureInfo("en-US");
			System.Globalization.CultureInfo.DefaultThreadCurrentCulture = null;
			string acesso = null;
			try
			{
				PeloInicio(janela =>
				{
					Assert.Empty(Conecta(janela, "ana", "ana123"));
					acesso = Apoio.Campo<Label>(Principal(janela), "infoUltimoAcessoLabel").Text;
					return System.Threading.Tasks.Task.CompletedTask;
				});
			}
			finally
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = antes;
				System.Globalization.CultureInfo.DefaultThreadCurrentCulture = padrao;
			}
			Assert.Equal("Seu último acesso foi em " + DateTime.Today.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture), acesso);
		}

		[Fact]
		public void TokenExpiradoRenovaALogin()
		{
			var credenciais = new CR.Common.Models.Credentials("ana", "ana123") { Token = "Bearer vencido" };

			CR.Common.Models.Coletas coleta = 0;
			// Outside a window's loop a failure's message box would wait for an answer: it is answered and shown.
			Assert.Empty(Apoio.ComDialogos(() => coleta = CRServiceDataProvider.BuscarDadosColeta(credenciais)));
			Assert.Equal(CR.Common.Models.Coletas.Maquina, coleta);
			Assert.NotEqual("Bearer vencido", credenciais.Token);
		}

		[Fact]
		public void UsuariosRecentesManterConectadoESair()
		{
			CRClientMainForm janela = Abre(out _);
			Assert.Empty(Conecta(janela, "ana", "ana123", manterConectado: true));
			janela.Hide();

			// The next start lists her and logs her in, keeping her connected.
			janela = Abre(out List<string> mensagens);
			Assert.Empty(mensagens);
			Assert.Equal(new object[] { "ana" }, Apoio.Campo<ComboBox>(Apoio.Campo<LoginUserControl>(janela, "loginUserControl"), "usuarioComboBox").Items.Cast<object>());
			Apoio.Processa();
			Assert.True(Principal(janela).Visible);
			Assert.Equal("ana", CRServiceDataProvider.BuscarManterUsuarioConectado()?.Username);

			// Sair forgets her session and the stay-connected entry.
			Sai(janela);
			Assert.False(Principal(janela).Visible);
			Assert.Null(CRServiceDataProvider.BuscarManterUsuarioConectado());

			// Only the last five are kept, newest first.
			for (int i = 1; i <= 5; i++)
			{
				Assert.Empty(Conecta(janela, "u" + i, "s" + i));
				Sai(janela);
			}
			Assert.Equal(new[] { "u5", "u4", "u3", "u2", "u1" }, CRServiceDataProvider.BuscarDadosAcessoRecente().Select(d => d.Username));
		}

		[Fact]
		public void DadosDaMaquinaVaoAoLoggerACada90Dias()
		{
			string log = Path.Combine(servidor.Pasta, "wslogger.log");
			File.Delete(log);
			CRClientMainForm janela = Abre(out _);
			Assert.Empty(Conecta(janela, "ana", "ana123"));
			Stopwatch espera = Stopwatch.StartNew();
			while (!(File.Exists(log) && File.ReadAllText(log).EndsWith("\n")) && espera.ElapsedMilliseconds < 15000)
				Apoio.Processa();

			string[] linhas = File.ReadAllLines(log);
			Assert.Single(linhas);
			Assert.StartsWith("ana {\"Coleta\":\"DadosMaquina\"", linhas[0]);
			Assert.Contains("\"ComputerName\":\"" + Environment.MachineName + "\"", linhas[0]);

			// Within 90 days the next login sends nothing.
			Sai(janela);
			Assert.Empty(Conecta(janela, "ana", "ana123"));
			System.Threading.Thread.Sleep(1500);
			Assert.Single(File.ReadAllLines(log));
		}

		[Fact]
		public void DadosDaMaquinaRecusadosPeloLoggerVaoNoEnvioSeguinte()
		{
			// While the logger's service fails (its log is a folder, so it answers 500), the entry waits for the next flush.
			string log = Path.Combine(servidor.Pasta, "wslogger.log");
			File.Delete(log);
			Directory.CreateDirectory(log);
			CRClientMainForm janela = Abre(out _);
			Assert.Empty(Conecta(janela, "ana", "ana123"));
			Stopwatch espera = Stopwatch.StartNew();
			while (espera.ElapsedMilliseconds < 2000)
				Apoio.Processa();
			Directory.Delete(log);
			espera.Restart();
			while (!(File.Exists(log) && File.ReadAllText(log).EndsWith("\n")) && espera.ElapsedMilliseconds < 15000)
				Apoio.Processa();

			Assert.True(File.Exists(log));
			Assert.StartsWith("ana {\"Coleta\":\"DadosMaquina\"", Assert.Single(File.ReadAllLines(log)));
		}

		[Fact]
		public void LinkDoModuloAbreProgramaRemotoOuRegistraRecusa()
		{
			int porta = new Uri(Environment.GetEnvironmentVariable("CR_EndpointTeste")).Port;
			string rdp = Path.Combine(servidor.Pasta, "rdp.log"), log = Path.Combine(servidor.Pasta, "wslogger.log");
			File.Delete(rdp);
			File.Delete(log);
			// Ana's collections with the connections and disconnections (Conexoes 32, Desconexoes 64).
			string dados = Path.Combine(servidor.Pasta, "ServidorCR.xml");
			XDocument xml = XDocument.Load(dados);
			xml.Root.Elements("usuario").First(u => (string)u.Attribute("apelido") == "ana").SetAttributeValue("coletas", 98);
			xml.Save(dados);
			CRClientMainForm janela = Abre(out _);
			Assert.Empty(Conecta(janela, "ana", "ana123"));
			xml.Root.Elements("usuario").First(u => (string)u.Attribute("apelido") == "ana").SetAttributeValue("coletas", 2);
			xml.Save(dados);
			Panel modulos = Apoio.Campo<Panel>(Principal(janela).modulosDisponiveisUserControl, "modDispPanel");
			LinkLabel folha = (LinkLabel)modulos.Controls[0];

			Environment.SetEnvironmentVariable("CR_PortalAddressFixo", "127.0.0.1:" + (porta + 1));
			Assert.Empty(Apoio.ComDialogos(() => Apoio.Clique(folha, new System.Drawing.Point(8, folha.Height / 2)), FechaDialogo));
			Assert.Equal(new[] { "ana Folha " }, File.ReadAllLines(rdp));
			Assert.Single(Apoio.Campo<GroupBox>(janela, "axContainerGroupBox").Controls);
			Assert.True(folha.Enabled);

			// Refused: Disconnected with its reason, and the control dropped.
			TcpListener livre = new TcpListener(IPAddress.Loopback, 0);
			livre.Start();
			Environment.SetEnvironmentVariable("CR_PortalAddressFixo", "127.0.0.1:" + ((IPEndPoint)livre.LocalEndpoint).Port);
			livre.Stop();
			Apoio.ComDialogos(() => Apoio.Clique(folha, new System.Drawing.Point(8, folha.Height / 2)), FechaDialogo);
			Assert.Single(File.ReadAllLines(rdp));
			Assert.Single(Apoio.Campo<GroupBox>(janela, "axContainerGroupBox").Controls);
			Stopwatch espera = Stopwatch.StartNew();
			while (!(File.Exists(log) && File.ReadAllText(log).Contains("\"Coleta\":\"Disconnected\"")) && espera.ElapsedMilliseconds < 15000)
				Apoio.Processa();
			string[] coletas = File.ReadAllLines(log);
			Assert.Single(coletas, l => l.Contains("\"Coleta\":\"PreConexao\""));
			Assert.Single(coletas, l => l.Contains("\"Coleta\":\"ConexaoInicial\""));
			Assert.Contains(coletas, l => l.Contains("\"Coleta\":\"Disconnected\"") && l.Contains("516"));
			Environment.SetEnvironmentVariable("CR_PortalAddressFixo", null);
		}

		// CRClient.exe started as another program starts it, with the arguments given; the settings (CR_ variables) are this process's.
		private static Process Inicia(params string[] argumentos) =>
			Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(Apoio.Raiz, "bin", "CRClient.exe")}\" " + string.Join(" ", argumentos.Select(a => "\"" + a + "\""))) { UseShellExecute = false });

		// The credentials argument, user@password encoded as the calling program encodes it.
		private static string Credenciais(string usuario, string senha) =>
			"/yZ5dDs:" + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("PARAM_CR_CLIENT_" + usuario + "@" + senha).Select(b => (byte)(b ^ 139)).ToArray());

		private string[] ProgramasRemotos(int quantos)
		{
			string rdp = Path.Combine(servidor.Pasta, "rdp.log");
			Stopwatch espera = Stopwatch.StartNew();
			while ((!File.Exists(rdp) || File.ReadAllLines(rdp).Length < quantos) && espera.ElapsedMilliseconds < 40000)
				System.Threading.Thread.Sleep(100);
			return File.Exists(rdp) ? File.ReadAllLines(rdp) : new string[0];
		}

		// Not this process's child: Mono's WaitForExit does not wait for it; /proc tells (gone, or a zombie nobody reaps).
		private static bool Terminou(Process processo)
		{
			try
			{
				return File.ReadAllText($"/proc/{processo.Id}/stat").Contains(") Z ");
			}
			catch (IOException)
			{
				return true;
			}
		}

		private void PortalDoServidor()
		{
			File.Delete(Path.Combine(servidor.Pasta, "rdp.log"));
			Environment.SetEnvironmentVariable("CR_PortalAddressFixo", "127.0.0.1:" + (new Uri(Environment.GetEnvironmentVariable("CR_EndpointTeste")).Port + 1));
		}

		[Fact]
		public void LinhaDeComandoEntraEscondidaEASegundaPassaSeusArgumentosAPrimeira()
		{
			PortalDoServidor();
			Process primeira = Inicia(Credenciais("ana", "ana123"), "/igFODY:Abrir");
			try
			{
				Assert.Equal(new[] { "ana WKCSCR -igFODY\"Abrir\"" }, ProgramasRemotos(1));

				// The second start hands its arguments over the pipe and ends; the first logs the new user in.
				using (Process segunda = Inicia(Credenciais("u1", "s1"), "/Pr91Bq:FPFunc", "/X:1"))
					Assert.True(segunda.WaitForExit(30000));
				Assert.Equal("u1 WKCSCR -Pr91Bq\"FPFunc\" -X\"1\"", ProgramasRemotos(2).Last());

				// The first serves one start at a time: one that comes while it still opens WKCSCR is lost, and the caller starts again.
				for (int i = 0; i < 5 && !primeira.HasExited; i++)
				{
					using (Process fim = Inicia("/69brC4:desconectado"))
						Assert.True(fim.WaitForExit(30000));
					primeira.WaitForExit(3000);
				}
				Assert.True(primeira.HasExited);
			}
			finally
			{
				if (!primeira.HasExited)
					primeira.Kill();
				Environment.SetEnvironmentVariable("CR_PortalAddressFixo", null);
			}
		}

		[Fact]
		public void PrimeiraInstanciaTerminaComOProgramaQueAIniciou()
		{
			PortalDoServidor();
			Process pai = Process.Start(new ProcessStartInfo("sh", $"-c 'mono \"{Path.Combine(Apoio.Raiz, "bin", "CRClient.exe")}\" \"{Credenciais("ana", "ana123")}\" & echo $!; wait'")
				{ UseShellExecute = false, RedirectStandardOutput = true });
			Process cliente = Process.GetProcessById(int.Parse(pai.StandardOutput.ReadLine()));
			try
			{
				Assert.Single(ProgramasRemotos(1));
				System.Threading.Thread.Sleep(1000); // the program shown and the progress bar gone
				pai.Kill();
				Stopwatch espera = Stopwatch.StartNew();
				while (!Terminou(cliente) && espera.ElapsedMilliseconds < 30000)
					System.Threading.Thread.Sleep(100);
				Assert.True(Terminou(cliente));
			}
			finally
			{
				if (!Terminou(cliente))
					cliente.Kill();
				Environment.SetEnvironmentVariable("CR_PortalAddressFixo", null);
			}
		}

		[Fact]
		public void LinkDoExplorerInstalaOuAbreEAtualizaPeloInstalador()
		{
			// The installer is in no part: a stand-in that records its arguments and answers the exit code set for each command.
			string pasta = ConfiguracaoWKExplorerRepository.CaminhoPadraoDALDADEXExplorerInstalador, instalador = Path.Combine(pasta, "DALDADEXExplorerInstalador.exe");
			File.WriteAllText(instalador, "#!/bin/sh\ncd \"$(dirname \"$0\")\"\necho \"$@\" >> chamadas.log\nc=$(sed -n \"s#^$1 ##p\" codigos)\nexit ${c:-0}\n");
			Process.Start("chmod", $"+x \"{instalador}\"").WaitForExit();
			Action<string> codigos = texto => File.WriteAllText(Path.Combine(pasta, "codigos"), texto.Replace(";", "\n") + "\n");
			string chamadas = Path.Combine(pasta, "chamadas.log");
			try
			{
				// Not installed, out of date and, updating, deleted.
				codigos("/verificar_instalado 2;/verificar_atualizacao 3;/atualizar 4;/instalar 6");
				CRClientMainForm janela = Abre(out _);
				Assert.Contains(Conecta(janela, "ana", "ana123"), m => m.Contains("deletado indevidamente"));
				string credenciais = Security.Encrypt("ana") + " " + Security.Encrypt(CRServiceDataProvider.CreateDALDADEXExplorerPassHash(new CR.Common.Models.Credentials("ana", "ana123")));
				Assert.Equal(new[] { "/verificar_instalado", "/atualizar_configuracoes " + credenciais, "/verificar_atualizacao", "/atualizar " + credenciais }, File.ReadAllLines(chamadas));
				LinkLabel explorer = Apoio.Campo<Panel>(Principal(janela).modulosDisponiveisUserControl, "modDispPanel").Controls.Cast<LinkLabel>().Last();
				Assert.Equal("Instalar ELDETEC Explorer", explorer.Text);

				// Permission refused keeps the link; installed, it opens.
				File.Delete(chamadas);
				Apoio.Clique(explorer, new System.Drawing.Point(8, explorer.Height / 2));
				Assert.Equal("Instalar ELDETEC Explorer", explorer.Text);
				codigos("/verificar_instalado 2;/instalar 1");
				Apoio.Clique(explorer, new System.Drawing.Point(8, explorer.Height / 2));
				Assert.Equal("Abrir ELDETEC Explorer", explorer.Text);
				Assert.Equal(new[] { "/verificar_instalado", "/instalar " + credenciais, "/verificar_instalado", "/instalar " + credenciais }, File.ReadAllLines(chamadas));
			}
			finally
			{
				File.Delete(instalador);
			}
		}

		[Fact]
		public void GalnoDorValidaLoginEBuscaDadosDoServidor()
		{
			// GalnoDor reads its addresses from the program's settings (ENDPOINTS_PRINCIPAIS, https only): a domain with a configuration of its own.
			string configuracao = Path.Combine(servidor.Pasta, "GalnoDor.config");
			new XElement("configuration", new XElement("appSettings", new XElement("add", new XAttribute("key", "ENDPOINTS_PRINCIPAIS"),
				new XAttribute("value", $"https://127.0.0.1:{new Uri(Environment.GetEnvironmentVariable("CR_EndpointTeste")).Port + 2}/CRService.svc")))).Save(configuracao);
			AppDomain dominio = AppDomain.CreateDomain("GalnoDor", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = configuracao });
			try
			{
				dominio.SetData("certificado", servidor.Certificado);
				dominio.DoCallBack(ChamaGalnoDor);
				Assert.Equal(new[] { "True True True", "False False False", "http://127.0.0.1:8585/RadarWS WKRADAR RADAR_0001 radar123 http://127.0.0.1:8585/RadarWeb", "True" },
					(string[])dominio.GetData("respostas"));
			}
			finally
			{
				AppDomain.Unload(dominio);
			}
		}

		private static void ChamaGalnoDor()
		{
			// Trusts the stand-in's own certificate.
			string certificado = new System.Security.Cryptography.X509Certificates.X509Certificate((string)AppDomain.CurrentDomain.GetData("certificado")).GetCertHashString();
			ServicePointManager.ServerCertificateValidationCallback = (s, c, cadeia, erros) => c.GetCertHashString() == certificado;
			var valido = GalnoDor.WebService_CR_WK.ValidaLogin("ana", "ana123");
			var invalido = GalnoDor.WebService_CR_WK.ValidaLogin("ana", "errada");
			var ws = GalnoDor.WebService_CR_WK.GetDadosWSRadar("ana");
			string hash = GalnoDor.WebService_CR_WK.CreateDALDADEXExplorerPassHash("ana", "ana123");
			AppDomain.CurrentDomain.SetData("respostas", new[]
			{
				$"{valido.LoginValido} {valido.UsuarioIsAtivo} {valido.LoginDisponivel}",
				$"{invalido.LoginValido} {invalido.UsuarioIsAtivo} {invalido.LoginDisponivel}",
				$"{ws.UrlWSRadar} {ws.UsernameRadar} {ws.BaseDadosRadar} {ws.PasswordRadar} {ws.UrlClienteRW}",
				(hash == Security.Encrypt(CRServiceDataProvider.CreateDALDADEXExplorerPassHash(new CR.Common.Models.Credentials("ana", "ana123")))).ToString(),
			});
		}
	}
}
