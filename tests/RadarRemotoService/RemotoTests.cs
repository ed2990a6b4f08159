/*
 * Runs the remoting service as a separate mono process for each test and checks from outside what
 * it publishes. Each test instance gets its own data copy, temporary folder and free port, and the
 * constructor writes that port into the remoting config. A test edits config files and registry
 * keys first and then calls Inicia, because the service reads them when it starts. Log polls the
 * event-log files for an expected text, and Remoto(int) builds a TCP proxy whose calls show
 * whether a type is served on a port.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Remoting;
using System.Threading;
using ELDETEC.Radar;
using ELDETEC.Radar.Data;
using Xunit;

namespace Tests.RadarRemotoService
{
	/// <summary>
	/// Runs mono bin/RadarRemotoService.exe -console on a copy of the data, with the registry values of
	/// its folders in a Mono registry store of its own (MONO_REGISTRY_PATH: Mensagens and Cadastros are
	/// data/Remoto, the DF module's Path data/Remoto/DF, FP's bin/) and its event log in a folder
	/// (MONO_EVENTLOG_TYPE); the service ends when its input is closed.
	/// </summary>
	public class RemotoTests : IDisposable
	{
		/// <summary>
		/// xUnit makes a new instance per test, so each test gets its own copy of the data.
		/// </summary>
		private readonly string dados = Apoio.NovosDados();
		/// <summary>
		/// Not created here: Chave, the event log and the program-copy test create what they need
		/// under it.
		/// </summary>
		private readonly string pasta = Path.Combine(Path.GetTempPath(), "remoto-" + Guid.NewGuid().ToString("N"));
		private readonly int porta = PortaLivre();
		/// <summary>
		/// Stays null until Inicia runs, which is why Dispose checks it.
		/// </summary>
		private Process servico;

		public RemotoTests()
		{
			// If the config lacks the literal port="9000", Replace changes nothing and the test
			// port never reaches the service.
			Remoto("wk.radar.remoting.config", c => c.Replace("port=\"9000\"", "port=\"" + porta + "\""));
		}

		public void Dispose()
		{
			if (servico != null)
			{
				servico.StandardInput.Close();
				// Closing input should end the service; after 10 s it is killed so a hung service
				// does not block the run.
				if (!servico.WaitForExit(10000))
					servico.Kill();
				servico.Dispose();
			}
			Apoio.EsqueceJanelas();
		}

		private static bool Escuta(int porta)
		{
			try
			{
				// A completed connect means something listens; the using closes the client at
				// once.
				using (new System.Net.Sockets.TcpClient("127.0.0.1", porta))
					return true;
			}
			catch (System.Net.Sockets.SocketException)
			{
				return false;
			}
		}

		private static int PortaLivre()
		{
			// Port 0 makes the OS choose an unused port; it is read back and released so the
			// service can bind it.
			TcpListener livre = new TcpListener(IPAddress.Loopback, 0);
			livre.Start();
			int porta = ((IPEndPoint)livre.LocalEndpoint).Port;
			livre.Stop();
			return porta;
		}

		private void Remoto(string arquivo, Func<string, string> mudanca)
		{
			// Rewrites a file under data/Remoto in place, so it only has an effect before Inicia.
			string caminho = Path.Combine(dados, "Remoto", arquivo);
			File.WriteAllText(caminho, mudanca(File.ReadAllText(caminho)));
		}

		/// <summary>Writes a key's values in the registry store as Mono keeps it (a values.xml per key).</summary>
		private static void Chave(string registro, string chave, params string[] nomesValores)
		{
			// An empty chave adds nothing to the path, so its values go on the base key itself.
			string dir = Path.Combine(registro, "LocalMachine", "software", "eldetec sistemas", chave);
			Directory.CreateDirectory(dir);
			string valores = "";
			// Arguments are read as name/value pairs, e.g. ("Path", "x") gives one value named
			// Path; an odd count throws on the missing value.
			for (int i = 0; i < nomesValores.Length; i += 2)
				valores += "<value name=\"" + nomesValores[i] + "\" type=\"string\">" + nomesValores[i + 1] + "</value>";
			File.WriteAllText(Path.Combine(dir, "values.xml"), "<values>" + valores + "</values>");
		}

		private void Inicia(bool comModuloDF = true, string programa = null)
		{
			Chave(Path.Combine(pasta, "registro"), "", "Mensagens", Path.Combine(dados, "Remoto"), "Cadastros", Path.Combine(dados, "Remoto"));
			if (comModuloDF)
				Chave(Path.Combine(pasta, "registro"), "radar empresarial", "Path", Path.Combine(dados, "Remoto", "DF"));
			ProcessStartInfo inicio = new ProcessStartInfo("mono", $"\"{programa ?? Path.Combine(Apoio.Raiz, "bin", "RadarRemotoService.exe")}\" -console")
			{
				UseShellExecute = false,
				RedirectStandardInput = true
			};
			inicio.EnvironmentVariables["MONO_REGISTRY_PATH"] = Path.Combine(pasta, "registro");
			inicio.EnvironmentVariables["MONO_EVENTLOG_TYPE"] = "local:" + Path.Combine(pasta, "eventos");
			// Makes Mono ignore case in file paths.
			inicio.EnvironmentVariables["MONO_IOMAP"] = "all";
			// Lets a program copied outside bin still load its assemblies from bin.
			inicio.EnvironmentVariables["MONO_PATH"] = Path.Combine(Apoio.Raiz, "bin");
			// Returns as soon as the process starts; readiness is checked through Log and
			// Remoto(int).
			servico = Process.Start(inicio);
		}

		/// <summary>The texts of the service's event log (source RadarRemoto), once one holds texto (10 s at most).</summary>
		private string Log(string texto)
		{
			string log = "";
			// Checks at most 100 times, 100 ms apart; the last text read is returned even without
			// a match, so a failing Assert.Contains shows the whole log. An empty texto matches at
			// once and returns "" without reading.
			for (int i = 0; i < 100 && !log.Contains(texto); i++)
			{
				Thread.Sleep(100);
				string dir = Path.Combine(pasta, "eventos", "AldeBex");
				// Reads every .log file again on each pass, joined by newlines.
				log = Directory.Exists(dir) ? string.Join("\n", Directory.GetFiles(dir, "*.log").Select(File.ReadAllText)) : "";
			}
			return log;
		}

		private FuncionarioDataService Remoto(int portaServico)
		{
			// The channel may open a moment after the log says the classes are published (5 s at most).
			for (int i = 0; i < 50 && !Escuta(portaServico); i++)
				Thread.Sleep(100);
			// Activator.GetObject only builds a proxy and does not connect, so a port with nothing
			// on it fails only at the first call, hence Assert.Throws around Busca.
			return (FuncionarioDataService)Activator.GetObject(typeof(FuncionarioDataService), "tcp://127.0.0.1:" + portaServico + "/ELDETEC.Radar.Data.FuncionarioDataService");
		}

		private static AbreEmpresaResult Empresa()
		{
			return RadarInterop.AbreEmpresa(Modulo.Folha, "0001", "", "", false);
		}

		[Fact]
		public void PublicaOServicoDeDadosParaOutroProcesso()
		{
			Inicia();

			Assert.Contains("ELDETEC.Radar.Data.FuncionarioDataService", Log("Classes publicadas"));
			FuncionarioDataService funcionarios = Remoto(porta);
			Assert.True(RemotingServices.IsObjectOutOfAppDomain(funcionarios));
			// The names come from the test data in the order Busca returns them.
			Assert.Equal(new[] { "Ana Souza", "Bruno Lima", "Carla Mendes", "Diego Ramos", "Elisa Prado" }, funcionarios.Busca(Empresa()).Select(f => f.Nome).ToArray());
		}

		[Fact]
		public void ModuloSemPastaNoRegistroFicaNoLogENaoEhPublicado()
		{
			Inicia(false);

			string log = Log("não foi encontrado");
			Assert.Contains("O caminho para configuração do módulo DF não foi encontrado. Módulo não configurado.", log);
			// Without the DF path nothing is served, so the call through the proxy throws.
			Assert.Throws<RemotingException>(() => Remoto(porta).Busca(Empresa()));
		}

		[Fact]
		public void ModuloDesconhecidoFicaNoLogEOsOutrosSaoPublicados()
		{
			// Adds a module XX before DF, which has no registry entry.
			Remoto("wk.radar.remoting.config", c => c.Replace("<modulo name=\"DF\"", "<modulo name=\"XX\" /><modulo name=\"DF\""));
			Inicia();

			Assert.Contains("O caminho para configuração do módulo XX não foi encontrado. Módulo não configurado.", Log("Classes publicadas"));
			// DF is still served, with all five records.
			Assert.Equal(5, Remoto(porta).Busca(Empresa()).Length);
		}

		[Fact]
		public void TipoQueNaoEhMarshalByRefFicaNoLogENaoEhPublicado()
		{
			// Points the exported type at a class that is not MarshalByRefObject.
			Remoto(Path.Combine("DF", "wk.radar.remoting.exportedtypes.config"), c => c.Replace("Data.FuncionarioDataService", "Objetos.Funcionario"));
			Inicia();

			Assert.Contains("não é MarshalByRefObject", Log("MarshalByRefObject"));
			// The part's code throws it on: the service does not start.
			Assert.True(servico.WaitForExit(10000));
			Assert.Throws<RemotingException>(() => Remoto(porta).Busca(Empresa()));
		}

		[Fact]
		public void ComPastaCentralizadaSoODFEhPublicado()
		{
			// A copy of the program with its own .config (the framework found through MONO_PATH).
			string programa = Path.Combine(pasta, "RadarRemotoService.exe");
			Directory.CreateDirectory(pasta);
			File.Copy(Path.Combine(Apoio.Raiz, "bin", "RadarRemotoService.exe"), programa);
			File.WriteAllText(programa + ".config", "<configuration><appSettings><add key=\"centralizaPastaRadar\" value=\"true\" /></appSettings></configuration>");
			// A second port, for the FP entry added to the config below.
			int portaFP = PortaLivre();
			Remoto("wk.radar.remoting.config", c => c.Replace("<modulo name=\"DF\"", "<modulo name=\"FP\" port=\"" + portaFP + "\" /><modulo name=\"DF\""));
			// FP gets a registry path, so the only thing that keeps it unpublished here is the
			// centralized folder setting.
			Chave(Path.Combine(pasta, "registro"), "radar folha", "Path", Path.Combine(dados, "Remoto", "DF"));
			Inicia(true, programa);

			// Used only to wait; the result is not checked.
			Log("Classes publicadas");
			Assert.Equal(5, Remoto(porta).Busca(Empresa()).Length);
			Assert.Throws<RemotingException>(() => Remoto(portaFP).Busca(Empresa()));
		}

		[Fact]
		public void MudancaNaConfiguracaoPublicaDeNovo()
		{
			Inicia();
			// Waits for the first publish so the config change comes after it.
			Log("Classes publicadas");
			int outra = PortaLivre();

			// Moves the service to a new port by rewriting the config it watches.
			File.WriteAllText(Path.Combine(dados, "Remoto", "wk.radar.remoting.config"), File.ReadAllText(Path.Combine(dados, "Remoto", "wk.radar.remoting.config")).Replace("port=\"" + porta + "\"", "port=\"" + outra + "\""));

			Assert.Contains("Arquivo de configuração remota alterado.", Log("alterado"));
			for (int i = 0; i < 50 && Log("").Split(new[] { "Classes publicadas" }, StringSplitOptions.None).Length < 3; i++)
				Thread.Sleep(100);
			Assert.Equal(5, Remoto(outra).Busca(Empresa()).Length);
			Assert.Throws<RemotingException>(() => Remoto(porta).Busca(Empresa()));
		}

		[Fact]
		public void NoHorarioDosAvisosIniciaOFPService()
		{
			// Past second 50 it sleeps to just after the next minute, e.g. at 12:00:55 it sleeps 6
			// s to 12:01:01, so adding a minute below still lands on the first tick.
			if (DateTime.Now.Second > 50)
				Thread.Sleep((61 - DateTime.Now.Second) * 1000);
			// The first tick of the minute timer comes a minute after the start.
			Remoto("configAvisos.xml", c => c.Replace("07:00", DateTime.Now.AddMinutes(1).ToString("HH:mm")));
			// Points the folha module at bin.
			Chave(Path.Combine(pasta, "registro"), "radar folha", "Path", Path.Combine(Apoio.Raiz, "bin"));
			Inicia();

			string avisos = Path.Combine(dados, "0001", "avisosVencimento.xml");
			// Polls for up to 100 s, once per second.
			for (int i = 0; i < 100 && !File.Exists(avisos); i++)
				Thread.Sleep(1000);
			Assert.True(File.Exists(avisos));
		}
	}
}
