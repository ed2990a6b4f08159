using System;
using System.Globalization;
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
			// The programs are written for dd/MM/yyyy dates and R$ values, whatever the machine's language
			// (a program that shows its windows without Run too).
			System.Threading.Thread.CurrentThread.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture = CultureInfo.GetCultureInfo("pt-BR");
		}

		public static WinApp Current { get; protected set; }

		public string Nome { get; set; }

		/// <summary>
		/// The window's title; the program's name when none is set.
		/// </summary>
		public string Titulo
		{
			get { return String.IsNullOrEmpty(titulo) ? Nome : titulo; }
			set
			{
				titulo = value;
				if (MainForm != null)
					OnTituloAlterado(MainForm);
			}
		}

		/// <summary>The title changed while the window is open: its caption follows.</summary>
		protected virtual void OnTituloAlterado(Form form)
		{
			form.Text = Titulo;
		}

		public Form MainForm { get; set; }

		/// <summary>
		/// Creates the window of the given type and runs the program until it closes.
		/// </summary>
		public void Run(Type formType)
		{
			Run(formType, null);
		}

		/// <summary>
		/// As Run(formType); the window is made with the program's arguments when its type has a
		/// constructor that takes them (string[]).
		/// </summary>
		public void Run(Type formType, string[] args)
		{
			Application.EnableVisualStyles();
			MainForm = (Form)(args != null && formType.GetConstructor(new[] { typeof(string[]) }) != null
				? Activator.CreateInstance(formType, new object[] { args }) : Activator.CreateInstance(formType, true));
			OnMainFormCriado(MainForm);
			// A window that closed while the program started (its company refused) ends the program.
			if (!MainForm.IsDisposed)
				Application.Run(MainForm);
		}

		protected virtual void OnMainFormCriado(Form form)
		{
			form.Text = Titulo;
		}
	}
}
