using System.Windows.Forms;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;

namespace Folha.Relatorios
{
    public class SelecaoLeiauteFuncionarioPPPUserControl : WK.Windows.Forms.DataUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public SelecaoLeiauteFuncionarioPPPUserControl()
        {
            InitializeComponent();
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.selecaoAnoFilialUserControl = new Folha.Relatorios.SelecaoFilialAnoCalendarioUserControl();
            this.manterDadosCadastrados = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // selecaoAnoFilialUserControl
            // 
            this.selecaoAnoFilialUserControl.Location = new System.Drawing.Point(2, 2);
            this.selecaoAnoFilialUserControl.Name = "selecaoAnoFilialUserControl";
            this.selecaoAnoFilialUserControl.Size = new System.Drawing.Size(510, 62);
            this.selecaoAnoFilialUserControl.TabIndex = 1;
            this.selecaoAnoFilialUserControl.TabStop = false;
            // 
            // manterDadosCadastrados
            // 
            this.manterDadosCadastrados.AutoSize = true;
            this.manterDadosCadastrados.Checked = true;
            this.manterDadosCadastrados.CheckState = System.Windows.Forms.CheckState.Checked;
            this.manterDadosCadastrados.Location = new System.Drawing.Point(203, 40);
            this.manterDadosCadastrados.Name = "manterDadosCadastrados";
            this.manterDadosCadastrados.Size = new System.Drawing.Size(191, 17);
            this.manterDadosCadastrados.TabIndex = 3;
            this.manterDadosCadastrados.Text = "Manter Laudo do Relatório Anterior";
            // 
            // SelecaoLeiauteFuncionarioPPPUserControl
            // 
            this.Controls.Add(this.manterDadosCadastrados);
            this.Controls.Add(this.selecaoAnoFilialUserControl);
            this.Name = "SelecaoLeiauteFuncionarioPPPUserControl";
            this.Size = new System.Drawing.Size(512, 280);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        SelecaoFilialAnoCalendarioUserControl selecaoAnoFilialUserControl;

        public ushort AnoCalendario
        {
            get { return selecaoAnoFilialUserControl.AnoCalendario; }
        }

        internal void InicializaControles(FiltroPPP filtro)
        {
            selecaoAnoFilialUserControl.IdFilialSelecionada = filtro.Filial;
            selecaoAnoFilialUserControl.AnoCalendario = filtro.AnoCalendario;
            manterDadosCadastrados.Checked = filtro.ManterDadosCadastrais;
        }

        public bool ManterDadosCadastrais => manterDadosCadastrados.Checked;

        public ushort IDFilial
        {
            get { return selecaoAnoFilialUserControl.IdFilialSelecionada; }
        }

        internal void SetFocusNoPrimeiroControle()
        {
            selecaoAnoFilialUserControl.Focus();
        }

        CheckBox manterDadosCadastrados;
    }
}
