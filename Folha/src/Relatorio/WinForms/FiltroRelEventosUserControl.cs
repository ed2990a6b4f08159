/*
 * Lays out an event selector and a checkbox, and reads both live through read-only properties, so
 * callers see the panel's state at the moment of each read; nothing is cached.
 */
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace Folha.Relatorio.WinForms
{
    /// <summary>
    /// Filter panel for event reports that exposes the chosen event table type and whether inactive
    /// items are ignored.
    /// </summary>
    internal class FiltroRelEventosUserControl : DataUserControl
    {
        private SelecaoEventoUserControl selecaoEventoUserControl;
        private FormValidator formValidator1;
        private CheckBox ativoCheckBox;

        internal FiltroRelEventosUserControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The event selector sits at the top with tab index 0 and the checkbox below it with tab
        /// index 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.ativoCheckBox = new System.Windows.Forms.CheckBox();
            this.selecaoEventoUserControl = new SelecaoEventoUserControl();
            this.formValidator1 = new WK.Windows.Forms.Validators.FormValidator();
            this.SuspendLayout();
            // 
            // ativoCheckBox
            // 
            this.ativoCheckBox.AutoSize = true;
            this.ativoCheckBox.Location = new System.Drawing.Point(33, 39);
            this.ativoCheckBox.Name = "ativoCheckBox";
            this.ativoCheckBox.Size = new System.Drawing.Size(99, 17);
            this.ativoCheckBox.TabIndex = 1;
            this.ativoCheckBox.Text = "Ignorar Inativos";
            this.ativoCheckBox.UseVisualStyleBackColor = true;
            // 
            // selecaoEventoUserControl
            // 
            this.selecaoEventoUserControl.Location = new System.Drawing.Point(23, 0);
            this.selecaoEventoUserControl.Name = "selecaoEventoUserControl";
            this.selecaoEventoUserControl.Size = new System.Drawing.Size(279, 33);
            this.selecaoEventoUserControl.TabIndex = 0;
            // 
            // FiltroRelEventosUserControl
            // 
            this.Controls.Add(this.selecaoEventoUserControl);
            this.Controls.Add(this.ativoCheckBox);
            this.Name = "FiltroRelEventosUserControl";
            this.Size = new System.Drawing.Size(377, 68);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region propriedades para acesso no Biz

        /// <summary>
        /// Passes through the embedded selector's current choice unchanged.
        /// </summary>
        internal TipoTabelaEventos TipoTabelaEventosSelecionado
        {
            get { return this.selecaoEventoUserControl.TipoTabelaEventosSelecionado; }
        }

        /// <summary>
        /// True when the "Ignorar Inativos" box is checked.
        /// </summary>
        internal bool FiltraAtivos
        {
            get { return this.ativoCheckBox.Checked; }
        }

        #endregion      
    }
}
