using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Web.Administration;
using Xunit;

namespace Tests.WKInstalaRadarAPIWeb
{
	/// <summary>
	/// Runs the installer's Main on a new machine: a copy of data/IIS/maquina.xml in a temporary folder,
	/// where the IIS configuration (IIS_CONFIGURACAO) is written, with a self-signed certificate made there.
	/// </summary>
	public class InstaladorTests
	{
		private const string Senha = "Radar@2026";
		private readonly string pasta = Path.Combine(Path.GetTempPath(), "instalador-testes-" + Guid.NewGuid().ToString("N"));
		private readonly string certificado;

		public InstaladorTests()
		{
			Directory.CreateDirectory(pasta);
			File.Copy(Path.Combine(Apoio.Raiz, "data", "IIS", "maquina.xml"), Path.Combine(pasta, "maquina.xml"));
			Environment.SetEnvironmentVariable("IIS_CONFIGURACAO", Path.Combine(pasta, "applicationHost.config"));
			certificado = Path.Combine(pasta, "radar.pfx");
			OpenSsl($"req -x509 -newkey rsa:2048 -nodes -keyout chave.pem -out cert.pem -subj /CN=radar -days 2");
			// Mono reads PKCS#12 only with the older ciphers.
			OpenSsl($"pkcs12 -export -out radar.pfx -inkey chave.pem -in cert.pem -passout pass:senha -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1");
		}

		private void OpenSsl(string argumentos)
		{
			using (Process openssl = Process.Start(new ProcessStartInfo("openssl", argumentos) { WorkingDirectory = pasta, UseShellExecute = false, RedirectStandardError = true }))
			{
				openssl.StandardError.ReadToEnd();
				openssl.WaitForExit();
				Assert.Equal(0, openssl.ExitCode);
			}
		}

		private static int Executa(params string[] args)
		{
			return (int)typeof(global::WKInstalaRadarAPIWeb.Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
		}

		private int Instala(string tipo = "api_ni", string senhaCertificado = "senha") => Executa("install", tipo, "WKRADAR", Senha, "443", certificado, senhaCertificado);

		private XDocument Maquina => XDocument.Load(Path.Combine(pasta, "maquina.xml"));

		private string Registro(string chave, string valor) =>
			Maquina.Descendants("chave").Where(c => (string)c.Attribute("nome") == chave).Elements("valor").FirstOrDefault(v => (string)v.Attribute("nome") == valor)?.Value;

		private void AlteraMaquina(Action<XDocument> alteracao)
		{
			XDocument maquina = Maquina;
			alteracao(maquina);
			maquina.Save(Path.Combine(pasta, "maquina.xml"));
		}

		/// <summary>Job: ? prints the usage, an unknown type exits with 5, api only in the suite's environment.</summary>
		[Fact]
		public void UsoTipoDesconhecidoEAmbienteDaApi()
		{
			StringWriter console = new StringWriter();
			TextWriter antes = Console.Out;
			Console.SetOut(console);
			try
			{
				Assert.Equal(0, Executa("/?"));
			}
			finally
			{
				Console.SetOut(antes);
			}
			Assert.Contains("uninstall api", console.ToString());
			Assert.Equal(5, Executa("install", "web"));
			Assert.Equal(5, Executa("instalar", "api_ni"));
			Assert.Equal(5, Executa("uninstall", "api"));
			AlteraMaquina(m => m.Root.Element("registro").Add(new XElement("chave", new XAttribute("nome", @"SOFTWARE\WOW6432Node\ELDETEC Sistemas"),
				new XElement("valor", new XAttribute("nome", "A72B2C42-5C43-4291-8248-990713E19AF9"), "728C5E46-59F9-4ABF-B38B-3FD26B5F9795"))));
			Assert.Equal(0, Executa("uninstall", "api"));
		}

		/// <summary>Job: install sets up the machine and IIS, read back from the configuration; a rerun adds no binding.</summary>
		[Fact]
		public void InstalaLidoDaConfiguracao()
		{
			Assert.Equal(0, Instala());
			Assert.Equal(0, Instala());

			Site site = new ServerManager().Sites["Default Web Site"];
			Assert.Equal(new[] { "http *:80:", "https *:443:" }, site.Bindings.Select(b => b.Protocol + " " + b.BindingInformation));
			string hash = new System.Security.Cryptography.X509Certificates.X509Certificate2(certificado, "senha").Thumbprint;
			Assert.Equal(hash, (string)XDocument.Load(Path.Combine(pasta, "applicationHost.config")).Descendants("binding").Last().Attribute("certificateHash"));
			Assert.Equal(new[] { hash, hash }, Maquina.Descendants("certificado").Select(c => (string)c.Attribute("hash")));
			Assert.Equal("RadarAPI", site.Applications["/RadarAPI"].ApplicationPoolName);
			ApplicationPool pool = new ServerManager().ApplicationPools["RadarAPI"];
			Assert.Equal(ProcessModelIdentityType.SpecificUser, pool.ProcessModel.IdentityType);
			Assert.Equal("WKRADAR", pool.ProcessModel.UserName);
			Assert.NotNull(new ServerManager().ApplicationPools["DefaultAppPool"]);
			Assert.Equal("/opt/ELDETEC/Radar Empresarial/RadarAPI", (string)XDocument.Load(Path.Combine(pasta, "applicationHost.config"))
				.Descendants("application").Last().Element("virtualDirectory").Attribute("physicalPath"));

			Assert.DoesNotContain(Maquina.Descendants("recurso"), r => r.Attribute("nome").Value.StartsWith("IIS-") && (string)r.Attribute("estado") != "Enabled");
			Assert.Equal("5.0.17", Registro(@"Software\WOW6432Node\Microsoft\Updates\.NET\Microsoft .NET 5.0.17 - Windows Server Hosting", "PackageVersion"));
			Assert.Equal("1", Registro(@"SOFTWARE\WOW6432Node\ELDETEC Sistemas", "UtilizandoNovaHome"));
		}

		/// <summary>Job: uninstall removes the application and its pool and resets the flag; stop and start the default site.</summary>
		[Fact]
		public void DesinstalaParaEIniciaSite()
		{
			Assert.Equal(0, Instala());
			Assert.Equal(0, Executa("stop", "api_ni"));
			Assert.Equal(ObjectState.Stopped, new ServerManager().Sites["Default Web Site"].State);
			Assert.Equal(0, Executa("start", "api_ni"));
			Assert.Equal(ObjectState.Started, new ServerManager().Sites["Default Web Site"].State);

			Assert.Equal(0, Executa("uninstall", "api_ni"));
			ServerManager iis = new ServerManager();
			Assert.Null(iis.Sites["Default Web Site"].Applications["/RadarAPI"]);
			Assert.Null(iis.ApplicationPools["RadarAPI"]);
			Assert.NotNull(iis.ApplicationPools["DefaultAppPool"]);
			Assert.Equal("0", Registro(@"SOFTWARE\WOW6432Node\ELDETEC Sistemas", "UtilizandoNovaHome"));
		}

		/// <summary>The installer's log, beside the program.</summary>
		private static string Log => Path.Combine(Path.GetDirectoryName(typeof(global::WKInstalaRadarAPIWeb.Program).Assembly.Location), "LogInstalacaoWS.txt");

		/// <summary>What the log holds from the position given on, read while the installer may still hold it.</summary>
		private static string LeLog(long inicio)
		{
			using (FileStream arquivo = File.Open(Log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			{
				arquivo.Position = inicio;
				return new StreamReader(arquivo).ReadToEnd();
			}
		}

		/// <summary>Job: each step goes to LogInstalacaoWS.txt beside the program, without the passwords.</summary>
		[Fact]
		public void LogSemSenhas()
		{
			long inicio = File.Exists(Log) ? new FileInfo(Log).Length : 0;
			Assert.Equal(0, Instala());
			Thread.Sleep(500);
			string texto = LeLog(inicio);
			Assert.Contains("Usuario: WKRADAR", texto);
			Assert.Contains("Ativando componentes: IIS-WebServerRole", texto);
			Assert.Contains("Criando AppPool no IIS", texto);
			Assert.Contains("Processo finalizado", texto);
			Assert.DoesNotContain(Senha, texto);
			Assert.DoesNotContain("senha", texto.Replace("Senha", ""));
		}

		/// <summary>Job: a log file held by another program for a moment loses no step: each reaches the file once it is free.</summary>
		[Fact]
		public void LogOcupadoGravaDepois()
		{
			long inicio;
			using (FileStream ocupado = File.Open(Log, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None))
			{
				inicio = ocupado.Length;
				Assert.Equal(0, Executa("stop", "api_ni"));
				Thread.Sleep(500);
			}
			Assert.Equal(0, Instala());
			Thread.Sleep(500);
			string texto = LeLog(inicio);
			Assert.Contains("Comando: Stop", texto);
			Assert.Contains("Processo finalizado", texto);
		}

		/// <summary>A failed step exits with 1: the installer service cannot start, so no feature is enabled.</summary>
		[Fact]
		public void ServicoDoInstaladorDesativadoFalha()
		{
			AlteraMaquina(m => m.Descendants("servico").First().SetAttributeValue("desabilitado", true));
			Assert.Equal(1, Instala());
			Assert.All(Maquina.Descendants("recurso"), r => Assert.Equal("Disabled", (string)r.Attribute("estado")));
		}

		/// <summary>A wrong certificate password fails the install before its commit: nothing of it reaches the configuration.</summary>
		[Fact]
		public void SenhaDoCertificadoErradaNadaGrava()
		{
			Assert.Equal(1, Instala(senhaCertificado: "errada"));
			Assert.False(File.Exists(Path.Combine(pasta, "applicationHost.config")));
			Assert.Null(Registro(@"SOFTWARE\WOW6432Node\ELDETEC Sistemas", "UtilizandoNovaHome"));
		}

		/// <summary>Job: the window checks user name, logon and port, installs showing the API's address, and uninstalls.</summary>
		[Fact]
		public void JanelaValidaInstalaEDesinstala()
		{
			using (var janela = new global::WKInstalaRadarAPIWeb.Form1())
			{
				janela.Show();
				RichTextBox mensagens = Apoio.Campo<RichTextBox>(janela, "txtMessage");
				Apoio.Campo<TextBox>(janela, "txtUsuario").Text = "Administrador";
				Apoio.Clica(janela, "btnInstalar");
				Assert.EndsWith("O nome de usuário deve ser WKRADAR.\n", mensagens.Text);
				Apoio.Campo<TextBox>(janela, "txtUsuario").Text = @"MAQUINA\wkradar";
				Apoio.Campo<TextBox>(janela, "txtSenha").Text = "outra";
				Apoio.Clica(janela, "btnInstalar");
				Assert.EndsWith("Usuário ou Senha inválida.\n", mensagens.Text);

				Apoio.Campo<TextBox>(janela, "txtSenha").Text = Senha;
				Apoio.Campo<TextBox>(janela, "txtCertificado").Text = certificado;
				Apoio.Campo<TextBox>(janela, "txtSenhaCertificado").Text = "senha";
				Apoio.Clica(janela, "btnInstalar");
				Assert.Matches(@"API instalada em https://[\d.]+/RadarAPI/v1\n$", mensagens.Text);

				Apoio.Campo<TextBox>(janela, "txtPorta").Text = "80";
				Apoio.Clica(janela, "btnInstalar");
				Assert.EndsWith("A porta selecionada já está em uso.\n", mensagens.Text);
				Apoio.Clica(janela, "btnDesinstalar");
				Assert.Null(new ServerManager().ApplicationPools["RadarAPI"]);
			}
		}
	}
}
