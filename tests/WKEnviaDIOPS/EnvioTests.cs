using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using DiopsReceptor;
using Xunit;
using Dlg = global::WKEnviaDIOPS.WKEnviaDiopsDlg;
using Configuracao = global::WKEnviaDIOPS.Properties.Settings;

namespace Tests.WKEnviaDIOPS
{
	public class EnvioTests
	{
		/// <summary>The receiver (stubs/DiopsReceptor) on a free port of 127.0.0.1, knowing user 12345678 with password senha.</summary>
		private static readonly string Endereco = IniciaReceptor();

		private static string IniciaReceptor()
		{
			TcpListener livre = new TcpListener(IPAddress.Loopback, 0);
			livre.Start();
			int porta = ((IPEndPoint)livre.LocalEndpoint).Port;
			livre.Stop();
			string endereco = "http://127.0.0.1:" + porta + "/";
			new ReceptorDiops(endereco, new Dictionary<string, string> { { "12345678", "senha" } }).Inicia();
			return endereco;
		}

		/// <summary>
		/// Points the program's settings at the receiver and at a new return folder (not created);
		/// starts it through its Main and runs roteiro on its dialog; returns the return folder.
		/// </summary>
		private static string Programa(Action<Dlg> roteiro)
		{
			string pasta = Path.Combine(Path.GetTempPath(), "diops-retorno-" + Guid.NewGuid().ToString("N"));
			Configuracao.Default["PastaRetorno"] = pasta;
			Configuracao.Default["WKEnviaDIOPS_diopsFinanc1_diopsFinanc"] = Endereco + "diopsFinanc/srvDiopsFinanceiro";
			Configuracao.Default["WKEnviaDIOPS_diopsCadastral1_diopsCadastral"] = Endereco + "diopsCadastral/srvDiopsCadastral";
			Exception falha = null;
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				Dlg janela = Application.OpenForms.OfType<Dlg>().FirstOrDefault(Apoio.Mostrada);
				if (janela == null)
					return;
				timer.Stop();
				try
				{
					roteiro(janela);
				}
				catch (Exception ex)
				{
					falha = ex;
				}
				if (!janela.IsDisposed)
					janela.Close();
			};
			timer.Start();
			typeof(Dlg).Assembly.GetType("WKEnviaDIOPS.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
			timer.Dispose();
			if (falha != null)
				throw new Exception("Roteiro falhou", falha);
			return pasta;
		}

		private static string Amostra(string nome)
		{
			return Path.Combine(Apoio.Raiz, "data", "DIOPS", nome);
		}

		/// <summary>Chooses the type, types the password and the file and clicks OK; returns the messages shown.</summary>
		private static List<string> Envia(Dlg janela, string tipo, string senha, string arquivo)
		{
			Apoio.Campo<RadioButton>(janela, tipo).Checked = true;
			Apoio.Campo<TextBox>(janela, "txtSenha").Text = senha;
			Apoio.Campo<TextBox>(janela, "txtArqXml").Text = arquivo;
			return Apoio.Clica(janela, "btEnviar");
		}

		/// <summary>
		/// Answers the open-file dialog with the file given: its folder first, then its name (the dialog
		/// refuses a file while the folder it shows, the last one used, no longer exists).
		/// </summary>
		private static Action<Form> Escolhe(Dlg janela, string arquivo)
		{
			return dialogo =>
			{
				OpenFileDialog abrir = Apoio.Campo<OpenFileDialog>(janela, "openFileArqXml");
				foreach (string digitado in new[] { Path.GetDirectoryName(arquivo), Path.GetFileName(arquivo) })
				{
					Apoio.Campo<ComboBox>(abrir, "fileNameComboBox").Text = digitado;
					Apoio.Campo<Button>(abrir, "openSaveButton").PerformClick();
				}
			};
		}

		/// <summary>
		/// Job: the search button and F4 pick the file with the open-file dialog; empty fields
		/// give "Preencha todos os campos!".
		/// </summary>
		[Fact]
		public void EscolheArquivoEExigeCampos()
		{
			Programa(janela =>
			{
				Assert.True(Apoio.Campo<RadioButton>(janela, "radioFinanceiro").Checked);
				Assert.Equal(new[] { "Preencha todos os campos!" }, Apoio.Clica(janela, "btEnviar"));
				TextBox arquivo = Apoio.Campo<TextBox>(janela, "txtArqXml");
				Apoio.ComDialogos(() => Apoio.Campo<Button>(janela, "m_CButton").PerformClick(), Escolhe(janela, Amostra("diopsFinanceiro.xml")));
				Assert.Equal(Amostra("diopsFinanceiro.xml"), arquivo.Text);
				Apoio.ComDialogos(() => Apoio.Chama(janela, "txtArqXml_KeyDown", arquivo, new KeyEventArgs(Keys.F4)), Escolhe(janela, Amostra("diopsCadastral.xml")));
				Assert.Equal(Amostra("diopsCadastral.xml"), arquivo.Text);
				Assert.Equal(new[] { "Preencha todos os campos!" }, Apoio.Clica(janela, "btEnviar"));
			});
		}

		/// <summary>
		/// Job: the cadastral file goes with the login of its CNPJ and the password typed; the
		/// receiver's answer to a wrong password is the receipt's error.
		/// </summary>
		[Fact]
		public void EnviaCadastralComCredenciais()
		{
			string pasta = Programa(janela =>
				Assert.StartsWith("Mensagem enviada com sucesso!", Assert.Single(Envia(janela, "radioCadastral", "errada", Amostra("diopsCadastral.xml")))));
			string[] linhas = File.ReadAllLines(Assert.Single(Directory.GetFiles(pasta)));
			Assert.Equal("Tipo Transação: ENVIO_DIOPS_CADASTRAL", linhas[3]);
			Assert.Equal("Erro: Usuário ou senha inválidos.", linhas[5]);
		}

		/// <summary>
		/// Job: the financial receipt is written to &lt;sequence&gt;.txt in the return folder, which
		/// the success message names.
		/// </summary>
		[Fact]
		public void GravaReciboNaPastaDeRetorno()
		{
			List<string> mensagens = null;
			string pasta = Programa(janela => mensagens = Envia(janela, "radioFinanceiro", "senha", Amostra("diopsFinanceiro.xml")));
			Assert.Equal(new[] { "Mensagem enviada com sucesso!\nArquivo de retorno em " + pasta }, mensagens);
			string arquivo = Assert.Single(Directory.GetFiles(pasta));
			string[] linhas = File.ReadAllLines(arquivo);
			Assert.Equal("Sequencia Transação: " + Path.GetFileNameWithoutExtension(arquivo), linhas[0]);
			Assert.StartsWith("Data Registro: ", linhas[1]);
			Assert.Matches(@"^Hora Registro: \d\d:\d\d:\d\d$", linhas[2]);
			Assert.Equal("Tipo Transação: ENVIO_DIOPS_FINANCEIRO", linhas[3]);
			Assert.Matches("^Epilogo: [0-9a-f]{32}$", linhas[4]);
			Assert.Equal(new[] { "Erro: " }, linhas.Skip(5));
		}

		/// <summary>
		/// Job: a file without ans:CNPJ, a file of the other type (wrong root) and an unreachable
		/// server each show the exception's message and write nothing.
		/// </summary>
		[Fact]
		public void FalhasMostramMensagemENadaGravam()
		{
			string semCnpj = Path.GetTempFileName();
			File.WriteAllText(semCnpj, File.ReadAllText(Amostra("diopsFinanceiro.xml")).Replace("ans:CNPJ", "ans:CPF"));
			string pasta = Programa(janela =>
			{
				Assert.StartsWith("Object reference not set", Assert.Single(Envia(janela, "radioFinanceiro", "senha", semCnpj)));
				Assert.StartsWith("There is an error in XML document", Assert.Single(Envia(janela, "radioCadastral", "senha", Amostra("diopsFinanceiro.xml"))));
				Apoio.Campo<global::WKEnviaDIOPS.diopsFinanc.diopsFinanc>(janela, "enviarFinanc").Url = "http://127.0.0.1:1/diopsFinanc/srvDiopsFinanceiro";
				Assert.DoesNotContain("sucesso", Assert.Single(Envia(janela, "radioFinanceiro", "senha", Amostra("diopsFinanceiro.xml"))));
			});
			Assert.False(Directory.Exists(pasta));
		}

		/// <summary>Job: Cancelar closes the dialog.</summary>
		[Fact]
		public void CancelarFecha()
		{
			Programa(janela =>
			{
				// No DoEvents after it (as Apoio.Clica does): under Mono that would swallow the end of Main's loop.
				Apoio.Campo<Button>(janela, "btCancelar").PerformClick();
				Assert.True(janela.IsDisposed);
			});
		}
	}
}
