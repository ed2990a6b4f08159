/*
 * Fills a list with the companies from RadarInstalacao.GetEmpresas, each labelled with the name
 * read from its empresa.xml. It preselects the open company, or the first one when that is not
 * found. Double-click and OK both run Abre, which opens or only reads the chosen company depending
 * on the abre flag, stores the result in Empresa and sets DialogResult to close the dialog. When
 * opening fails, the message is shown and the dialog stays open, so the user can choose again.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// "Abrir Empresa": lists the companies of the data folder and opens the one chosen.
	/// </summary>
	internal sealed class AbreEmpresaForm : Form
	{
		private readonly ListBox empresasListBox = new ListBox();
		private readonly Button okButton = new Button();
		private readonly Button cancelarButton = new Button();
		/// <summary>
		/// Defaults to true, so the parameterless constructor opens the company chosen.
		/// </summary>
		private readonly bool abre = true;

		/// <summary>
		/// With abre false the chosen company is only read (Empresa), not opened.
		/// </summary>
		public AbreEmpresaForm(bool abre)
			: this()
		{
			// this() has already built the list before the flag is set; the flag is read only when
			// Abre runs.
			this.abre = abre;
		}

		/// <summary>The company chosen (read or opened).</summary>
		public AbreEmpresaResult Empresa { get; private set; }

		public AbreEmpresaForm()
		{
			Text = "Abrir Empresa";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = false;
			MaximizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new System.Drawing.Size(360, 260);

			Label rotulo = new Label { Text = "Empresas:", Location = new System.Drawing.Point(12, 9), AutoSize = true };
			empresasListBox.Location = new System.Drawing.Point(12, 28);
			empresasListBox.Size = new System.Drawing.Size(336, 186);
			empresasListBox.DoubleClick += (s, e) => Abre();

			okButton.Text = "OK";
			okButton.Location = new System.Drawing.Point(192, 224);
			// okButton has no DialogResult of its own, so the form closes only after Abre succeeds
			// and sets DialogResult.
			okButton.Click += (s, e) => Abre();
			cancelarButton.Text = "Cancelar";
			cancelarButton.Location = new System.Drawing.Point(273, 224);
			cancelarButton.DialogResult = DialogResult.Cancel;

			Controls.AddRange(new Control[] { rotulo, empresasListBox, okButton, cancelarButton });
			AcceptButton = okButton;
			CancelButton = cancelarButton;

			foreach (string codigo in RadarInstalacao.GetEmpresas())
				empresasListBox.Items.Add(new Item(codigo, Nome(codigo)));
			// With no company open the code is null, no item matches, and the fallback below
			// selects the first item.
			string atual = RadarInstance.TemEmpresaAberta ? RadarInstance.EmpresaAtual.Empresa : null;
			empresasListBox.SelectedItem = empresasListBox.Items.Cast<Item>().FirstOrDefault(i => i.Codigo == atual);
			if (empresasListBox.SelectedIndex < 0 && empresasListBox.Items.Count > 0)
				empresasListBox.SelectedIndex = 0;
		}

		private static string Nome(string codigo)
		{
			try
			{
				string arquivo = RadarInstalacao.GetDiretorioDados(RadarInstance.Modulo, codigo) + "empresa.xml";
				// A missing nome attribute gives an empty name. Any failure reading the file also
				// gives an empty name, so the company is still listed by its code. The path uses
				// RadarInstance.Modulo's data directory.
				return (string)XDocument.Load(arquivo).Root.Attribute("nome") ?? "";
			}
			catch (Exception)
			{
				return "";
			}
		}

		private void Abre()
		{
			Item item = empresasListBox.SelectedItem as Item;
			if (item == null)
			{
				System.Windows.Forms.MessageBox.Show(this, "Selecione uma empresa.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			try
			{
				Cursor = Cursors.WaitCursor;
				// An exception here skips the DialogResult assignment and leaves Empresa
				// unchanged.
				Empresa = abre ? RadarInstance.AbreEmpresa(item.Codigo) : RadarInstance.LeEmpresa(item.Codigo);
				DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private sealed class Item
		{
			public Item(string codigo, string nome)
			{
				Codigo = codigo;
				Nome = nome;
			}

			public string Codigo { get; private set; }

			public string Nome { get; private set; }

			public override string ToString()
			{
				// Code "0001" with no name shows as "0001 - ".
				return Codigo + " - " + Nome;
			}
		}
	}
}
