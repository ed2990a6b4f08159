/*
 * Base control for the BEM screens. Its virtual members return null or do nothing until a subclass
 * overrides them to supply its editor, grid, buttons and filter fields. AtualizaGrid reloads the
 * view period through the editor, and OnFiltrar shows a filtered list. Both work through the Grid
 * and Editor overrides. When a company is opened, OnInicializouEmpresa forwards it to
 * AdicionaCamposFiltro.
 */
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using WK.Windows.Filtro.Objetos;
using System.Collections;
using System.Linq;
using WK.Windows.Forms;

namespace FPBEM
{
    public class BEMUserControl : WKUserControl
    {
        public Form FiltroForm { get; set; }

        /// <summary>
        /// These hooks hide members of the same name in the base control with empty virtual
        /// versions that subclasses fill in.
        /// </summary>
        public virtual new void SetDataSourceFiltro()
        {
        }

        public virtual new void AdicionaCamposFiltro(AbreEmpresaResult empresa)
        {
        }

        public virtual new void SetFocusInPrimeiroControle()
        {
        }

		public bool PodeIncluirRegistros;

        public bool PodeExcluir { get; set; }

        public bool EstaGravando { get; set; }

        /// <summary>
        /// Subclasses return their editor here; Dispose and the grid methods below depend on it
        /// being non-null.
        /// </summary>
        internal virtual BEMRegistroEditor Editor { get { return null; } }

        public virtual Label AcaoLabel { get { return null; } }

        public virtual Button AcceptButton { get { return null; } }

        public virtual Button CancelButton { get { return null; } }

        public virtual Control DataParentControl { get { return null; } }

        public virtual WKGrid Grid { get { return null; } }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The editor the subclass returns is disposed together with the control.
                if (this.Editor != null) this.Editor.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Atualiza a grid, recarregando os dados do período de visualização
        /// </summary>
        public void AtualizaGrid()
        {
            // Nothing is loaded while no company is open.
            if (RadarInstance.TemEmpresaAberta)
            {
                this.Cursor = Cursors.WaitCursor;
                // The update bracket stops the grid from repainting row by row while its data is
                // replaced.
                this.Grid.GridControl.BeginUpdate();
                // Passes no employee ids, together with the first day of the start month and the
                // last day of the end month of the view period.
                this.Editor.MostraBEMsData(null, this.Editor.InicioVisualizacao.DataInicial, this.Editor.TerminoVisualizacao.DataFinal);
                this.Grid.Reload();
                this.Grid.GridControl.EndUpdate();
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Carrega na grid a lista filtrada
        /// </summary>
        /// <param name="sender">Objeto que disparou o evento</param>
        /// <param name="args">Dados do filtro</param>
        public void OnFiltrar<T>(object sender, OnFiltrarEventArgs<T> args) where T : BEMBase
        {
            // Shares the editor's list, so replacing its contents and calling Reload shows the
            // filtered records.
            this.Grid.GridControl.BeginUpdate();

            //carrega a data filtrada na grid, e atualiza ela
            ArrayList dataSource = new ArrayList(args.ListaFiltrada.ToArray());
            this.Editor.SetDataSource(dataSource);
            // The status bar's filter indicator is on only when at least one field was filtered.
            this.Editor.StatusBar.ExibirFiltro = args.CamposFiltrados.Any();
            this.Grid.Reload();
            this.Grid.GridControl.EndUpdate();
            this.Editor.OnInclusao();//Atualiza o contador da barra de status
        }

        public void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            // Rebuilds the filter fields for the newly opened company through the subclass hook.
            this.AdicionaCamposFiltro(e.Empresa);
        }

        public virtual uint[] GetIdsFuncionariosFiltrados()
        {
            // Default is an empty array, meaning no filtered employees unless a subclass overrides
            // it.
            return new uint[0];
        }
    }
}
