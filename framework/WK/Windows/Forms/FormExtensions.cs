using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>The suite's message box on any window (the window's own when it is a BaseForm).</summary>
	public static class FormExtensions
	{
		public static DialogResult MessageBox(this Form form, string texto, string titulo, MessageBoxIcon icone, MessageBoxButtons botoes)
		{
			BaseForm baseForm = form as BaseForm;
			if (baseForm != null)
				return baseForm.MessageBox(texto, titulo, icone, botoes);
			return System.Windows.Forms.MessageBox.Show(form, texto, titulo, botoes, icone);
		}
	}
}
