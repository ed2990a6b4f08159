using System;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Relatorio;
using WK.Windows.Forms;
using static ELDETEC.Radar.RadarInterop;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// A module of the suite: its window's title names the company that is open.
	/// </summary>
	public class RadarWinApp : WinApp
	{
		public new static RadarWinApp Current
		{
			get { return WinApp.Current as RadarWinApp; }
		}

		protected override void OnTituloAlterado(Form form)
		{
			form.Text = RadarInstance.TemEmpresaAberta ? Titulo + " - " + RadarInstance.EmpresaAtual : Titulo;
		}

		protected override void OnMainFormCriado(Form form)
		{
			base.OnMainFormCriado(form);
			RadarInstance.AbriuEmpresa += (s, e) => form.Text = Titulo + " - " + e.Empresa;
			RadarInstance.FechouEmpresa += (s, e) => form.Text = Titulo;

			// Started by another program with -E"<empresa>" -U<id do usuário> -L<sessão>: that
			// company, for that user, in that session.
			string argumentoEmpresa = GetArgumento("E").Trim('"');
			if (!String.IsNullOrEmpty(argumentoEmpresa))
			{
				// Under Mono the program that started this one learns from this file that the window is up (AguardaJanela).
				if (Type.GetType("Mono.Runtime") != null)
					form.Shown += (s, e) => File.Create(ArquivoJanela(Process.GetCurrentProcess().Id)).Dispose();
				uint idUsuario, sessao;
				string nome, senha;
				uint.TryParse(GetArgumento("U"), out idUsuario);
				uint.TryParse(GetArgumento("L"), out sessao);
				RadarInterop.GetNomeSenhaUsuario(argumentoEmpresa, idUsuario, sessao, out nome, out senha);
				AbreEmpresaResult aberta = String.IsNullOrEmpty(nome) ? null : RadarInterop.LeEmpresa(argumentoEmpresa, nome);
				if (aberta == null)
					throw new ApplicationException(String.Format("Usuário {0} não cadastrado na empresa {1}.", idUsuario, argumentoEmpresa));
				aberta.NumeroSessao = sessao;
				RadarInstance.Inicializa(aberta);
				return;
			}

			// The company of the session the program starts in: the variable RADAR_EMPRESA, else
			// the setting "Empresa"; none is opened when neither is set.
			string empresa = Environment.GetEnvironmentVariable("RADAR_EMPRESA");
			if (String.IsNullOrEmpty(empresa))
				empresa = ConfigurationManager.AppSettings["Empresa"];
			if (!String.IsNullOrEmpty(empresa))
				RadarInstance.AbreEmpresa(empresa);
		}

		/// <summary>
		/// The value given to the program as "-&lt;nome&gt;&lt;valor&gt;" (or "/&lt;nome&gt;&lt;valor&gt;"), the
		/// name in any case: GetArgumento("T") is "INSS" for -TINSS. Empty when none was given.
		/// </summary>
		public static string GetArgumento(string nome)
		{
			foreach (string argumento in Current != null && Current.parametros != null ? Current.parametros : Environment.GetCommandLineArgs().Skip(1))
			{
				if (argumento.Length > nome.Length && (argumento[0] == '-' || argumento[0] == '/')
					&& string.Compare(argumento, 1, nome, 0, nome.Length, StringComparison.OrdinalIgnoreCase) == 0)
					return argumento.Substring(nome.Length + 1);
			}
			return string.Empty;
		}

		private string[] parametros;

		/// <summary>
		/// The program's arguments that GetArgumento reads from now on, instead of its command line's
		/// (the program's own path, when first, left out).
		/// </summary>
		public void SetParametros(string[] args)
		{
			parametros = args.Length > 0 && args[0] == Environment.GetCommandLineArgs()[0] ? args.Skip(1).ToArray() : args;
		}

		/// <summary>Whether the argument "-&lt;nome&gt;&lt;valor&gt;" was given.</summary>
		public static bool TemArgumento(string nome)
		{
			return GetArgumento(nome).Length > 0;
		}

		/// <summary>The company of the session the program was started in (-E"&lt;empresa&gt;"); empty when none.</summary>
		public static string GetEmpresa()
		{
			return GetArgumento("E").Trim('"');
		}

		/// <summary>The id of the session's user (-U&lt;id&gt;).</summary>
		public static ushort GetUsuario()
		{
			ushort usuario;
			ushort.TryParse(GetArgumento("U"), out usuario);
			return usuario;
		}

		/// <summary>The number of the session (-L&lt;sessão&gt;).</summary>
		public static int GetSessao()
		{
			int sessao;
			int.TryParse(GetArgumento("L"), out sessao);
			return sessao;
		}

		private static string ArquivoJanela(int idProcesso)
		{
			return Path.Combine(Path.GetTempPath(), "radar-janela-" + idProcesso);
		}

		/// <summary>
		/// Waits until a program started shows its main window, as Process.WaitForInputIdle does on
		/// Windows; Mono answers that one false at once, so there the wait is for the file that the
		/// program started writes then. A program that ends first fails the wait, as on Windows.
		/// </summary>
		public static bool AguardaJanela(Process processo)
		{
			if (Type.GetType("Mono.Runtime") == null)
				return processo.WaitForInputIdle();
			string arquivo = ArquivoJanela(processo.Id);
			while (!File.Exists(arquivo))
			{
				if (processo.HasExited)
					throw new InvalidOperationException("O programa " + Path.GetFileName(processo.StartInfo.FileName) + " terminou sem abrir sua janela.");
				System.Threading.Thread.Sleep(100);
			}
			File.Delete(arquivo);
			return true;
		}

		/// <summary>
		/// Reloads the open company's data in every screen, as after an import.
		/// </summary>
		public void Atualiza()
		{
			RadarInstance.InicializaEmpresa();
		}

		/// <summary>
		/// Starts another program of the suite (bin/&lt;programa&gt;) in the open company's session.
		/// </summary>
		/// <summary>
		/// Opens a file with its program on Windows; elsewhere, where no program is associated with
		/// it, the program shows the file's text in a window.
		/// </summary>
		public static void AbreArquivo(string arquivo)
		{
			if (Environment.OSVersion.Platform == PlatformID.Win32NT)
			{
				Process.Start(arquivo);
				return;
			}
			using (Form janela = new Form { Text = Path.GetFileName(arquivo), ClientSize = new Size(640, 400), StartPosition = FormStartPosition.CenterScreen, ShowInTaskbar = false })
			{
				janela.Controls.Add(new TextBox { Name = "textoTextBox", Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Text = File.ReadAllText(arquivo) });
				janela.ShowDialog();
			}
		}

		public static void ExecutaProgramaRadar(Modulo modulo, string programa)
		{
			ExecutaProgramaRadar(modulo, programa, string.Empty);
		}

		/// <summary>
		/// The same, giving the program the arguments (BaseForm.GetParametros: "-T&lt;valor&gt;").
		/// </summary>
		public static void ExecutaProgramaRadar(Modulo modulo, string programa, string argumentos)
		{
			string arquivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, programa);
			if (!File.Exists(arquivo))
			{
				System.Windows.Forms.MessageBox.Show(string.Format("O programa {0} não está instalado.", programa), Current == null ? "" : Current.Nome,
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			ProcessStartInfo inicio = new ProcessStartInfo(Type.GetType("Mono.Runtime") == null ? arquivo : "mono");
			if (Type.GetType("Mono.Runtime") != null)
				inicio.Arguments = "\"" + arquivo + "\"";
			inicio.Arguments = (inicio.Arguments + " " + argumentos).Trim();
			inicio.UseShellExecute = false;
			if (RadarInstance.TemEmpresaAberta)
				inicio.EnvironmentVariables["RADAR_EMPRESA"] = RadarInstance.EmpresaAtual.Empresa;
			Process.Start(inicio);
		}

		/// <summary>
		/// What starts the program (bin/&lt;programa&gt;, with the arguments) in the company's session,
		/// as the F4 lists' Incluir calls it; a message names a program that is not there.
		/// </summary>
		public static Action GetChamadaAplicativoRadar(AbreEmpresaResult empresa, Modulo modulo, string programa, string argumentos)
		{
			return () =>
			{
				string arquivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, programa);
				if (!File.Exists(arquivo))
				{
					System.Windows.Forms.MessageBox.Show(string.Format("O programa {0} não está instalado.", programa), Current == null ? "" : Current.Nome,
						MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				bool mono = Type.GetType("Mono.Runtime") != null;
				ProcessStartInfo inicio = new ProcessStartInfo(mono ? "mono" : arquivo);
				inicio.Arguments = ((mono ? "\"" + arquivo + "\"" : "") + " " + argumentos).Trim();
				inicio.UseShellExecute = false;
				if (empresa != null)
					inicio.EnvironmentVariables["RADAR_EMPRESA"] = empresa.Empresa;
				Process.Start(inicio).WaitForExit();
			};
		}

		/// <summary>
		/// A new name in the temporary folder for the files of reports (nome when given; a new one when
		/// empty), without extension; when criaArquivo, the file is created empty.
		/// </summary>
		public static string GeraNomeTemporario(string nome, bool criaArquivo = true)
		{
			string arquivo = string.IsNullOrEmpty(nome) ? Path.Combine(Path.GetTempPath(), "Relatorio" + Guid.NewGuid().ToString("N")) : nome;
			if (criaArquivo && !File.Exists(arquivo))
				File.WriteAllText(arquivo, string.Empty);
			return arquivo;
		}

		/// <summary>
		/// Asks how the report is made (its name); GerarRelatorio is false when the user cancels.
		/// </summary>
		public static ExibeConfiguradorResult ConfiguraRelatorio(Modulo modulo, string funcao, string titulo,
			TipoDataRelatorio tipoData = TipoDataRelatorio.Original, TipoUtilizacaoLinhaSub linhaSub = TipoUtilizacaoLinhaSub.NaoUtilizar)
		{
			ExibeConfiguradorResult resultado = new ExibeConfiguradorResult { Modulo = modulo, Funcao = funcao, nomeRelatorio = titulo };
			using (Form form = new Form())
			{
				TextBox nomeTextBox = new TextBox { Name = "nomeTextBox", Text = titulo, Location = new Point(120, 12), Width = 250 };
				Button gerarButton = new Button { Text = "&Gerar", DialogResult = DialogResult.OK, Location = new Point(214, 48) };
				Button cancelarButton = new Button { Text = "&Cancelar", DialogResult = DialogResult.Cancel, Location = new Point(295, 48) };
				form.Text = "Configurar Relatório - " + titulo;
				form.ClientSize = new Size(384, 84);
				form.FormBorderStyle = FormBorderStyle.FixedDialog;
				form.StartPosition = FormStartPosition.CenterParent;
				ComboBox acaoComboBox = new ComboBox { Name = "acaoComboBox", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(9, 49), Width = 120 };
				acaoComboBox.Items.AddRange(new object[] { "Visualizar", "Imprimir" });
				acaoComboBox.SelectedIndex = 0;
				form.Controls.AddRange(new Control[] { new Label { Text = "Nome do relatório:", Location = new Point(9, 15), AutoSize = true }, nomeTextBox, acaoComboBox, gerarButton, cancelarButton });
				form.AcceptButton = gerarButton;
				form.CancelButton = cancelarButton;
				resultado.GerarRelatorio = form.ShowDialog(Current == null ? null : Current.MainForm) == DialogResult.OK;
				resultado.acao = !resultado.GerarRelatorio ? AcaoRelatorio.Abortar
					: acaoComboBox.SelectedIndex == 1 ? AcaoRelatorio.Imprimir : AcaoRelatorio.Visualizar;
				if (nomeTextBox.Text.Trim().Length > 0)
					resultado.nomeRelatorio = nomeTextBox.Text.Trim();
			}
			return resultado;
		}

		/// <summary>Asks how the report is made, for a report whose subordinate lines the value says.</summary>
		public static ExibeConfiguradorResult ConfiguraRelatorio(Modulo modulo, string funcao, string titulo, TipoUtilizacaoLinhaSub linhaSub)
		{
			return ConfiguraRelatorio(modulo, funcao, titulo, TipoDataRelatorio.Original, linhaSub);
		}

		/// <summary>
		/// Makes the document's report of each company and shows each in its own print preview
		/// (the companies' reports apart); nothing is made when the user cancelled its configuration.
		/// </summary>
		public static void ExibeRelatoriosWKRel(AbreEmpresaResult[] empresas, IGeradorWKRel documento, ExibeConfiguradorResult configurador, object ocorrencias = null)
		{
			foreach (AbreEmpresaResult empresa in empresas)
				ExibeRelatoriosWKRel(empresa, documento, configurador, ocorrencias);
		}

		/// <summary>
		/// Makes the document's report of the company and shows it in a print preview, from which it
		/// is printed; nothing is made when the user cancelled its configuration, nothing is shown
		/// when the document had nothing to report.
		/// </summary>
		public static void ExibeRelatoriosWKRel(AbreEmpresaResult empresa, IGeradorWKRel documento, ExibeConfiguradorResult configurador, object ocorrencias = null)
		{
			if (!configurador.GerarRelatorio)
				return;
			ExibeRelatoriosWKRel(configurador, documento.GeraRelatorio(empresa, configurador.nomeRelatorio, null));
		}

		/// <summary>
		/// Makes the document's report (MontagemGeradorWKRel) of each company of the filter (none:
		/// the company open), the document set up with the filter, and shows each in a print preview.
		/// </summary>
		public static void ExibeRelatoriosWKRel<TFiltro>(ExibeConfiguradorResult configurador, MontagemGeradorWKRel<TFiltro> documento, TFiltro filtro)
			where TFiltro : FiltroBaseWKRel
		{
			if (!configurador.GerarRelatorio)
				return;
			AbreEmpresaResult[] empresas = filtro.AbreEmpresaResult == null || filtro.AbreEmpresaResult.Length == 0 ? new[] { RadarInstance.EmpresaAtual } : filtro.AbreEmpresaResult;
			if (string.IsNullOrEmpty(filtro.RelatorioSelecionado))
				filtro.RelatorioSelecionado = configurador.nomeRelatorio;
			foreach (AbreEmpresaResult empresa in empresas)
			{
				documento.Inicializa(empresa, filtro);
				ExibeRelatoriosWKRel(configurador, documento.EmiteRelatorio());
			}
		}

		/// <summary>
		/// Shows a report's file made apart from a configuration (a stored group's reports) in a print
		/// preview, from which it is printed (visualizar: only a look; else to print).
		/// </summary>
		public static void ExecutaWKRel(bool visualizar, string arquivo)
		{
			ExibeRelatoriosWKRel(new ExibeConfiguradorResult { GerarRelatorio = true, nomeRelatorio = Path.GetFileNameWithoutExtension(arquivo),
				acao = visualizar ? AcaoRelatorio.Visualizar : AcaoRelatorio.Imprimir }, arquivo);
		}

		/// <summary>
		/// Shows a report's file (IGeradorWKRel) in a print preview: the lines that start with "#"
		/// before the titles of the columns go under the report's name, as its header.
		/// </summary>
		public static void ExibeRelatoriosWKRel(ExibeConfiguradorResult configurador, string arquivo)
		{
			if (string.IsNullOrEmpty(arquivo))
				return;
			string[] texto = File.ReadAllLines(arquivo);
			string[] cabecalho = texto.TakeWhile(l => l.StartsWith("#")).Select(l => l.Substring(1)).ToArray();
			string[][] linhas = texto.Skip(cabecalho.Length).Select(l => l.Split('\t')).ToArray();
			if (linhas.Length == 0)
				return;
			ImpressaoLista.Visualiza(configurador.nomeRelatorio, cabecalho, linhas[0], linhas.Skip(1), Current == null ? null : Current.MainForm);
		}
	}
}
