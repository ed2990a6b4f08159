/*
 * Base control for the training movement screens. Its hooks return null or do nothing, and derived
 * controls override them to supply their editor, grid, buttons and tabs. AtualizaGridTreinamentos
 * and OnFiltrar refill the editor's shared list and then reload the grid, both inside a
 * BeginUpdate/EndUpdate pair. Because they use Editor and Grid, they need a derived control that
 * returns real instances for both.
 */
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using WK.Windows;
using WK.Windows.Filtro.Objetos;
using WK.Windows.Forms;

namespace FPLancTrein {
    public class TreinamentoMovimentoUserControl : DataUserControl {

        public Form FiltroForm { get; set; }
        public virtual void SetDataSourceFiltro() { }
        public virtual void AdicionaCamposFiltro(AbreEmpresaResult empresa) { }
        public virtual void SetFocusInPrimeiroControle() { }

        internal virtual TreinamentoMovimentoRegistroEditor Editor => null;
        public virtual Label AcaoLabel => null;
        public virtual Button AcceptButton => null;
        public virtual Button CancelButton => null;
        public virtual Control DataParentControl => null;
        public virtual WKGrid Grid => null;
        public virtual TabPage PrincipalTabPage => null;
        public virtual TabPage FacilitadorTabPage => null;
        public virtual TabPage RequisicaoTabPage => null;
        public virtual TabPage InvestimentoTabPage => null;
        public virtual TabPage AproveitamentoTabPage => null;
        public virtual void VisualizaEventoseSocial() { }
        /// <param name="codigo"></param>
        /// <param name="tipoModalidadeTreinamento"></param>
        public virtual void SetFuncionario(uint codigo, TipoModalidadeTreinamento tipoModalidadeTreinamento = default(TipoModalidadeTreinamento)) { }
        /// <summary>
        /// Disposing the control also disposes the editor that the derived control returns, if any.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                Editor?.Dispose();
            }
            base.Dispose(disposing);
        }
        public void AtualizaGridTreinamentos() {
            // Does nothing when no company is open, because the editor's period properties would
            // have nothing loaded.
            if (RadarInstance.TemEmpresaAberta) {
                Cursor = Cursors.WaitCursor;
                this.Grid.GridControl.BeginUpdate();
                Editor.MostraTreinamentosPeriodo(Editor.InicioVisualizacao, Editor.TerminoVisualizacao);
                this.Grid.Reload();
                this.Grid.GridControl.EndUpdate();
                Cursor = Cursors.Arrow;
            }
        }
        /// <typeparam name="T"></typeparam>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public void OnFiltrar<T>(object sender, OnFiltrarEventArgs<T> args) where T : TreinamentoMovimento {
            this.Grid.GridControl.BeginUpdate();
            // Copies the filtered items into a fresh ArrayList, which SetDataSource then copies
            // into the editor's list.
            var fil = new System.Collections.ArrayList(args.ListaFiltrada.ToArray());
            this.Editor.SetDataSource(fil);
            // The status bar shows the filter indicator only when at least one field was filtered,
            // e.g. an empty CamposFiltrados hides it.
            this.Editor.StatusBar.ExibirFiltro = args.CamposFiltrados.Any();
            this.Grid.Reload();
            this.Grid.GridControl.EndUpdate();
            // Runs after the grid reloads, so the editor goes back to inclusion mode with the
            // filtered data already shown.
            this.Editor.OnInclusao();
        }
        // ReSharper disable once UnusedMember.Global
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void OnInicializouEmpresa(object sender, EmpresaEventArgs e) { AdicionaCamposFiltro(e.Empresa); }
        public virtual void LimpaCampos() {}
    }
}
