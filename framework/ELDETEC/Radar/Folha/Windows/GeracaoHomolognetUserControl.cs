/*
 * A panel with a dismissal period and a folder for the Homolognet files, whose values the hosting
 * window reads through DataInicial, DataFinal and LocalArquivo. The window fills it from a
 * FiltroHomolognet with InicializaControles, gets its callback whenever focus leaves either date
 * box, and calls IsValid before it uses the values.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>The dismissal dates and the folder of the Homolognet files; a change of the dates calls the window back (it lists the dismissed anew).</summary>
	public class GeracaoHomolognetUserControl : UserControl
	{
		/// <summary>
		/// The controls sit at fixed locations inside the 400 by 70 panel that the constructor
		/// sets.
		/// </summary>
		private readonly DataTextBox inicialTextBox = new DataTextBox { Name = "inicialTextBox", Location = new Point(110, 8), Size = new Size(88, 20) };
		private readonly DataTextBox finalTextBox = new DataTextBox { Name = "finalTextBox", Location = new Point(250, 8), Size = new Size(88, 20) };
		private readonly TextBox localTextBox = new TextBox { Name = "localTextBox", Location = new Point(110, 36), Size = new Size(250, 20) };
		private readonly Button localButton = new Button { Name = "localButton", Text = "...", Location = new Point(364, 35), Size = new Size(26, 22) };

		public GeracaoHomolognetUserControl(Action periodoAlterado)
		{
			Size = new Size(400, 70);
			// Leave fires on every exit from the box, even when the date did not change, so the
			// window may list the same period again; a null callback is skipped.
			inicialTextBox.Leave += (s, e) => periodoAlterado?.Invoke();
			finalTextBox.Leave += (s, e) => periodoAlterado?.Invoke();
			localButton.Click += (s, e) =>
			{
				// The dialog opens at the folder already typed, and only a confirmed choice
				// replaces the text; the using block disposes the dialog once it closes.
				using (FolderBrowserDialog dialogo = new FolderBrowserDialog { SelectedPath = localTextBox.Text })
					if (dialogo.ShowDialog(FindForm()) == DialogResult.OK)
						localTextBox.Text = dialogo.SelectedPath;
			};
			Controls.AddRange(new Control[]
			{
				new Label { Text = "Demissão de:", Location = new Point(8, 12), AutoSize = true }, inicialTextBox,
				new Label { Text = "a:", Location = new Point(220, 12), AutoSize = true }, finalTextBox,
				new Label { Text = "Pasta:", Location = new Point(8, 40), AutoSize = true }, localTextBox, localButton
			});
		}

		public DateTime DataInicial
		{
			get { return inicialTextBox.Data; }
		}

		public DateTime DataFinal
		{
			get { return finalTextBox.Data; }
		}

		public string LocalArquivo
		{
			// Trimmed, so a folder typed with surrounding spaces still passes the Directory.Exists
			// check in IsValid.
			get { return localTextBox.Text.Trim(); }
		}

		public void InicializaControles(FiltroHomolognet filtro)
		{
			inicialTextBox.Data = filtro.DemissaoInicial;
			finalTextBox.Data = filtro.DemissaoFinal;
			// A null folder in the filter becomes an empty box, which IsValid then rejects.
			localTextBox.Text = filtro.LocalArquivo ?? string.Empty;
		}

		/// <summary>The dates are in order and the folder exists; else the message tells why.</summary>
		public bool IsValid(ref string mensagem)
		{
			// An empty date (DateTime.MinValue) leaves that end of the period open, so the dates
			// are compared only when both are filled: 10/05 to 01/05 fails, but an empty start
			// with any end passes.
			if (inicialTextBox.Data != DateTime.MinValue && finalTextBox.Data != DateTime.MinValue && inicialTextBox.Data > finalTextBox.Data)
				mensagem = "A data final deve ser posterior à data inicial.";
			else if (LocalArquivo.Length == 0 || !Directory.Exists(LocalArquivo))
				mensagem = "A pasta dos arquivos deve ser informada e existir.";
			else
				return true;
			// Reached only after one of the messages was set; on success mensagem is left as it
			// came.
			return false;
		}

		public void SetFocusNoPrimeiroControle()
		{
			inicialTextBox.Focus();
		}
	}
}
