/*
 * Shows IRRF rows in a grid. The caller passes a sequence to SetIRRFProcessoTrabalhista, which
 * binds it as the grid's data source and reloads the grid. The LoadCellStyle handler then fills
 * the Meses RRA column from each row's NumeroMeses.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace FPLancProcTrab
{
    public partial class IRRFProcTrabUserControl : UserControl
    {
        public IRRFProcTrabUserControl()
        {
            InitializeComponent();
        }

        #region Métodos Públicos

        public void SetIRRFProcessoTrabalhista(IEnumerable<IRRFProcessoTrabalhista> irrfProcTrab)
        {
            // Each call replaces the grid's data source, so the rows shown before are dropped.
            AtualizaDataSource(irrfProcTrab);
        }

        #endregion

        #region Métodos Privados

        void AtualizaDataSource(IEnumerable<IRRFProcessoTrabalhista> irrfProcTrab = null)
        {
            // A null argument is replaced with an empty list, so the grid is always bound to a
            // list.
            IRRFProcTrabGrid.DataSource = (System.Collections.IList)(irrfProcTrab ?? new List<IRRFProcessoTrabalhista>());
            IRRFProcTrabGrid.Reload();
        }

        /// <summary>
        /// Rows that are not IRRFProcessoTrabalhista are left untouched.
        /// </summary>
        private void IRRFProcTrabGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            var irrfProcTrab = e.DataSource as IRRFProcessoTrabalhista;
            if (irrfProcTrab == null)
                return;

            #region Meses RRA
            if (e.Column == mesesRRAGridColumn)
            {
                // Set here because the designer gives this column a null MappingName, so the grid
                // supplies no value for it.
                e.Style.Text = StringHelper.FormatDecimalToString(irrfProcTrab.NumeroMeses, 1);
            }
            #endregion
        }
        #endregion
    }
}
