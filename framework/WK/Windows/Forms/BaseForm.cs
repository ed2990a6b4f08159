using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// The base of the suite's windows: message boxes under the application's title.
	/// </summary>
	public class BaseForm : Form
	{
		public DialogResult MessageBox(string texto)
		{
			return System.Windows.Forms.MessageBox.Show(this, texto, WinApp.Current != null ? WinApp.Current.Titulo : Text,
				MessageBoxButtons.OK, MessageBoxIcon.Information);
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

		public DialogResult MessageBox(string texto, MessageBoxIcon icone, MessageBoxButtons botoes)
		{
			return System.Windows.Forms.MessageBox.Show(this, texto, WinApp.Current != null ? WinApp.Current.Titulo : Text, botoes, icone);
		}
	}
}
