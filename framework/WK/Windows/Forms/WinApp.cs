using System;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// A desktop program: its name and title, and the main window that Run creates and shows.
	/// </summary>
	public class WinApp
	{
		private string titulo;

		public WinApp()
		{
			Current = this;
		}

		public static WinApp Current { get; protected set; }

		public string Nome { get; set; }

		/// <summary>
		/// The window's title; the program's name when none is set.
		/// </summary>
		public string Titulo
		{
			get { return String.IsNullOrEmpty(titulo) ? Nome : titulo; }
			set { titulo = value; }
		}

		public Form MainForm { get; protected set; }

		/// <summary>
		/// Creates the window of the given type and runs the program until it closes.
		/// </summary>
		public void Run(Type formType)
		{
			Application.EnableVisualStyles();
			MainForm = (Form)Activator.CreateInstance(formType, true);
			OnMainFormCriado(MainForm);
			Application.Run(MainForm);
		}

		protected virtual void OnMainFormCriado(Form form)
		{
			form.Text = Titulo;
		}
	}
}
