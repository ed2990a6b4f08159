/*
 * Edits a form's access settings, which the constructor reads through a CargoBiz into a
 * PropriedadeFormasAcessoControl. On OK, the control's own validity is checked first, then
 * ValidaMascara tests every stored classification against the chosen mask. Only when all of them
 * fit are the classifications rewritten to the mask and the settings saved. A rejected mask or a
 * consistency exception leaves the dialog open; success sets DialogResult to OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;

namespace DFCargo
{
	/// <summary>
	/// Settings dialog for access forms. A new classification mask is saved only after every stored
	/// classification fits it.
	/// </summary>
	public class PropriedadesForm : RadarDataForm
	{
        private PropriedadeFormasAcessoControl propriedadesFormasAcesso;
		private Button okButton;
		private Button cancelarButton;
		private Container components = null;

		private void InitializeComponent()
		{
			this.okButton = new System.Windows.Forms.Button();
			this.cancelarButton = new System.Windows.Forms.Button();
			this.propriedadesFormasAcesso = new ELDETEC.Radar.Windows.PropriedadeFormasAcessoControl();
			this.SuspendLayout();
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.okButton.Location = new System.Drawing.Point(116, 162);
			this.okButton.Name = "okButton";
			this.okButton.TabIndex = 1;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cancelarButton.Location = new System.Drawing.Point(198, 162);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.TabIndex = 2;
			this.cancelarButton.Text = "Cancelar";
			this.cancelarButton.Click += new System.EventHandler(this.cancelarButton_Click);
			// 
			// propriedadesFormasAcesso
			// 
			this.propriedadesFormasAcesso.Location = new System.Drawing.Point(9, 9);
			this.propriedadesFormasAcesso.Name = "propriedadesFormasAcesso";
			this.propriedadesFormasAcesso.Size = new System.Drawing.Size(264, 144);
			this.propriedadesFormasAcesso.TabIndex = 0;
			// 
			// PropriedadesForm
			// 
			this.ClientSize = new System.Drawing.Size(282, 199);
			this.Controls.Add(this.propriedadesFormasAcesso);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelarButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(350, 300);
			this.MinimumSize = new System.Drawing.Size(288, 224);
			this.Name = "PropriedadesForm";
			this.PersistFormSettings.Enabled = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Propriedades";
			this.ResumeLayout(false);

		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The constructor, ValidaMascara and okButton_Click all share this one business object for
        /// reads, checks and writes.
        /// </summary>
        private CargoBiz biz = new CargoBiz();

		public PropriedadesForm()
		{
			InitializeComponent();
			if (biz == null)
				biz = new CargoBiz();

            propriedadesFormasAcesso.InicializaFormaAcesso(biz.LeFormasAcesso());
		}

		private void cancelarButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		private bool ValidaMascara(string mascara)
		{
			Cargo[] cargos = biz.Busca();

			// For example, the mask "99.999" has two levels, 2 and 3 digits wide. "1.25" fits it;
			// "1.2.3" has too many levels; "1.1000" is too wide in level two.
			string[] niveis = mascara.Split('.');
			foreach (Cargo g in cargos)
			{
				string[] classificacao = g.Classificacao.Split('.');

				for (int j = 0; j < classificacao.Length; j++)
				{
					// The level count fails on the first pass, before any width check, so "1.2.3"
					// against "99.999" is rejected at j = 0.
					if (classificacao.Length > niveis.Length)
					{
						MessageBox("Existem cargos com classificação maior que a máscara selecionada.", 
							"Radar Empresarial", MessageBoxIcon.Warning);
						return false;
					}

					// For example, "007" converts to 7, whose text "7" is one digit wide, so it
					// fits even a one-digit level.
					ushort valor = Conversao.ParaUshort(classificacao[j]);
					// Width is measured on the converted number, not on the original text.
					if (valor.ToString().Length > niveis[j].Length)
					{
						MessageBox("Existe pelo menos uma classificação maior que a máscara selecionada.", 
							"Radar Empresarial", MessageBoxIcon.Warning);
						return false;
					}
				}
			}

			return true;
		}

		private void okButton_Click(object sender, EventArgs e)
		{
            if (!propriedadesFormasAcesso.EhValido)
                return;

			try
			{
                ELDETEC.Radar.Objetos.FormasAcesso formasAcesso = propriedadesFormasAcesso.FormasAcesso;

				if (ValidaMascara(formasAcesso.MascaraClassificacao))
				{
					// Classifications are changed to the new mask before the settings are saved.
					biz.TrocaMascara(formasAcesso.MascaraClassificacao);
					// If either call throws WKConsistenciaException, control skips the
					// DialogResult assignment below.
					biz.GravaFormasAcesso(ref formasAcesso);
				}
				else
					return;
			}
			catch (WKConsistenciaException ex)
			{
				// A consistency error keeps the dialog open with nothing further saved.
				MessageBox(ex.Message);
                return;
			}

            DialogResult = DialogResult.OK;
            // The form is hidden rather than disposed, so whoever showed it still owns its
            // disposal.
            Visible = false;

		}
	}
}
