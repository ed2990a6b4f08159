/*
 * Selection dialog for the RCR report used by RelatorioComprovanteRendimentos. It hosts a
 * SelecaoComprovanteRendimentosUserControl beside the base employee selection with multi-company
 * enabled, and builds a FiltroDIRF from both. Validation checks that employees or companies are
 * selected, then the control, then the base form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Folha.Relatorio
{
	/// <summary>
	/// Summary description for dataControlsParent.
	/// </summary>
	public class dataControlsParent : ELDETEC.Radar.Windows.SelecaoLeiauteForm
	{
		private WK.Windows.Forms.F4TextBox f4TextBox1;

		private SelecaoComprovanteRendimentosUserControl control;

		/// <summary>
		/// Enables multi-company selection but, unlike the other selection forms, does not set
		/// ExibirMenuDemitidosMultiEmpresa.
		/// </summary>
		public dataControlsParent():base(false, true, true, true)
		{
			control = new SelecaoComprovanteRendimentosUserControl();
			SelecaoFuncionariosControl.HabilitarMultiEmpresa = true;
			this.AdicionaControleFiltro(control);
		}

		/// <summary>
		/// The filter gets no company list, only employee ids and the multi-company flag; the
		/// caller reads EmpresasSelecionadas separately.
		/// </summary>
		public ELDETEC.Radar.Folha.Relatorio.Leiaute.FiltroDIRF Filtro
		{
			get
			{
				return new ELDETEC.Radar.Folha.Relatorio.Leiaute.FiltroDIRF()
				{
					AnoBase = control.AnoCalendario,
					ApenasFuncionariosDIRF = control.ApenasDIRF,
					IdResponsavel = control.IdResponsavel,
					GerarValoresContribuintes = control.GerarContribuintesIndividuais,
					TipoOrdenacaoFuncionario = control.TipoOrdenacaoFuncionario,
					OrdenarPorCPF = control.OrdenarPorCPF,
					IdsSelecionados = SelecaoFuncionariosControl.Selecionados,
					MultiEmpresa = SelecaoFuncionariosControl.MultiEmpresa
				};
			}
		}

        /// <summary>
        /// Selection checks apply only when GerarContribuintesIndividuais is off. In single-company
        /// mode with zero employees, or multi-company mode with zero companies, a message is shown
        /// and false returned. For example, with MultiEmpresa false and Selecionados empty,
        /// validation stops before the control is consulted. Otherwise the control must be valid
        /// and then the base validation decides.
        /// </summary>
        protected override bool OnControleValido()
        {
            if (!this.control.GerarContribuintesIndividuais)
            {
                if (!SelecaoFuncionariosControl.MultiEmpresa)
                {
                    if (SelecaoFuncionariosControl.Selecionados.Length == 0)
                    {
                        ((WK.Windows.Forms.BaseForm)FindForm()).MessageBox("Nenhum empregado foi selecionado para geração do relatório");
                        return false;
                    }
                }
                else
                {
                    if (SelecaoFuncionariosControl.EmpresasSelecionadas.Length == 0)
                    {
                        ((WK.Windows.Forms.BaseForm)FindForm()).MessageBox("Nenhuma empresa foi selecionada para geração do relatório");
                        return false;
                    }
                }
            }

            bool valido = this.control.ControleEhValido();

            if (valido == false)
                return false;
            else 
                return base.OnControleValido();
        }

        #region Código gerado pelo ELDETEC.Designer
        private void InitializeComponent()
        {
            this.f4TextBox1 = new WK.Windows.Forms.F4TextBox();
            this.SuspendLayout();
            // 
            // f4TextBox1
            // 
            this.f4TextBox1.GeneroMasculino = true;
            this.f4TextBox1.Location = new System.Drawing.Point(475, 398);
            this.f4TextBox1.Name = "f4TextBox1";
            this.f4TextBox1.ObjetosSelecionados = null;
            this.f4TextBox1.Size = new System.Drawing.Size(100, 20);
            this.f4TextBox1.TabIndex = 8;
            // 
            // dataControlsParent
            // 
            this.ClientSize = new System.Drawing.Size(592, 416);
            this.Controls.Add(this.f4TextBox1);
            this.Name = "dataControlsParent";
            this.Controls.SetChildIndex(this.f4TextBox1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
	}
}
