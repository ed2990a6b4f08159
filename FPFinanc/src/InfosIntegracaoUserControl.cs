/*
 * Shows the Financeiro's integration entries in a grid and lets the user toggle each entry's
 * Previsao flag. SetInfosIntegracao stores the list from CollectionHelper.CloneGenericList and
 * binds the grid to that same instance, so GetInfosIntegracao returns the edited entries. The
 * Previsao column has no mapped property: LoadCellStyle draws it as a checkbox from the entry, and
 * both a checkbox click and the space key go through CheckPrevisao, which flips the flag on the
 * bound item and refreshes the grid.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using WK;
using ELDETEC.Radar.Folha.Objetos;
using WK.Windows.Forms;
using InfoIntegracao = ELDETEC.Radar.Folha.Objetos.Financeiro.InfoIntegracao;

namespace FPFinanc
{
    /// <summary>
    ///  Controle usado para exibir as informações de integração do financeiro
    /// </summary>
    public class InfosIntegracaoUserControl : UserControl
    {
        /// <summary>
        /// Null until SetInfosIntegracao runs; Previsao toggles change its items directly.
        /// </summary>
        private List<InfoIntegracao> infos;

        private IContainer components;
        private WKGrid infosIntegracaoGrid;
        private WKGridColumn tipoMovimentoGridColumn;
        private WKGridColumn tipoLancamentoGridColumn;
        private WKGridColumn valorTituloGridColumn;
        private WKGridColumn previsaoGridColumn;

        /// <summary>
        /// Construtor
        /// </summary>
        public InfosIntegracaoUserControl()
        {
            this.InitializeComponent();
            // The grid handlers are attached only at run time, not while the designer hosts the
            // control.
            if (!this.DesignMode)
            {
                this.infosIntegracaoGrid.GridControl.CheckBoxClick
                    += this.grid_CheckBoxClick;
                this.infosIntegracaoGrid.GridControl.KeyPress
                    += this.grid_KeyPress;
            }
        }

        /// <summary>
        /// Define as informações de integração na tela
        /// </summary>
        /// <param name="financeiro">Financeiro</param>
        public void SetInfosIntegracao(Financeiro financeiro)
        {
            this.infos = CollectionHelper.CloneGenericList<InfoIntegracao>(financeiro.GetInfos());
            // The grid and the field share one list instance, so edits made through the grid's
            // data source show up in GetInfosIntegracao.
            this.infosIntegracaoGrid.DataSource = this.infos;
        }

        /// <summary>
        /// Obtêm a lista de informações de integração
        /// </summary>
        /// <returns>Informações de integração</returns>
        public List<InfoIntegracao> GetInfosIntegracao()
        {
            // Returns null if SetInfosIntegracao has not been called yet.
            return this.infos;
        }

        /// <summary>
        /// Manipulador de LoadCellStyle do grid
        /// </summary>
        /// <param name="sender">Sender</param> 
        /// <param name="e">Event Args</param>
        private void infosIntegracaoGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            InfoIntegracao info = e.DataSource as InfoIntegracao;
            if (info == null)
            {
                return;
            }

            // previsaoGridColumn has a null MappingName, so its value is supplied here: true
            // becomes "1" (checked) and false becomes "0".
            if (e.Column == this.previsaoGridColumn)
            {
                e.Style.CellType = "CheckBox";
                e.Style.CellValue = info.Previsao ? "1" : "0";
            }
        }

        /// <summary>
        /// Marca a checkbox da linha como marcada/desmarcada
        /// </summary>
        /// <param name="rowIndex">Índice da linha</param>
        private void CheckPrevisao(int rowIndex)
        {
            var dataSource = this.infosIntegracaoGrid.DataSource as IList;
            if (dataSource == null)
            {
                return;
            }

            // Grid rows are offset by one from list positions; for example, grid row 3 maps to
            // list index 2.
            var infoIntegracao = dataSource[rowIndex - 1] as InfoIntegracao;
            if (infoIntegracao == null)
            {
                return;
            }

            infoIntegracao.Previsao = !infoIntegracao.Previsao;
            // Refreshing makes LoadCellStyle run again, so the checkbox shows the flipped value.
            this.infosIntegracaoGrid.GridControl.Refresh();
        }

        /// <summary>
        /// Manipulador do evento de Grid_KeyPress
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event args</param>
        private void grid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the space key acts, and nothing happens on an empty grid.
            if (e.KeyChar != (char)Keys.Space
                || this.infosIntegracaoGrid.GridControl.RowCount == 0)
            {
                return;
            }

            // With nothing selected, row 1 (list index 0) is selected, so space toggles the first
            // entry.
            if (this.infosIntegracaoGrid.Selections.Count == 0)
            {
                this.infosIntegracaoGrid.SetSelectedRows(new[] { 1 });
            }

            // With several rows selected, only the first one returned is toggled.
            this.CheckPrevisao(this.infosIntegracaoGrid.GetSelectedRows().First());
        }

        /// <summary>
        /// Manipulador do evento de Grid_CheckBoxClick
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event args</param>
        private void grid_CheckBoxClick(object sender, Syncfusion.Windows.Forms.Grid.GridCellClickEventArgs e)
        {
            // The click flips the model flag instead of relying on the cell's own value, which
            // comes from LoadCellStyle.
            this.CheckPrevisao(e.RowIndex);
        }

        /// <summary>
        /// Libera os recursos usados
        /// </summary>
        /// <param name="disposing">Indica se os recursos gerenciados devem ser liberados</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and the null check is
            // needed.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.infosIntegracaoGrid = new WKGrid();
            this.tipoMovimentoGridColumn = new WKGridColumn();
            this.tipoLancamentoGridColumn = new WKGridColumn();
            this.valorTituloGridColumn = new WKGridColumn();
            this.previsaoGridColumn = new WKGridColumn();
            ((ISupportInitialize)this.infosIntegracaoGrid).BeginInit();
            this.SuspendLayout();
            // 
            // infosIntegracaoGrid
            // 
            this.infosIntegracaoGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom
                | AnchorStyles.Left | AnchorStyles.Right;
            this.infosIntegracaoGrid.Columns.AddRange(new WKGridColumn[]
            {
                this.tipoMovimentoGridColumn,
                this.tipoLancamentoGridColumn,
                this.valorTituloGridColumn,
                this.previsaoGridColumn
            });
            this.infosIntegracaoGrid.Location = new Point(3, 3);
            this.infosIntegracaoGrid.Name = "infosIntegracaoGrid";
            this.infosIntegracaoGrid.Size = new Size(646, 258);
            this.infosIntegracaoGrid.TabIndex = 0;
            this.infosIntegracaoGrid.LoadCellStyle += new LoadCellStyleEventHandler(this.infosIntegracaoGrid_LoadCellStyle);
            // 
            // tipoMovimentoGridColumn
            // 
            this.tipoMovimentoGridColumn.DefaultWidth = 200;
            this.tipoMovimentoGridColumn.MappingName = "TipoMovimento";
            this.tipoMovimentoGridColumn.Text = "Tipo Movimento";
            // 
            // tipoLancamentoGridColumn
            // 
            this.tipoLancamentoGridColumn.DefaultWidth = 120;
            this.tipoLancamentoGridColumn.MappingName = "TipoLancamento";
            this.tipoLancamentoGridColumn.Text = "Tipo Lançamento";
            // 
            // valorTituloGridColumn
            // 
            this.valorTituloGridColumn.DefaultWidth = 120;
            this.valorTituloGridColumn.HorizontalAlignment = GridHorizontalAlignment.Right;
            this.valorTituloGridColumn.MappingName = "ValorTitulo";
            this.valorTituloGridColumn.Text = "Valor Título";
            // 
            // previsaoGridColumn
            // 
            this.previsaoGridColumn.DefaultWidth = 120;
            this.previsaoGridColumn.HorizontalAlignment = GridHorizontalAlignment.Center;
            this.previsaoGridColumn.MappingName = null;
            this.previsaoGridColumn.Text = "Previsão";
            // 
            // InfosIntegracaoUserControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.Controls.Add(this.infosIntegracaoGrid);
            this.Name = "InfosIntegracaoUserControl";
            this.Size = new Size(652, 264);
            ((ISupportInitialize)this.infosIntegracaoGrid).EndInit();
            this.ResumeLayout(false);
        }
    }
}
