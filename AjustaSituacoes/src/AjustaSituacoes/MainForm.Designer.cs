using System.Windows.Forms;
namespace AjustaSituacoes
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.logListBox = new System.Windows.Forms.ListBox();
            this.empresasFiliaisTreeView = new QGSituacoes.EmpresasFiliaisTreeViewEx();
            this.wkSplitter = new WK.Windows.Forms.WKSplitter();
            this.panel = new System.Windows.Forms.Panel();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.verificarButton = new System.Windows.Forms.Button();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // logListBox
            // 
            this.logListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logListBox.FormattingEnabled = true;
            this.logListBox.Location = new System.Drawing.Point(302, 0);
            this.logListBox.Name = "logListBox";
            this.logListBox.Size = new System.Drawing.Size(345, 369);
            this.logListBox.TabIndex = 9;
            // 
            // empresasFiliaisTreeView
            // 
            this.empresasFiliaisTreeView.CheckBoxes = true;
            this.empresasFiliaisTreeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.empresasFiliaisTreeView.EmpresaSelecionada = null;
            this.empresasFiliaisTreeView.EmpresasEspecificas = null;
            this.empresasFiliaisTreeView.ExibirContextMenuDemitidos = false;
            this.empresasFiliaisTreeView.ExibirDemitidos = false;
            this.empresasFiliaisTreeView.FilialSelecionada = null;
            this.empresasFiliaisTreeView.HideSelection = false;
            this.empresasFiliaisTreeView.ImageIndex = 0;
            this.empresasFiliaisTreeView.Location = new System.Drawing.Point(0, 0);
            this.empresasFiliaisTreeView.MostrarSomenteFiliaisEmpresasEspecificas = false;
            this.empresasFiliaisTreeView.Name = "empresasFiliaisTreeView";
            this.empresasFiliaisTreeView.OcultarFiliais = true;
            this.empresasFiliaisTreeView.SelectedImageIndex = 0;
            this.empresasFiliaisTreeView.Size = new System.Drawing.Size(302, 369);
            this.empresasFiliaisTreeView.TabIndex = 8;
            this.empresasFiliaisTreeView.Text = "Empresa";
            // 
            // wkSplitter
            // 
            this.wkSplitter.Location = new System.Drawing.Point(302, 0);
            this.wkSplitter.Name = "wkSplitter";
            this.wkSplitter.Size = new System.Drawing.Size(3, 369);
            this.wkSplitter.TabIndex = 10;
            this.wkSplitter.TabStop = false;
            // 
            // panel
            // 
            this.panel.Controls.Add(this.cancelarButton);
            this.panel.Controls.Add(this.verificarButton);
            this.panel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel.Location = new System.Drawing.Point(0, 369);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(647, 29);
            this.panel.TabIndex = 11;
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(567, 3);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 4;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.UseVisualStyleBackColor = true;
            this.cancelarButton.Click += new System.EventHandler(this.cancelarButton_Click);
            // 
            // verificarButton
            // 
            this.verificarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.verificarButton.Location = new System.Drawing.Point(486, 3);
            this.verificarButton.Name = "verificarButton";
            this.verificarButton.Size = new System.Drawing.Size(75, 23);
            this.verificarButton.TabIndex = 3;
            this.verificarButton.Text = "Verificar";
            this.verificarButton.UseVisualStyleBackColor = true;
            this.verificarButton.Click += new System.EventHandler(this.verificarButton_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(647, 398);
            this.Controls.Add(this.wkSplitter);
            this.Controls.Add(this.logListBox);
            this.Controls.Add(this.empresasFiliaisTreeView);
            this.Controls.Add(this.panel);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MinimumSize = new System.Drawing.Size(655, 425);
            this.Name = "MainForm";
            this.Text = "Radar Folha - Verificação de Situações";
            this.panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private QGSituacoes.EmpresasFiliaisTreeViewEx empresasFiliaisTreeView;
        private ListBox logListBox;
        private WK.Windows.Forms.WKSplitter wkSplitter;
        private Panel panel;
        private Button cancelarButton;
        private Button verificarButton;
    }
}
