/*
 * Lets the user pick, from tables passed on the command line, the one to serve as the base, and
 * keeps its numeric id. On load, every argument starting with -C is parsed into id/description
 * pairs held in tabelasEventos, and only the descriptions go into the drop-down list. If there are
 * no pairs, the application exits. Leaving the list maps the chosen description back to its id,
 * which IdTabelaEventosSelecionada exposes. Both OK and closing the window require a selection
 * first.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WK.Windows;

namespace DFEvento
{
	public class CriaTabEvUnicaForm : Form
	{

        #region Atributos

		private IContainer components;
		private Label label1;
		private Button unificarButton;
		private ComboBox tabEventosComboBox;

	    /// <summary>
	    /// Each element is a two-item string array: [0] is the id text and [1] is the description
	    /// shown in the list.
	    /// </summary>
	    private readonly ArrayList tabelasEventos = new ArrayList();
		/// <summary>
		/// Stays -1 until a description is matched in tabEventosComboBox_Leave.
		/// </summary>
		private int idTabelaEventosSelecionada = -1;

		#endregion Atributos

		public CriaTabEvUnicaForm()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(CriaTabEvUnicaForm));
			label1 = new Label();
			unificarButton = new Button();
			tabEventosComboBox = new ComboBox();
			SuspendLayout();
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new Point(3, 18);
			label1.Name = "label1";
			label1.Size = new Size(263, 13);
			label1.TabIndex = 2;
			label1.Text = "Selecione a tabela de rubricas que servirá como base:";
			// 
			// unificarButton
			// 
			unificarButton.Location = new Point(537, 11);
			unificarButton.Name = "unificarButton";
			unificarButton.Size = new Size(75, 23);
			unificarButton.TabIndex = 1;
			unificarButton.Text = "&OK";
			unificarButton.UseVisualStyleBackColor = true;
			unificarButton.Click += new EventHandler(unificarButton_Click);
			// 
			// tabEventosComboBox
			// 
			tabEventosComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			tabEventosComboBox.FormattingEnabled = true;
			tabEventosComboBox.Location = new Point(273, 12);
			tabEventosComboBox.Name = "tabEventosComboBox";
			tabEventosComboBox.Size = new Size(248, 21);
			tabEventosComboBox.TabIndex = 0;
			tabEventosComboBox.Leave += new EventHandler(tabEventosComboBox_Leave);
			// 
			// CriaTabEvUnicaForm
			// 
			ClientSize = new Size(624, 43);
			Controls.Add(tabEventosComboBox);
			Controls.Add(unificarButton);
			Controls.Add(label1);
			Icon = (Icon) resources.GetObject("$this.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "CriaTabEvUnicaForm";
			Text = "Unificação das Tabelas de Rubricas";
			Load += new EventHandler(CriaTabEvUnicaForm_Load);
			ResumeLayout(false);
			PerformLayout();
		}

		private void unificarButton_Click(object sender, EventArgs e)
		{
			// OK only ends the application when an item is chosen; otherwise the warning is shown
			// and focus returns to the list.
			if (tabEventosComboBox.SelectedIndex == -1)
			{
				MostraMsgSelecaoTabelaEvento();
				return;
			}
			Application.Exit();
		}

		private void CriaTabEvUnicaForm_Load(object sender, EventArgs e)
		{
			string[] arguments = Environment.GetCommandLineArgs();

			foreach(string parameters in arguments)
			{
				if (parameters.ToUpper().StartsWith("-C"))
				{
					// The prefix test ignores case, so -c also matches. The two prefix characters
					// are cut and the rest, e.g. 1|Folha%20Mensal+2|Outra, is split at each '+'
					// into entries.
					string strTabEventosAux = parameters.Substring(2, parameters.Length - 2);
					string[] tabEventos = strTabEventosAux.Split('+');

					foreach(string strTabEvento in tabEventos)
					{
						string strIdTabEvento = strTabEvento.Substring(0, strTabEvento.IndexOf('|'));
						// Text before the first '|' is the id and text after it the description,
						// with %20 turned into a space, so 1|Folha%20Mensal yields {"1", "Folha
						// Mensal"}.
						string strDescTabEvento = strTabEvento.Substring(strTabEvento.IndexOf('|') + 1, strTabEvento.Length - strTabEvento.IndexOf('|') - 1);
						 
						strDescTabEvento = strDescTabEvento.Replace("%20", " ");

						tabelasEventos.Add(new[]{strIdTabEvento, strDescTabEvento});
					}
				}
			}

			if (tabelasEventos.Count > 0)
			{
				foreach (string[] tabEvento in tabelasEventos)
				{
					tabEventosComboBox.Items.Add(tabEvento[1]);
				}
			}
			else
			{
				// With no -C entries there is nothing to choose, so the application exits.
				Application.Exit();
			}
		}

		public int IdTabelaEventosSelecionada
		{
			get { return idTabelaEventosSelecionada; }
		}

		private void tabEventosComboBox_Leave(object sender, EventArgs e)
		{
			for (int cont = 0; cont < tabelasEventos.Count; cont++)
			{
				// Matching is by description text, so if two tables share a description the first
				// one's id is taken.
				if (((string[]) tabelasEventos[cont])[1] == (string) tabEventosComboBox.SelectedItem)
				{
					idTabelaEventosSelecionada = Convert.ToInt32(((string[]) tabelasEventos[cont])[0]);
					break;
				}
			}
		}

		protected override void WndProc(ref Message msg)
		{
			// Only a WM.CLOSE message aimed at this form's own handle is handled here instead of
			// going to base.WndProc.
			if (msg.Msg == (int) WM.CLOSE && msg.HWnd == Handle)
			{
				if (tabEventosComboBox.SelectedIndex != -1)
				{
					// Runs the Leave mapping so the id is set even if focus never left the list,
					// then disposes the form; the message is not passed on.
					tabEventosComboBox_Leave(tabEventosComboBox, EventArgs.Empty);
					Dispose();
				}
				else
				{
					// Without a selection the message is swallowed and the form stays open.
					MostraMsgSelecaoTabelaEvento();
				}
			}
			else
			{
				base.WndProc ( ref msg );
			}
		}

		private void MostraMsgSelecaoTabelaEvento()
		{
			MessageBox.Show(this, "A tabela de rubricas que servirá como base não foi selecionada." + Environment.NewLine + "Selecione uma das tabelas de rubrica disponíveis.",
							"Unificação das Tabelas de Rubricas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			tabEventosComboBox.Focus();
		}
	}
}
