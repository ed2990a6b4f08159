/*
 * Builds the about dialog in code: a label with the program's title, the version of the entry
 * assembly and the open company and user, and one OK button.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// The about box: the program, its version and the company and user in use.
	/// </summary>
	internal sealed class SobreForm : Form
	{
		public SobreForm()
		{
			// Without a current WinApp, the application's product name serves as both caption and
			// title.
			string nome = WinApp.Current != null ? WinApp.Current.Nome : Application.ProductName;
			Text = "Sobre " + nome;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = false;
			MaximizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new System.Drawing.Size(340, 150);

			// GetEntryAssembly can return null, as when called from unmanaged code, so the
			// executing assembly is the fallback.
			Assembly programa = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
			string texto = String.Format("{0}\r\nVersão {1}\r\n\r\n{2}\r\n{3}",
				WinApp.Current != null ? WinApp.Current.Titulo : nome,
				programa.GetName().Version,
				RadarInstance.TemEmpresaAberta ? "Empresa: " + RadarInstance.EmpresaAtual : "Nenhuma empresa aberta",
				RadarInstance.TemEmpresaAberta ? "Usuário: " + RadarInstance.EmpresaAtual.Usuario : "");
			Label rotulo = new Label { Text = texto, Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(316, 90) };
			Button okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(253, 115) };
			Controls.AddRange(new Control[] { rotulo, okButton });
			// OK is both accept and cancel, so Enter and Esc close with DialogResult.OK.
			AcceptButton = okButton;
			CancelButton = okButton;
		}
	}
}
