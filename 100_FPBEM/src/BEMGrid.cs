#region Usings
using System;
using System.ComponentModel;
using System.Windows.Forms;

using WK.Windows.Forms;
using WK.Windows;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Biz;
#if false // the report layer (SelecaoLeiauteForm) is not written yet
using ELDETEC.Radar.Windows.SelecaoLeiauteForm;
#endif
#endregion

namespace FPBEM
{
	public class BEMGrid : WK.Windows.Forms.WKGrid
	{
        internal new BEMRegistroEditor Editor
        {
            // Hides the base Editor. The as-cast yields null when the base editor is some other
            // type, so callers must check for null.
            get { return base.Editor as BEMRegistroEditor; }
            set { base.Editor = value; }
        }

		public BEMGrid()
		{
		}

        /// <summary>
        /// Returns a record only when exactly one row is selected. With no rows or several rows
        /// selected, or when that row's data source is not a BEM, it returns null.
        /// </summary>
        private BEM GetBemSelecionado()
        {
            BEM result = null;
            int[] indices = base.GetSelectedRows();
            if ( indices.Length == 1 )
            {
                result = this.GridControl.GetDataSourceFromRow( indices[0] ) as BEM;
            }
            return result;
        }

        protected override void OnContextMenu(ContextMenu menu)
        {
            bool bemSelecionado = GetBemSelecionado() != null;
            base.OnContextMenu(menu);
        }

        private void relatoriosMenuItem_Click(object sender, EventArgs e)
        {
            ExibeRelatorios();
        }

        private void ExibeRelatorios()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

#if false // the report layer (SelecaoLeiauteForm) is not written yet
        private void OnGeraRelatorioBEM( LeiauteSelecionado leiauteSelecionado, BEM bem, FiltroDocumentoRescisao filtro )
        {
        }

        private delegate void GeraRelatorioBEMEventHandler(LeiauteSelecionado leiauteSelecionado, BEM bem);
#endif
    }
}
