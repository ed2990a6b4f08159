/*
 * Shows the given employees in a checkbox grid so the user can choose who stays in the collective
 * vacation calculation, and hands back the chosen ids. The constructor loads the employees into
 * the grid and into an Armazenados store, with all of them selected. The store, not the grid,
 * holds the selection. Clicks and the space key toggle rows through Seleciona, which updates the
 * store and reloads the grid so LoadCellStyle redraws each checkbox from the store. OK copies the
 * store's selected ids to IdsSelecionados before closing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace FPFerias
{
    public partial class FuncionariosFracionadosForm : Form
    {
        private FuncionarioBiz funcionarioBiz;
        private WKGridColumn selecionadoColumn;
        /// <summary>
        /// Selection state shared by every handler; each checkbox value is read from here.
        /// </summary>
        private SelecaoFuncionariosControl.Armazenados armazenados;

        /// <summary>
        /// Stays null unless OK is clicked or a caller sets it, so read it after the dialog closes.
        /// </summary>
        public uint[] IdsSelecionados { get; set; }

        public FuncionarioBiz FuncionarioBiz
        {
            // Created on first use, with no company passed to its constructor.
            get { return funcionarioBiz ?? (funcionarioBiz = new FuncionarioBiz()); }
        }

        public FuncionariosFracionadosForm(uint[] idsFuncionarios, bool mostrarDemitidos)
        {
            this.InitializeComponent();
            // With mostrarDemitidos false the grid shows only active employees of the branch, and
            // InternalSeleciona then refuses to select dismissed ones.
            this.funcionarioSimplificadoGrid.Exibicao = mostrarDemitidos ?
                ELDETEC.Radar.Windows.FuncionarioSimplificadoGrid.TipoExibicao.TodosFuncionariosFilial :
                ELDETEC.Radar.Windows.FuncionarioSimplificadoGrid.TipoExibicao.FuncionariosAtivosFilial;

            this.Text = string.Format("Férias Coletivas - Seleção de {0}", Funcionario.DescricaoTelaPlural);
            this.label1.Text = string.Format("Conforme Art. 134 §2º da CLT, empregados com idade inferior à 18 anos e superior a 50 anos não poderão ter seu período de gozo de férias fracionado.{0}{0}Selecione o(s) {1}(s) que deseja manter no cálculo de Férias Coletivas.",
                                    Environment.NewLine, Funcionario.DescricaoTela);

            FuncionarioFiltro filtro = new FuncionarioFiltro();
            filtro.AdicionaIdFuncionario(idsFuncionarios);

            // The same loaded list is bound to the grid and fed to the store, so grid rows map
            // onto this list's positions.
            var loader = this.FuncionarioBiz.BuscaSimplificado(filtro);
            this.funcionarioSimplificadoGrid.DataSource = loader;

            this.armazenados = new SelecaoFuncionariosControl.Armazenados();
            this.armazenados.CarregaFuncionarios(loader);
            // Every loaded employee starts selected.
            this.armazenados.Seleciona(loader, true);

            if (!this.DesignMode)
            {
                this.funcionarioSimplificadoGrid.GridControl.CheckBoxClick += grid_CheckBoxClick;
                this.funcionarioSimplificadoGrid.GridControl.KeyDown += new KeyEventHandler(grid_KeyDown);
            }
        }

        private void grid_CheckBoxClick(object sender, Syncfusion.Windows.Forms.Grid.GridCellClickEventArgs e)
        {
            // Grid row indexes are one higher than list indexes, so row 1 is element 0.
            FuncionarioSimplificado f = (this.funcionarioSimplificadoGrid.DataSource as IList<FuncionarioSimplificado>)[e.RowIndex - 1];
            bool seleciona = !this.armazenados.IsSelected(f);
            this.Seleciona(new uint[] { f.Id }, seleciona);
        }

        public void Seleciona(uint[] ids, bool seleciona)
        {
            // BeginUpdate/EndUpdate bracket the change so the grid repaints once; Reload makes
            // LoadCellStyle run again and show the new checkbox values.
            this.funcionarioSimplificadoGrid.GridControl.BeginUpdate();
            InternalSeleciona(ids, seleciona);
            this.funcionarioSimplificadoGrid.Reload();
            this.funcionarioSimplificadoGrid.GridControl.EndUpdate();
        }

        /// <summary>
        /// Splits ids into those that may take the requested state and dismissed ones that must end
        /// up unselected. An id joins the first group if the employee is not dismissed as of now,
        /// if the grid shows all employees, or if the call deselects. Example: selecting {5, 7} in
        /// active-only mode with 7 dismissed deselects 7, selects 5 and returns {5}.
        /// </summary>
        private uint[] InternalSeleciona(uint[] ids, bool seleciona)
        {
            List<uint> ret = new List<uint>(ids.Length);
            List<uint> demitidos = new List<uint>(ids.Length);
            bool[] preenchidos = new bool[ids.Length];

            DateTime dataRef = WK.DateTimeHelper.Now;

            for (int i = 0; i < ids.Length; i++)
            {
                if (!preenchidos[i])
                {
                    if (!this.armazenados.FuncionarioEstaDemitido(ids[i], dataRef) ||
                        this.funcionarioSimplificadoGrid.Exibicao != ELDETEC.Radar.Windows.FuncionarioSimplificadoGrid.TipoExibicao.FuncionariosAtivosFilial ||
                        !seleciona)
                        ret.Add(ids[i]);
                    else
                        demitidos.Add(ids[i]);   // grava em uma lista apenas para deselecionar, caso necessario.
                }
            }

            uint[] temp = ret.ToArray();
            uint[] temp2 = demitidos.ToArray();

            // DESELECIONA PREVIAMENTE SE NECESSÁRIO!
            this.armazenados.Seleciona(temp2, false);

            this.armazenados.Seleciona(temp, seleciona);       // seleciona so ativos...
            return temp;                                // retorna os ids que foram selecionados...
        }

        private void funcionarioSimplificadoGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            if (e.Column == this.selecionadoColumn)
            {
                e.Style.CellType = "CheckBox";
                // The checkbox shows "1" or "0" straight from the store, so after a reload it
                // matches the store.
                e.Style.CellValue = this.armazenados.IsSelected(e.DataSource as FuncionarioSimplificado) ? "1" : "0";
            }
        }

        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                // Each highlighted row is toggled on its own, so a mixed selection flips every row
                // rather than setting all rows to one state.
                int[] rows = this.funcionarioSimplificadoGrid.GetSelectedRows();
                foreach (int row in rows)
                {
                    FuncionarioSimplificado f = (this.funcionarioSimplificadoGrid.DataSource as IList<FuncionarioSimplificado>)[row - 1];
                    bool seleciona = !this.armazenados.IsSelected(f);
                    this.Seleciona(new uint[] { f.Id }, seleciona);
                    this.funcionarioSimplificadoGrid.Refresh();
                    // Re-adds the row to the grid's selection after the reload and refresh.
                    this.funcionarioSimplificadoGrid.Selections.Add(Syncfusion.Windows.Forms.Grid.GridRangeInfo.Row(row));
                }
            }
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            this.IdsSelecionados = this.armazenados.IdsSelecionados;
            this.Close();
        }
    }
}
