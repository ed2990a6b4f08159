/*
 * Lists employees in a grid, filtered through an employee filter helper, and edits their sheets
 * through the inherited edit control. Filter results replace the grid's data and update the status
 * bar's filter flag. When records are shown, altered sheets from a different calculation are
 * discarded, and the event is passed to the details panel. When records are recovered, the event's
 * list is rebuilt with one original and edited pair per altered employee sheet.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Filtro.Objetos;
using WK.Windows.Forms;

namespace FPConInd
{
    public class VisualizaFolhasConferenciaIndividualControl : VisualizaFolhasControl, IConferenciaIndividualControl
    {
        private DetalheCalculoPanel detalhesPanel;

        public VisualizaFolhasConferenciaIndividualControl()
        {
            this.detalhesPanel = new DetalheCalculoPanel(this.DataControlPanel);
            this.InicializaFiltroHelper();
        }

        #region Filtro
        /// <summary>
        /// Assigns the inherited filtroHelper field. The constructor calls it so that OnFiltrar
        /// receives filter results.
        /// </summary>
        protected void InicializaFiltroHelper()
        {
            this.filtroHelper = new FiltroFuncionarioConIndividual();
            this.filtroHelper.SetFiltrarHandler(this.OnFiltrar);
        }

        private void OnFiltrar(object sender, System.EventArgs e)
        {
            // Same pattern as the calculation view: results come through sender, and the grid is
            // reloaded inside BeginUpdate/EndUpdate.
            var args = sender as OnFiltrarEventArgs<FuncionarioSimplificado>;
            this.Grid.GridControl.BeginUpdate();

            var funcionarios = new System.Collections.ArrayList(args.ListaFiltrada.ToArray());
            this.Grid.DataSource = funcionarios;
            this.Editor.StatusBar.ExibirFiltro = args.CamposFiltrados.Any();
            this.Grid.Reload();

            this.Grid.GridControl.EndUpdate();
            this.Editor.OnInclusao();
        }

        public override void InicializouEmpresa(ELDETEC.Radar.AbreEmpresaResult empresa)
        {
            filtroHelper.CriaFiltro(empresa);
        }
        #endregion

        #region IConferenciaIndividualControl

        /// <summary>
        /// The interface buttons resolve to this control's own AcceptButton and CancelButton
        /// members.
        /// </summary>
        Button IConferenciaIndividualControl.AcceptButton => this.AcceptButton;

        Button IConferenciaIndividualControl.CancelButton => this.CancelButton;

        WKGrid IConferenciaIndividualControl.Grid => this.Grid;

        Control IConferenciaIndividualControl.DataControl => DataControlPanel;


        #endregion

        public override void OnMostraRegistros(RegistroEventArgs e)
        {
            if (this.Parent != null)
            {
                // Discards altered sheets whose calculation differs from the first record's before
                // the base displays it.
                if (this.EdicaoFolhaControl.FolhasAlteradas != null && this.EdicaoFolhaControl.FolhasAlteradas.IdCalculo != ((FolhasRegistro)e.Registros[0].Editado).Folha.IdCalculo)
                {
                    this.EdicaoFolhaControl.FolhasAlteradas = null;
                    this.EdicaoFolhaControl.FolhasCentroCustoAlteradas = null;
                }

                base.OnMostraRegistros(e);
                // The details panel receives the whole event here, not a single selected
                // calculation.
                this.detalhesPanel.OnMostraRegistros(e);
            }
        }

        public override void MostraCalculo(Calculo calculo)
        {
            this.detalhesPanel.MostraCalculo(calculo);
        }

        /// <summary>
        /// Hidden from designer serialization and the property grid; it passes through the edit
        /// control's box.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public FuncionarioTextBox FuncionarioTextBox
        {
            get { return this.EdicaoFolhaControl.FuncionarioTextBox; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public WK.Competencia Competencia
        {
            get { return this.EdicaoFolhaControl.Competencia; }
        }

        public override void OnRecuperaRegistros(RegistroEventArgs e)
        {
            if (this.Parent != null)
            {
                Trace.WriteLine(this.GetType() + " recuperou o registro");

                // The incoming list is replaced. For each altered sheet, the first record is built
                // from the stored sheets and cost-center sheets of that employee. The second is
                // built from the altered sheet, its altered cost-center sheets and the altered
                // set's IdsFiliaisGravacao.
                e.Registros.Clear();
                foreach (FolhaFuncionario item in this.EdicaoFolhaControl.FolhasAlteradas)
                {
                    FolhasRegistro reg = new FolhasRegistro(this.Folhas.GetFolhaFuncionario(item.IdFuncionario), this.FolhasCentroCusto.GetFolhasFuncionario(item.IdFuncionario), true, null);
                    FolhasRegistro reg2 = new FolhasRegistro(item, this.EdicaoFolhaControl.FolhasCentroCustoAlteradas.GetFolhasFuncionario(item.IdFuncionario), true, this.EdicaoFolhaControl.FolhasAlteradas.IdsFiliaisGravacao);

                    e.Registros.Add(new Registro(reg, reg2));
                }
            }

        }

        public override void LimpaCampos()
        {
            // Clears the edit fields, then passes null to the details panel.
            this.EdicaoFolhaControl.LimpaCampos();
            this.MostraCalculo(null);
        }


    }
}
