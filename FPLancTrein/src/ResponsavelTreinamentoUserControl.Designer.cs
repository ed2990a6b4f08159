namespace FPLancTrein
{
    partial class ResponsavelTreinamentoUserControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ministradoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.responsavelGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.responsaveisFormValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.empregadoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.funcionarioTextBox = new ELDETEC.Radar.Windows.FuncionarioTextBox();
            this.descEmpregadoLabel = new System.Windows.Forms.Label();
            this.instituicaoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.terceiroInstituicaoTextBox = new ELDETEC.Radar.Windows.TerceiroTextBox();
            this.descTercInstituicaoLabel = new WK.Windows.Forms.WKToolTipLabel( this.components );
            this.instrutorCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.terceiroInstrutorTextBox = new ELDETEC.Radar.Windows.TerceiroTextBox();
            this.descTercInstrutorLabel = new WK.Windows.Forms.WKToolTipLabel( this.components );
            this.responsaveisItensEditor = new WK.Windows.Forms.ItensEditor();
            this.adicionarButton = new WK.Windows.Forms.WKButton();
            this.alterarButton = new WK.Windows.Forms.WKButton();
            this.responsaveisGrid = new WK.Windows.Forms.WKGrid();
            this.removerButton = new WK.Windows.Forms.WKButton();
            this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.funcionarioLabel = new System.Windows.Forms.Label();
            this.instituicaoLabel = new System.Windows.Forms.Label();
            this.instrutorLabel = new System.Windows.Forms.Label();
            this.ministradoLabel = new System.Windows.Forms.Label();
            this.profSemVinRadioButton = new System.Windows.Forms.RadioButton();
            this.profEmpregRadioButton = new System.Windows.Forms.RadioButton();
            ( ( System.ComponentModel.ISupportInitialize ) ( this.responsaveisGrid ) ).BeginInit();
            this.SuspendLayout();
            // 
            // ministradoGridColumn
            // 
            this.ministradoGridColumn.DefaultWidth = 200;
            this.ministradoGridColumn.MappingName = null;
            this.ministradoGridColumn.Text = "Ministrado";
            // 
            // responsavelGridColumn
            // 
            this.responsavelGridColumn.DefaultWidth = 350;
            this.responsavelGridColumn.MappingName = null;
            this.responsavelGridColumn.Text = "Responsável";
            // 
            // responsaveisFormValidator
            // 
            this.responsaveisFormValidator.Validators.AddRange( new WK.Windows.Forms.Validators.BaseValidator[] {
            this.empregadoCustomValidator,
            this.instituicaoCustomValidator,
            this.instrutorCustomValidator} );
            // 
            // empregadoCustomValidator
            // 
            this.empregadoCustomValidator.ControlToValidate = this.funcionarioTextBox;
            this.empregadoCustomValidator.CustomMessage = false;
            this.empregadoCustomValidator.Enabled = true;
            this.empregadoCustomValidator.ErrorMessage = "O campo 'Facilitador Empregado' deve ser informado.";
            this.empregadoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler( this.empregadoCustomValidator_CustomValidation );
            // 
            // funcionarioTextBox
            // 
            this.funcionarioTextBox.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.formDataBinder.SetBindActions( this.funcionarioTextBox, WK.Windows.Forms.DataBindActions.Default );
            this.formDataBinder.SetBindFormat( this.funcionarioTextBox, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.funcionarioTextBox, "IdFuncionario" );
            this.funcionarioTextBox.DescricaoLabel = this.descEmpregadoLabel;
            this.funcionarioTextBox.FilialTextBox = null;
            this.funcionarioTextBox.GeneroMasculino = true;
            this.funcionarioTextBox.Location = new System.Drawing.Point( 129, 164 );
            this.funcionarioTextBox.Name = "funcionarioTextBox";
            this.funcionarioTextBox.Numerico = true;
            this.funcionarioTextBox.Size = new System.Drawing.Size( 72, 20 );
            this.funcionarioTextBox.TabIndex = 5;
            // 
            // descEmpregadoLabel
            // 
            this.descEmpregadoLabel.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.formDataBinder.SetBindActions( this.descEmpregadoLabel, WK.Windows.Forms.DataBindActions.Default );
            this.formDataBinder.SetBindFormat( this.descEmpregadoLabel, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.descEmpregadoLabel, null );
            this.descEmpregadoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descEmpregadoLabel.Location = new System.Drawing.Point( 207, 170 );
            this.descEmpregadoLabel.Name = "descEmpregadoLabel";
            this.descEmpregadoLabel.Size = new System.Drawing.Size( 453, 13 );
            this.descEmpregadoLabel.TabIndex = 6;
            // 
            // instituicaoCustomValidator
            // 
            this.instituicaoCustomValidator.ControlToValidate = this.terceiroInstituicaoTextBox;
            this.instituicaoCustomValidator.CustomMessage = false;
            this.instituicaoCustomValidator.Enabled = true;
            this.instituicaoCustomValidator.ErrorMessage = "O Campo 'Instituição' deve ser informado.";
            this.instituicaoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler( this.instituicaoCustomValidator_CustomValidation );
            // 
            // terceiroInstituicaoTextBox
            // 
            this.terceiroInstituicaoTextBox.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.formDataBinder.SetBindActions( this.terceiroInstituicaoTextBox, WK.Windows.Forms.DataBindActions.Default );
            this.formDataBinder.SetBindFormat( this.terceiroInstituicaoTextBox, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.terceiroInstituicaoTextBox, "IdInstituicao" );
            this.terceiroInstituicaoTextBox.DescricaoLabel = this.descTercInstituicaoLabel;
            this.terceiroInstituicaoTextBox.GeneroMasculino = true;
            this.terceiroInstituicaoTextBox.Location = new System.Drawing.Point( 129, 190 );
            this.terceiroInstituicaoTextBox.Name = "terceiroInstituicaoTextBox";
            this.terceiroInstituicaoTextBox.Numerico = true;
            this.terceiroInstituicaoTextBox.Size = new System.Drawing.Size( 72, 20 );
            this.terceiroInstituicaoTextBox.TabIndex = 8;
            this.terceiroInstituicaoTextBox.RegistroChanged += new System.EventHandler( this.terceiroInstituicaoTextBox_RegistroChanged );
            // 
            // descTercInstituicaoLabel
            // 
            this.descTercInstituicaoLabel.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.formDataBinder.SetBindActions( this.descTercInstituicaoLabel, WK.Windows.Forms.DataBindActions.Default );
            this.formDataBinder.SetBindFormat( this.descTercInstituicaoLabel, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.descTercInstituicaoLabel, null );
            this.descTercInstituicaoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descTercInstituicaoLabel.Location = new System.Drawing.Point( 226, 196 );
            this.descTercInstituicaoLabel.Name = "descTercInstituicaoLabel";
            this.descTercInstituicaoLabel.Size = new System.Drawing.Size( 431, 14 );
            this.descTercInstituicaoLabel.TabIndex = 9;
            // 
            // instrutorCustomValidator
            // 
            this.instrutorCustomValidator.ControlToValidate = this.terceiroInstrutorTextBox;
            this.instrutorCustomValidator.CustomMessage = false;
            this.instrutorCustomValidator.Enabled = true;
            this.instrutorCustomValidator.ErrorMessage = "O campo 'Instrutor' deve ser informado.";
            this.instrutorCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler( this.instrutorCustomValidator_CustomValidation );
            // 
            // terceiroInstrutorTextBox
            // 
            this.terceiroInstrutorTextBox.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.formDataBinder.SetBindActions( this.terceiroInstrutorTextBox, WK.Windows.Forms.DataBindActions.Default );
            this.formDataBinder.SetBindFormat( this.terceiroInstrutorTextBox, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.terceiroInstrutorTextBox, "IdInstrutor" );
            this.terceiroInstrutorTextBox.DescricaoLabel = this.descTercInstrutorLabel;
            this.terceiroInstrutorTextBox.GeneroMasculino = true;
            this.terceiroInstrutorTextBox.Location = new System.Drawing.Point( 129, 216 );
            this.terceiroInstrutorTextBox.Name = "terceiroInstrutorTextBox";
            this.terceiroInstrutorTextBox.Numerico = true;
            this.terceiroInstrutorTextBox.Size = new System.Drawing.Size( 72, 20 );
            this.terceiroInstrutorTextBox.TabIndex = 11;
            this.terceiroInstrutorTextBox.RegistroChanged += new System.EventHandler( this.terceiroInstrutorTextBox_RegistroChanged );
            // 
            // descTercInstrutorLabel
            // 
            this.descTercInstrutorLabel.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.formDataBinder.SetBindActions( this.descTercInstrutorLabel, WK.Windows.Forms.DataBindActions.Default );
            this.formDataBinder.SetBindFormat( this.descTercInstrutorLabel, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.descTercInstrutorLabel, null );
            this.descTercInstrutorLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descTercInstrutorLabel.Location = new System.Drawing.Point( 226, 222 );
            this.descTercInstrutorLabel.Name = "descTercInstrutorLabel";
            this.descTercInstrutorLabel.Size = new System.Drawing.Size( 431, 13 );
            this.descTercInstrutorLabel.TabIndex = 12;
            // 
            // responsaveisItensEditor
            // 
            this.responsaveisItensEditor.AdicionarButton = this.adicionarButton;
            this.responsaveisItensEditor.AlterarButton = this.alterarButton;
            this.responsaveisItensEditor.Grid = this.responsaveisGrid;
            this.responsaveisItensEditor.RemoverButton = this.removerButton;
            this.responsaveisItensEditor.TipoDadoEdicao = typeof( ELDETEC.Radar.Folha.Objetos.ResponsavelTreinamento );
            this.responsaveisItensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler( this.responsaveisItensEditor_Acao );
            // 
            // adicionarButton
            // 
            this.adicionarButton.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.formDataBinder.SetBindActions( this.adicionarButton, WK.Windows.Forms.DataBindActions.Default );
            this.formDataBinder.SetBindFormat( this.adicionarButton, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.adicionarButton, null );
            this.adicionarButton.Location = new System.Drawing.Point( 416, 306 );
            this.adicionarButton.Name = "adicionarButton";
            this.adicionarButton.Size = new System.Drawing.Size( 75, 23 );
            this.adicionarButton.TabIndex = 13;
            this.adicionarButton.Text = "Adicionar";
            this.adicionarButton.UseVisualStyleBackColor = true;
            // 
            // alterarButton
            // 
            this.alterarButton.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.formDataBinder.SetBindActions( this.alterarButton, WK.Windows.Forms.DataBindActions.Default );
            this.formDataBinder.SetBindFormat( this.alterarButton, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.alterarButton, null );
            this.alterarButton.Location = new System.Drawing.Point( 497, 306 );
            this.alterarButton.Name = "alterarButton";
            this.alterarButton.Size = new System.Drawing.Size( 75, 23 );
            this.alterarButton.TabIndex = 14;
            this.alterarButton.Text = "A&lterar";
            this.alterarButton.UseVisualStyleBackColor = true;
            // 
            // responsaveisGrid
            // 
            this.responsaveisGrid.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom ) 
            | System.Windows.Forms.AnchorStyles.Left ) 
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.formDataBinder.SetBindActions( this.responsaveisGrid, WK.Windows.Forms.DataBindActions.Default );
            this.formDataBinder.SetBindFormat( this.responsaveisGrid, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.responsaveisGrid, null );
            this.responsaveisGrid.Columns.AddRange( new WK.Windows.Forms.WKGridColumn[] {
            this.ministradoGridColumn,
            this.responsavelGridColumn} );
            this.responsaveisGrid.Location = new System.Drawing.Point( 3, 3 );
            this.responsaveisGrid.Name = "responsaveisGrid";
            this.responsaveisGrid.Size = new System.Drawing.Size( 659, 118 );
            this.responsaveisGrid.TabIndex = 0;
            this.responsaveisGrid.TabStop = false;
            this.responsaveisGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler( this.responsaveisGrid_LoadCellStyle );
            // 
            // removerButton
            // 
            this.removerButton.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.formDataBinder.SetBindActions( this.removerButton, WK.Windows.Forms.DataBindActions.Default );
            this.formDataBinder.SetBindFormat( this.removerButton, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.removerButton, null );
            this.removerButton.Location = new System.Drawing.Point( 578, 306 );
            this.removerButton.Name = "removerButton";
            this.removerButton.Size = new System.Drawing.Size( 75, 23 );
            this.removerButton.TabIndex = 15;
            this.removerButton.Text = "&Remover";
            this.removerButton.UseVisualStyleBackColor = true;
            // 
            // funcionarioLabel
            // 
            this.funcionarioLabel.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.funcionarioLabel.AutoSize = true;
            this.formDataBinder.SetBindActions( this.funcionarioLabel, WK.Windows.Forms.DataBindActions.Default );
            this.formDataBinder.SetBindFormat( this.funcionarioLabel, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.funcionarioLabel, null );
            this.funcionarioLabel.Location = new System.Drawing.Point( 3, 170 );
            this.funcionarioLabel.Name = "funcionarioLabel";
            this.funcionarioLabel.Size = new System.Drawing.Size( 115, 13 );
            this.funcionarioLabel.TabIndex = 4;
            this.funcionarioLabel.Text = "Facilitador Empregado:";
            // 
            // instituicaoLabel
            // 
            this.instituicaoLabel.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.instituicaoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions( this.instituicaoLabel, WK.Windows.Forms.DataBindActions.Default );
            this.formDataBinder.SetBindFormat( this.instituicaoLabel, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.instituicaoLabel, null );
            this.instituicaoLabel.Location = new System.Drawing.Point( 3, 196 );
            this.instituicaoLabel.Name = "instituicaoLabel";
            this.instituicaoLabel.Size = new System.Drawing.Size( 58, 13 );
            this.instituicaoLabel.TabIndex = 7;
            this.instituicaoLabel.Text = "Instituição:";
            // 
            // instrutorLabel
            // 
            this.instrutorLabel.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.instrutorLabel.AutoSize = true;
            this.formDataBinder.SetBindActions( this.instrutorLabel, WK.Windows.Forms.DataBindActions.Default );
            this.formDataBinder.SetBindFormat( this.instrutorLabel, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.instrutorLabel, null );
            this.instrutorLabel.Location = new System.Drawing.Point( 3, 222 );
            this.instrutorLabel.Name = "instrutorLabel";
            this.instrutorLabel.Size = new System.Drawing.Size( 58, 13 );
            this.instrutorLabel.TabIndex = 10;
            this.instrutorLabel.Text = "Facilitador:";
            // 
            // ministradoLabel
            // 
            this.ministradoLabel.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.ministradoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions( this.ministradoLabel, WK.Windows.Forms.DataBindActions.Default );
            this.formDataBinder.SetBindFormat( this.ministradoLabel, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.ministradoLabel, null );
            this.ministradoLabel.Location = new System.Drawing.Point( 3, 138 );
            this.ministradoLabel.Name = "ministradoLabel";
            this.ministradoLabel.Size = new System.Drawing.Size( 58, 13 );
            this.ministradoLabel.TabIndex = 1;
            this.ministradoLabel.Text = "Ministrado:";
            // 
            // profSemVinRadioButton
            // 
            this.profSemVinRadioButton.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.profSemVinRadioButton.AutoSize = true;
            this.formDataBinder.SetBindActions( this.profSemVinRadioButton, WK.Windows.Forms.DataBindActions.Default );
            this.formDataBinder.SetBindFormat( this.profSemVinRadioButton, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.profSemVinRadioButton, null );
            this.profSemVinRadioButton.Location = new System.Drawing.Point( 211, 134 );
            this.profSemVinRadioButton.Name = "profSemVinRadioButton";
            this.profSemVinRadioButton.Size = new System.Drawing.Size( 139, 17 );
            this.profSemVinRadioButton.TabIndex = 3;
            this.profSemVinRadioButton.Text = "Profissional sem vínculo";
            this.profSemVinRadioButton.UseVisualStyleBackColor = true;
            this.profSemVinRadioButton.CheckedChanged += new System.EventHandler( this.profSemVinRadioButton_CheckedChanged );
            // 
            // profEmpregRadioButton
            // 
            this.profEmpregRadioButton.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.profEmpregRadioButton.AutoSize = true;
            this.formDataBinder.SetBindActions( this.profEmpregRadioButton, WK.Windows.Forms.DataBindActions.Default );
            this.formDataBinder.SetBindFormat( this.profEmpregRadioButton, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.profEmpregRadioButton, null );
            this.profEmpregRadioButton.Checked = true;
            this.profEmpregRadioButton.Location = new System.Drawing.Point( 67, 134 );
            this.profEmpregRadioButton.Name = "profEmpregRadioButton";
            this.profEmpregRadioButton.Size = new System.Drawing.Size( 134, 17 );
            this.profEmpregRadioButton.TabIndex = 2;
            this.profEmpregRadioButton.TabStop = true;
            this.profEmpregRadioButton.Text = "Profissional empregado";
            this.profEmpregRadioButton.UseVisualStyleBackColor = true;
            this.profEmpregRadioButton.CheckedChanged += new System.EventHandler( this.profEmpregRadioButton_CheckedChanged );
            // 
            // ResponsavelTreinamentoUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.formDataBinder.SetBindActions( this, WK.Windows.Forms.DataBindActions.Default );
            this.formDataBinder.SetBindFormat( this, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this, null );
            this.Controls.Add( this.removerButton );
            this.Controls.Add( this.alterarButton );
            this.Controls.Add( this.adicionarButton );
            this.Controls.Add( this.descTercInstrutorLabel );
            this.Controls.Add( this.profSemVinRadioButton );
            this.Controls.Add( this.instrutorLabel );
            this.Controls.Add( this.descTercInstituicaoLabel );
            this.Controls.Add( this.profEmpregRadioButton );
            this.Controls.Add( this.terceiroInstrutorTextBox );
            this.Controls.Add( this.descEmpregadoLabel );
            this.Controls.Add( this.instituicaoLabel );
            this.Controls.Add( this.responsaveisGrid );
            this.Controls.Add( this.terceiroInstituicaoTextBox );
            this.Controls.Add( this.ministradoLabel );
            this.Controls.Add( this.funcionarioLabel );
            this.Controls.Add( this.funcionarioTextBox );
            this.Name = "ResponsavelTreinamentoUserControl";
            this.Size = new System.Drawing.Size( 665, 341 );
            ( ( System.ComponentModel.ISupportInitialize ) ( this.responsaveisGrid ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();
        }

        private WK.Windows.Forms.ItensEditor responsaveisItensEditor;
        private WK.Windows.Forms.WKGridColumn responsavelGridColumn;
        private WK.Windows.Forms.Validators.FormValidator responsaveisFormValidator;
        private WK.Windows.Forms.FormDataBinder formDataBinder;
        private WK.Windows.Forms.Validators.CustomValidator empregadoCustomValidator;
        private WK.Windows.Forms.Validators.CustomValidator instituicaoCustomValidator;
        private WK.Windows.Forms.Validators.CustomValidator instrutorCustomValidator;
        private WK.Windows.Forms.WKGridColumn ministradoGridColumn;
        private ELDETEC.Radar.Windows.FuncionarioTextBox funcionarioTextBox;
        private System.Windows.Forms.Label descEmpregadoLabel;
        private ELDETEC.Radar.Windows.TerceiroTextBox terceiroInstituicaoTextBox;
        private WK.Windows.Forms.WKToolTipLabel descTercInstituicaoLabel;
        private ELDETEC.Radar.Windows.TerceiroTextBox terceiroInstrutorTextBox;
        private WK.Windows.Forms.WKToolTipLabel descTercInstrutorLabel;
        private WK.Windows.Forms.WKButton adicionarButton;
        private WK.Windows.Forms.WKButton alterarButton;
        private WK.Windows.Forms.WKGrid responsaveisGrid;
        private WK.Windows.Forms.WKButton removerButton;
        private System.Windows.Forms.Label funcionarioLabel;
        private System.Windows.Forms.Label instituicaoLabel;
        private System.Windows.Forms.Label instrutorLabel;
        private System.Windows.Forms.Label ministradoLabel;
        private System.Windows.Forms.RadioButton profSemVinRadioButton;
        private System.Windows.Forms.RadioButton profEmpregRadioButton;
    }
}
