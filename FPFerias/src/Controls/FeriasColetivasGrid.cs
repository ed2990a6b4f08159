/*
 * Adds actions to a grid of collective vacation calculations for opening the payroll result of the
 * selected row. A context menu, a double click and Ctrl+H all lead to ExibeCalculo. That method
 * opens the result only when exactly one row is selected and its stored calculation has a nonzero
 * Id.
 */
using System;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using WK.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;

namespace FPFerias.Controls
{
    /// <summary>
    /// Grade dos cálculos de férias coletivas.
    /// </summary>
    public class FeriasColetivasGrid : WKGrid
    {
        #region Métodos de configuração

        /// <summary>
        /// Retorna o cálculo selecionado
        /// </summary>
        /// <remarks>
        /// Este método só deve ser utilizado para retornar o cálculo quando somente uma linha estiver selecionada.
        /// </remarks>
        private ELDETEC.Radar.Objetos.Calculo GetCalculoSelecionado()
        {
            int[] indicesSelecionados = this.GetSelectedRows();

            if (indicesSelecionados.Length == 1)
            {
                FeriasColetivas feriasColetivas = this.GridControl.GetDataSourceFromRow(indicesSelecionados[0]) as FeriasColetivas;
                // Each call reads the full Calculo through the editor's BizCalculo using the row's
                // IdCalculo, so opening the context menu triggers a read too. The Editor must be a
                // FeriasColetivasRegistroEditor.
                return ((FeriasColetivasRegistroEditor)this.Editor).BizCalculo.Le(feriasColetivas.IdCalculo);
            }
            else
            {
                return null;
            }
        }

        protected override void OnContextMenu(ContextMenu menu)
        {
            ELDETEC.Radar.Objetos.Calculo calculo = GetCalculoSelecionado();

            // Only a single, saved calculation gets the view item, which is marked as the default
            // item and followed by a separator before the base entries.
            if (calculo != null && calculo.Id != 0)
            {
                MenuItem exibirCalculoMenuItem = new MenuItem("Visualizar Cálculo...", new EventHandler(exibirCalculoMenuItem_Click));
                exibirCalculoMenuItem.DefaultItem = true;

                menu.MenuItems.Add(exibirCalculoMenuItem);
                menu.MenuItems.Add(new MenuItem("-"));
            }

            base.OnContextMenu(menu);
        }

        private void exibirCalculoMenuItem_Click(object sender, EventArgs e)
        {
            ExibeCalculo();
        }

        private void OnCellDoubleClick(object sender, GridCellClickEventArgs e)
        {
            // Row 0 is the header row, so double clicks on it are ignored.
            if (e.RowIndex > 0)
            {
                ExibeCalculo();
            }
        }

        private void gridControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.H && e.Control && this.GridControl.GetSelectedRows().Length == 1)
            {
                ExibeCalculo();
            }
        }



        /// <summary>
        /// Exibe detalhes do cálculo selecionado
        /// </summary>
        /// <remarks>
        /// Este método só irá exibir caso uma única linha estiver selecionada.
        /// </remarks>
        private void ExibeCalculo()
        {
            ELDETEC.Radar.Objetos.Calculo selecionado = GetCalculoSelecionado();

            if (selecionado != null && selecionado.Id != 0)
            {
                this.FindForm().Cursor = Cursors.WaitCursor;
                // The calculation is passed by ref, so the viewer may replace the local instance.
                // The cursor is reset afterwards only if this call returns normally.
                ELDETEC.Radar.Folha.Windows.Processos.VisualizaResultadoCalculo.ExibeFolha(this.FindForm(), ref selecionado);
                this.FindForm().Cursor = Cursors.Default;
            }
        }


        #endregion

        #region Construtor
        public FeriasColetivasGrid()
        {
            if (!DesignMode)
            {
                this.GridControl.CellDoubleClick += new GridCellClickEventHandler(OnCellDoubleClick);
                this.GridControl.KeyDown += new KeyEventHandler(gridControl_KeyDown);
            }
        }
        #endregion
    }
}
