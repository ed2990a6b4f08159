/*
 * A dialog that copies chosen clause types from one collective agreement of a union into a target
 * agreement of the same union. The constructor takes the target by index and fills the grid with
 * the union's agreements that start earlier. Selecting a grid row sets the source agreement. Each
 * clause checkbox writes its state into dictClausulas, keyed by the clause type in its Tag. On a
 * confirmed OK, CopiaClausulas walks that dictionary and calls CopiaClausula for each selected
 * type. The sobrescrever and checkInicial fields are shared across those calls, so the overwrite
 * question is asked at most once per dialog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using WK;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Objetos;

namespace DalleLia
{
    public class CopiarClausulasForm : RadarDataForm
    {
        private WKGridColumn wkGridColumnInicio;
        private GroupBox GroupBox1;
        private WKGrid convencoesCopiaGrid;
        private GroupBox folhaGroupBox;
        private CheckBox adicionaisCheckBox;
        private CheckBox pisoCheckBox;
        private CheckBox todosFolhaCheckBox;
        private CheckBox diversosFolhaCheckBox;
        private CheckBox descontoCheckBox;
        private CheckBox estabilidadeCheckBox;
        private CheckBox indenizacaoCheckBox;
        private CheckBox mediasCheckBox;
        private Button cancelarButton;
        private Button okButton;
        private WKGridColumn wkGridColumnFim;
        private Label convencaoLabel;
        /// <summary>
        /// Holds true for each clause type the user wants copied. SetKeysTodosHashTable fills it,
        /// OnCheckboxClausulaChanged updates it, and CopiaClausulas reads it.
        /// </summary>
        private Dictionary<TipoClausulaConvencao, bool> dictClausulas;
        private WKToolTipLabel sindicatoLabel;
        
        /// <summary>
        /// The user's answer to the overwrite question. It becomes true only after Yes and is read
        /// by every later CopiaClausula call.
        /// </summary>
        private bool sobrescrever;
        /// <summary>
        /// True once the overwrite question has been shown, whatever the answer.
        /// </summary>
        private bool checkInicial;
        /// <summary>
        /// The target agreement. CopiaClausula changes this object in place.
        /// </summary>
        private ConvencaoColetiva convencaoColetivaPara;
        /// <summary>
        /// The source agreement. It stays null until a grid row is selected, and okButton_Click
        /// refuses to copy while it is null.
        /// </summary>
        private ConvencaoColetiva convencaoColetivaDe;
        private SindicatoEmpregados sindicatoEmpregado;
        private System.ComponentModel.IContainer components;
        private Label label1;
        private CheckBox avisoPrevioCheckBox;
        private GroupBox pontoGroupBox;
        private CheckBox diversosPontoCheckBox;
        private CheckBox todosPontoCheckBox;
        private CheckBox bancoDeHorasCheckBox;
        private CheckBox adiantamentoFolhaCheckBox;
        private CheckBox valeTransporteCheckBox;
        /// <summary>
        /// The index is the target's position in the union's agreement list, as read by
        /// GetConvencaoColetiva.
        /// </summary>
        public CopiarClausulasForm(SindicatoEmpregados sindicatoEmpregado, int index)
        {
            this.InitializeComponent();
            // This fills dictClausulas with a false entry for each clause type before any checkbox
            // can change.
            this.SetKeysTodosHashTable();

            // When a module is missing, its group stays disabled and its clause types remain
            // unselected.
            this.folhaGroupBox.Enabled = RadarInstance.EmpresaAtual.
                                             PossuiModulo(Modulo.Folha);
            pontoGroupBox.Enabled = RadarInstance.EmpresaAtual.PossuiModulo(Modulo.Ponto);

            
            this.sindicatoEmpregado = sindicatoEmpregado;
            this.convencaoColetivaPara = sindicatoEmpregado.GetConvencaoColetiva(index);
            ConvencaoColetiva[] todasConvencoes = sindicatoEmpregado.GetConvencoesColetivas();

            var convencoes = new ArrayList();
            foreach (ConvencaoColetiva convencao in todasConvencoes)
            {
                // Only agreements that start strictly before the target can be chosen, so the
                // target itself and agreements with the same start are left out. The list can be
                // empty, and OK then warns that no period is selected.
                if (convencao.InicioVigencia < this.convencaoColetivaPara.InicioVigencia)
                    convencoes.Add(convencao);
            }            

            // The grid shows only the filtered list. Its two columns bind InicioVigencia and
            // FimVigencia by name.
            this.convencoesCopiaGrid.DataSource = convencoes;
            this.convencoesCopiaGrid.Reload();
            this.sindicatoLabel.Text = sindicatoEmpregado.Nome;
            
            this.convencaoLabel.Text = string.Format("Convenção: {0} a {1}", 
                StringHelper.FormatDateTimeToString(convencaoColetivaPara.InicioVigencia, false,true),
                StringHelper.FormatDateTimeToString(convencaoColetivaPara.FimVigencia, false, true));
            
            // The overwrite answer is kept only for the lifetime of this dialog.
            this.sobrescrever = false;
            // Starting false means the first selected type that meets existing target clauses will
            // raise the overwrite question.
            this.checkInicial = false;
        }


        /// <summary>
        /// Builds the layout. Each clause checkbox stores its clause type number as text in Tag and
        /// raises CheckedChanged into a shared handler. The two "Todas" boxes have no Tag and use
        /// Click instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CopiarClausulasForm));
            this.wkGridColumnInicio = new WK.Windows.Forms.WKGridColumn();
            this.wkGridColumnFim = new WK.Windows.Forms.WKGridColumn();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.convencoesCopiaGrid = new WK.Windows.Forms.WKGrid();
            this.folhaGroupBox = new System.Windows.Forms.GroupBox();
            this.valeTransporteCheckBox = new System.Windows.Forms.CheckBox();
            this.adiantamentoFolhaCheckBox = new System.Windows.Forms.CheckBox();
            this.avisoPrevioCheckBox = new System.Windows.Forms.CheckBox();
            this.diversosFolhaCheckBox = new System.Windows.Forms.CheckBox();
            this.descontoCheckBox = new System.Windows.Forms.CheckBox();
            this.estabilidadeCheckBox = new System.Windows.Forms.CheckBox();
            this.indenizacaoCheckBox = new System.Windows.Forms.CheckBox();
            this.mediasCheckBox = new System.Windows.Forms.CheckBox();
            this.adicionaisCheckBox = new System.Windows.Forms.CheckBox();
            this.pisoCheckBox = new System.Windows.Forms.CheckBox();
            this.todosFolhaCheckBox = new System.Windows.Forms.CheckBox();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.convencaoLabel = new System.Windows.Forms.Label();
            this.sindicatoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.pontoGroupBox = new System.Windows.Forms.GroupBox();
            this.bancoDeHorasCheckBox = new System.Windows.Forms.CheckBox();
            this.diversosPontoCheckBox = new System.Windows.Forms.CheckBox();
            this.todosPontoCheckBox = new System.Windows.Forms.CheckBox();
            this.GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.convencoesCopiaGrid)).BeginInit();
            this.folhaGroupBox.SuspendLayout();
            this.pontoGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // wkGridColumnInicio
            // 
            this.wkGridColumnInicio.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.wkGridColumnInicio.MappingName = "InicioVigencia";
            this.wkGridColumnInicio.Text = "Início";
            // 
            // wkGridColumnFim
            // 
            this.wkGridColumnFim.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.wkGridColumnFim.MappingName = "FimVigencia";
            this.wkGridColumnFim.Text = "Fim";
            // 
            // GroupBox1
            // 
            this.GroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupBox1.Controls.Add(this.convencoesCopiaGrid);
            this.GroupBox1.Location = new System.Drawing.Point(12, 63);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(330, 185);
            this.GroupBox1.TabIndex = 3;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Convenções Coletivas";
            // 
            // convencoesCopiaGrid
            // 
            this.convencoesCopiaGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.convencoesCopiaGrid.CanSort = false;
            this.convencoesCopiaGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.wkGridColumnInicio,
            this.wkGridColumnFim});
            this.convencoesCopiaGrid.Location = new System.Drawing.Point(10, 17);
            this.convencoesCopiaGrid.Name = "convencoesCopiaGrid";
            this.convencoesCopiaGrid.Size = new System.Drawing.Size(311, 157);
            this.convencoesCopiaGrid.TabIndex = 0;
            this.convencoesCopiaGrid.TabStop = false;
            this.convencoesCopiaGrid.RowSelectionChanged += new WK.Windows.Forms.RowSelectionChangedEventHandler(this.convencoesCopiaGrid_RowSelectionChanged);
            // 
            // folhaGroupBox
            // 
            this.folhaGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.folhaGroupBox.Controls.Add(this.valeTransporteCheckBox);
            this.folhaGroupBox.Controls.Add(this.adiantamentoFolhaCheckBox);
            this.folhaGroupBox.Controls.Add(this.avisoPrevioCheckBox);
            this.folhaGroupBox.Controls.Add(this.diversosFolhaCheckBox);
            this.folhaGroupBox.Controls.Add(this.descontoCheckBox);
            this.folhaGroupBox.Controls.Add(this.estabilidadeCheckBox);
            this.folhaGroupBox.Controls.Add(this.indenizacaoCheckBox);
            this.folhaGroupBox.Controls.Add(this.mediasCheckBox);
            this.folhaGroupBox.Controls.Add(this.adicionaisCheckBox);
            this.folhaGroupBox.Controls.Add(this.pisoCheckBox);
            this.folhaGroupBox.Controls.Add(this.todosFolhaCheckBox);
            this.folhaGroupBox.Location = new System.Drawing.Point(12, 254);
            this.folhaGroupBox.Name = "folhaGroupBox";
            this.folhaGroupBox.Size = new System.Drawing.Size(330, 155);
            this.folhaGroupBox.TabIndex = 4;
            this.folhaGroupBox.TabStop = false;
            this.folhaGroupBox.Text = "Cláusulas Radar Folha";
            // 
            // valeTransporteCheckBox
            // 
            this.valeTransporteCheckBox.AutoSize = true;
            this.valeTransporteCheckBox.Location = new System.Drawing.Point(141, 88);
            this.valeTransporteCheckBox.Name = "valeTransporteCheckBox";
            this.valeTransporteCheckBox.Size = new System.Drawing.Size(101, 17);
            this.valeTransporteCheckBox.TabIndex = 7;
            this.valeTransporteCheckBox.Tag = "12";
            this.valeTransporteCheckBox.Text = "Vale-Transporte";
            this.valeTransporteCheckBox.UseVisualStyleBackColor = true;
            this.valeTransporteCheckBox.CheckedChanged += new System.EventHandler(this.clausulaFolhaCheckedChanged);
            // 
            // adiantamentoFolhaCheckBox
            // 
            this.adiantamentoFolhaCheckBox.AutoSize = true;
            this.adiantamentoFolhaCheckBox.Location = new System.Drawing.Point(6, 111);
            this.adiantamentoFolhaCheckBox.Name = "adiantamentoFolhaCheckBox";
            this.adiantamentoFolhaCheckBox.Size = new System.Drawing.Size(128, 17);
            this.adiantamentoFolhaCheckBox.TabIndex = 8;
            this.adiantamentoFolhaCheckBox.Tag = "11";
            this.adiantamentoFolhaCheckBox.Text = "Adiantamento Salarial";
            this.adiantamentoFolhaCheckBox.UseVisualStyleBackColor = true;
            this.adiantamentoFolhaCheckBox.CheckedChanged += new System.EventHandler(this.clausulaFolhaCheckedChanged);
            // 
            // avisoPrevioCheckBox
            // 
            this.avisoPrevioCheckBox.AutoSize = true;
            this.avisoPrevioCheckBox.Location = new System.Drawing.Point(141, 65);
            this.avisoPrevioCheckBox.Name = "avisoPrevioCheckBox";
            this.avisoPrevioCheckBox.Size = new System.Drawing.Size(85, 17);
            this.avisoPrevioCheckBox.TabIndex = 5;
            this.avisoPrevioCheckBox.Tag = "9";
            this.avisoPrevioCheckBox.Text = "Aviso Prévio";
            this.avisoPrevioCheckBox.UseVisualStyleBackColor = true;
            this.avisoPrevioCheckBox.CheckedChanged += new System.EventHandler(this.clausulaFolhaCheckedChanged);
            // 
            // diversosFolhaCheckBox
            // 
            this.diversosFolhaCheckBox.AutoSize = true;
            this.diversosFolhaCheckBox.Location = new System.Drawing.Point(140, 111);
            this.diversosFolhaCheckBox.Name = "diversosFolhaCheckBox";
            this.diversosFolhaCheckBox.Size = new System.Drawing.Size(67, 17);
            this.diversosFolhaCheckBox.TabIndex = 9;
            this.diversosFolhaCheckBox.Tag = "7";
            this.diversosFolhaCheckBox.Text = "Diversos";
            this.diversosFolhaCheckBox.UseVisualStyleBackColor = true;
            this.diversosFolhaCheckBox.CheckedChanged += new System.EventHandler(this.clausulaFolhaCheckedChanged);
            // 
            // descontoCheckBox
            // 
            this.descontoCheckBox.AutoSize = true;
            this.descontoCheckBox.Location = new System.Drawing.Point(141, 42);
            this.descontoCheckBox.Name = "descontoCheckBox";
            this.descontoCheckBox.Size = new System.Drawing.Size(77, 17);
            this.descontoCheckBox.TabIndex = 3;
            this.descontoCheckBox.Tag = "6";
            this.descontoCheckBox.Text = "Descontos";
            this.descontoCheckBox.UseVisualStyleBackColor = true;
            this.descontoCheckBox.CheckedChanged += new System.EventHandler(this.clausulaFolhaCheckedChanged);
            // 
            // estabilidadeCheckBox
            // 
            this.estabilidadeCheckBox.AutoSize = true;
            this.estabilidadeCheckBox.Location = new System.Drawing.Point(141, 19);
            this.estabilidadeCheckBox.Name = "estabilidadeCheckBox";
            this.estabilidadeCheckBox.Size = new System.Drawing.Size(83, 17);
            this.estabilidadeCheckBox.TabIndex = 1;
            this.estabilidadeCheckBox.Tag = "5";
            this.estabilidadeCheckBox.Text = "Estabilidade";
            this.estabilidadeCheckBox.UseVisualStyleBackColor = true;
            this.estabilidadeCheckBox.CheckedChanged += new System.EventHandler(this.clausulaFolhaCheckedChanged);
            // 
            // indenizacaoCheckBox
            // 
            this.indenizacaoCheckBox.AutoSize = true;
            this.indenizacaoCheckBox.Location = new System.Drawing.Point(6, 134);
            this.indenizacaoCheckBox.Name = "indenizacaoCheckBox";
            this.indenizacaoCheckBox.Size = new System.Drawing.Size(89, 17);
            this.indenizacaoCheckBox.TabIndex = 10;
            this.indenizacaoCheckBox.Tag = "3";
            this.indenizacaoCheckBox.Text = "Indenizações";
            this.indenizacaoCheckBox.UseVisualStyleBackColor = true;
            this.indenizacaoCheckBox.CheckedChanged += new System.EventHandler(this.clausulaFolhaCheckedChanged);
            // 
            // mediasCheckBox
            // 
            this.mediasCheckBox.AutoSize = true;
            this.mediasCheckBox.Location = new System.Drawing.Point(6, 88);
            this.mediasCheckBox.Name = "mediasCheckBox";
            this.mediasCheckBox.Size = new System.Drawing.Size(60, 17);
            this.mediasCheckBox.TabIndex = 6;
            this.mediasCheckBox.Tag = "8";
            this.mediasCheckBox.Text = "Médias";
            this.mediasCheckBox.UseVisualStyleBackColor = true;
            this.mediasCheckBox.CheckedChanged += new System.EventHandler(this.clausulaFolhaCheckedChanged);
            // 
            // adicionaisCheckBox
            // 
            this.adicionaisCheckBox.AutoSize = true;
            this.adicionaisCheckBox.Location = new System.Drawing.Point(6, 65);
            this.adicionaisCheckBox.Name = "adicionaisCheckBox";
            this.adicionaisCheckBox.Size = new System.Drawing.Size(74, 17);
            this.adicionaisCheckBox.TabIndex = 4;
            this.adicionaisCheckBox.Tag = "4";
            this.adicionaisCheckBox.Text = "Adicionais";
            this.adicionaisCheckBox.UseVisualStyleBackColor = true;
            this.adicionaisCheckBox.CheckedChanged += new System.EventHandler(this.clausulaFolhaCheckedChanged);
            // 
            // pisoCheckBox
            // 
            this.pisoCheckBox.AutoSize = true;
            this.pisoCheckBox.Location = new System.Drawing.Point(6, 42);
            this.pisoCheckBox.Name = "pisoCheckBox";
            this.pisoCheckBox.Size = new System.Drawing.Size(92, 17);
            this.pisoCheckBox.TabIndex = 2;
            this.pisoCheckBox.Tag = "2";
            this.pisoCheckBox.Text = "Salários - Piso";
            this.pisoCheckBox.UseVisualStyleBackColor = true;
            this.pisoCheckBox.CheckedChanged += new System.EventHandler(this.clausulaFolhaCheckedChanged);
            // 
            // todosFolhaCheckBox
            // 
            this.todosFolhaCheckBox.AutoSize = true;
            this.todosFolhaCheckBox.Location = new System.Drawing.Point(6, 19);
            this.todosFolhaCheckBox.Name = "todosFolhaCheckBox";
            this.todosFolhaCheckBox.Size = new System.Drawing.Size(56, 17);
            this.todosFolhaCheckBox.TabIndex = 0;
            this.todosFolhaCheckBox.Text = "Todas";
            this.todosFolhaCheckBox.UseVisualStyleBackColor = true;
            this.todosFolhaCheckBox.Click += new System.EventHandler(this.todosFolhaCheckBox_Click);
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))); 
            this.cancelarButton.CausesValidation = false;
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(267, 486);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 6;
            this.cancelarButton.Text = "Cancelar";
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(186, 486);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 5;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // convencaoLabel
            // 
            this.convencaoLabel.AutoSize = true;
            this.convencaoLabel.Location = new System.Drawing.Point(12, 40);
            this.convencaoLabel.Name = "convencaoLabel";
            this.convencaoLabel.Size = new System.Drawing.Size(35, 13);
            this.convencaoLabel.TabIndex = 2;
            this.convencaoLabel.Text = "label2";
            // 
            // sindicatoLabel
            // 
            this.sindicatoLabel.Location = new System.Drawing.Point(69, 19);
            this.sindicatoLabel.Name = "sindicatoLabel";
            this.sindicatoLabel.Size = new System.Drawing.Size(265, 13);
            this.sindicatoLabel.TabIndex = 1;
            this.sindicatoLabel.Text = "wkToolTipLabel1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Sindicato:";
            // 
            // pontoGroupBox
            // 
            this.pontoGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pontoGroupBox.Controls.Add(this.bancoDeHorasCheckBox);
            this.pontoGroupBox.Controls.Add(this.diversosPontoCheckBox);
            this.pontoGroupBox.Controls.Add(this.todosPontoCheckBox);
            this.pontoGroupBox.Location = new System.Drawing.Point(12, 415);
            this.pontoGroupBox.Name = "pontoGroupBox";
            this.pontoGroupBox.Size = new System.Drawing.Size(330, 67);
            this.pontoGroupBox.TabIndex = 10;
            this.pontoGroupBox.TabStop = false;
            this.pontoGroupBox.Text = "Cláusulas Radar Ponto";
            // 
            // bancoDeHorasCheckBox
            // 
            this.bancoDeHorasCheckBox.AutoSize = true;
            this.bancoDeHorasCheckBox.Location = new System.Drawing.Point(141, 19);
            this.bancoDeHorasCheckBox.Name = "bancoDeHorasCheckBox";
            this.bancoDeHorasCheckBox.Size = new System.Drawing.Size(103, 17);
            this.bancoDeHorasCheckBox.TabIndex = 3;
            this.bancoDeHorasCheckBox.Tag = "10";
            this.bancoDeHorasCheckBox.Text = "Banco de Horas";
            this.bancoDeHorasCheckBox.UseVisualStyleBackColor = true;
            this.bancoDeHorasCheckBox.CheckedChanged += new System.EventHandler(this.clausulaPontoCheckedChanged);
            // 
            // diversosPontoCheckBox
            // 
            this.diversosPontoCheckBox.AutoSize = true;
            this.diversosPontoCheckBox.Location = new System.Drawing.Point(6, 42);
            this.diversosPontoCheckBox.Name = "diversosPontoCheckBox";
            this.diversosPontoCheckBox.Size = new System.Drawing.Size(67, 17);
            this.diversosPontoCheckBox.TabIndex = 1;
            this.diversosPontoCheckBox.Tag = "7";
            this.diversosPontoCheckBox.Text = "Diversos";
            this.diversosPontoCheckBox.UseVisualStyleBackColor = true;
            this.diversosPontoCheckBox.CheckedChanged += new System.EventHandler(this.clausulaPontoCheckedChanged);
            // 
            // todosPontoCheckBox
            // 
            this.todosPontoCheckBox.AutoSize = true;
            this.todosPontoCheckBox.Location = new System.Drawing.Point(6, 19);
            this.todosPontoCheckBox.Name = "todosPontoCheckBox";
            this.todosPontoCheckBox.Size = new System.Drawing.Size(56, 17);
            this.todosPontoCheckBox.TabIndex = 0;
            this.todosPontoCheckBox.Text = "Todas";
            this.todosPontoCheckBox.UseVisualStyleBackColor = true;
            this.todosPontoCheckBox.Click += new System.EventHandler(this.todosPontoCheckBox_Click);
            // 
            // CopiarClausulasForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.cancelarButton;
            this.ClientSize = new System.Drawing.Size(354, 521);
            this.Controls.Add(this.pontoGroupBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.sindicatoLabel);
            this.Controls.Add(this.convencaoLabel);
            this.Controls.Add(this.cancelarButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.folhaGroupBox);
            this.Controls.Add(this.GroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CopiarClausulasForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Cópia de Cláusulas";
            this.GroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.convencoesCopiaGrid)).EndInit();
            this.folhaGroupBox.ResumeLayout(false);
            this.folhaGroupBox.PerformLayout();
            this.pontoGroupBox.ResumeLayout(false);
            this.pontoGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }



        /// <summary>
        /// Every clause type except NAO_DEFINIDA starts unselected. The checkbox Tags hold these
        /// enum values as text.
        /// </summary>
        private void SetKeysTodosHashTable()
        {
            // A second call on a filled dictionary would throw, because Dictionary.Add rejects
            // keys that already exist.
            if (dictClausulas == null)
                dictClausulas = new Dictionary<TipoClausulaConvencao, bool>();

            foreach(TipoClausulaConvencao tipoClausula in Enum.GetValues(typeof(TipoClausulaConvencao)))
            {
                if (tipoClausula != TipoClausulaConvencao.NAO_DEFINIDA)
                    dictClausulas.Add(tipoClausula, false);
            }
        }
        /// <summary>
        /// Each clause is updated through a copy passed to AtualizaClausula rather than changed in
        /// place. AddYears keeps the day and month, except that 29 February falls back to 28
        /// February in a non-leap target year.
        /// </summary>
        void AjustaDatasRemuneracaoFerias(ConvencaoColetiva convencaoPara, int diferencaAnos)
        {
            // This shifts the dates of the target's own DiversosLicencaRemuneradaFerias clauses.
            // Called after the copy, that set is just the source's clauses. With a gap of 0 the
            // dates are unchanged; with a gap of 2 each date moves two years ahead.
            foreach (var d in convencaoPara.GetClausulas<DiversosLicencaRemuneradaFerias>())
            {
                DiversosLicencaRemuneradaFerias clausulaAlterada = new DiversosLicencaRemuneradaFerias(d);

                clausulaAlterada.DataLicencaRemuneradaFerias = clausulaAlterada.DataLicencaRemuneradaFerias.AddYears(diferencaAnos);

                convencaoPara.AtualizaClausula(clausulaAlterada);
            }
        }
        /// <summary>
        /// Replaces the target's clauses of one type with the source's, then copies the
        /// agreement-level settings tied to that type. If the target has no clauses of the type,
        /// the source's are added without asking.
        /// </summary>
        private void CopiaClausula(TipoClausulaConvencao tipoClausulaConv)
        {
            //verifica se já existe cláusula lançada, se sim pergunta ao usuário se ele deseja sobrescrever.
            ClausulaConvencao[] clausulasPara =
                this.convencaoColetivaPara.GetClausulas(tipoClausulaConv);

            ClausulaConvencao[] clausulasDe =
                this.convencaoColetivaDe.GetClausulas(tipoClausulaConv);

            // Whole-year gap between the two start dates, used only to move the leave dates of the
            // copied DIVERSOS clauses forward. Starts two years apart give 2.
            int diferencaAnos = DateTimeHelper.GetIdade(convencaoColetivaDe.InicioVigencia, convencaoColetivaPara.InicioVigencia);

            // A null or empty result skips the question and the removal and falls through to the
            // add.
            if (clausulasPara != null && clausulasPara.Length > 0)
            {
                // The overwrite question is asked once per dialog, at the first selected type
                // whose target already has clauses. The answer then applies to every later type
                // without asking again.
                if (!this.checkInicial)
                {
                    if (this.MessageBox(
                        "Já existe(m) cláusula(s) lançada(s) para a convenção coletiva. Deseja sobrescrever?",
                        System.Windows.Forms.MessageBoxIcon.Question,
                        System.Windows.Forms.MessageBoxButtons.YesNo
                        ) == System.Windows.Forms.DialogResult.Yes)
                    {
                        this.sobrescrever = true;
                    }
                    // This is set even when the answer is No, so later types with existing clauses
                    // are skipped silently.
                    this.checkInicial = true;
                }

                // A declined overwrite skips the whole type, including the related agreement
                // settings copied below.
                if (!this.sobrescrever)
                    return;

                foreach (ClausulaConvencao clausulaPara in clausulasPara)
                {
                    // Existing clauses of this type are removed first, so the target ends up
                    // holding only the source's clauses of this type.
                    convencaoColetivaPara.RemoveClausula(clausulaPara.Codigo);
                }
            }
            // This runs when the target had no clauses of this type, or after its clauses were
            // removed on a Yes answer.
            convencaoColetivaPara.AdicionaClausulas(clausulasDe);

            // The settings below are copied only when the clauses of their type were actually
            // copied, because of the early return above.
            if(tipoClausulaConv == TipoClausulaConvencao.PISO)
            {
                // The state floor reference and its proportionalization flag travel together with
                // the PISO clauses.
                this.convencaoColetivaPara.IdPisoEstadual = this.convencaoColetivaDe.IdPisoEstadual;
                this.convencaoColetivaPara.ProporcionalizarPisoEstadual = this.convencaoColetivaDe.ProporcionalizarPisoEstadual;
            }

            if (tipoClausulaConv == TipoClausulaConvencao.DIVERSOS)
            {
                // Both "Diversos" boxes map to DIVERSOS, so selecting either one copies every
                // field in CopiarCamposDiversos. That includes night-hour, holiday, hour-bank and
                // 13th-salary settings.
                this.CopiarCamposDiversos();
                // This runs after the clauses were added, so it shifts the leave dates of the
                // clauses just copied.
                this.AjustaDatasRemuneracaoFerias(this.convencaoColetivaPara, diferencaAnos);
            }

            // These four notice-period and rescission settings are copied only with AVISO_PREVIO
            // clauses.
            if(tipoClausulaConv == TipoClausulaConvencao.AVISO_PREVIO)
            {
                this.convencaoColetivaPara.ConsiderarAvisoPrevioReavido13oFerias =
                    this.convencaoColetivaDe.ConsiderarAvisoPrevioReavido13oFerias;

                this.convencaoColetivaPara.TipoReajusteSalarialRescisaoComplementar =
                    this.convencaoColetivaDe.TipoReajusteSalarialRescisaoComplementar;

                this.convencaoColetivaPara.EventosReajusteProjecaoAvisoPrevio = 
                    this.convencaoColetivaDe.EventosReajusteProjecaoAvisoPrevio;

                this.convencaoColetivaPara.ConsiderarValoresSobreDiasAposReajusteSalarial =
                    this.convencaoColetivaDe.ConsiderarValoresSobreDiasAposReajusteSalarial;
            }

            if(tipoClausulaConv == TipoClausulaConvencao.INDENIZACAO)
            {
                // The base value for the Art. 477 indemnity is copied only with INDENIZACAO
                // clauses.
                this.convencaoColetivaPara.ValorBaseIndenizacaoArt477 = this.convencaoColetivaDe.ValorBaseIndenizacaoArt477;
            }

            if(tipoClausulaConv == TipoClausulaConvencao.VALE_TRANSPORTE)
            {
                // A new ParametrosCalculoVT is built from the source's, so the two agreements
                // don't share one parameters object.
                this.convencaoColetivaPara.ParametrosCalculoVT = 
                        new ParametrosCalculoVT(this.convencaoColetivaDe.ParametrosCalculoVT);
            }
        }

        /// <summary>
        /// Assigns, field by field, the agreement-level settings that go with DIVERSOS from the
        /// source to the target. A new setting of this kind has to be added here, or it will not be
        /// copied.
        /// </summary>
        private void CopiarCamposDiversos()
        {
            this.convencaoColetivaPara.InicioHorarioNoturno =
                this.convencaoColetivaDe.InicioHorarioNoturno;
            this.convencaoColetivaPara.FimHorarioNoturno =
                this.convencaoColetivaDe.FimHorarioNoturno;
            this.convencaoColetivaPara.ProporcaoHoraNoturna =
                this.convencaoColetivaDe.ProporcaoHoraNoturna;
            this.convencaoColetivaPara.ConsiderarHorasNoturnasComoDiurnas =
                this.convencaoColetivaDe.ConsiderarHorasNoturnasComoDiurnas;
            this.convencaoColetivaPara.PodeUtilizarRegistradorAlternativo =
                this.convencaoColetivaDe.PodeUtilizarRegistradorAlternativo;
            this.convencaoColetivaPara.PercentualAdiantamento13 =
                this.convencaoColetivaDe.PercentualAdiantamento13;
            this.convencaoColetivaPara.Adiantar13Salario =
                this.convencaoColetivaDe.Adiantar13Salario;
            this.convencaoColetivaPara.PercentualDSRComissionado =
                this.convencaoColetivaDe.PercentualDSRComissionado;
            this.convencaoColetivaPara.PercentualAdicionalFerias =
                this.convencaoColetivaDe.PercentualAdicionalFerias;
            this.convencaoColetivaPara.TipoCalculoAfastamentoComissionista =
                this.convencaoColetivaDe.TipoCalculoAfastamentoComissionista;
            this.convencaoColetivaPara.CalculoComissionistaAfastamentoSomenteSemComissao =
                this.convencaoColetivaDe.CalculoComissionistaAfastamentoSomenteSemComissao;
            this.convencaoColetivaPara.ConsiderarPisoEstadualComissionista =
                this.convencaoColetivaDe.ConsiderarPisoEstadualComissionista;
            this.convencaoColetivaPara.ConsiderarHEComissionado =
                this.convencaoColetivaDe.ConsiderarHEComissionado;
            this.convencaoColetivaPara.ConsiderarFeriadoComAdicionalDeHoraExtra =
                this.convencaoColetivaDe.ConsiderarFeriadoComAdicionalDeHoraExtra;
            this.convencaoColetivaPara.ConsiderarJornadaEmFeriado =
                this.convencaoColetivaDe.ConsiderarJornadaEmFeriado;
            this.convencaoColetivaPara.ApurarComoFeriadoAposMeiaNoite =
                this.convencaoColetivaDe.ApurarComoFeriadoAposMeiaNoite;
            this.convencaoColetivaPara.PercentualDiaSeguinte =
                this.convencaoColetivaDe.PercentualDiaSeguinte;
            this.convencaoColetivaPara.IntegrarHorasBancoOriginais =
                this.convencaoColetivaDe.IntegrarHorasBancoOriginais;
            this.convencaoColetivaPara.ConsiderarSumula444 =
                this.convencaoColetivaDe.ConsiderarSumula444;
            this.convencaoColetivaPara.IdTabelaFeriados =
                this.convencaoColetivaDe.IdTabelaFeriados;
            this.convencaoColetivaPara.ConsiderarHorasNoturnasFinalJornada =
                this.convencaoColetivaDe.ConsiderarHorasNoturnasFinalJornada;
            this.convencaoColetivaPara.ConsiderarValor13Integral =
                this.convencaoColetivaDe.ConsiderarValor13Integral;
            this.convencaoColetivaPara.TipoBeneficioDescontoFerias =
                this.convencaoColetivaDe.TipoBeneficioDescontoFerias;
            this.convencaoColetivaPara.ConsiderarHoraNotComoDiuHorarioMisto =
                this.convencaoColetivaDe.ConsiderarHoraNotComoDiuHorarioMisto;
            this.convencaoColetivaPara.MinimoNoturnoProrrogacao =
                this.convencaoColetivaDe.MinimoNoturnoProrrogacao;
        }
        /// <summary>
        /// Copies each selected type in turn. The overwrite prompt, if any, appears during this
        /// loop.
        /// </summary>
        private void CopiaClausulas()
        {
            // Unselected types are skipped. With no box checked, nothing is copied, yet
            // okButton_Click still shows its success message.
            foreach (KeyValuePair<TipoClausulaConvencao, bool> keyValue in this.dictClausulas)
            {
                if (keyValue.Value)
                {
                    CopiaClausula(keyValue.Key);
                }
            }
        }
        /// <summary>
        /// Answering No to the confirmation leaves the dialog open with nothing changed. Cancel
        /// closes it through the form's CancelButton.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            // No grid row has been selected yet.
            if (this.convencaoColetivaDe == null)
            {
                this.MessageBox("Vigência deve ser selecionada.",
                    "Radar Empresarial", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                return;
            }
            if (this.MessageBox("Confirma a cópia da(s) cláusula(s) ? ",
                "Radar Empresarial", MessageBoxIcon.Question, MessageBoxButtons.YesNo) ==
                DialogResult.Yes)
            {
                // The copy changes convencaoColetivaPara directly before the dialog closes.
                this.CopiaClausulas();
                this.MessageBox("Cláusula(s) copiada(s) com sucesso.",
                    "Radar Empresarial", MessageBoxIcon.Asterisk, MessageBoxButtons.OK);
                // The changes exist only on the target agreement object in memory; this form makes
                // no save call.
                this.Close();
            }
        }

        private void convencoesCopiaGrid_RowSelectionChanged(object sender,
            WK.Windows.Forms.RowSelectionChangedEventArgs e)
        {
            //o índice começa a partir de 1, pois 0 são os títulos da coluna
            int index = e.SelectedRows[0] - 1;
            // Only the first selected row is used. Grid row 3, for example, gives index 2, which
            // is then looked up in the union's full list of agreements.
            this.convencaoColetivaDe = this.sindicatoEmpregado.GetConvencaoColetiva(index);
        }

        /// <summary>
        /// This is wired to Click, so it runs only on a user click. Each child's CheckedChanged
        /// then updates dictClausulas.
        /// </summary>
        private void todosFolhaCheckBox_Click(object sender, EventArgs e)
        {
            // Each assignment that changes a box raises clausulaFolhaCheckedChanged, and that is
            // what updates dictClausulas. Boxes already in the new state raise nothing.
            pisoCheckBox.Checked = this.todosFolhaCheckBox.Checked;
            adicionaisCheckBox.Checked = this.todosFolhaCheckBox.Checked;
            mediasCheckBox.Checked = this.todosFolhaCheckBox.Checked;
            indenizacaoCheckBox.Checked = this.todosFolhaCheckBox.Checked;
            estabilidadeCheckBox.Checked = this.todosFolhaCheckBox.Checked;
            descontoCheckBox.Checked = this.todosFolhaCheckBox.Checked;
            avisoPrevioCheckBox.Checked = this.todosFolhaCheckBox.Checked;
            diversosFolhaCheckBox.Checked = this.todosFolhaCheckBox.Checked;
            adiantamentoFolhaCheckBox.Checked = this.todosFolhaCheckBox.Checked;
            valeTransporteCheckBox.Checked = this.todosFolhaCheckBox.Checked;
        }

        private void clausulaFolhaCheckedChanged(object sender, EventArgs e)
        {
            // The sender is cast to CheckBox, so this handler must only be wired to checkboxes.
            OnCheckboxClausulaChanged((CheckBox)sender, todosFolhaCheckBox);
        }

        private void clausulaPontoCheckedChanged(object sender, EventArgs e)
        {
            // This passes the time-clock group's "Todas" box, so unchecking a time-clock clause
            // clears only that box.
            OnCheckboxClausulaChanged((CheckBox)sender, todosPontoCheckBox);
        }

        /// <summary>
        /// A Tag such as "12" goes through Convert.ToInt16 and becomes the key with enum value 12.
        /// Boxes without a Tag only affect "Todas".
        /// </summary>
        private void OnCheckboxClausulaChanged(CheckBox sender, CheckBox checkTodos)
        {
            // Both "Diversos" boxes carry Tag 7 and share the DIVERSOS key, so the last one
            // changed decides whether DIVERSOS is copied for both groups.
            if (sender.Tag != null)
                this.dictClausulas[(TipoClausulaConvencao)Convert.ToInt16(sender.Tag)] = sender.Checked;

            // Unchecking any clause clears "Todas". Setting Checked in code does not raise Click,
            // so the other clauses keep their state. Checking every clause does not tick "Todas"
            // again.
            if (!sender.Checked &&
                checkTodos.Checked)
            {
                checkTodos.Checked = false;
            }
        }

        private void todosPontoCheckBox_Click(object sender, EventArgs e)
        {
            // Setting diversosPontoCheckBox also writes the shared DIVERSOS key, which changes the
            // payroll group's DIVERSOS selection too.
            diversosPontoCheckBox.Checked = todosPontoCheckBox.Checked;
            bancoDeHorasCheckBox.Checked = todosPontoCheckBox.Checked;
        }
    }
}
