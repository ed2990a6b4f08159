/*
 * A dialog that edits export rules through a RegraExportacaoVBServicosUserControl placed in a
 * group box. OK first deletes every rule the control marked as removed, then saves each rule in
 * its current list, and then closes. Cancel sets DialogResult.Cancel and skips validation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;

namespace FPLancVT
{
    public class VBServicosForm : RadarDataForm
    {
        #region Constructor

        public VBServicosForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        private void okButton_Click(object sender, EventArgs e)
        {
            // Deletions run before saves. The first failure is rethrown as a WKException carrying
            // the original as inner exception, which stops processing and leaves the form open.
            foreach (ExportacaoVBServicos vbServicos in this.exportacaoVBServicosUserControl.Excluidas)
            {
                try
                {
                    this.exportacaoVBServicosUserControl.ExportacaoVBBiz.Exclui(vbServicos.Id);
                }
                catch (Exception ex)
                {
                    throw new WK.WKException("Não foi possível remover as regras de exportação.", ex);
                }
            }

            foreach (ExportacaoVBServicos vbServicos in this.exportacaoVBServicosUserControl.ListExportacoes)
            {
                try
                {
                    ExportacaoVBServicos exportacao = vbServicos;
                    // Grava takes a ref argument, and a foreach variable cannot be passed by ref,
                    // hence the local copy.
                    this.exportacaoVBServicosUserControl.ExportacaoVBBiz.Grava(ref exportacao);
                }
                catch (Exception ex)
                {
                    throw new WK.WKException("Não foi possível gravar as regras de exportação.", ex);
                }
            }

            // This point is reached only when every delete and save succeeded.
            Close();
        }

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox;
        private RegraExportacaoVBServicosUserControl exportacaoVBServicosUserControl;
        private System.Windows.Forms.Button cancelarButton;
        private System.Windows.Forms.Button okButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.exportacaoVBServicosUserControl = new ELDETEC.Radar.Folha.Windows.RegraExportacaoVBServicosUserControl();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox
            // 
            this.groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox.Controls.Add(this.exportacaoVBServicosUserControl);
            this.groupBox.Location = new System.Drawing.Point(12, 12);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(568, 250);
            this.groupBox.TabIndex = 0;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "Regras";
            // 
            // exportacaoVBServicosUserControl
            // 
            this.exportacaoVBServicosUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.exportacaoVBServicosUserControl.Location = new System.Drawing.Point(6, 20);
            this.exportacaoVBServicosUserControl.Name = "exportacaoVBServicosUserControl";
            this.exportacaoVBServicosUserControl.Size = new System.Drawing.Size(554, 222);
            this.exportacaoVBServicosUserControl.TabIndex = 0;
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelarButton.CausesValidation = false;
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(505, 278);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 2;
            this.cancelarButton.Text = "Cancelar";
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(424, 278);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // VBServicosForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 313);
            this.Controls.Add(this.cancelarButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.groupBox);
            this.HelpButton = true;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 340);
            this.Name = "VBServicosForm";
            this.ShowIcon = false;
            this.Text = "Regras de Exportação VB Serviços";
            this.groupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
