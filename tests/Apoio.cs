using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: Tests.ContextosDoPoolLimpos]

namespace Tests
{
	/// <summary>
	/// What the tests share: a copy of the shipped data in a temporary folder, a clean company state,
	/// reaching a form's private members, answering the modal dialogs a command opens, and the
	/// user's steps on a window (typing, clicking, choosing a grid row).
	/// </summary>
	internal static class Apoio
	{
		public static string Raiz
		{
			get
			{
				string dir = AppDomain.CurrentDomain.BaseDirectory;
				while (!File.Exists(Path.Combine(dir, "Enterprise.sln")))
					dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
				return dir;
			}
		}

		/// <summary>
		/// Points the data folder at a fresh copy of data/ and forgets the company and the event
		/// handlers of forms that earlier tests made.
		/// </summary>
		public static string NovosDados()
		{
			EsqueceJanelas();
			string destino = Path.Combine(Path.GetTempPath(), "radar-testes-" + Guid.NewGuid().ToString("N"));
			Copia(Path.Combine(Raiz, "data"), destino);
			Environment.SetEnvironmentVariable("RADAR_DADOS", destino);
			return destino;
		}

		/// <summary>
		/// A company folder that the test fills itself, in place of the shipped one of that code
		/// (data/ ships 0002, a second company of the office): empty, its path.
		/// </summary>
		public static string NovaEmpresa(string dados, string empresa)
		{
			string pasta = Path.Combine(dados, empresa);
			if (Directory.Exists(pasta))
				Directory.Delete(pasta, true);
			return Directory.CreateDirectory(pasta).FullName;
		}

		/// <summary>
		/// A fresh copy of data/ whose payroll is not calculated yet: only November's calculation, not
		/// calculated, and no payslips nor provisions.
		/// </summary>
		public static string NovosDadosSemCalculos()
		{
			string destino = NovosDados();
			string arquivo = Path.Combine(destino, "0001", "calculos.xml");
			XElement calculos = XElement.Load(arquivo);
			calculos.Elements("calculo").Where(c => (string)c.Attribute("id") != "1").Remove();
			XElement novembro = calculos.Element("calculo");
			novembro.SetAttributeValue("situacao", "NaoCalculado");
			novembro.SetAttributeValue("folhaGerada", "NaoGerada");
			novembro.SetAttributeValue("funcionarios", "");
			calculos.Save(arquivo);
			File.Delete(Path.Combine(destino, "0001", "folhasFuncionario.xml"));
			// The provisions and time-keeping results of the calculations taken out go with them.
			foreach (string provisoes in Directory.GetFiles(Path.Combine(destino, "0001"), "focc*.xml").Concat(new[] { "provisoes.xml", "calculosProvisao.xml" }.Select(n => Path.Combine(destino, "0001", n))))
				File.Delete(provisoes);
			string apuracoes = Path.Combine(destino, "0001", "apuracoes.xml");
			XElement raiz = XElement.Load(apuracoes);
			raiz.Elements("apuracao").Where(a => (string)a.Attribute("idCalculo") != "1").Remove();
			raiz.Save(apuracoes);
			return destino;
		}

		/// <summary>
		/// Closes the company and forgets the event handlers of the forms that a program left behind.
		/// </summary>
		public static void EsqueceJanelas()
		{
			RadarInstance.FechaEmpresa();
			foreach (string evento in new[] { "AbriuEmpresa", "InicializouEmpresa", "FechouEmpresa" })
				typeof(RadarInstance).GetField(evento, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
		}

		private static void Copia(string origem, string destino)
		{
			Directory.CreateDirectory(destino);
			foreach (string arquivo in Directory.GetFiles(origem))
				File.Copy(arquivo, Path.Combine(destino, Path.GetFileName(arquivo)));
			foreach (string dir in Directory.GetDirectories(origem))
				Copia(dir, Path.Combine(destino, Path.GetFileName(dir)));
		}

		public static T Campo<T>(object objeto, string nome)
		{
			for (Type tipo = objeto.GetType(); tipo != null; tipo = tipo.BaseType)
			{
				FieldInfo campo = tipo.GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				if (campo != null)
					return (T)campo.GetValue(objeto);
			}
			throw new MissingFieldException(objeto.GetType().Name, nome);
		}

		public static object Chama(object objeto, string metodo, params object[] argumentos)
		{
			return objeto.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
				.Invoke(objeto, argumentos);
		}

		private static readonly FieldInfo mostrando = typeof(Form).GetField("is_changing_visible_state", BindingFlags.Instance | BindingFlags.NonPublic);

		static Apoio()
		{
			// The programs' background loops (loggers, services, watchers) stay in this one process from test to test and
			// hold pool threads; a short wait on a new task (CRClient's 6-second probe of its server) must not queue behind them.
			System.Threading.ThreadPool.GetMinThreads(out int trabalhadores, out int portas);
			System.Threading.ThreadPool.SetMinThreads(Math.Max(trabalhadores, 64), portas);
		}

		/// <summary>
		/// Whether the window is shown and done showing. (Mono waits for the X server to map it while
		/// it is already Visible: a dialog answered or closed then waits, once its loop starts, for a
		/// message that never comes.)
		/// </summary>
		public static bool Mostrada(Form janela)
		{
			return janela.Visible && (int)mostrando.GetValue(janela) == 0;
		}

		/// <summary>
		/// Takes the window context off the pool's threads. A form that a program makes on a pool thread (a report
		/// generated in the background) leaves that thread with one for good, and an await of code that later runs
		/// there resumes in the window loop of whatever test runs then (another program's logger loop, which stays) or waits
		/// for that thread while it is blocked (a web request made there while the window's thread waits for it).
		/// </summary>
		public static void LimpaContextosDoPool()
		{
			// One work item per idle worker (more are queued than the pool has), each held until no more start. Queued
			// without the caller's execution context, so the context set stays when the item ends (a task's would be undone).
			const int itens = 256;
			int iniciados = 0;
			using (System.Threading.ManualResetEventSlim solta = new System.Threading.ManualResetEventSlim())
			using (System.Threading.CountdownEvent terminados = new System.Threading.CountdownEvent(itens))
			{
				for (int i = 0; i < itens; i++)
					System.Threading.ThreadPool.UnsafeQueueUserWorkItem(_ =>
					{
						System.Threading.SynchronizationContext.SetSynchronizationContext(null);
						System.Threading.Interlocked.Increment(ref iniciados);
						solta.Wait();
						terminados.Signal();
					}, null);
				int antes;
				do
				{
					antes = System.Threading.Volatile.Read(ref iniciados);
					System.Threading.Thread.Sleep(30);
				}
				while (System.Threading.Volatile.Read(ref iniciados) != antes);
				solta.Set();
				terminados.Wait();
			}
		}

		/// <summary>The answers of the ComDialogos running now, the innermost last.</summary>
		private static readonly List<Tuple<DialogResult>> atendimentos = new List<Tuple<DialogResult>>();

		/// <summary>
		/// The one of the ComDialogos running that answers a message box: the innermost one given a
		/// resposta, else the outermost. (Their timers all tick: else the first to see it answered it.)
		/// </summary>
		private static Tuple<DialogResult> AtendeMensagem()
		{
			for (int i = atendimentos.Count - 1; i >= 0; i--)
				if (atendimentos[i].Item1 != DialogResult.None)
					return atendimentos[i];
			return atendimentos[0];
		}

		/// <summary>
		/// Runs acao; every modal window that opens meanwhile is handed to responde, which acts on it
		/// (fills it, clicks, closes). Returns the texts of the message boxes that were shown, which
		/// are closed with their default button, or answered with resposta when one is given.
		/// </summary>
		public static List<string> ComDialogos(Action acao, Action<Form> responde = null, DialogResult resposta = DialogResult.None)
		{
			Tuple<DialogResult> atendimento = Tuple.Create(resposta);
			List<string> mensagens = new List<string>();
			Exception falha = null;
			HashSet<Form> vistos = new HashSet<Form>(Application.OpenForms.Cast<Form>());
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
				{
					if (vistos.Contains(form) || !Mostrada(form))
						continue;
					FieldInfo texto = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
					if (texto != null && AtendeMensagem() != atendimento)
						continue;
					vistos.Add(form);
					if (texto != null)
					{
						mensagens.Add((string)texto.GetValue(form));
						if (resposta == DialogResult.None)
							form.Close();
						else
							form.DialogResult = resposta;
					}
					else if (responde != null && falha == null)
					{
						// Answered after this tick returns, so that the timer still answers the
						// message boxes that the answer itself opens.
						form.BeginInvoke(new Action(() =>
						{
							try
							{
								responde(form);
							}
							catch (Exception ex)
							{
								// A failed check closes the window, so the test fails instead of waiting.
								falha = ex;
								form.Close();
							}
						}));
					}
					else
						form.Close();
				}
			};
			atendimentos.Add(atendimento);
			timer.Start();
			try
			{
				acao();
				Application.DoEvents();
			}
			finally
			{
				timer.Stop();
				timer.Dispose();
				atendimentos.RemoveAll(a => ReferenceEquals(a, atendimento));
			}
			if (falha != null)
				throw new Exception("Resposta ao diálogo falhou", falha);
			return mensagens;
		}

		/// <summary>Runs acao answering each message box it shows with the button of resposta; returns their texts.</summary>
		public static List<string> Responde(Action acao, DialogResult resposta)
		{
			return ComDialogos(acao, null, resposta);
		}

		/// <summary>Runs acao and returns the window it opened, closed again.</summary>
		public static Form Dialogo(Action acao)
		{
			Form aberto = null;
			ComDialogos(acao, dialogo =>
			{
				aberto = dialogo;
				dialogo.Close();
			});
			return aberto;
		}

		/// <summary>The lines a list's print document prints (read, not drawn: there is no printer here).</summary>
		public static List<string[]> LinhasImpressas(PrintDocument documento)
		{
			return Campo<List<string[]>>(Campo<PrintPageEventHandler>(documento, "PrintPage").Target, "linhas");
		}

		/// <summary>
		/// The texts of a list's first page, printed on the document's paper with 1" margins in the font the list chose,
		/// that are wider than their columns (a line's last text: than the columns to the right margin, where it runs).
		/// </summary>
		public static List<string> TextosCortados(PrintDocument documento)
		{
			object impressao = Campo<PrintPageEventHandler>(documento, "PrintPage").Target;
			System.Drawing.Rectangle folha = new System.Drawing.Rectangle(0, 0, documento.DefaultPageSettings.PaperSize.Width, documento.DefaultPageSettings.PaperSize.Height);
			System.Drawing.Rectangle area = new System.Drawing.Rectangle(100, 100, folha.Width - 200, folha.Height - 200);
			using (System.Drawing.Bitmap imagem = new System.Drawing.Bitmap(folha.Width, folha.Height))
			using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(imagem))
			{
				Campo<PrintEventHandler>(documento, "BeginPrint")(documento, new PrintEventArgs());
				Campo<PrintPageEventHandler>(documento, "PrintPage")(documento, new PrintPageEventArgs(g, area, folha, null));
				using System.Drawing.Font fonte = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, Campo<float>(impressao, "tamanho"));
				float[] larguras = Campo<float[]>(impressao, "larguras");
				float escala = area.Width / larguras.Sum();
				return Campo<List<string[]>>(impressao, "linhas").SelectMany(l => l.Select((texto, i) => new { texto, i, ultimo = l.Skip(i + 1).All(string.IsNullOrEmpty) && i < larguras.Length - 1 }))
					.Where(c => c.i < larguras.Length && g.MeasureString(c.texto ?? "", fonte).Width > (c.ultimo ? larguras.Skip(c.i).Sum() : larguras[c.i]) * escala - 4).Select(c => c.texto).ToList();
			}
		}

		/// <summary>
		/// Opens an Importar/Exportar dialog from its menu item, runs it on the file with the button
		/// (importarButton or exportarButton) and returns its result.
		/// </summary>
		public static string ImportaExporta(Form janela, string menuItem, string arquivo, string botao)
		{
			string resultado = null;
			ComDialogos(() => Campo<MenuItem>(janela, menuItem).PerformClick(), dialogo =>
			{
				Campo<TextBox>(dialogo, "arquivoTextBox").Text = arquivo;
				Campo<Button>(dialogo, botao).PerformClick();
				resultado = botao == "importarButton" ? Campo<TextBox>(dialogo, "resultadoTextBox").Text : Campo<Label>(dialogo, "resultadoLabel").Text;
				dialogo.Close();
			});
			Processa();
			return resultado;
		}

		/// <summary>
		/// Starts a program through its own Main and, once its main window shows, runs roteiro on
		/// it; the window is closed afterwards unless roteiro ended the program itself.
		/// </summary>
		public static void Programa(Action main, Action<Form> roteiro)
		{
			Exception falha = null;
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				Form janela = WK.Windows.Forms.WinApp.Current == null ? null : WK.Windows.Forms.WinApp.Current.MainForm;
				if (janela == null || !Mostrada(janela))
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
			main();
			timer.Dispose();
			if (falha != null)
				throw new Exception("Roteiro falhou", falha);
		}

		/// <summary>
		/// Arquivo > Abrir Empresa on the program's window, choosing the first company listed; returns
		/// the texts of the message boxes shown meanwhile.
		/// </summary>
		public static List<string> AbreEmpresa(Form janela)
		{
			List<string> mensagens = ComDialogos(() => Campo<MenuItem>(janela, "arquivoAbrirEmpresaMenuItem").PerformClick(), dialogo =>
			{
				Campo<ListBox>(dialogo, "empresasListBox").SelectedIndex = 0;
				((Button)dialogo.AcceptButton).PerformClick();
			});
			Processa();
			return mensagens;
		}

		/// <summary>
		/// Lets the window handle what is queued, as the program's loop would between two clicks.
		/// </summary>
		public static void Processa()
		{
			for (int i = 0; i < 5; i++)
				Application.DoEvents();
		}

		/// <summary>Types into a field as the user does (enters, types, leaves it); returns the messages shown on leaving.</summary>
		public static List<string> Digita(TextBox caixa, string texto)
		{
			return ComDialogos(() =>
			{
				caixa.Focus();
				caixa.Text = texto;
				caixa.FindForm().SelectNextControl(caixa, true, true, true, true);
				Processa();
			});
		}

		/// <summary>
		/// Types into a field with the keyboard (xdotool on the X display), the caret after its text as a click
		/// there leaves it, then leaves the field; returns the messages shown meanwhile.
		/// </summary>
		public static List<string> Tecla(TextBox caixa, string texto)
		{
			return ComDialogos(() =>
			{
				caixa.Focus();
				caixa.Select(caixa.TextLength, 0);
				Processa();
				using (System.Diagnostics.Process xdotool = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("xdotool",
					"type --window " + caixa.FindForm().Handle.ToInt64() + " --delay 30 " + texto) { UseShellExecute = false, RedirectStandardError = true }))
				{
					xdotool.StandardError.ReadToEnd();
					xdotool.WaitForExit(10000);
				}
				for (int i = 0; i < 5; i++)
				{
					System.Threading.Thread.Sleep(50);
					Processa();
				}
				caixa.FindForm().SelectNextControl(caixa, true, true, true, true);
				Processa();
			});
		}

		/// <summary>Types into the field of the window named campo; returns the messages shown on leaving.</summary>
		public static List<string> Digita(Form janela, string campo, string texto)
		{
			return Digita(Campo<TextBox>(janela, campo), texto);
		}

		/// <summary>Clicks a button as the user does (it takes the focus first); returns the messages shown.</summary>
		public static List<string> Clica(Button botao)
		{
			botao.Focus();
			// What the click's handler lets through goes to the program's error handler, as for a mouse click.
			List<string> mensagens = ComDialogos(() =>
			{
				try
				{
					botao.PerformClick();
				}
				catch (Exception ex)
				{
					Application.OnThreadException(ex);
				}
			});
			Processa();
			return mensagens;
		}

		/// <summary>Clicks the button of the window named botao; returns the messages shown.</summary>
		public static List<string> Clica(Form janela, string botao)
		{
			return Clica(Campo<Button>(janela, botao));
		}

		/// <summary>
		/// The control as the user reaches it: scrolled into view in the panels that hold it, it lies whole inside
		/// each of them (their scroll bars left out) and under none of their other controls.
		/// </summary>
		public static T NaTela<T>(T botao) where T : Control
		{
			Processa();
			for (Control filho = botao, pai = botao.Parent; pai != null; filho = pai, pai = pai.Parent)
			{
				ScrollableControl rolavel = pai as ScrollableControl;
				Size vista = pai.ClientSize - new Size(rolavel != null && rolavel.VerticalScroll.Visible ? SystemInformation.VerticalScrollBarWidth : 0,
					rolavel != null && rolavel.HorizontalScroll.Visible ? SystemInformation.HorizontalScrollBarHeight : 0);
				Rectangle area = pai.RectangleToClient(botao.RectangleToScreen(botao.ClientRectangle));
				if (rolavel != null && rolavel.AutoScroll)
				{
					// The user scrolls as far as the panel lets him.
					Point rolagem = new Point(area.Right > vista.Width ? area.Right - vista.Width : Math.Min(area.Left, 0), area.Bottom > vista.Height ? area.Bottom - vista.Height : Math.Min(area.Top, 0));
					rolavel.AutoScrollPosition = new Point(rolagem.X - rolavel.AutoScrollPosition.X, rolagem.Y - rolavel.AutoScrollPosition.Y);
					Processa();
					area = pai.RectangleToClient(botao.RectangleToScreen(botao.ClientRectangle));
				}
				Assert.True(new Rectangle(Point.Empty, vista).Contains(area), botao.Text + " fora de " + pai.Name + ": " + area + " em " + vista);
				foreach (Control acima in pai.Controls.Cast<Control>().TakeWhile(c => c != filho))
					Assert.False(acima.Visible && acima.Bounds.IntersectsWith(area), botao.Text + " sob " + acima.Name);
			}
			return botao;
		}

		/// <summary>Clicks with the mouse (xdotool on the X display) the point of the control (in its client coordinates).</summary>
		public static void Clique(Control controle, Point ponto, string clique = "click 1")
		{
			ponto = controle.PointToScreen(ponto);
			using (System.Diagnostics.Process xdotool = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("xdotool",
				"mousemove " + ponto.X + " " + ponto.Y + " " + clique) { UseShellExecute = false }))
				xdotool.WaitForExit(10000);
			for (int i = 0; i < 10; i++)
			{
				System.Threading.Thread.Sleep(50);
				Processa();
			}
		}

		/// <summary>Clicks with the mouse the cell of the grid's row and column.</summary>
		public static void CliqueCelula(DataGridView grade, int linha, int coluna)
		{
			Rectangle celula = grade.GetCellDisplayRectangle(coluna, linha, true);
			Clique(grade, new Point(celula.X + celula.Width / 2, celula.Y + celula.Height / 2));
		}

		/// <summary>Clicks the window's OK; returns the messages shown.</summary>
		public static List<string> ClicaOk(Form janela)
		{
			return Clica(janela, "okButton");
		}

		/// <summary>The commands (Incluir, Excluir, Filtro, Imprimir...) that the window binds.</summary>
		public static RadarCommandList Comandos(Form janela)
		{
			return Campo<RadarCommandList>(janela, "radarCommandList");
		}

		/// <summary>The records the list of the window's editor holds.</summary>
		public static T[] Registros<T>(Form janela)
		{
			return ((IList)((RadarDataForm)janela).Editor.DataSource).Cast<T>().ToArray();
		}

		/// <summary>The grid of dono (a window or a control) named grid.</summary>
		public static DataGridView Grade(object dono, string grid)
		{
			return Campo<WKGrid>(dono, grid).GridControl;
		}

		/// <summary>Clicks the row of the grid of dono named grid whose record registro accepts.</summary>
		public static void Seleciona(object dono, string grid, Func<object, bool> registro)
		{
			DataGridView grade = Grade(dono, grid);
			DataGridViewRow linha = grade.Rows.Cast<DataGridViewRow>().Single(r => registro(r.Tag));
			grade.CurrentCell = linha.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
			Processa();
		}

		/// <summary>
		/// Right-clicks with the mouse (xdotool on the X display) the row of the grid of dono named grid whose record
		/// registro accepts, and clicks the item of its pop-up menu at that place (from 0, no separator above it);
		/// returns the texts of the menu's items.
		/// </summary>
		public static string[] MenuDaLinha(object dono, string grid, Func<object, bool> registro, int item)
		{
			Seleciona(dono, grid, registro);
			DataGridView grade = Grade(dono, grid);
			System.Drawing.Rectangle celula = grade.GetCellDisplayRectangle(grade.CurrentCell.ColumnIndex, grade.CurrentCell.RowIndex, true);
			System.Drawing.Point ponto = grade.PointToScreen(new System.Drawing.Point(celula.X + celula.Width / 2, celula.Y + celula.Height / 2));
			int y = ponto.Y + 3 + SystemInformation.MenuHeight * item + SystemInformation.MenuHeight / 2;
			using (System.Diagnostics.Process xdotool = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("xdotool",
				"mousemove " + ponto.X + " " + ponto.Y + " click 3 sleep 1 mousemove " + (ponto.X + 30) + " " + y + " click 1") { UseShellExecute = false }))
			{
				// The menu's loop and what its item opens run here, as the program's loop would run them.
				while (!xdotool.HasExited)
				{
					System.Threading.Thread.Sleep(50);
					Application.DoEvents();
				}
			}
			Processa();
			return Campo<WKGrid>(dono, grid).ContextMenu.MenuItems.Cast<MenuItem>().Select(m => m.Text).ToArray();
		}

		/// <summary>
		/// Enters the cell of a grid's row and column and types the text in it, or in a list's cell chooses
		/// the item of that text from the drop-down, as the user does; returns the items that the list showed.
		/// </summary>
		public static string[] Celula(DataGridView grade, int linha, string coluna, string texto)
		{
			grade.CurrentCell = grade[coluna, linha];
			grade.BeginEdit(true);
			ComboBox lista = grade.EditingControl as ComboBox;
			if (lista != null)
				lista.SelectedIndex = lista.FindStringExact(texto);
			else
				grade.EditingControl.Text = texto;
			Processa();
			return lista == null ? new string[0] : lista.Items.Cast<object>().Select(lista.GetItemText).ToArray();
		}

		/// <summary>Double-clicks with the mouse (xdotool on the X display) the row of the grid of dono named grid whose record registro accepts.</summary>
		public static void DuploClique(object dono, string grid, Func<object, bool> registro)
		{
			Seleciona(dono, grid, registro);
			DataGridView grade = Grade(dono, grid);
			System.Drawing.Rectangle celula = grade.GetCellDisplayRectangle(grade.CurrentCell.ColumnIndex, grade.CurrentCell.RowIndex, true);
			Clique(grade, new Point(celula.X + celula.Width / 2, celula.Y + celula.Height / 2), "click --repeat 2 --delay 100 1");
		}
	}

	/// <summary>
	/// Before each test, the pool's threads without a window context (Apoio.LimpaContextosDoPool): under Mono a form made on a
	/// pool thread (a report run with BeginInvoke) leaves that thread with one, and a later web call waits out its timeout.
	/// </summary>
	public sealed class ContextosDoPoolLimposAttribute : Xunit.Sdk.BeforeAfterTestAttribute
	{
		public override void Before(MethodInfo metodo)
		{
			Apoio.LimpaContextosDoPool();
		}
	}
}
