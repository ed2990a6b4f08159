using System.Drawing;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>A message box with the buttons of a MultiOptionDialogResult set; closing it answers Cancel (No without Cancel).</summary>
	public static class MultiOptionMessageBox
	{
		public static MultiOptionDialogResult Show(string texto, string titulo, IWin32Window dono, MultiOptionDialogResult botoes, MessageBoxIcon icone)
		{
			using (Form form = new Form { Text = titulo, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false,
				StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false, ClientSize = new Size(460, 150), Name = "MultiOptionMessageBox" })
			{
				form.Controls.Add(new Label { Name = "mensagemLabel", Text = texto, Location = new Point(12, 12), Size = new Size(436, 90) });
				MultiOptionDialogResult resposta = (botoes & MultiOptionDialogResult.Cancel) != 0 ? MultiOptionDialogResult.Cancel : MultiOptionDialogResult.No;
				int x = 12;
				// With YesCancelAll the four buttons start at x 12, 120, 228 and 336, so the last
				// ends at 436 inside the 460-wide form.
				foreach (MultiOptionDialogResult opcao in new[] { MultiOptionDialogResult.Yes, MultiOptionDialogResult.YesToAll, MultiOptionDialogResult.No, MultiOptionDialogResult.Cancel })
				{
					if ((botoes & opcao) == 0)
						continue;
					// Each click handler captures its own option.
					MultiOptionDialogResult valor = opcao;
					Button botao = new Button { Name = opcao + "Button", Text = Texto(opcao), Location = new Point(x, 112), Size = new Size(100, 26) };
					// resposta is a captured local, so the value set here is what Show returns
					// after ShowDialog.
					botao.Click += (s, e) => { resposta = valor; form.Close(); };
					form.Controls.Add(botao);
					x += 108;
				}
				form.ShowDialog(dono);
				return resposta;
			}
		}

		private static string Texto(MultiOptionDialogResult opcao)
		{
			switch (opcao)
			{
				case MultiOptionDialogResult.Yes: return "&Sim";
				case MultiOptionDialogResult.YesToAll: return "Sim para &todos";
				case MultiOptionDialogResult.No: return "&Não";
				// Cancel, and any other value, gets the Cancelar caption.
				default: return "&Cancelar";
			}
		}
	}
}
