/*
 * Runs the notice service's own entry point with different arguments and checks what it stores in
 * avisosVencimento.xml, what it mails to a local SMTP receiver and what it logs. xUnit builds a
 * new instance for each test, so every test gets a fresh data copy, a fresh mail folder, a fixed
 * day and a receiver on its own port. The constructor edits the data before any run, and a test
 * may change one more file before it calls Main. Avisos and Mensagens flatten the results into
 * strings that the tests can compare.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos.Avisos;
using Xunit;

namespace Tests.FPService
{
	/// <summary>
	/// Runs FPService through its own Main on a copy of the data, on the day RADAR_HOJE (2027-05-20),
	/// with the sample company's employees and a newly admitted one on an experience contract, and the
	/// mail server stand-in (stubs/ReceptorSmtp) on a free port of 127.0.0.1.
	/// </summary>
	public class AvisosVencimentosTests : IDisposable
	{
		/// <summary>
		/// Field initialisers run before the constructor body, so the copy exists before the
		/// constructor edits funcionarios.xml.
		/// </summary>
		private readonly string dados = Apoio.NovosDados();
		/// <summary>
		/// This folder is not created here, and Mensagens reads a missing folder as no mail
		/// received.
		/// </summary>
		private readonly string correio = Path.Combine(Path.GetTempPath(), "fpservice-correio-" + Guid.NewGuid().ToString("N"));
		private readonly Process receptor;

		public AvisosVencimentosTests()
		{
			Environment.SetEnvironmentVariable("RADAR_HOJE", "2027-05-20");
			XDocument funcionarios = XDocument.Load(Arquivo("funcionarios.xml"));
			funcionarios.Root.Add(XElement.Parse("<funcionario id=\"6\" codigo=\"6\" nome=\"Alberto Nunes\" filial=\"1\" escala=\"0\" admissao=\"2027-04-10T00:00:00\" estagiario=\"False\">"
				+ "<cnh numero=\"99887766554\" categoria=\"D\" vencimento=\"2027-07-01T00:00:00\" />"
				+ "<folha tipoContrato=\"Experiencia\" terminoContrato=\"2027-05-24T00:00:00\" terminoProrrogacao=\"2027-07-08T00:00:00\" /></funcionario>"));
			// A dismissed employee's licence is not reported.
			funcionarios.Root.Elements().Single(f => (string)f.Attribute("id") == "4").Add(XElement.Parse("<cnh numero=\"1\" categoria=\"B\" vencimento=\"2027-07-01T00:00:00\" />"));
			funcionarios.Save(Arquivo("funcionarios.xml"));

			// Binding port 0 lets the system pick a free port, and the listener is stopped right
			// away so that the receiver can bind the same number.
			TcpListener livre = new TcpListener(IPAddress.Loopback, 0);
			livre.Start();
			int porta = ((IPEndPoint)livre.LocalEndpoint).Port;
			livre.Stop();
			// Points the company's mail account at the receiver, so the service sends its mail
			// there.
			Altera("contaEmail.xml", c => c.Attribute("porta").Value = porta.ToString());
			receptor = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(Apoio.Raiz, "bin", "ReceptorSmtp.exe")}\" \"{correio}\" {porta}") { UseShellExecute = false, RedirectStandardOutput = true });
			// Blocks until the receiver prints its first line, so that no test sends mail before
			// it listens.
			receptor.StandardOutput.ReadLine(); // it says where it receives once it listens
		}

		public void Dispose()
		{
			receptor.Kill();
			receptor.WaitForExit();
			receptor.Dispose();
			// Clears the fixed day so that it does not carry over into tests that run later in the
			// same process.
			Environment.SetEnvironmentVariable("RADAR_HOJE", null);
			Apoio.EsqueceJanelas();
		}

		private string Arquivo(string nome)
		{
			return Path.Combine(dados, "0001", nome);
		}

		/// <summary>Changes the first record of a file of the company's copy.</summary>
		private void Altera(string arquivo, Action<XElement> mudanca)
		{
			XDocument documento = XDocument.Load(Arquivo(arquivo));
			mudanca(documento.Root.Elements().First());
			documento.Save(Arquivo(arquivo));
		}

		private static void Main(params string[] args)
		{
			// The entry point takes a single string[], so the argument array is wrapped in one
			// object[]; Main() with no arguments passes an empty array.
			typeof(global::FPService.AvisosVencimentosService).Assembly.EntryPoint.Invoke(null, new object[] { args });
		}

		/// <summary>The stored notices: kind, employee and due date.</summary>
		private string[] Avisos()
		{
			// No file means the service stored no notices.
			if (!File.Exists(Arquivo("avisosVencimento.xml")))
				return new string[0];
			// Each notice becomes "kind employee yyyy-MM-dd", sorted ordinally so that file order
			// does not matter: "AvisoCNH" sorts before "AvisoCarteiraEstrangeira" because 'N' is
			// below 'a'.
			return XDocument.Load(Arquivo("avisosVencimento.xml")).Root.Elements("aviso")
				.Select(a => (string)a.Attribute("tipo") + " " + (string)a.Attribute("idEmpregado") + " " + ((DateTime)a.Attribute("dataVencimento")).ToString("yyyy-MM-dd"))
				.OrderBy(a => a, StringComparer.Ordinal).ToArray();
		}

		/// <summary>The messages the server received: the To header and the HTML body, decoded.</summary>
		private List<Tuple<string, string>> Mensagens()
		{
			if (!Directory.Exists(correio))
				return new List<Tuple<string, string>>();
			return Directory.GetFiles(correio, "*.eml").Select(File.ReadAllText).Select(m =>
			{
				// Headers end at the first blank line.
				int corpo = m.IndexOf("\r\n\r\n");
				// Exactly one To header is expected; its value starts after the four characters
				// "To: ".
				string para = m.Substring(0, corpo).Split(new[] { "\r\n" }, StringSplitOptions.None).Single(l => l.StartsWith("To: ")).Substring(4);
				// The body is base64 wrapped over CRLF lines, so line breaks are removed before
				// decoding it as UTF-8.
				return Tuple.Create(para, Encoding.UTF8.GetString(Convert.FromBase64String(m.Substring(corpo).Replace("\r\n", ""))));
			}).ToList();
		}

		/// <summary>
		/// Thirteen notices in Avisos' ordinal order, the result of a full run on the fixed day.
		/// </summary>
		private static readonly string[] TodosOsAvisos =
		{
			"AvisoAtestado 1 2027-06-20", "AvisoCNH 1 2027-08-15", "AvisoCNH 6 2027-07-01", "AvisoCarteiraEstrangeira 2 2027-09-30",
			"AvisoContrato 6 2027-05-24", "AvisoDependente 1 2027-08-10", "AvisoDependente 2 2027-10-31",
			"AvisoDocumentosSalarioFamilia 1 2027-05-31", "AvisoDocumentosSalarioFamilia 1 2027-11-30", "AvisoEstabilidade 2 2027-09-30",
			"AvisoExame 1 2027-06-20", "AvisoFerias 2 2027-06-14", "AvisoProrrogacaoContrato 6 2027-07-08"
		};

		[Fact]
		public void SemRrsNaoFazNada()
		{
			// Neither no arguments nor "/s" makes the service do any work.
			Main();
			Main("/s");

			Assert.Empty(Avisos());
			Assert.Empty(Mensagens());
		}

		[Fact]
		public void OsDezProcessadoresAchamOsVencimentosDaJanela()
		{
			// Uppercase here and lowercase in the other tests give the same run, so the switch is
			// matched without regard to case.
			Main("-RRS");

			Assert.Equal(TodosOsAvisos, Avisos());
			// The run leaves no company open.
			Assert.False(ELDETEC.Radar.RadarInstance.TemEmpresaAberta);
		}

		[Fact]
		public void AvisosSaoGravadosERelidosEUmaSegundaExecucaoNaoRepete()
		{
			Main("-rrs");
			// A second run on the same day still leaves exactly thirteen notices, so nothing is
			// stored twice.
			Main("-rrs");

			Assert.Equal(TodosOsAvisos, Avisos());
			// Reads the notices back through the data service on company 0001, which checks the
			// stored fields as well as the file.
			AvisoFerias ferias = AvisoVencimentosDataService.Instance.Busca(ELDETEC.Radar.RadarInterop.AbreEmpresa(ELDETEC.Radar.Modulo.FLP, "0001", "", "", false)).OfType<AvisoFerias>().Single();
			Assert.Equal("15/06/2026 até 14/06/2027", ferias.PeriodoConsessivo);
			Assert.Equal("30,00", ferias.Saldo);
			Assert.False(ferias.Lido);
		}

		[Fact]
		public void UmEmailPorResponsavelETipoEOEmpregadoRecebeOAvisoDaSuaCNH()
		{
			Main("-rrs");

			List<Tuple<string, string>> mensagens = Mensagens();
			// 13 messages: one to the employee and twelve to the responsible addresses, each with
			// a different third body line.
			Assert.Equal(13, mensagens.Count);
			Tuple<string, string>[] responsavel = mensagens.Where(m => m.Item1 == "rh@exemplo.com.br, dp@exemplo.com.br").ToArray();
			Assert.Equal(12, responsavel.Select(m => m.Item2.Split('\n')[2]).Distinct().Count());
			Assert.All(mensagens, m => Assert.EndsWith("Atenciosamente, Contabilidade Exemplo S/S\n", m.Item2));
			string cnh = responsavel.Single(m => m.Item2.Contains("99887766554")).Item2;
			// In the licence mail, Alberto Nunes (due 2027-07-01) comes before Ana Souza (due
			// 2027-08-15).
			Assert.True(cnh.IndexOf("Alberto Nunes") < cnh.IndexOf("Ana Souza"));
			Assert.Contains("Ana Souza, a sua carteira nacional de habilitação possui validade até 15/08/2027.", mensagens.Single(m => m.Item1 == "ana.souza@exemplo.com.br").Item2);
		}

		[Fact]
		public void SemPortaNaContaNenhumEmailEhEnviado()
		{
			// With port 0 no mail arrives, but the notices are still stored.
			Altera("contaEmail.xml", c => c.Attribute("porta").Value = "0");

			Main("-rrs");

			Assert.Empty(Mensagens());
			Assert.Equal(TodosOsAvisos, Avisos());
		}

		[Fact]
		public void ComMenosDiasSoEntramOsVencimentosMaisProximos()
		{
			// With 30 days from 2027-05-20, only 05-24, 05-31 and 06-14 remain; the dates from
			// 06-20 onward fall outside.
			Altera("comunicacoesVencimento.xml", c => c.Attribute("dias").Value = "30");

			Main("-rrs");

			Assert.Equal(new[] { "AvisoContrato 6 2027-05-24", "AvisoDocumentosSalarioFamilia 1 2027-05-31", "AvisoFerias 2 2027-06-14" }, Avisos());
		}

		[Fact]
		public void SoAsOpcoesDaComunicacaoEntram()
		{
			Altera("comunicacoesVencimento.xml", c => c.Attribute("tipoOpcaoVencimentos").Value = "Prorrogacao, Retorno, ExameMedicoAdmissao");

			Main("-rrs");

			string[] avisos = Avisos();
			Assert.Contains("AvisoProrrogacaoContrato 6 2027-07-08", avisos);
			Assert.DoesNotContain(avisos, a => a.StartsWith("AvisoContrato") || a.StartsWith("AvisoAtestado") || a.StartsWith("AvisoExame") || a.StartsWith("AvisoDocumentos"));
		}

		[Fact]
		public void DocumentoJaEntregueNaoEhCobrado()
		{
			XDocument funcionarios = XDocument.Load(Arquivo("funcionarios.xml"));
			XElement[] dependentes = funcionarios.Descendants("dependente").ToArray();
			// Pedro's school record of 2027-05-05 and Lia's vaccination of 2027-02-01 together
			// remove both salary-family notices.
			dependentes.Single(d => (string)d.Attribute("nome") == "Pedro Souza").Add(XElement.Parse("<escolaridade data=\"2027-05-05T00:00:00\" />"));
			dependentes.Single(d => (string)d.Attribute("nome") == "Lia Souza").Attribute("ultimaVacinacao").Value = "2027-02-01T00:00:00";
			funcionarios.Save(Arquivo("funcionarios.xml"));

			Main("-rrs");

			Assert.DoesNotContain(Avisos(), a => a.StartsWith("AvisoDocumentosSalarioFamilia"));
		}

		[Fact]
		public void EmpresaQueFalhaFicaNoLogEAProximaRoda()
		{
			// Company 0000 has no users, and company 0002 has an unclosed
			// comunicacoesVencimento.xml; both should be logged while 0001 still produces all
			// thirteen notices.
			Directory.CreateDirectory(Path.Combine(dados, "0000"));
			File.WriteAllText(Path.Combine(dados, "0000", "empresa.xml"), "<empresa codigo=\"0000\" nome=\"Sem usuários\" modulos=\"Folha\" />");
			File.WriteAllText(Path.Combine(dados, "0000", "usuarios.xml"), "<usuarios />");
			Apoio.NovaEmpresa(dados, "0002");
			File.WriteAllText(Path.Combine(dados, "0002", "empresa.xml"), "<empresa codigo=\"0002\" nome=\"Dados danificados\" modulos=\"Folha\" />");
			File.Copy(Path.Combine(dados, "0001", "usuarios.xml"), Path.Combine(dados, "0002", "usuarios.xml"));
			File.WriteAllText(Path.Combine(dados, "0002", "comunicacoesVencimento.xml"), "<comunicacoesVencimento>");

			Main("-rrs");

			string log = File.ReadAllText(Path.Combine(dados, "eventos.log"));
			Assert.Contains("[Error] Aviso Vencimentos: Não foi possível abrir a empresa '0000'", log);
			Assert.Contains("[Error] Aviso Vencimentos: Empresa: 0002", log);
			Assert.Equal(TodosOsAvisos, Avisos());
		}
	}
}
