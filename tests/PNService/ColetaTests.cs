/*
 * Runs PNService's entry point in-process against a per-test data copy, with RelogioPonto.exe
 * started under mono as a separate process on a free loopback port and REP 1's endereco rewritten
 * to reach it. The Rep and Coleta helpers change the company's XML files before a run. After a
 * run, Logs reads the stored collection logs through ColetaAutomaticaLogBiz and Marcacoes counts
 * the punches file. xUnit builds one instance per test, so the constructor and Dispose bracket
 * every test: they set RADAR_HOJE and start the clock process, then kill it and clear the
 * variable.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Ponto.Biz;
using ELDETEC.Radar.Ponto.Objetos;
using Xunit;

namespace Tests.PNService
{
	/// <summary>
	/// Runs PNService through its own Main on a copy of the data on the day RADAR_HOJE (2026-12-14),
	/// with the stand-in clock (stubs/RelogioPonto) on a free port of 127.0.0.1 serving
	/// data/Ponto/Relogio, the address of the sample company's REP 1 pointed at it.
	/// </summary>
	public class ColetaTests : IDisposable
	{
		/// <summary>
		/// A field initializer runs before the constructor body, so the data copy already exists
		/// when the constructor edits reps.xml.
		/// </summary>
		private readonly string dados = Apoio.NovosDados();
		private readonly Process relogio;

		public ColetaTests()
		{
			Environment.SetEnvironmentVariable("RADAR_HOJE", "2026-12-14");
			// Port 0 lets the system choose a free port. The listener is stopped at once so the
			// clock process can bind that port itself.
			TcpListener livre = new TcpListener(IPAddress.Loopback, 0);
			livre.Start();
			int porta = ((IPEndPoint)livre.LocalEndpoint).Port;
			livre.Stop();
			Rep(1, r => r.SetAttributeValue("endereco", "127.0.0.1:" + porta));
			// Standard output is redirected so that the constructor can block on the process's
			// first line.
			relogio = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(Apoio.Raiz, "bin", "RelogioPonto.exe")}\" \"{Path.Combine(dados, "Ponto", "Relogio")}\" {porta}") { UseShellExecute = false, RedirectStandardOutput = true });
			relogio.StandardOutput.ReadLine(); // it says where it answers once it listens
		}

		public void Dispose()
		{
			// WaitForExit after Kill makes sure the process is gone before the next test's
			// constructor starts another one.
			relogio.Kill();
			relogio.WaitForExit();
			relogio.Dispose();
			Environment.SetEnvironmentVariable("RADAR_HOJE", null);
			Apoio.EsqueceJanelas();
		}

		private string Arquivo(string nome, string empresa = "0001")
		{
			return Path.Combine(dados, empresa, nome);
		}

		private void Rep(int id, Action<XElement> mudanca)
		{
			// The whole reps.xml is loaded, changed and saved again. Single throws if the REP id
			// is missing or repeated.
			XDocument reps = XDocument.Load(Arquivo("reps.xml"));
			mudanca(reps.Root.Elements("rep").Single(r => (int)r.Attribute("id") == id));
			reps.Save(Arquivo("reps.xml"));
		}

		private void Coleta(params int[] idsRep)
		{
			// Coleta(1, 2) writes one coletaAutomatica with id 1 holding <rep id="1" /><rep id="2"
			// />. Calling it with no ids leaves that element empty.
			File.WriteAllText(Arquivo("coletaAutomatica.xml"), "<coletasAutomaticas><coletaAutomatica id=\"1\">" + string.Concat(idsRep.Select(i => "<rep id=\"" + i + "\" />")) + "</coletaAutomatica></coletasAutomaticas>");
		}

		private static void Main(params string[] args)
		{
			// The args array is wrapped in an object[] so that Invoke passes it as Main's single
			// string[] parameter rather than as the argument list.
			typeof(global::PNService.ColetaAutomaticaService).Assembly.EntryPoint.Invoke(null, new object[] { args });
		}

		/// <summary>The collection logs stored, read back: REP, imported, ignored and occurrences.</summary>
		private string[] Logs(string empresa = "0001")
		{
			using (ColetaAutomaticaLogBiz biz = new ColetaAutomaticaLogBiz(new AbreEmpresaResult { Empresa = empresa }))
				return biz.Busca().Select(l => l.IdRep + " " + l.Importadas + " " + l.Ignoradas + " " + string.Join(" | ", l.Ocorrencias)).ToArray();
		}

		private int Marcacoes()
		{
			return XDocument.Load(Arquivo("marcacoes.xml")).Root.Elements("marcacao").Count();
		}

		[Fact]
		public void SoComRrsColetaEFechaAEmpresa()
		{
			Main();
			Assert.Empty(Logs());

			// The upper-case -RRS is accepted here, just like the lower-case form used by the
			// other tests.
			Main("-RRS");
			Assert.Single(Logs());
			Assert.False(RadarInstance.TemEmpresaAberta);
		}

		[Fact]
		public void EmpresaQueFalhaVaiParaOLogEAProximaEhColetada()
		{
			// Company 0002 gets copies of 0001's files. Then 0001's propriedadesRH.xml is cut
			// short, so 0001 fails while 0002 is still collected.
			Apoio.NovaEmpresa(dados, "0002");
			foreach (string arquivo in Directory.GetFiles(Path.Combine(dados, "0001")))
				File.Copy(arquivo, Path.Combine(dados, "0002", Path.GetFileName(arquivo)));
			File.WriteAllText(Arquivo("propriedadesRH.xml"), "<propriedades><propriedadesRH");

			Main("-rrs");

			Assert.Contains("Coleta Automática: Empresa: 0001", File.ReadAllText(Path.Combine(dados, "eventos.log")));
			Assert.Empty(Logs());
			Assert.Single(Logs("0002"));
			Assert.False(RadarInstance.TemEmpresaAberta);
		}

		[Fact]
		public void RepComIpDoServidorSoEhColetadoNaMaquinaDesseIp()
		{
			// GetIpMachine's address is written as REP 1's server, so only REP 1 belongs to this
			// machine.
			Rep(1, r => r.SetAttributeValue("ipServidor", Apoio.Chama(new global::PNService.ColetaAutomaticaService(), "GetIpMachine")));
			Coleta(1, 2); // REP 2's server is 192.168.0.20

			Main("-rrs");

			Assert.Equal(new[] { 1 }, Logs().Select(l => int.Parse(l.Split(' ')[0])));
		}

		[Fact]
		public void ColetaAsMarcacoesDeOntemEHojeEJuntaOsEventosDoRep()
		{
			// logsRep.xml is prefilled with two events and one PIS, so the assertions show that
			// the run adds the REP's events and employees to what was already there.
			File.WriteAllText(Arquivo("logsRep.xml"), "<logsRep><logRep idRep=\"1\"><evento data=\"2026-12-01T07:00:00\" codigo=\"01\" descricao=\"Ligado\" />"
				+ "<evento data=\"2026-12-13T06:59:00\" codigo=\"01\" descricao=\"Ligado\" /><funcionario pis=\"12056789013\" /></logRep></logsRep>");
			int antes = Marcacoes();

			Main("-rrs");

			// 6 punches were imported and 2 ignored: one already existing and one with an unknown
			// PIS. The punch count grows by exactly the imported 6.
			Assert.Equal(new[] { "1 6 2 NSR 000000106: A marcação de 13/12/2026 às 17:00 já existe para o empregado. | NSR 000000109: PIS 099999999999 sem empregado cadastrado." }, Logs());
			Assert.Equal(antes + 6, Marcacoes());
			XElement log = XDocument.Load(Arquivo("logsRep.xml")).Root.Element("logRep");
			Assert.Equal(new[] { "2026-12-01T07:00:00", "2026-12-13T06:59:00", "2026-12-13T18:15:00", "2026-12-14T07:00:00" },
				log.Elements("evento").Select(e => (string)e.Attribute("data")).OrderBy(d => d));
			Assert.Equal(new[] { "12056789013", "13045678902" }, log.Elements("funcionario").Select(f => (string)f.Attribute("pis")).OrderBy(p => p));
		}

		[Fact]
		public void RepDimepSemIpNaoEhColetado()
		{
			Rep(1, r => r.SetAttributeValue("tipoIntegracao", "DimepCRP03E"));
			int antes = Marcacoes();

			Main("-rrs");

			Assert.Equal(new[] { "1 0 0 IP da Coleta Automática não cadastrado" }, Logs());
			Assert.Equal(antes, Marcacoes());
		}

		[Fact]
		public void VersaoDiferenteFicaNoLogEOsOutrosRepsNaoSaoColetados()
		{
			// The version 13 is changed to 12. REP 2 gets an empty ipServidor, so it would log its
			// own line if it were reached; only REP 1's line appears.
			File.WriteAllText(Arquivo("propriedadesRH.xml"), File.ReadAllText(Arquivo("propriedadesRH.xml")).Replace("versaoSistemaEmpresarialNet=\"13\"", "versaoSistemaEmpresarialNet=\"12\""));
			Rep(2, r => r.SetAttributeValue("ipServidor", ""));
			Coleta(1, 2); // REP 2, a Dimep without IP, would log its own line

			Main("-rrs");

			// The expected message embeds the machine's IP exactly as GetIpMachine returns it.
			string ip = (string)Apoio.Chama(new global::PNService.ColetaAutomaticaService(), "GetIpMachine");
			Assert.Equal(new[] { "1 0 0 A versão do Radar da máquina responsável pela coleta (" + ip + ") está em uma versão diferente da base de dados 0001. Por favor, atualize a versão do Radar antes de prosseguir." }, Logs());
		}
	}
}
