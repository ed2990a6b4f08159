/*
 * Shows the cost-centre access settings in an embedded control and, on OK, saves them only after
 * the control reports valid input and every stored classification fits the chosen mask. The mask
 * loaded at construction stays in Mascara until a save succeeds. After Cancel or a refused save,
 * Mascara still holds the loaded value.
 */
using System;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;

namespace DFCentCusto
{
	/// <summary>
	/// Propriedades do cadastro de centros de custo: forma de acesso do código, código próprio e
	/// máscara da classificação. Uma máscara nova só é gravada quando todas as classificações
	/// cabem nela; a tela principal reescreve então as classificações (Mascara).
	/// </summary>
	public class PropriedadesForm : RadarDataForm
	{
		private PropriedadeFormasAcessoControl propriedadesFormasAcesso;
		private Button okButton;
		private Button cancelarButton;
		/// <summary>
		/// Bound to the company open when the form is created, so all reads and writes go to that
		/// company.
		/// </summary>
		private CentroCustoBiz biz = new CentroCustoBiz(RadarInstance.EmpresaAtual);
		private string mascara;

		public PropriedadesForm()
		{
			InitializeComponent();
			// The settings are read once, here, and an exception from this read escapes the
			// constructor.
			FormasAcesso formas = biz.LeFormasAcesso();
			mascara = formas.MascaraClassificacao;
			propriedadesFormasAcesso.InicializaFormaAcesso(formas);
		}

		/// <summary>A máscara gravada (a lida, até o OK).</summary>
		public string Mascara
		{
			get { return mascara; }
		}

		private void InitializeComponent()
		{
			this.okButton = new Button();
			this.cancelarButton = new Button();
			this.propriedadesFormasAcesso = new PropriedadeFormasAcessoControl();
			this.SuspendLayout();
			this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.okButton.Location = new System.Drawing.Point(116, 162);
			this.okButton.Name = "okButton";
			this.okButton.TabIndex = 1;
			this.okButton.Text = "OK";
			this.okButton.Click += new EventHandler(this.okButton_Click);
			this.cancelarButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.cancelarButton.DialogResult = DialogResult.Cancel;
			this.cancelarButton.Location = new System.Drawing.Point(198, 162);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.TabIndex = 2;
			this.cancelarButton.Text = "Cancelar";
			this.propriedadesFormasAcesso.Location = new System.Drawing.Point(9, 9);
			this.propriedadesFormasAcesso.Name = "propriedadesFormasAcesso";
			this.propriedadesFormasAcesso.Size = new System.Drawing.Size(264, 144);
			this.propriedadesFormasAcesso.TabIndex = 0;
			this.AcceptButton = this.okButton;
			this.CancelButton = this.cancelarButton;
			this.ClientSize = new System.Drawing.Size(282, 199);
			this.Controls.Add(this.propriedadesFormasAcesso);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelarButton);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PropriedadesForm";
			this.PersistFormSettings.Enabled = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Propriedades";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Cada classificação gravada precisa ter no máximo os níveis da máscara e cada nível
		/// (pelo número) no máximo a largura do nível: "1.25" cabe em "99.999", "1.2.3" não.
		/// </summary>
		private bool ValidaMascara(string novaMascara)
		{
			string[] niveis = novaMascara.Split('.');
			foreach (CentroCusto cc in biz.Busca())
			{
				string[] classificacao = cc.Classificacao.Split('.');
				// Checked before the level loop so that niveis[j] below always exists.
				if (classificacao.Length > niveis.Length)
				{
					MessageBox("Existem centros de custo com classificação maior que a máscara selecionada.",
						"Radar Empresarial", MessageBoxIcon.Warning);
					return false;
				}
				for (int j = 0; j < classificacao.Length; j++)
				{
					// Leading zeros are not counted: "007" is measured as "7", so it fits a
					// one-character level.
					if (Conversao.ParaUshort(classificacao[j]).ToString().Length > niveis[j].Length)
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

			FormasAcesso formasAcesso = propriedadesFormasAcesso.FormasAcesso;
			if (!ValidaMascara(formasAcesso.MascaraClassificacao))
				return;
			try
			{
				// formasAcesso is passed by ref and the call may replace it, so the mask stored
				// below is read from it after the call.
				biz.GravaFormasAcesso(ref formasAcesso);
			}
			catch (WKConsistenciaException ex)
			{
				MessageBox(ex.Message);
				return;
			}

			// Set only after a successful save, so Mascara never holds a mask that was refused.
			mascara = formasAcesso.MascaraClassificacao;
			DialogResult = DialogResult.OK;
		}
	}
}
