/*
 * Dialog that exports one chosen posting to a directory through ExportacaoContabilSAPBiz. OK
 * checks that a posting and a path are filled in, runs the export under a wait cursor and reports
 * either success or that there was nothing to export.
 */
namespace FPContab
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using ELDETEC.Radar.Windows;
	using ELDETEC.Radar.Folha.Biz;

	public class ExportacaoContabilidadeSAPForm : RadarBaseForm
	{
		private ExportacaoContabilSAPBiz exportacaoBiz;
		private IContainer components;
		private Label label1;
		private Label label2;
		private WK.Windows.Forms.ArquivoTextBox arquivoTextBox;
		private ELDETEC.Radar.Folha.Windows.ContabilizacaoTextBox contabilizacaoTextBox;
		private Label descricaoLabel;
		private WK.Windows.Forms.WKButton okButton;
		private WK.Windows.Forms.WKButton cancelarButton;

		public ExportacaoContabilSAPBiz ExportacaoBiz
		{
			get
			{
				// Created on first use, with no company argument.
				return exportacaoBiz ?? (exportacaoBiz = new ExportacaoContabilSAPBiz());
			}
		}
		public ExportacaoContabilidadeSAPForm()
		{
			InitializeComponent();
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// An Id of 0 means no posting has been chosen.
			if (contabilizacaoTextBox.IdContabilizacao == 0)
			{
				base.MessageBox("Contabilização deve ser informada.", MessageBoxIcon.Warning);
				contabilizacaoTextBox.Focus();
				return;
			}
			// The text is trimmed only for this check, and Exporta receives it as typed.
			if (String.IsNullOrEmpty(arquivoTextBox.Text.Trim()))
			{
				base.MessageBox("O caminho para exportação deve ser informado.", MessageBoxIcon.Warning);
				arquivoTextBox.Focus();
				return;
			}
			try
			{
				// The finally block restores the cursor even when Exporta throws, and the
				// exception is not caught here.
				this.Cursor = Cursors.WaitCursor;
				// A false result means the posting had no entries to export.
				if (ExportacaoBiz.Exporta(contabilizacaoTextBox.ContabilizacaoSelecionada, arquivoTextBox.Text))
				{
					base.MessageBox("Exportação concluída com sucesso.", MessageBoxIcon.Information);
				}
				else
				{
					base.MessageBox("Não existem lançamentos para exportação", MessageBoxIcon.Information);
				}
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void cancelarButton_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.arquivoTextBox = new WK.Windows.Forms.ArquivoTextBox();
			this.contabilizacaoTextBox = new ELDETEC.Radar.Folha.Windows.ContabilizacaoTextBox();
			this.descricaoLabel = new System.Windows.Forms.Label();
			this.okButton = new WK.Windows.Forms.WKButton();
			this.cancelarButton = new WK.Windows.Forms.WKButton();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 19);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(82, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Contabilização: ";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(8, 45);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(77, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "Local arquivo: ";
			// 
			// arquivoTextBox
			// 
			this.arquivoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.arquivoTextBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.arquivoTextBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories;
			this.arquivoTextBox.Location = new System.Drawing.Point(132, 38);
			this.arquivoTextBox.Name = "arquivoTextBox";
			this.arquivoTextBox.Size = new System.Drawing.Size(348, 20);
			this.arquivoTextBox.TabIndex = 4;
			this.arquivoTextBox.Tipo = WK.Windows.Forms.TipoArquivoTextBox.Diretorio;
			// 
			// contabilizacaoTextBox
			// 
			this.contabilizacaoTextBox.DescricaoLabel = this.descricaoLabel;
			this.contabilizacaoTextBox.GeneroMasculino = false;
			this.contabilizacaoTextBox.Location = new System.Drawing.Point(132, 12);
			this.contabilizacaoTextBox.Name = "contabilizacaoTextBox";
			this.contabilizacaoTextBox.Size = new System.Drawing.Size(100, 20);
			this.contabilizacaoTextBox.TabIndex = 1;
			// 
			// descricaoLabel
			// 
			this.descricaoLabel.AutoSize = true;
			this.descricaoLabel.Location = new System.Drawing.Point(239, 18);
			this.descricaoLabel.Name = "descricaoLabel";
			this.descricaoLabel.Size = new System.Drawing.Size(0, 13);
			this.descricaoLabel.TabIndex = 2;
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.okButton.Location = new System.Drawing.Point(324, 64);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 5;
			this.okButton.Text = "OK";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cancelarButton.Location = new System.Drawing.Point(405, 64);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarButton.TabIndex = 6;
			this.cancelarButton.Text = "Cancelar";
			this.cancelarButton.UseVisualStyleBackColor = true;
			this.cancelarButton.Click += new System.EventHandler(this.cancelarButton_Click);
			// 
			// ExportacaoContabilidadeSAPForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(488, 93);
			this.Controls.Add(this.cancelarButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.descricaoLabel);
			this.Controls.Add(this.contabilizacaoTextBox);
			this.Controls.Add(this.arquivoTextBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.MinimumSize = new System.Drawing.Size(504, 132);
			this.Name = "ExportacaoContabilidadeSAPForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Exportação SAP";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	} // ExportacaoContabilidadeSAPForm
} // FPContab
