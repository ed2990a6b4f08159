/*
 * Tests a console program that, given exactly one file path, opens a compose window with that file
 * attached and, on Enviar, writes an .eml file to the outbox folder named by OUTLOOK_PASTA_SAIDA.
 * xUnit builds a new instance for each test, so the constructor gives each test its own temporary
 * outbox and attachment. Each test runs Main through Compoe or ComDialogos, then checks the
 * mostrou flag and the files Enviados finds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests.ConsoleApplication1
{
	/// <summary>
	/// Starts ConsoleApplication1 through its own Main with a new outbox folder
	/// (OUTLOOK_PASTA_SAIDA) and drives the compose window of the Outlook stand-in.
	/// </summary>
	public class MensagemTests
	{
		private readonly string saida = Path.Combine(Path.GetTempPath(), "outlook-saida-" + Guid.NewGuid().ToString("N"));
		private readonly string arquivo = Path.Combine(Path.GetTempPath(), "anexo-" + Guid.NewGuid().ToString("N") + ".txt");

		public MensagemTests()
		{
			// Set before any Main runs so the program writes into this test's own folder; the
			// folder itself is not created here.
			Environment.SetEnvironmentVariable("OUTLOOK_PASTA_SAIDA", saida);
			// "conteúdo do anexo" is 17 characters but 18 UTF-8 bytes, since ú takes two, which is
			// the size the attachment list shows.
			File.WriteAllText(arquivo, "conteúdo do anexo");
		}

		private static void Main(params string[] args)
		{
			try
			{
				// Main is static and non-public, hence the reflection; args is wrapped in an
				// object array so it passes as the single parameter.
				typeof(global::ConsoleApplication1.Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { args });
			}
			catch (TargetInvocationException ex)
			{
				// Rethrowing the inner exception lets ArquivoInexistenteRecusado catch the
				// program's own FileNotFoundException rather than the reflection wrapper.
				throw ex.InnerException;
			}
		}

		/// <summary>
		/// Set when a window is shown during a test; stays false when Main ends without showing
		/// one.
		/// </summary>
		private bool mostrou;

		/// <summary>Runs Main on the file and roteiro on the compose window; returns the messages shown.</summary>
		private List<string> Compoe(Action<Form> roteiro)
		{
			return Apoio.ComDialogos(() => Main(arquivo), janela =>
			{
				mostrou = true;
				roteiro(janela);
			});
		}

		private string[] Enviados()
		{
			// The outbox may never be created when nothing is sent, so a missing folder counts as
			// no messages.
			return Directory.Exists(saida) ? Directory.GetFiles(saida) : new string[0];
		}

		[Fact]
		public void SemUmArgumentoTerminaSemJanela()
		{
			// Both zero and two arguments must end without showing any window.
			Apoio.ComDialogos(() => { Main(); Main(arquivo, arquivo); }, janela => mostrou = true);
			Assert.False(mostrou);
			Assert.Empty(Enviados());
		}

		[Fact]
		public void UmArquivoAbreMensagemComAnexoECancelarNaoGrava()
		{
			Compoe(janela =>
			{
				Assert.Equal("", Apoio.Campo<TextBox>(janela, "paraTextBox").Text);
				Assert.Equal(new object[] { Path.GetFileName(arquivo) + " (18 bytes)" }, Apoio.Campo<ListBox>(janela, "anexosListBox").Items.Cast<object>());
				Apoio.Clica(janela, "cancelarButton");
			});
			Assert.True(mostrou);
			Assert.Empty(Enviados());
		}

		[Fact]
		public void EnviarGravaEmlComAnexo()
		{
			Compoe(janela =>
			{
				Apoio.Campo<TextBox>(janela, "paraTextBox").Text = "fulano@exemplo.com.br";
				Apoio.Campo<TextBox>(janela, "assuntoTextBox").Text = "Recibo";
				Assert.Empty(Apoio.Clica(janela, "enviarButton"));
			});
			string eml = File.ReadAllText(Enviados().Single());
			Assert.EndsWith(".eml", Enviados().Single());
			Assert.Contains("To: fulano@exemplo.com.br", eml);
			Assert.Contains("Subject: Recibo", eml);
			Assert.Contains("filename=" + Path.GetFileName(arquivo), eml);
			// The 18 bytes encode to 24 base64 characters with no padding.
			Assert.Contains(Convert.ToBase64String(File.ReadAllBytes(arquivo)), eml);
		}

		[Fact]
		public void SemDestinatarioOuComNomeInvalidoNaoEnvia()
		{
			// The message boxes are closed by whichever of the two watchers (Compoe's, Clica's) sees them first.
			List<string> mensagens = new List<string>();
			mensagens.AddRange(Compoe(janela =>
			{
				mensagens.AddRange(Apoio.Clica(janela, "enviarButton"));
				Apoio.Campo<TextBox>(janela, "paraTextBox").Text = "fulano";
				mensagens.AddRange(Apoio.Clica(janela, "enviarButton"));
				// Both refused sends leave the window open, so the script closes it itself.
				Assert.True(janela.Visible);
				janela.Close();
			}));
			Assert.Equal(new[] { "Deve haver pelo menos um nome ou uma lista de contatos na caixa Para.", "O Outlook não reconhece um ou mais nomes em Para: fulano" }, mensagens.OrderBy(m => m));
			Assert.Empty(Enviados());
		}

		[Fact]
		public void ArquivoInexistenteRecusado()
		{
			File.Delete(arquivo);
			// The empty script never runs: the program's exception is rethrown by Main before any
			// window shows.
			FileNotFoundException erro = Assert.Throws<FileNotFoundException>(() => Compoe(janela => { }));
			Assert.StartsWith("Não é possível localizar este arquivo.", erro.Message);
			Assert.False(mostrou);
			Assert.Empty(Enviados());
		}
	}
}
