/*
 * Holds the competence range, from an initial to a final month/year, plus a flag for listing
 * apportionment by cost center, and reads each value straight from its input control.
 * InicializaControles loads a FiltroDesoneracao into those inputs. BuscaMensagemErro focuses the
 * first invalid input and returns its message. OnControleValido shows that message through the
 * hosting BaseForm and returns false, or otherwise defers to the base validation.
 */
using System.Windows.Forms;
using WK;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
    public class SelecaoDesoneracaoUserControl : DataUserControl
    {
        #region Designer

        private CheckBox rateioCentroCustoCheckBox;
        private Label labelMesAnoInicial;
        private Label labelMesAnoFinal;
        private DataTextBox mesAnoInicialTextBox;
        private DataTextBox mesAnoFinalTextBox;

        #endregion


        #region Propriedades

        #region Filtro

        public MesAno MesAnoInicial
        {
            get { return mesAnoInicialTextBox.MesAno; }
        }

        public MesAno MesAnoFinal
        {
            get { return mesAnoFinalTextBox.MesAno; }
        }

        public bool ListarRateioCentroCusto
        {
            get { return rateioCentroCustoCheckBox.Checked; }
        }

        #endregion

        #endregion

        #region Construtores

        public SelecaoDesoneracaoUserControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Métodos Internos

        /// <summary>
        /// Exposes the protected validation to the hosting form in this assembly, whose own
        /// OnControleValido calls this method.
        /// </summary>
        internal bool ControleEhValido()
        {
            return OnControleValido();
        }

        #endregion

        #region Métodos Protegidos

        protected override bool OnControleValido()
        {
            var buscaMensagemErro = BuscaMensagemErro();

            // Any non-empty text counts as a failure, so BuscaMensagemErro must return exactly
            // string.Empty when valid.
            if (buscaMensagemErro != string.Empty)
            {
                ((BaseForm)FindForm()).MessageBox(buscaMensagemErro);
                return false;
            }

            return base.OnControleValido();
        }

        #endregion

        #region Métodos Públicos

        public void InicializaControles(FiltroDesoneracao filtro)
        {
            mesAnoInicialTextBox.MesAno = filtro.MesAnoInicial;
            mesAnoFinalTextBox.MesAno = filtro.MesAnoFinal;
            rateioCentroCustoCheckBox.Checked = filtro.ListarRateioCentroCusto;
        }

        public string BuscaMensagemErro()
        {
            // Only the initial competence is required; a zeroed final competence passes this check
            // unchanged.
            if (DateTimeHelper.EhDataZerada(MesAnoInicial.DataInicial))
            {
                mesAnoInicialTextBox.Focus();
                return "Competência inicial deve ser informada.";
            }

            // An empty string is the no-error signal that OnControleValido and the form's
            // BuscaMensagemErro rely on.
            return string.Empty;
        }

        #endregion

        #region Designer Generated Code

        private void InitializeComponent()
        {
            this.rateioCentroCustoCheckBox = new System.Windows.Forms.CheckBox();
            this.labelMesAnoInicial = new System.Windows.Forms.Label();
            this.labelMesAnoFinal = new System.Windows.Forms.Label();
            this.mesAnoInicialTextBox = new WK.Windows.Forms.DataTextBox();
            this.mesAnoFinalTextBox = new WK.Windows.Forms.DataTextBox();
            this.SuspendLayout();
            // rateioCentroCustoCheckBox
            this.rateioCentroCustoCheckBox.AutoSize = true;
            this.rateioCentroCustoCheckBox.Location = new System.Drawing.Point(12, 52);
            this.rateioCentroCustoCheckBox.Name = "rateioCentroCustoCheckBox";
            this.rateioCentroCustoCheckBox.Size = new System.Drawing.Size(175, 17);
            this.rateioCentroCustoCheckBox.TabIndex = 11;
            this.rateioCentroCustoCheckBox.Text = "Listar rateio por centro de custo";
            this.rateioCentroCustoCheckBox.UseVisualStyleBackColor = true;
            // labelMesAnoInicial
            this.labelMesAnoInicial.AutoSize = true;
            this.labelMesAnoInicial.Location = new System.Drawing.Point(9, 20);
            this.labelMesAnoInicial.Name = "labelMesAnoInicial";
            this.labelMesAnoInicial.Size = new System.Drawing.Size(72, 13);
            this.labelMesAnoInicial.TabIndex = 4;
            this.labelMesAnoInicial.Text = "Competência:";
            // labelMesAnoFinal
            this.labelMesAnoFinal.AutoSize = true;
            this.labelMesAnoFinal.Location = new System.Drawing.Point(175, 20);
            this.labelMesAnoFinal.Name = "labelMesAnoFinal";
            this.labelMesAnoFinal.Size = new System.Drawing.Size(22, 13);
            this.labelMesAnoFinal.TabIndex = 6;
            this.labelMesAnoFinal.Text = "até";
            // mesAnoInicialTextBox
            this.mesAnoInicialTextBox.Location = new System.Drawing.Point(98, 16);
            this.mesAnoInicialTextBox.Name = "mesAnoInicialTextBox";
            this.mesAnoInicialTextBox.Size = new System.Drawing.Size(68, 20);
            this.mesAnoInicialTextBox.TabIndex = 5;
            this.mesAnoInicialTextBox.Text = "00/0000";
            this.mesAnoInicialTextBox.Tipo = WK.Windows.Forms.TipoDataTextBox.MES_ANO;
            // mesAnoFinalTextBox
            this.mesAnoFinalTextBox.Location = new System.Drawing.Point(211, 16);
            this.mesAnoFinalTextBox.Name = "mesAnoFinalTextBox";
            this.mesAnoFinalTextBox.Size = new System.Drawing.Size(68, 20);
            this.mesAnoFinalTextBox.TabIndex = 7;
            this.mesAnoFinalTextBox.Text = "00/0000";
            this.mesAnoFinalTextBox.Tipo = WK.Windows.Forms.TipoDataTextBox.MES_ANO;
            // SelecaoDesoneracaoUserControl
            this.Controls.Add(this.rateioCentroCustoCheckBox);
            this.Controls.Add(this.mesAnoFinalTextBox);
            this.Controls.Add(this.mesAnoInicialTextBox);
            this.Controls.Add(this.labelMesAnoFinal);
            this.Controls.Add(this.labelMesAnoInicial);
            this.Name = "SelecaoDesoneracaoUserControl";
            this.Size = new System.Drawing.Size(375, 87);
            this.ResumeLayout(false);
            this.PerformLayout(); 
        }

        #endregion
    }
}
