namespace ElvoVan {
    partial class FolhasBotaoEstendidoForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FolhasBotaoEstendidoForm));
            this.remAllFolButton = new System.Windows.Forms.Button();
            this.remFolButton = new System.Windows.Forms.Button();
            this.addAllFolButton = new System.Windows.Forms.Button();
            this.addFolButton = new System.Windows.Forms.Button();
            this.folSelecListBox = new System.Windows.Forms.ListBox();
            this.folDispoListBox = new System.Windows.Forms.ListBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // remAllFolButton
            // 
            this.remAllFolButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.remAllFolButton.Location = new System.Drawing.Point(302, 187);
            this.remAllFolButton.Name = "remAllFolButton";
            this.remAllFolButton.Size = new System.Drawing.Size(32, 23);
            this.remAllFolButton.TabIndex = 4;
            this.remAllFolButton.Text = "<<";
            this.remAllFolButton.Click += new System.EventHandler(this.remAllFolButton_Click);
            // 
            // remFolButton
            // 
            this.remFolButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.remFolButton.Location = new System.Drawing.Point(302, 155);
            this.remFolButton.Name = "remFolButton";
            this.remFolButton.Size = new System.Drawing.Size(32, 23);
            this.remFolButton.TabIndex = 3;
            this.remFolButton.Text = "<";
            this.remFolButton.Click += new System.EventHandler(this.remFolButton_Click);
            // 
            // addAllFolButton
            // 
            this.addAllFolButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addAllFolButton.Location = new System.Drawing.Point(302, 123);
            this.addAllFolButton.Name = "addAllFolButton";
            this.addAllFolButton.Size = new System.Drawing.Size(32, 23);
            this.addAllFolButton.TabIndex = 2;
            this.addAllFolButton.Text = ">>";
            this.addAllFolButton.Click += new System.EventHandler(this.addAllFolButton_Click);
            // 
            // addFolButton
            // 
            this.addFolButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addFolButton.Location = new System.Drawing.Point(302, 91);
            this.addFolButton.Name = "addFolButton";
            this.addFolButton.Size = new System.Drawing.Size(32, 23);
            this.addFolButton.TabIndex = 1;
            this.addFolButton.Text = ">";
            this.addFolButton.Click += new System.EventHandler(this.addFolButton_Click);
            // 
            // folSelecListBox
            // 
            this.folSelecListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.folSelecListBox.HorizontalScrollbar = true;
            this.folSelecListBox.Location = new System.Drawing.Point(341, 29);
            this.folSelecListBox.Name = "folSelecListBox";
            this.folSelecListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.folSelecListBox.Size = new System.Drawing.Size(271, 277);
            this.folSelecListBox.TabIndex = 5;
            this.folSelecListBox.DoubleClick += new System.EventHandler(this.remFolButton_Click);
            // 
            // folDispoListBox
            // 
            this.folDispoListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.folDispoListBox.HorizontalScrollbar = true;
            this.folDispoListBox.Location = new System.Drawing.Point(22, 29);
            this.folDispoListBox.Name = "folDispoListBox";
            this.folDispoListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.folDispoListBox.Size = new System.Drawing.Size(271, 277);
            this.folDispoListBox.TabIndex = 0;
            this.folDispoListBox.DoubleClick += new System.EventHandler(this.addFolButton_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(22, 13);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 13);
            this.label13.TabIndex = 8;
            this.label13.Text = "Folhas Disponíveis:";
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(341, 13);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(108, 13);
            this.label17.TabIndex = 9;
            this.label17.Text = "Folhas Selecionadas:";
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(537, 324);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 7;
            this.cancelarButton.Text = "&Cancelar";
            this.cancelarButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(456, 324);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 6;
            this.okButton.Text = "&OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // FolhasBotaoEstendidoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(635, 359);
            this.Controls.Add(this.cancelarButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.remAllFolButton);
            this.Controls.Add(this.remFolButton);
            this.Controls.Add(this.addAllFolButton);
            this.Controls.Add(this.addFolButton);
            this.Controls.Add(this.folSelecListBox);
            this.Controls.Add(this.folDispoListBox);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label17);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FolhasBotaoEstendidoForm";
            this.Text = "Folhas";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button remAllFolButton;
        private System.Windows.Forms.Button remFolButton;
        private System.Windows.Forms.Button addAllFolButton;
        private System.Windows.Forms.Button addFolButton;
        private System.Windows.Forms.ListBox folSelecListBox;
        private System.Windows.Forms.ListBox folDispoListBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button cancelarButton;
        private System.Windows.Forms.Button okButton;
    }
}
