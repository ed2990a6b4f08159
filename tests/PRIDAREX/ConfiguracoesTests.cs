using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Biz;
using Xunit;

namespace Tests.PRIDAREX
{
	/// <summary>
	/// The settings windows of Folha and Ponto (E-mail, Avisos de Vencimentos, Coleta Automática, Ponto's
	/// Permissões Web), opened from PRIDAREX's codes or Folha's menu; what they keep is read by the next run of the
	/// program that uses it.
	/// </summary>
	public class ConfiguracoesTests : IDisposable
	{
		public void Dispose()
		{
			Environment.SetEnvironmentVariable("RADAR_HOJE", null);
			Apoio.EsqueceJanelas();
		}

		private static string Arquivo(string nome)
		{
			return Path.Combine(Environment.GetEnvironmentVariable("RADAR_DADOS"), "0001", nome);
		}

		private static int PortaLivre()
		{
			TcpListener livre = new TcpListener(IPAddress.Loopback, 0);
			livre.Start();
			int porta = ((IPEndPoint)livre.LocalEndpoint).Port;
			livre.Stop();
			return porta;
		}

		private static void Main(Type servico, params string[] args)
		{
			Apoio.EsqueceJanelas();
			servico.Assembly.EntryPoint.Invoke(null, new object[] { args });
		}

		/// <summary>E-mail (101011): the sender and the server's port kept are those of FPService's next mails.</summary>
		[Fact]
		public void EmailGravadoEhODasMensagensDoFPService()
		{
			int porta = PortaLivre();
			string correio = Path.Combine(Path.GetTempPath(), "correio-" + Guid.NewGuid().ToString("N"));
			var mensagens = PRIDAREXTests.Abre("-d6pD3a101011", f =>
			{
				Apoio.Campo<TextBox>(f, "enderecoTextBox").Text = "avisos";
				Apoio.ClicaOk(f);
				Apoio.Campo<TextBox>(f, "enderecoTextBox").Text = "rh.avisos@exemplo.com.br";
				Apoio.Campo<TextBox>(f, "portaTextBox").Text = porta.ToString();
				Apoio.ClicaOk(f);
			});
			Assert.Equal(new[] { "Informe um e-mail válido para o remetente." }, mensagens);

			using (Process receptor = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(Apoio.Raiz, "bin", "ReceptorSmtp.exe")}\" \"{correio}\" {porta}") { UseShellExecute = false, RedirectStandardOutput = true }))
			{
				receptor.StandardOutput.ReadLine();
				Environment.SetEnvironmentVariable("RADAR_HOJE", "2027-05-20");
				Main(typeof(global::FPService.AvisosVencimentosService), "-rrs");
				receptor.Kill();
				receptor.WaitForExit();
			}
			string[] remetentes = Directory.GetFiles(correio, "*.eml").Select(m => File.ReadAllLines(m).First(l => l.StartsWith("From: "))).Distinct().ToArray();
			Assert.Equal(new[] { "From: rh.avisos@exemplo.com.br" }, remetentes);
		}

		/// <summary>
		/// Folha's Exibir > Avisos de Vencimentos: only the licences, 90 days ahead, is what FPService's next run reports;
		/// the time kept is the one RadarRemotoService starts it at (configAvisos.xml of its Cadastros folder).
		/// </summary>
		[Fact]
		public void AvisosDeVencimentosGuardadosValemNaProximaExecucao()
		{
			string dados = Apoio.NovosDados();
			XDocument conta = XDocument.Load(Arquivo("contaEmail.xml"));
			conta.Root.Element("conta").SetAttributeValue("porta", "0");
			conta.Save(Arquivo("contaEmail.xml"));
			System.Collections.Generic.List<string> mensagens = null;
			global::Tests.Folha.Tela.Folha(janela => mensagens = Apoio.ComDialogos(Apoio.Campo<MenuItem>(janela, "exibirAvisosVencimentos").PerformClick, f =>
			{
				Apoio.Campo<TextBox>(f, "emailTextBox").Text = "rh@exemplo";
				Apoio.ClicaOk(f);
				Apoio.Campo<TextBox>(f, "emailTextBox").Text = "chefe@exemplo.com.br";
				Apoio.Campo<TextBox>(f, "diasTextBox").Text = "90";
				CheckedListBox vencimentos = Apoio.Campo<CheckedListBox>(f, "vencimentosCheckedListBox");
				for (int i = 0; i < vencimentos.Items.Count; i++)
					vencimentos.SetItemChecked(i, (string)vencimentos.Items[i] == "CNH");
				Apoio.Processa();
				Apoio.Campo<TextBox>(f, "horarioTextBox").Text = "06:30";
				Apoio.ClicaOk(f);
			}));
			Assert.Equal(new[] { "Informe um e-mail válido para o aviso (vários separados por ponto e vírgula)." }, mensagens);
			Assert.Equal("06:30", (string)XDocument.Load(Path.Combine(dados, "Remoto", "configAvisos.xml")).Root.Attribute("horario"));

			Environment.SetEnvironmentVariable("RADAR_HOJE", "2027-05-20");
			Main(typeof(global::FPService.AvisosVencimentosService), "-rrs");
			string[] avisos = XDocument.Load(Arquivo("avisosVencimento.xml")).Root.Elements("aviso")
				.Select(a => (string)a.Attribute("tipo") + " " + (string)a.Attribute("idEmpregado")).ToArray();
			Assert.Equal(new[] { "AvisoCNH 1" }, avisos);
		}

		/// <summary>
		/// Coleta Automática (102013): the REPs kept are those PNService's next run collects (REP 2 alone, without the REP 1
		/// of the sample: a Dimep without collecting machine, logged as such); a REP not registered is refused.
		/// </summary>
		[Fact]
		public void ColetaAutomaticaGuardadaEhADoPNService()
		{
			var mensagens = PRIDAREXTests.Abre("-d6pD3a102013", f =>
			{
				Apoio.Digita(f, "repTextBox", "9");
				Apoio.ClicaOk(f);
				Apoio.Digita(f, "repTextBox", "2");
				Apoio.Campo<WK.Windows.Forms.HoraTextBox>(f, "horarioTextBox").Text = "05:30";
				Apoio.ClicaOk(f);
			}, () =>
			{
				XDocument reps = XDocument.Load(Arquivo("reps.xml"));
				reps.Root.Elements().Last().SetAttributeValue("ipServidor", "");
				reps.Save(Arquivo("reps.xml"));
			});
			Assert.Equal(new[] { "REP não cadastrado: 9." }, mensagens);
			Assert.Equal("05:30", (string)XDocument.Load(Path.Combine(Environment.GetEnvironmentVariable("RADAR_DADOS"), "configuracoesServices.xml")).Root.Element("configuracoesServices").Attribute("horaParaExecucaoCA"));

			Environment.SetEnvironmentVariable("RADAR_HOJE", "2026-12-14");
			Main(typeof(global::PNService.ColetaAutomaticaService), "-rrs");
			using (ColetaAutomaticaLogBiz biz = new ColetaAutomaticaLogBiz(new AbreEmpresaResult { Empresa = "0001" }))
				Assert.Equal(new[] { "2 IP da Coleta Automática não cadastrado" }, biz.Busca().Select(l => l.IdRep + " " + string.Join(" | ", l.Ocorrencias)));
		}

		/// <summary>
		/// Ponto's Permissões Web (102009): the branch's permissions kept in filiaisPonto.xml and logged (Ponto_Filial); no
		/// branch, or permissions while the HR properties keep the Radar web off, are refused.
		/// </summary>
		[Fact]
		public void PermissoesWebDoPontoGravaELogaAsDaFilial()
		{
			Action<Form> marca = f =>
			{
				Apoio.ClicaOk(f);
				Apoio.Digita(f, "codigoFilialTextBox", "1");
				Apoio.Campo<CheckBox>(f, "consultaPontoCheckBox").Checked = true;
				Apoio.Campo<CheckBox>(f, "documentosCheckBox").Checked = true;
				Apoio.ClicaOk(f);
				if (f.Visible)
					f.Close();
			};
			Assert.Equal(new[] { "É necessário informar uma filial", "O Radar Web não está disponibilizado nas propriedades de RH da empresa." }, PRIDAREXTests.Abre("-d6pD3a102009", marca));
			Assert.Equal(new[] { "É necessário informar uma filial" }, PRIDAREXTests.Abre("-d6pD3a102009", marca, () =>
			{
				PropriedadesRH rh = BaseBiz.LePropriedadesRH(RadarInstance.EmpresaAtual);
				rh.DisponibilizarWeb = true;
				PropriedadesRHDataService.Instance.Grava(RadarInstance.EmpresaAtual, rh);
			}));
			Assert.Equal(Modulo.Ponto, RadarInstance.Modulo);
			Assert.Equal(PermissoesWeb.Ponto | PermissoesWeb.Documentos, new FilialPontoBiz(RadarInstance.EmpresaAtual).Le(1).PermissoesWeb);
			Assert.Equal(new[] { "Ponto_Filial AlteracaoDe: Permissões Web alteradas de: Nenhuma", "Ponto_Filial AlteracaoPara: Permissões Web alteradas para: " + (PermissoesWeb.Ponto | PermissoesWeb.Documentos) },
				global::Tests.Ponto.Tela.Log(Environment.GetEnvironmentVariable("RADAR_DADOS")));
		}
	}
}
