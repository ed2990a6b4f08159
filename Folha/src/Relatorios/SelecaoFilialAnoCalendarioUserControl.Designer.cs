using Label = System.Windows.Forms.Label;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
    public class SelecaoFilialAnoCalendarioUserControl : DataUserControl
    {
        public SelecaoFilialAnoCalendarioUserControl()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        
        #region Component Designer generated code

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.anoCalendarioTextBox = new WK.Windows.Forms.WKTextBox();
            this.filialTextBox = new ELDETEC.Radar.Windows.FilialTextBox();
            this.filialLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.filialValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.anoCalendarioValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // anoCalendarioTextBox
            // 
            this.anoCalendarioTextBox.Location = new System.Drawing.Point(109, 35);
            this.anoCalendarioTextBox.MaxLength = 4;
            this.anoCalendarioTextBox.Name = "anoCalendarioTextBox";
            this.anoCalendarioTextBox.Numerico = true;
            this.anoCalendarioTextBox.Size = new System.Drawing.Size(57, 20);
            this.anoCalendarioTextBox.TabIndex = 1;
            // 
            // filialTextBox
            // 
            this.filialTextBox.DescricaoLabel = this.filialLabel;
            this.filialTextBox.GeneroMasculino = false;
            this.filialTextBox.Location = new System.Drawing.Point(109, 10);
            this.filialTextBox.Name = "filialTextBox";
            this.filialTextBox.Size = new System.Drawing.Size(57, 20);
            this.filialTextBox.TabIndex = 0;
            // 
            // filialLabel
            // 
            this.filialLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.filialLabel.Location = new System.Drawing.Point(176, 14);
            this.filialLabel.Name = "filialLabel";
            this.filialLabel.Size = new System.Drawing.Size(291, 16);
            this.filialLabel.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Filial:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Ano Calendário:";
            // 
            // groupBox
            // 
            this.groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox.Controls.Add(this.label1);
            this.groupBox.Controls.Add(this.anoCalendarioTextBox);
            this.groupBox.Controls.Add(this.filialTextBox);
            this.groupBox.Controls.Add(this.filialLabel);
            this.groupBox.Controls.Add(this.label2);
            this.groupBox.Location = new System.Drawing.Point(7, 0);
            this.groupBox.Name = "groupBox";
            this.groupBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.groupBox.Size = new System.Drawing.Size(473, 62);
            this.groupBox.TabIndex = 0;
            this.groupBox.TabStop = false;
            // 
            // formValidator
            // 
            this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.filialValidator,
            this.anoCalendarioValidator});
            // 
            // filialValidator
            // 
            this.filialValidator.ControlToValidate = this.filialTextBox;
            this.filialValidator.CustomMessage = false;
            this.filialValidator.Enabled = true;
            this.filialValidator.ErrorMessage = "Campo \"Filial\" não informado.";
            // 
            // anoCalendarioValidator
            // 
            this.anoCalendarioValidator.ControlToValidate = this.anoCalendarioTextBox;
            this.anoCalendarioValidator.CustomMessage = false;
            this.anoCalendarioValidator.Enabled = true;
            this.anoCalendarioValidator.ErrorMessage = "Campo \"Ano Calendário\" não informado.";
            // 
            // SelecaoFilialAnoCalendarioUserControl
            // 
            this.Controls.Add(this.groupBox);
            this.Name = "SelecaoFilialAnoCalendarioUserControl";
            this.Size = new System.Drawing.Size(488, 62);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion


        System.Windows.Forms.Label label1;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.Label filialLabel;
        WK.Windows.Forms.WKTextBox anoCalendarioTextBox;
        System.Windows.Forms.GroupBox groupBox;
        WK.Windows.Forms.Validators.FormValidator formValidator;
        WK.Windows.Forms.Validators.RequiredFieldValidator filialValidator;
        WK.Windows.Forms.Validators.RequiredFieldValidator anoCalendarioValidator;
        FilialTextBox filialTextBox;

        public event System.EventHandler MudouFilial
        {
            add { filialTextBox.RegistroChanged += value; }
            remove { filialTextBox.RegistroChanged -= value; }
        }

        public ELDETEC.Radar.Objetos.Filial FilialSelecionada
        {
            get { return filialTextBox.FilialSelecionada; }
        }

        public ushort AnoCalendario
        {
            get { return WK.Conversao.ParaUshort(anoCalendarioTextBox.Text); }
            set { anoCalendarioTextBox.Text = value.ToString(); }
        }

        public override void SetDataBinder(FormDataBinder formDataBinder, string sourceType)
        {
            if (sourceType.Equals("formDataBinder"))
            {
                formDataBinder.SetBindProperty(filialTextBox, "IdFilial");
                formDataBinder.SetBindProperty(anoCalendarioTextBox, "AnoCalendario");
            }
        }

        public WK.Windows.Forms.Validators.FormValidator Validador
        {
            get { return formValidator; }
        }

        public ushort IdFilialSelecionada
        {
            get { return filialTextBox.IdFilial; }
            set { filialTextBox.IdFilial = value; }
        }
    }
}
