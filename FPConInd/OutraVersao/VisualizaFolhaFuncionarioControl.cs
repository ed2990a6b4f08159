/*
 * Lists the calculations of one employee in a grid and shows the selected calculation in a details
 * panel. When a row is opened for editing, the nested grid queries the employee's sheets for that
 * calculation and builds the record the editor works on. The constructor attaches the details
 * panel and the filter helper; the company must be opened through InicializouEmpresa so the filter
 * exists. ExibeCalculos or the filter handler then fill the grid. Record display and recovery run
 * only while the control has a parent. Showing a record from another calculation first discards
 * the pending altered sheets.
 */
using System;
using System.Collections;
using System.Collections.Generic;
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
    public class VisualizaFolhaFuncionarioControl : VisualizaFolhasControlBase, IConferenciaIndividualControl
    {
        /// <summary>
        /// Grid that turns a Calculo row into a FolhasRegistro using its IdFuncionario, which
        /// ExibeCalculos sets.
        /// </summary>
        class CalculoConIndGrid: CalculoGrid
        {
            protected override object GetRegistroParaEdicao(object registro)
            {
                var calculo = (Calculo)registro;

                var condicao = new FolhaFuncionarioFiltro();
                condicao.FiltraPorCalculo(calculo);
                condicao.AdicionaFuncionario(this.IdFuncionario);
                condicao.IncluirCentroCusto = true;
                condicao.FiltrarPorCentroCusto = false;

                // Placeholder carrying only the calculation and employee ids; it is kept when no
                // returned collection starts with a sheet of cost center 0.
                var folhaFuncionario = new FolhaFuncionario();
                folhaFuncionario.IdCalculo = calculo.Id;
                folhaFuncionario.IdFuncionario = this.IdFuncionario;


                List<FolhaFuncionario> folhaCentroCusto = new List<FolhaFuncionario>();
                // Each non-empty collection is split on its first sheet. A cost center of 0 makes
                // that sheet the main one, and the last such collection wins. Any other collection
                // adds all of its sheets to the cost-center list. Example: collections {cc0 sheet}
                // and {cc5 A, cc5 B} give main = cc0 sheet and cost-center list [A, B].
                foreach (FolhaFuncionarioCollection item in this.FolhaFuncionarioBiz.Busca(condicao))
                {
                    if (item.Count > 0)
                    {
                        if (item[0].IdCentroCusto == 0)
                        {
                            folhaFuncionario = item[0];
                        }
                        else
                        {
                            folhaCentroCusto.AddRange(item.GetFolhas());
                        }
                    }
                }

                return new FolhasRegistro(folhaFuncionario, folhaCentroCusto.ToArray(), false, new List<ushort>());
            }
        }

        private CalculoConIndGrid calculoGrid;
        private DetalheCalculoPanel detalhesPanel;

        private FiltroCalculoConIndividual filtroHelper;

        public VisualizaFolhaFuncionarioControl()
        {
            this.detalhesPanel = new DetalheCalculoPanel(this.DataControlPanel);
            this.InicializaFiltroHelper();
        }

        protected override WKGrid CreateGrid()
        {
            // The typed reference is kept so ExibeCalculos, OnFiltrar and the interface members
            // can reach IdFuncionario and the grid control.
            this.calculoGrid = new CalculoConIndGrid();

            return this.calculoGrid;
        }

        public override IFiltroConIndividual GetFiltroHelper() => filtroHelper;
        public override Form GetForm() => filtroHelper.FiltroForm;

        #region Filtro
        public override void InicializouEmpresa(ELDETEC.Radar.AbreEmpresaResult empresa)
        {
            // The filter is created from the opened company, so filtering can only start after
            // this call.
            filtroHelper.CriaFiltro(empresa);
        }

        private void InicializaFiltroHelper()
        {
            this.filtroHelper = new FiltroCalculoConIndividual();
            this.filtroHelper.SetFiltrarHandler(this.OnFiltrar);
        }

        public void ExibeCalculos(uint idFuncionario, Calculo[] calculos)
        {
            // Set before Reload so that later edits query sheets for this employee.
            this.calculoGrid.IdFuncionario = idFuncionario;
            this.calculoGrid.DataSource = calculos;
            this.calculoGrid.Reload();
        }

        private void OnFiltrar(object sender, EventArgs e)
        {
            // Filter results arrive through sender, not through e.
            var args = sender as OnFiltrarEventArgs<Calculo>;
            // The BeginUpdate/EndUpdate pair brackets the data swap and reload.
            this.calculoGrid.GridControl.BeginUpdate();

            var calculos = new ArrayList(args.ListaFiltrada.ToArray());
            this.calculoGrid.DataSource = calculos;
            // The status bar shows the filter indicator only when at least one field was filtered.
            this.Editor.StatusBar.ExibirFiltro = args.CamposFiltrados.Any();
            this.calculoGrid.Reload();

            this.calculoGrid.GridControl.EndUpdate();
            // Runs after the grid is reloaded and EndUpdate has been called.
            this.Editor.OnInclusao();
        }

        #endregion
        #region IConferenciaIndividualControl

        /// <summary>
        /// Maps the interface buttons to the edit control's OK and cancel buttons.
        /// </summary>
        Button IConferenciaIndividualControl.AcceptButton => this.EdicaoFolhaControl.OKButton;

        Button IConferenciaIndividualControl.CancelButton => this.EdicaoFolhaControl.CancelarButton;

        WKGrid IConferenciaIndividualControl.Grid => this.calculoGrid;

        Control IConferenciaIndividualControl.DataControl => DataControlPanel;


        #endregion

        public override void OnMostraRegistros(RegistroEventArgs e)
        {
            // Does nothing while the control is not placed in a parent.
            if (this.Parent != null)
            {
                // Pending altered sheets from another calculation are dropped before display.
                // Example: altered IdCalculo 7 with a first record of calculation 9 clears both
                // altered sets.
                if (this.EdicaoFolhaControl.FolhasAlteradas != null && this.EdicaoFolhaControl.FolhasAlteradas.IdCalculo != ((FolhasRegistro)e.Registros[0].Editado).Folha.IdCalculo)
                {
                    this.EdicaoFolhaControl.FolhasAlteradas = null;
                    this.EdicaoFolhaControl.FolhasCentroCustoAlteradas = null;
                }

                base.OnMostraRegistros(e);
                var idxs = this.calculoGrid.GetSelectedRows();

                // Details are refreshed only for exactly one selected row; otherwise the panel
                // keeps what it showed.
                if (idxs.Length == 1)
                {
                    var calc = this.calculoGrid.GridControl.GetDataSourceFromRow(idxs[0]) as Calculo;

                    if (calc != null)
                    {
                        this.detalhesPanel.MostraCalculo(calc);
                    }
                }

            }

        }

        public override void MostraCalculo(Calculo calculo)
        {
            this.detalhesPanel.MostraCalculo(calculo);
        }

        /// <summary>
        /// Base recovery runs only while the control is parented.
        /// </summary>
        public override void OnRecuperaRegistros(RegistroEventArgs e)
        {
            if (this.Parent != null)
            {
                base.OnRecuperaRegistros(e);
            }
        }

        public override void LimpaCampos()
        {
            this.EdicaoFolhaControl.LimpaCampos();
            // Passes null through MostraCalculo to the details panel after clearing the edit
            // fields.
            this.MostraCalculo(null);
        }
    }
}
