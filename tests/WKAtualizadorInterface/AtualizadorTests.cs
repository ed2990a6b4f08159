using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.CSharp;
using WKAtualizadorInterface.Forms;
using Xunit;

namespace Tests.WKAtualizadorInterface
{
	/// <summary>
	/// The update server stand-in (stubs/ServidorAtualizacao), started for the tests on a free port of
	/// 127.0.0.1 with data/Atualizacao/pacote.zip and a damaged package, and ended after them.
	/// </summary>
	public sealed class ServidorAtualizacao : IDisposable
	{
		public readonly string Pasta = AtualizadorTests.Temporaria();
		public readonly string Endereco;
		private readonly Process servidor;

		public ServidorAtualizacao()
		{
			File.Copy(Path.Combine(Apoio.Raiz, "data", "Atualizacao", "pacote.zip"), Path.Combine(Pasta, "pacote.zip"));
			File.WriteAllText(Path.Combine(Pasta, "danificado.zip"), "não é um zip");
			TcpListener livre = new TcpListener(IPAddress.Loopback, 0);
			livre.Start();
			int porta = ((IPEndPoint)livre.LocalEndpoint).Port;
			livre.Stop();
			string programa = Path.Combine(Apoio.Raiz, "bin", "ServidorAtualizacao.exe");
			servidor = Process.Start(new ProcessStartInfo("mono", $"\"{programa}\" \"{Pasta}\" {porta}") { UseShellExecute = false, RedirectStandardOutput = true });
			servidor.StandardOutput.ReadLine(); // it says where it serves once it listens
			Endereco = "http://127.0.0.1:" + porta + "/";
		}

		public void Dispose()
		{
			servidor.Kill();
			servidor.WaitForExit();
			servidor.Dispose();
		}
	}

	/// <summary>
	/// Runs mono bin/WKAtualizadorInterface.exe &lt;url&gt; in a working folder that holds a recorder
	/// named WKRadar7.exe (it writes the arguments it was started with to argumentos.txt), with its
	/// temporary folder (TMPDIR) of its own.
	/// </summary>
	public class AtualizadorTests : IClassFixture<ServidorAtualizacao>
	{
		private static readonly Lazy<string> gravador = new Lazy<string>(CompilaGravador);
		private readonly ServidorAtualizacao servidor;
		private readonly string trabalho = Temporaria();
		private readonly string temp = Temporaria();

		public AtualizadorTests(ServidorAtualizacao servidor)
		{
			this.servidor = servidor;
			File.Copy(gravador.Value, Path.Combine(trabalho, "WKRadar7.exe"));
			File.WriteAllText(Path.Combine(trabalho, "Leiame.txt"), "versão antiga");
			// Left by an earlier update: emptied before the download, so not copied into the working folder.
			Directory.CreateDirectory(Path.Combine(temp, "RadarUpdater"));
			File.WriteAllText(Path.Combine(temp, "RadarUpdater", "velho.txt"), "velho");
		}

		internal static string Temporaria()
		{
			string pasta = Path.Combine(Path.GetTempPath(), "atualizador-testes-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(pasta);
			return pasta;
		}

		private static string CompilaGravador()
		{
			const string fonte = "class Gravador { static void Main(string[] a) { System.IO.File.WriteAllText(\"argumentos.tmp\", string.Join(\"\\n\", a));"
				+ " System.IO.File.Move(\"argumentos.tmp\", \"argumentos.txt\"); } }";
			CompilerParameters opcoes = new CompilerParameters { GenerateExecutable = true, OutputAssembly = Path.Combine(Temporaria(), "WKRadar7.exe") };
			CompilerResults resultado = new CSharpCodeProvider().CompileAssemblyFromSource(opcoes, fonte);
			Assert.Empty(resultado.Errors);
			return opcoes.OutputAssembly;
		}

		/// <summary>Runs the updater with args and returns the arguments WKRadar7.exe got (null if it was not started).</summary>
		private string Atualiza(params string[] args)
		{
			string programa = Path.Combine(Apoio.Raiz, "bin", "WKAtualizadorInterface.exe");
			ProcessStartInfo inicio = new ProcessStartInfo("mono", "\"" + programa + "\" " + string.Join(" ", args)) { UseShellExecute = false, WorkingDirectory = trabalho };
			inicio.EnvironmentVariables["TMPDIR"] = temp;
			using (Process atualizador = Process.Start(inicio))
				Assert.True(atualizador.WaitForExit(60000));
			return Argumentos();
		}

		private string Argumentos()
		{
			string arquivo = Path.Combine(trabalho, "argumentos.txt");
			for (int i = 0; i < 50 && !File.Exists(arquivo); i++)
				Thread.Sleep(100);
			return File.Exists(arquivo) ? File.ReadAllText(arquivo) : null;
		}

		private string Conteudo(string arquivo)
		{
			return File.ReadAllText(Path.Combine(trabalho, arquivo));
		}

		/// <summary>Job: without arguments it ends at once and does nothing.</summary>
		[Fact]
		public void SemArgumentosNadaFaz()
		{
			Assert.Null(Atualiza());
			Assert.True(File.Exists(Path.Combine(temp, "RadarUpdater", "velho.txt")));
			Assert.Equal("versão antiga", Conteudo("Leiame.txt"));
		}

		/// <summary>Job: WebFileDownloader shows its caption and the bytes received, closes itself, keeps the error.</summary>
		[Fact]
		public void DownloaderMostraBytesRecebidosEFecha()
		{
			string destino = Path.Combine(temp, "pacote.zip");
			WebFileDownloader janela = new WebFileDownloader(servidor.Endereco + "pacote.zip", destino, "Realizando download da atualização");
			Application.Run(janela);
			Assert.True(janela.IsDisposed);
			Assert.Null(janela.Exception);
			Assert.Equal("Realizando download da atualização", janela.Text);
			byte[] pacote = File.ReadAllBytes(Path.Combine(servidor.Pasta, "pacote.zip"));
			Assert.Equal(pacote, File.ReadAllBytes(destino));
			ProgressBar barra = Apoio.Campo<ProgressBar>(janela, "progressBar");
			Assert.Equal(pacote.Length, barra.Maximum);
			Assert.Equal(pacote.Length, barra.Value);

			janela = new WebFileDownloader(servidor.Endereco + "naoexiste.zip", destino, "Realizando download da atualização");
			Application.Run(janela);
			Assert.IsType<WebException>(janela.Exception);
		}

		/// <summary>Job: the package's files replace those of the working folder (subfolders made), except the updater; the temporary folder goes.</summary>
		[Fact]
		public void PacoteSubstituiArquivosMenosOAtualizador()
		{
			Assert.Equal("", Atualiza(servidor.Endereco + "pacote.zip"));
			Assert.Equal("WKRadar versão nova\n", Conteudo("Leiame.txt"));
			Assert.Equal("modelo novo\n", Conteudo(Path.Combine("Relatorios", "modelo.txt")));
			Assert.False(File.Exists(Path.Combine(trabalho, "WKAtualizadorInterface.exe")));
			Assert.False(File.Exists(Path.Combine(trabalho, "velho.txt")));
			Assert.False(Directory.Exists(Path.Combine(temp, "RadarUpdater")));
		}

		/// <summary>Job: a running WKRadar7 is ended, and WKRadar7.exe is started with no argument after success.</summary>
		[Fact]
		public void EncerraWKRadarEReiniciaSemArgumento()
		{
			string executando = Path.Combine(trabalho, "WKRadar7");
			File.Copy("/bin/sleep", executando);
			using (Process wkradar = Process.Start(new ProcessStartInfo("/bin/chmod", "+x \"" + executando + "\"") { UseShellExecute = false }))
				wkradar.WaitForExit();
			using (Process wkradar = Process.Start(new ProcessStartInfo(executando, "120") { UseShellExecute = false }))
			{
				try
				{
					Assert.Equal("", Atualiza(servidor.Endereco + "pacote.zip"));
					Assert.True(wkradar.WaitForExit(5000));
				}
				finally
				{
					if (!wkradar.HasExited)
						wkradar.Kill();
				}
			}
		}

		/// <summary>A failed download starts WKRadar7.exe with the download error, and changes nothing.</summary>
		[Fact]
		public void DownloadFalhoPassaErroDeDownload()
		{
			Assert.Equal("--error=Erro ao baixar pacote de atualização. Verifique sua conexão com a internet e tente novamente.",
				Atualiza(servidor.Endereco + "naoexiste.zip"));
			Assert.Equal("versão antiga", Conteudo("Leiame.txt"));
			Assert.False(Directory.Exists(Path.Combine(temp, "RadarUpdater")));
		}

		/// <summary>Any other failure (a damaged package) starts WKRadar7.exe with its message.</summary>
		[Fact]
		public void PacoteDanificadoPassaMensagem()
		{
			Assert.Equal("--error=Central Directory corrupt. Tente novamente a atualização.",
				Atualiza(servidor.Endereco + "danificado.zip"));
			Assert.Equal("versão antiga", Conteudo("Leiame.txt"));
		}

		/// <summary>Job: an unhandled exception removes the temporary folder and starts WKRadar7.exe with its message.</summary>
		[Fact]
		public void ExcecaoNaoTratadaPassaMensagem()
		{
			string radarUpdater = Path.Combine(Path.GetTempPath(), "RadarUpdater");
			Directory.CreateDirectory(radarUpdater);
			string atual = Environment.CurrentDirectory;
			Environment.CurrentDirectory = trabalho;
			try
			{
				typeof(global::WKAtualizadorInterface.Program).GetMethod("CurrentDomain_UnhandledException", BindingFlags.Static | BindingFlags.NonPublic)
					.Invoke(null, new object[] { AppDomain.CurrentDomain, new UnhandledExceptionEventArgs(new InvalidOperationException("Falha inesperada."), true) });
			}
			finally
			{
				Environment.CurrentDirectory = atual;
			}
			Assert.Equal("--error=Falha inesperada. Tente novamente a atualização.", Argumentos());
			Assert.False(Directory.Exists(radarUpdater));
		}
	}
}
