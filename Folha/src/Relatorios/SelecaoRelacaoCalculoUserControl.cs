/*
 * A WinForms selection panel for a calculation report that adds three check boxes to the inherited
 * SelecaoCalculoUserControl: group items by employee, split reports by company, and only simulated
 * calculations. Each box's state is exposed as a bool property.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Folha.Relatorios
{
	public class SelecaoRelacaoCalculoUserControl : SelecaoCalculoUserControl
	{
		private CheckBox agruparEventosCheckBox;
        private CheckBox somenteSimuladosCheckBox;
        private CheckBox multiJanelaCheckBox;

        /// <summary>
        /// Reads the check box directly; setting true leaves it unchecked while the box is
        /// disabled.
        /// </summary>
        public bool GerarMultiJanelas
        {
            get { return this.multiJanelaCheckBox.Checked; }
            set { this.multiJanelaCheckBox.Checked = value && this.multiJanelaCheckBox.Enabled; }
        }

        public bool SomenteSimulados
        {
            get { return this.somenteSimuladosCheckBox.Checked; }
            set { this.somenteSimuladosCheckBox.Checked = value; }
        }

	    public bool AgruparEventos
	    {
	        get { return this.agruparEventosCheckBox.Checked; }
	        set { this.agruparEventosCheckBox.Checked = value; }
	    }

		public SelecaoRelacaoCalculoUserControl()
		{
			// Must run first, because the check box fields stay null until it creates them, and
			// the Enabled assignment below depends on them.
			InitializeComponent();

			if (ELDETEC.Radar.RadarInstance.TemEmpresaAberta)
			{
                // Splitting by company is enabled only when the open company's settings allow
                // CopiaEscritorio; with no company open the check box keeps its designer default,
                // enabled.
                this.multiJanelaCheckBox.Enabled = ELDETEC.Radar.RadarInstance.LePersonalizacaoEmpresaAtual(ELDETEC.Radar.RadarInstance.EmpresaAtual).CopiaEscritorio;
			}
		}

		/// <summary>
		/// Places the three boxes at y 177, 201 and 226, one under the other, below the inherited
		/// layout; the height of 246 leaves room for the last box.
		/// </summary>
		private void InitializeComponent()
		{
			this.agruparEventosCheckBox = new System.Windows.Forms.CheckBox();
            this.multiJanelaCheckBox = new System.Windows.Forms.CheckBox();
            this.somenteSimuladosCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // agruparEventosCheckBox
            // 
            this.agruparEventosCheckBox.AutoSize = true;
            this.agruparEventosCheckBox.Location = new System.Drawing.Point(11, 177);
            this.agruparEventosCheckBox.Name = "agruparEventosCheckBox";
            this.agruparEventosCheckBox.Size = new System.Drawing.Size(177, 17);
            this.agruparEventosCheckBox.TabIndex = 13;
            this.agruparEventosCheckBox.Text = "Agrupar rubricas por empregado";
            // 
            // multiJanelaCheckBox
            // 
            this.multiJanelaCheckBox.AutoSize = true;
            this.multiJanelaCheckBox.Location = new System.Drawing.Point(11, 201);
            this.multiJanelaCheckBox.Name = "multiJanelaCheckBox";
            this.multiJanelaCheckBox.Size = new System.Drawing.Size(169, 17);
            this.multiJanelaCheckBox.TabIndex = 14;
            this.multiJanelaCheckBox.Text = "Separar relatórios por empresa";
            // 
            // somenteSimuladosCheckBox
            // 
            this.somenteSimuladosCheckBox.AutoSize = true;
            this.somenteSimuladosCheckBox.Location = new System.Drawing.Point(11, 226);
            this.somenteSimuladosCheckBox.Name = "somenteSimuladosCheckBox";
            this.somenteSimuladosCheckBox.Size = new System.Drawing.Size(159, 17);
            this.somenteSimuladosCheckBox.TabIndex = 15;
            this.somenteSimuladosCheckBox.Text = "Somente cálculos simulados";
            this.somenteSimuladosCheckBox.UseVisualStyleBackColor = true;
            // 
            // SelecaoRelacaoCalculoUserControl
            // 
            this.Controls.Add(this.somenteSimuladosCheckBox);
            this.Controls.Add(this.multiJanelaCheckBox);
            this.Controls.Add(this.agruparEventosCheckBox);
            this.Name = "SelecaoRelacaoCalculoUserControl";
            this.Size = new System.Drawing.Size(473, 246);
            this.Controls.SetChildIndex(this.agruparEventosCheckBox, 0);
            this.Controls.SetChildIndex(this.multiJanelaCheckBox, 0);
            this.Controls.SetChildIndex(this.somenteSimuladosCheckBox, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
