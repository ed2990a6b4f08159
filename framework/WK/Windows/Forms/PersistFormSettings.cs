using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Keeps a window's position, size and state between runs (per user, one file per window type)
	/// while Enabled.
	/// </summary>
	public class PersistFormSettings
	{
		private readonly Form form;

		public PersistFormSettings(Form form)
		{
			this.form = form;
			Enabled = true;
			form.Load += (s, e) => Restaura();
			form.FormClosed += (s, e) => Salva();
		}

		public bool Enabled { get; set; }

		private string Arquivo
		{
			get
			{
				string pasta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Radar");
				return Path.Combine(pasta, form.GetType().FullName + ".xml");
			}
		}

		private void Restaura()
		{
			if (!Enabled || !File.Exists(Arquivo))
				return;
			try
			{
				XElement raiz = XDocument.Load(Arquivo).Root;
				Rectangle limites = new Rectangle((int)raiz.Attribute("x"), (int)raiz.Attribute("y"),
					(int)raiz.Attribute("largura"), (int)raiz.Attribute("altura"));
				// Only bounds that are still on a screen are restored.
				if (Array.Exists(Screen.AllScreens, t => t.WorkingArea.IntersectsWith(limites)))
				{
					form.StartPosition = FormStartPosition.Manual;
					form.Bounds = limites;
				}
				if ((string)raiz.Attribute("estado") == FormWindowState.Maximized.ToString())
					form.WindowState = FormWindowState.Maximized;
			}
			catch (Exception)
			{
				// A damaged settings file only loses the saved position.
			}
		}

		private void Salva()
		{
			if (!Enabled)
				return;
			try
			{
				Rectangle limites = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
				Directory.CreateDirectory(Path.GetDirectoryName(Arquivo));
				new XDocument(new XElement("Janela",
					new XAttribute("x", limites.X), new XAttribute("y", limites.Y),
					new XAttribute("largura", limites.Width), new XAttribute("altura", limites.Height),
					new XAttribute("estado", form.WindowState.ToString()))).Save(Arquivo);
			}
			catch (IOException)
			{
				// Not being able to write the settings never stops the window from closing.
			}
		}
	}
}
