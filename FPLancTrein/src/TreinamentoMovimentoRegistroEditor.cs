/*
 * Base editor for employee training movement records. It lazily creates one business object per
 * area for the open company and loads the movement/blocking period when it is built or when a
 * company is opened. It also keeps a shared ArrayList that SetDataSource refills in place. Derived
 * editors implement the three query methods that fill that list by month range or by employee. The
 * period properties read the loaded period, so they need a company to have been open at
 * construction or at an open-company event.
 */
using System.Collections;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.eSocial.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace FPLancTrein {
    [RegistroType(typeof(TreinamentoMovimentoEmpregado))]
    internal abstract class TreinamentoMovimentoRegistroEditor : RadarRegistroEditor {
        #region [ Atributos ]
        private TreinamentoBiz treinamentoBiz;
        private TreinamentoMovimentoBiz treinamentoMovimentoBiz;
        private FuncionarioBiz funcionarioBiz;
        private RegistroeSocialBiz registroeSocialBiz;
        /// <summary>
        /// Same instance for the editor's whole life; SetDataSource and Dispose change its contents
        /// and never replace it.
        /// </summary>
        protected readonly ArrayList list = new ArrayList();    
        private PeriodoMovimentacaoBloqueio periodoMovimentacao;
        #endregion
        #region [ Métodos auxiliares ]
        public abstract void MostraTreinamentosPeriodo(MesAno mesAno);
        public abstract void MostraTreinamentosPeriodo(MesAno inicial, MesAno final);
        public abstract void MostraTreinamentosFuncionario(uint idFuncionario);

        /// <summary>
        /// Each Biz property builds its object on first read for the company open at that moment,
        /// then reuses it; OnInicializouEmpresa retargets it after a company change.
        /// </summary>
        public TreinamentoBiz TreinamentoBiz { get { return treinamentoBiz ?? (treinamentoBiz = new TreinamentoBiz(RadarInstance.EmpresaAtual)); } }
        internal TreinamentoMovimentoBiz TreinamentoMovimentoBiz { get { return treinamentoMovimentoBiz ?? (treinamentoMovimentoBiz = new TreinamentoMovimentoBiz(RadarInstance.EmpresaAtual)); } }
        internal FuncionarioBiz FuncionarioBiz { get { return funcionarioBiz ?? (funcionarioBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual)); } }
        internal RegistroeSocialBiz RegistroeSocialBiz { get { return registroeSocialBiz ?? (registroeSocialBiz = new RegistroeSocialBiz(RadarInstance.EmpresaAtual)); } }
        #endregion
        #region [ Propriedades ]

        /// <summary>
        /// Each of these reads the loaded period and throws NullReferenceException if no company
        /// was open at construction or at a later open-company event.
        /// </summary>
        internal MesAno InicioVisualizacao => periodoMovimentacao.InicioVisualizacao;

        internal MesAno TerminoVisualizacao => periodoMovimentacao.TerminoMovimentacao;

        internal MesAno InicioMovimentacao => periodoMovimentacao.InicioMovimentacao;

        internal MesAno TerminoMovimentacao => periodoMovimentacao.TerminoMovimentacao;

        internal MesAno BloquearAte => periodoMovimentacao.BloquearAte;

        #endregion
        protected TreinamentoMovimentoRegistroEditor() {
            // Skipped when DesignMode is true, so the editor neither subscribes to the event nor
            // reads company data.
            if (DesignMode) {
                return;
            }
            RadarInstance.AbriuEmpresa += OnInicializouEmpresa;
            if (RadarInstance.TemEmpresaAberta) {
                // With no open company the period stays null until the AbriuEmpresa handler loads
                // it.
                this.periodoMovimentacao = TreinamentoMovimentoBiz.LePeriodoMovimentacaoBloqueio();
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                // Unsubscribing comes first, so a later open-company event cannot reach Biz
                // objects being disposed here.
                RadarInstance.AbriuEmpresa -= OnInicializouEmpresa;
                treinamentoBiz?.Dispose();
                treinamentoMovimentoBiz?.Dispose();
                funcionarioBiz?.Dispose();
                registroeSocialBiz?.Dispose();
                if (list != null) {
                    this.list.Clear();
                    this.list.TrimToSize();
                }
            }
            base.Dispose(disposing);
        }

        // ReSharper disable UnusedParameter.Global
        protected virtual void OnInicializouEmpresa(object sender, EmpresaEventArgs e) {
            // ReSharper restore UnusedParameter.Global
            if (treinamentoBiz != null) { treinamentoBiz.Empresa = e.Empresa; }
            // Only Biz objects already created are retargeted; uncreated ones pick up
            // RadarInstance.EmpresaAtual when first read.
            if (treinamentoMovimentoBiz != null) { treinamentoMovimentoBiz.Empresa = e.Empresa; }
            if (funcionarioBiz != null) { funcionarioBiz.Empresa = e.Empresa; }
            if (registroeSocialBiz != null) { registroeSocialBiz.Empresa = e.Empresa; }
            if (RadarInstance.TemEmpresaAberta) {
                // Reloaded for each company opened, because the period belongs to the company.
                this.periodoMovimentacao = TreinamentoMovimentoBiz.LePeriodoMovimentacaoBloqueio();
            }
        }
        public void SetDataSource(ArrayList lista) {
            // Clears the list before reading lista, so a null lista leaves the list empty and then
            // throws.
            var syncList = CollectionHelper.GetSynchronizedList(this.list);
            syncList.Clear();
            syncList.AddRange(lista.ToArray());
        }
    }
}
