using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// The base of the suite's windows: message boxes under the application's title.
	/// </summary>
	public class BaseForm : Form
	{
		/// <summary>
		/// An exception that escapes an event handler is shown in the ThreadExceptionDialog (its
		/// message, Ignorar goes on, Abortar ends the program), as .NET does for a program without a
		/// handler of its own; Mono would end the program instead.
		/// </summary>
		static BaseForm()
		{
			Application.ThreadException += (sender, e) =>
			{
				// A rule's refusal (a save the Biz refuses) is only its message, shown once.
				if (e.Exception is WKException)
				{
					System.Windows.Forms.MessageBox.Show(Form.ActiveForm, e.Exception.Message, WinApp.Current != null ? WinApp.Current.Titulo : string.Empty,
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				using (ThreadExceptionDialog dialogo = new ThreadExceptionDialog(e.Exception))
				{
					if (dialogo.ShowDialog() == DialogResult.Abort)
						Application.Exit();
				}
			};
		}

		/// <summary>
		/// Mono draws no text in a label lower than its font's line (the designers' 13 pixels, for DejaVu Sans
		/// 8.25): such labels, those the window's Load builds too, grow to the line's height.
		/// </summary>
		protected override void OnLoad(System.EventArgs e)
		{
			base.OnLoad(e);
			AjustaRotulos(this);
			LeDigitacao(this);
		}

		private static readonly System.Reflection.PropertyInfo editado = typeof(UpDownBase).GetProperty("UserEdit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

		/// <summary>
		/// Mono misses the first edit of a NumericUpDown whose value it had shown (its flag of a text it sets itself
		/// stays up when the text was already that one), so Value kept the old number: a typed text that is not the
		/// value is marked the user's edit, which Value and leaving the box parse, as .NET does.
		/// </summary>
		private static void LeDigitacao(Control pai)
		{
			foreach (Control controle in pai.Controls)
			{
				NumericUpDown numero = controle as NumericUpDown;
				if (numero != null)
					numero.TextChanged += (s, e) =>
					{
						decimal digitado;
						if (!(bool)editado.GetValue(numero) && (!decimal.TryParse(numero.Text, out digitado) || digitado != numero.Value))
							editado.SetValue(numero, true);
					};
				LeDigitacao(controle);
			}
		}

		/// <summary>
		/// .NET keeps a window it centres inside the screen's working area; Mono does not, and a window centred
		/// on a lower one opened with its top above the screen, out of reach without a window manager.
		/// </summary>
		protected override void OnShown(System.EventArgs e)
		{
			base.OnShown(e);
			if (!TopLevel || WindowState != FormWindowState.Normal)
				return;
			System.Drawing.Rectangle area = Screen.FromControl(this).WorkingArea;
			Location = new System.Drawing.Point(System.Math.Max(area.Left, System.Math.Min(Left, area.Right - Width)),
				System.Math.Max(area.Top, System.Math.Min(Top, area.Bottom - Height)));
		}

		private static void AjustaRotulos(Control pai)
		{
			foreach (Control controle in pai.Controls)
			{
				Label rotulo = controle as Label;
				if (rotulo != null && !rotulo.AutoSize && rotulo.Dock == DockStyle.None && rotulo.Height <= rotulo.Font.Height)
					rotulo.Height = rotulo.Font.Height + 1;
				AjustaRotulos(controle);
			}
		}

		/// <summary>Whether the user may include and change records in the window (RadarDataForm: by his permission).</summary>
		public virtual bool PodeIncluirRegistros()
		{
			return true;
		}

		/// <summary>The help file of the window's module: F1 opens it.</summary>
		public ContextHelp ContextHelp { get; } = new ContextHelp();

		/// <summary>Whether Escape closes the window (cancels it); a window that should close so says true.</summary>
		public virtual bool DeveFecharComEscape
		{
			get { return false; }
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == Keys.F1 && System.IO.File.Exists(ContextHelp.Arquivo))
			{
				Help.ShowHelp(this, ContextHelp.Arquivo);
				return true;
			}
			if (keyData == Keys.Escape && DeveFecharComEscape)
			{
				DialogResult = DialogResult.Cancel;
				Close();
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		public DialogResult MessageBox(string texto)
		{
			return System.Windows.Forms.MessageBox.Show(this, texto, WinApp.Current != null ? WinApp.Current.Titulo : Text,
				MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		public DialogResult MessageBox(string texto, MessageBoxIcon icone)
		{
			return MessageBox(texto, icone, MessageBoxButtons.OK);
		}

		public DialogResult MessageBox(string texto, string titulo)
		{
			return MessageBox(texto, titulo, MessageBoxIcon.Information);
		}

		public DialogResult MessageBox(string texto, string titulo, MessageBoxIcon icone, MessageBoxButtons botoes)
		{
			return System.Windows.Forms.MessageBox.Show(this, texto, titulo, botoes, icone);
		}

		public DialogResult MessageBox(string texto, string titulo, MessageBoxIcon icone)
		{
			return System.Windows.Forms.MessageBox.Show(this, texto, titulo, MessageBoxButtons.OK, icone);
		}

		public DialogResult MessageBox(string texto, MessageBoxIcon icone, MessageBoxButtons botoes, MessageBoxDefaultButton padrao)
		{
			return System.Windows.Forms.MessageBox.Show(this, texto, WinApp.Current != null ? WinApp.Current.Titulo : Text, botoes, icone, padrao);
		}

		public DialogResult MessageBox(string texto, MessageBoxIcon icone, MessageBoxButtons botoes)
		{
			return System.Windows.Forms.MessageBox.Show(this, texto, WinApp.Current != null ? WinApp.Current.Titulo : Text, botoes, icone);
		}

		/// <summary>
		/// The arguments of a program of the suite from pairs of name and value: ("T", "SIARE") gives
		/// "-TSIARE", ("C", "8", "O", "FP") gives "-C8 -OFP" (RadarWinApp.GetArgumento reads them).
		/// </summary>
		public static string GetParametros<T>(params T[] nomesValores)
		{
			System.Text.StringBuilder parametros = new System.Text.StringBuilder();
			for (int i = 0; i + 1 < nomesValores.Length; i += 2)
				parametros.Append(parametros.Length == 0 ? "-" : " -").Append(nomesValores[i]).Append(nomesValores[i + 1]);
			return parametros.ToString();
		}
	}
}
