/*
 * Shows INSS and FGTS process values in a grid. Callers hand a sequence to
 * SetINSSFGTSProcessoTrabalhista, which rebinds the grid and reloads it. Most columns bind by
 * mapping name. The payment date and eSocial category columns have no mapping, so the
 * LoadCellStyle handler fills those two cells for each row.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar.Folha.Objetos;
using WK.Windows.Forms;
using ELDETEC.Radar.Objetos;

namespace FPLancProcTrab
{
    public partial class INSSFGTSProcTrabUserControl : UserControl
    {
        public INSSFGTSProcTrabUserControl()
        {
            InitializeComponent();
        }

        #region Métodos Públicos

        public void SetINSSFGTSProcessoTrabalhista(IEnumerable<INSSFGTSProcessoTrabalhista> inssFgtsProcTrab)
        {
            AtualizaDataSource(inssFgtsProcTrab);
        }

        #endregion

        #region Métodos Privados

        /// <summary>
        /// The sequence is cast, not copied, so it must already implement IList, such as a List or
        /// an array. Null binds an empty list, which clears the grid.
        /// </summary>
        void AtualizaDataSource(IEnumerable<INSSFGTSProcessoTrabalhista> inssFgtsProcTrab = null)
        {
            inssFgtsProcTrabGrid.DataSource = (System.Collections.IList)(inssFgtsProcTrab ?? new List<INSSFGTSProcessoTrabalhista>());
            inssFgtsProcTrabGrid.Reload();
        }

        private void inssFgtsProcTrabGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            var inssFGTSProcTrab = e.DataSource as INSSFGTSProcessoTrabalhista;
            if (inssFGTSProcTrab == null)
                return;

            #region Categoria eSocial
            // Shows the category's numeric enum value, and leaves the cell blank for NaoInformado.
            if (e.Column == categoriaeSocialGridColumn)
            {
                e.Style.Text = inssFGTSProcTrab.CategoriaeSocial != TipoCategoriaeSocial.NaoInformado
                    ? ((int) inssFGTSProcTrab.CategoriaeSocial).ToString()
                    : string.Empty;
            }
            #endregion

            #region Data Pagamento
            // A payment whose start date is zeroed shows an empty cell instead of the formatted
            // date.
            if (e.Column == dataPagamentoGridColumn)
            {
                e.Style.Text = !DateTimeHelper.EhDataZerada(inssFGTSProcTrab.DataPagamento.DataInicial)
                    ? inssFGTSProcTrab.DataPagamento.ToString()
                    : string.Empty;
            }
            #endregion
        }

        #endregion
    }
}
