using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Tests.ConverteCargos
{
	/// <summary>
	/// The converters run their MainForm from Main without WinApp: the window is found among the
	/// open forms.
	/// </summary>
	internal static class Conversor
	{
		/// <summary>Starts the converter through its Main and runs roteiro on its window once it shows.</summary>
		public static void Programa<T>(Action<string[]> main, Action<T> roteiro) where T : Form
		{
			Exception falha = null;
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				T janela = Application.OpenForms.OfType<T>().FirstOrDefault(f => Apoio.Mostrada(f));
				if (janela == null)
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
			main(new string[0]);
			timer.Dispose();
			if (falha != null)
				throw new Exception("Roteiro falhou", falha);
		}

		/// <summary>
		/// Clicks the menu item and picks the first company in the chooser (or cancels it); returns
		/// the texts of the message boxes shown.
		/// </summary>
		public static List<string> Converte(Form janela, string menuItem, bool cancela = false)
		{
			return Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, menuItem).PerformClick(), dialogo =>
			{
				Apoio.Campo<ListBox>(dialogo, "empresasListBox").SelectedIndex = 0;
				((Button)(cancela ? dialogo.CancelButton : dialogo.AcceptButton)).PerformClick();
			});
		}
	}
}
