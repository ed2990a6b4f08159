/*
 * Extends the shared calculation selector with four check boxes for the PIS report. The host form
 * loads it through InicializaControles, then reads the inherited values and the four boolean
 * getters to build its filter. Each getter reads its check box live. Whether per-company splitting
 * can be chosen is settled once, at construction, from the open company's customization.
 */
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows.Relatorio;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;

namespace Folha.Relatorios
{
    /// <summary>
    /// PIS report panel: the inherited calculation filters plus four report options.
    /// </summary>
    public class SelecaoRelacaoPISUserControl : SelecaoCalculoUserControl
    {
        private System.Windows.Forms.CheckBox imprimirTotaisCheckBox;
        private System.Windows.Forms.CheckBox listarRateioCheckBox;
        private System.Windows.Forms.CheckBox somenteSimuladosCheckBox;
        private System.Windows.Forms.CheckBox multiJanelaCheckBox;

        #region Propriedades

        public bool GerarMultiJanelas
        {
            get { return multiJanelaCheckBox.Checked; }
        }
        public bool ImprimirSomenteTotais
        {
            get { return imprimirTotaisCheckBox.Checked; }
        }
        public bool ListarRateioCentroCusto
        {
            get { return listarRateioCheckBox.Checked; }
        }
        public bool SomenteSimulado
        {
            get { return somenteSimuladosCheckBox.Checked; }
        }

        #endregion

        #region Construtor

        public SelecaoRelacaoPISUserControl()
        {
            InitializeComponent();

            // Splitting reports per company is offered only when the open company's customization
            // allows office copies. With no company open, the box keeps its designer state.
            if (RadarInstance.TemEmpresaAberta)
            {
                // The enabled state set here is what InicializaControles later uses to gate the
                // saved multi-window choice.
                this.multiJanelaCheckBox.Enabled = RadarInstance.LePersonalizacaoEmpresaAtual(RadarInstance.EmpresaAtual).CopiaEscritorio;
            }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Builds only the four check boxes, since the base control creates its own inputs.
        /// SetChildIndex 0 moves each new box in front of the inherited controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.multiJanelaCheckBox = new System.Windows.Forms.CheckBox();
            this.imprimirTotaisCheckBox = new System.Windows.Forms.CheckBox();
            this.listarRateioCheckBox = new System.Windows.Forms.CheckBox();
            this.somenteSimuladosCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // multiJanelaCheckBox
            // 
            this.multiJanelaCheckBox.AutoSize = true;
            this.multiJanelaCheckBox.Location = new System.Drawing.Point(11, 215);
            this.multiJanelaCheckBox.Name = "multiJanelaCheckBox";
            this.multiJanelaCheckBox.Size = new System.Drawing.Size(169, 17);
            this.multiJanelaCheckBox.TabIndex = 15;
            this.multiJanelaCheckBox.Text = "Separar relatórios por empresa";
            // 
            // imprimirTotaisCheckBox
            // 
            this.imprimirTotaisCheckBox.AutoSize = true;
            this.imprimirTotaisCheckBox.Location = new System.Drawing.Point(11, 169);
            this.imprimirTotaisCheckBox.Name = "imprimirTotaisCheckBox";
            this.imprimirTotaisCheckBox.Size = new System.Drawing.Size(132, 17);
            this.imprimirTotaisCheckBox.TabIndex = 13;
            this.imprimirTotaisCheckBox.Text = "Imprimir somente totais";
            // 
            // listarRateioCheckBox
            // 
            this.listarRateioCheckBox.AutoSize = true;
            this.listarRateioCheckBox.Location = new System.Drawing.Point(11, 192);
            this.listarRateioCheckBox.Name = "listarRateioCheckBox";
            this.listarRateioCheckBox.Size = new System.Drawing.Size(175, 17);
            this.listarRateioCheckBox.TabIndex = 14;
            this.listarRateioCheckBox.Text = "Listar rateio por centro de custo";
            // 
            // somenteSimuladosCheckBox
            // 
            this.somenteSimuladosCheckBox.AutoSize = true;
            this.somenteSimuladosCheckBox.Location = new System.Drawing.Point(11, 238);
            this.somenteSimuladosCheckBox.Name = "somenteSimuladosCheckBox";
            this.somenteSimuladosCheckBox.Size = new System.Drawing.Size(159, 17);
            this.somenteSimuladosCheckBox.TabIndex = 16;
            this.somenteSimuladosCheckBox.Text = "Somente cálculos simulados";
            this.somenteSimuladosCheckBox.UseVisualStyleBackColor = true;
            // 
            // SelecaoRelacaoPISUserControl
            // 
            this.Controls.Add(this.somenteSimuladosCheckBox);
            this.Controls.Add(this.listarRateioCheckBox);
            this.Controls.Add(this.imprimirTotaisCheckBox);
            this.Controls.Add(this.multiJanelaCheckBox);
            this.Name = "SelecaoRelacaoPISUserControl";
            this.Size = new System.Drawing.Size(473, 268);
            this.Controls.SetChildIndex(this.multiJanelaCheckBox, 0);
            this.Controls.SetChildIndex(this.imprimirTotaisCheckBox, 0);
            this.Controls.SetChildIndex(this.listarRateioCheckBox, 0);
            this.Controls.SetChildIndex(this.somenteSimuladosCheckBox, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Loads a saved filter into the inherited selectors and the four check boxes. Employee
        /// selection is left to the hosting form.
        /// </summary>
        internal void InicializaControles(FiltroPISFolha filtro)
        {
            this.Competencia = filtro.Competencia;
            this.CompetenciaCalculo = filtro.CompetenciaCalculo;
            this.TipoFolha = filtro.TipoFolha;
            this.TipoMotivoComplementar = filtro.TipoMotivoComplementar;
            // The sequence is restored through the base method SetCodigo rather than through a
            // property.
            this.SetCodigo(filtro.Sequencia);
            this.OrdenacaoFuncionarioTipo = filtro.OrdenacaoFuncionarioTipo;
            // For example, a saved GerarMultiJanela of true with a disabled box loads as
            // unchecked, so a loaded filter cannot turn on separation the company does not allow.
            this.multiJanelaCheckBox.Checked = filtro.GerarMultiJanela && this.multiJanelaCheckBox.Enabled;
            this.imprimirTotaisCheckBox.Checked = filtro.ListarSomenteTotais;
            this.listarRateioCheckBox.Checked = filtro.ListarRateioCentroCusto;
            this.somenteSimuladosCheckBox.Checked = filtro.SomenteSimulados;

        }

        #endregion
    }
}
