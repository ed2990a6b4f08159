/*
 * Edits the cancellation of an aviso prévio through a date, a reason and a free-text observation.
 * Data moves through the two overrides: OnMostraRegistros copies the first record's
 * InfoCancelamento into the fields, and OnRecuperaRegistros writes a new InfoCancelamento back
 * from them. Valida checks the date against a given notice date and requires a reason.
 * OnRecuperaRegistros does no checking of its own. The reason combo holds enum descriptions, so
 * each read and write of the reason goes through EnumHelper text lookups.
 */
using System;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Biz;
using WK.Windows;
using WK.Windows.Forms;
using ELDETEC.Windows.Forms;
using WK;
using ELDETEC.Radar.Folha.Objetos;

namespace FPAviso
{
    public class CancelamentoAvisoPrevioUserControl : DataUserControl
    {
        #region Variaveis
        private GroupBox cancelamentoGroupBox;
        private Label label1;
        private Label label2;
        private Label label3;
        private DataTextBox dataCancelamentoTextBox;
        private WKTextBox observacaoTextBox;
        private BaseEnumComboBox motivoComboBox;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Propriedades
        /// <summary>
        /// Holds no state of its own, because reads and writes go straight to the date box.
        /// </summary>
        public DateTime Data
        {
            get { return dataCancelamentoTextBox.Data; }
            set { dataCancelamentoTextBox.Data = value; }
        }

        public string Observacao
        {
            get { return observacaoTextBox.Text; }
            set { observacaoTextBox.Text = value; }
        }
        #endregion

        #region Construtores
        public CancelamentoAvisoPrevioUserControl()
        {
            InitializeComponent();

            // Itens do combobox
            if (DesignModeHelper.Nao)
            {
                // Clearing first keeps only the descriptions in the list.
                this.motivoComboBox.Items.Clear();
                // The items are the enum descriptions, and GetMotivo and SetMotivo convert through
                // this exact text.
                this.motivoComboBox.Items.AddRange(EnumHelper.GetDescricoes(typeof(MotivoCancelamentoAvisoPrevio)));
            }
        }        
        #endregion

        #region Metodos        
        /// <summary>
        /// Needs a selected item. With none, SelectedItem is null and the ToString call throws,
        /// which also reaches Valida and OnRecuperaRegistros.
        /// </summary>
        public MotivoCancelamentoAvisoPrevio GetMotivo()
        {
            // Maps the selected description back to its enum value.
            return (MotivoCancelamentoAvisoPrevio)EnumHelper.GetValor(typeof(MotivoCancelamentoAvisoPrevio), motivoComboBox.SelectedItem.ToString());
        }

        public void SetMotivo(MotivoCancelamentoAvisoPrevio motivo)
        {
            this.motivoComboBox.SelectedItem = EnumHelper.GetDescricao<MotivoCancelamentoAvisoPrevio>(motivo);
        }

        /// <summary>
        /// Returns an empty string when the values are valid or the panel is read-only. Otherwise
        /// it returns the first failing message and focuses that field.
        /// </summary>
        public string Valida(DateTime dataAvisoPrevio)
        {
            // The checks stop at the first failure. With an empty date and no reason, only the
            // date message comes back and the date box gets focus.
            if (dataCancelamentoTextBox.ReadOnly)
                return string.Empty;

            // LimpaCampos leaves the date at DateTime.MinValue, which fails here.
            if (DateTimeHelper.EhDataZerada(Data))
            {
                dataCancelamentoTextBox.Focus();
                return "Data de cancelamento deve ser informada.";
            }
            else if (DateTimeHelper.DiasDiferenca(dataAvisoPrevio, Data) < 1)
            {
                dataCancelamentoTextBox.Focus();
                return "Data de cancelamento deve ser posterior a data do aviso prévio.";
            }
            else if (GetMotivo() == MotivoCancelamentoAvisoPrevio.Nenhum)
            {
                motivoComboBox.Focus();
                return "Motivo do cancelamento deve ser informado.";
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// Resets the reason to Nenhum, which Valida then rejects until a reason is chosen.
        /// </summary>
        public void LimpaCampos()
        {
            this.Data = DateTime.MinValue;
            this.SetMotivo(MotivoCancelamentoAvisoPrevio.Nenhum);
            this.Observacao = string.Empty;            
        }

        #region Controle data
        /// <summary>
        /// Panel to record: builds a new info object for the first record only, replacing its
        /// existing InfoCancelamento.
        /// </summary>
        public override void OnRecuperaRegistros(RegistroEventArgs e)
        {
            // An empty list does nothing, and records after the first are left unchanged. Editado
            // of the first record must be an AvisoPrevio, since the cast result is used without a
            // null check.
            if (e.Registros.Count > 0)
            {
                AvisoPrevio aviso = (e.Registros[0].Editado as AvisoPrevio);
                InformacoesCancelamentoAviso info = new InformacoesCancelamentoAviso()
                {
                    Data = this.Data,
                    Motivo = this.GetMotivo(),
                    Observacao = this.Observacao
                };
                aviso.InfoCancelamento = info;
            }            
        }

        /// <summary>
        /// Record to panel. When InfoCancelamento is null, the fields keep their current values.
        /// </summary>
        public override void OnMostraRegistros(RegistroEventArgs e)
        {
            if (e.Registros.Count > 0)
            {
                InformacoesCancelamentoAviso info = (e.Registros[0].Editado as AvisoPrevio).InfoCancelamento;

                // A record without cancellation info leaves the previous record's values on
                // screen. Calling LimpaCampos first gives empty fields instead.
                if(info != null)
                {
                    this.Data = info.Data;
                    this.SetMotivo(info.Motivo);
                    this.Observacao = info.Observacao;
                }
            }            
        }
        #endregion        

        public void SetFocusInPrimeiroControle()
        {
            dataCancelamentoTextBox.Focus();
        }

        /// <summary>
        /// Habilita(false) also makes Valida pass without checks.
        /// </summary>
        public void Habilita(bool habilitar)
        {
            dataCancelamentoTextBox.ReadOnly = !habilitar;
            // ComboBox has no ReadOnly property, so the reason is locked with Enabled instead.
            motivoComboBox.Enabled = habilitar;
            observacaoTextBox.ReadOnly = !habilitar;
        }
        #endregion        

        #region Componentes
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose also disposes the child controls added in InitializeComponent.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The group box fills the control, whose minimum height is 106. The combo is a
        /// DropDownList, so the user can pick only listed descriptions, which GetMotivo's text
        /// lookup then finds. The observation is capped at 255 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.cancelamentoGroupBox = new System.Windows.Forms.GroupBox();
            this.motivoComboBox = new BaseEnumComboBox();
            this.observacaoTextBox = new WK.Windows.Forms.WKTextBox();
            this.dataCancelamentoTextBox = new WK.Windows.Forms.DataTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cancelamentoGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // cancelamentoGroupBox
            // 
            this.cancelamentoGroupBox.Controls.Add(this.motivoComboBox);
            this.cancelamentoGroupBox.Controls.Add(this.observacaoTextBox);
            this.cancelamentoGroupBox.Controls.Add(this.dataCancelamentoTextBox);
            this.cancelamentoGroupBox.Controls.Add(this.label3);
            this.cancelamentoGroupBox.Controls.Add(this.label2);
            this.cancelamentoGroupBox.Controls.Add(this.label1);
            this.cancelamentoGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cancelamentoGroupBox.Location = new System.Drawing.Point(0, 0);
            this.cancelamentoGroupBox.MinimumSize = new System.Drawing.Size(0, 103);
            this.cancelamentoGroupBox.Name = "cancelamentoGroupBox";
            this.cancelamentoGroupBox.Size = new System.Drawing.Size(568, 106);
            this.cancelamentoGroupBox.TabIndex = 0;
            this.cancelamentoGroupBox.TabStop = false;
            this.cancelamentoGroupBox.Text = "Cancelamento";
            // 
            // motivoComboBox
            // 
            this.motivoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.motivoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.motivoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.motivoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.motivoComboBox.Filtro = new string[0];
            this.motivoComboBox.FormattingEnabled = true;
            this.motivoComboBox.Location = new System.Drawing.Point(80, 45);
            this.motivoComboBox.Name = "motivoComboBox";
            this.motivoComboBox.Size = new System.Drawing.Size(482, 21);
            this.motivoComboBox.TabIndex = 3;
            // 
            // observacaoTextBox
            // 
            this.observacaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.observacaoTextBox.Location = new System.Drawing.Point(80, 76);
            this.observacaoTextBox.MaxLength = 255;
            this.observacaoTextBox.Multiline = true;
            this.observacaoTextBox.Name = "observacaoTextBox";
            this.observacaoTextBox.Size = new System.Drawing.Size(482, 21);
            this.observacaoTextBox.TabIndex = 5;
            // 
            // dataCancelamentoTextBox
            // 
            this.dataCancelamentoTextBox.Location = new System.Drawing.Point(80, 19);
            this.dataCancelamentoTextBox.Name = "dataCancelamentoTextBox";
            this.dataCancelamentoTextBox.Size = new System.Drawing.Size(100, 20);
            this.dataCancelamentoTextBox.TabIndex = 1;
            this.dataCancelamentoTextBox.Text = "00/00/0000";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Observação:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Motivo:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Data:";
            // 
            // CancelamentoAvisoPrevioUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cancelamentoGroupBox);
            this.MinimumSize = new System.Drawing.Size(0, 106);
            this.Name = "CancelamentoAvisoPrevioUserControl";
            this.Size = new System.Drawing.Size(568, 106);
            this.cancelamentoGroupBox.ResumeLayout(false);
            this.cancelamentoGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
