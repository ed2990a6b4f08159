/*
 * Shows totals in a two-column grid of description and value. SetTotaisVerbaProcTrab forwards the
 * list to AtualizaDataSource, which binds and reloads it.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace FPLancProcTrab
{
    public partial class TotaisProcTrabUserControl : UserControl
    {
        public TotaisProcTrabUserControl()
        {
            InitializeComponent();
        }

        #region Métodos Públicos

        public void SetTotaisVerbaProcTrab(List<TotalVerbaProcessoTrabalhista> totalVerbasProcTrab)
        {
            AtualizaDataSource(totalVerbasProcTrab);
        }

        #endregion

        #region Métodos Privados

        void AtualizaDataSource(List<TotalVerbaProcessoTrabalhista> totalVerbasProcTrab)
        {
            // Null binds an empty list, which clears the grid. Reload then redraws it from the new
            // source.
            totaisProcTrabGrid.DataSource = totalVerbasProcTrab ?? new List<TotalVerbaProcessoTrabalhista>();
            totaisProcTrabGrid.Reload();
        }
        #endregion
    }
}
