/*
 * Keeps an in-memory list of vale-transporte launches (LancamentoValeTransporte) in step with the
 * save and delete events raised by the base RadarRegistroEditor. The list is loaded from
 * LancamentoValeTransporteBiz whenever a company is initialized and exposed through DataSource. On
 * save, each edited record is written through the business layer, and the event's records are
 * rebuilt as initial/saved pairs. Those pairs then add new entries to the list or replace changed
 * ones. Deletion first refuses launches inside the blocking period and asks for confirmation, then
 * removes records through the business layer and from the list. The constructor subscribes all
 * five handlers and Dispose removes them.
 */
namespace FPLancVT {
    using System;
    using System.Collections;
    using System.Windows.Forms;
    using ELDETEC.Radar;
    using ELDETEC.Radar.Folha;
    using ELDETEC.Radar.Folha.Biz;
    using ELDETEC.Radar.Folha.Objetos;
    using ELDETEC.Radar.Objetos;
    using WK.Windows.Forms;

    [RegistroType(typeof(LancamentoValeTransporte))]
	internal class LancamentoValeTransporteIndividualRegistroEditor : ELDETEC.Radar.Windows.RadarRegistroEditor {
        private LancamentoValeTransporteBiz lancamentoVTBiz;

        internal LancamentoValeTransporteBiz LancamentoValeTransporteBiz {
            // Created lazily for the current company; OnInicializouEmpresa changes the Empresa of
            // an existing instance instead of creating a new one.
            get { return lancamentoVTBiz ?? (lancamentoVTBiz = new LancamentoValeTransporteBiz(RadarInstance.EmpresaAtual)); }
        }

        private ELDETEC.Radar.Biz.FuncionarioBiz funcionarioBiz;
        internal ELDETEC.Radar.Biz.FuncionarioBiz FuncionarioBiz {
            get { return funcionarioBiz ?? (funcionarioBiz = new ELDETEC.Radar.Biz.FuncionarioBiz(RadarInstance.EmpresaAtual)); }
        }

        /// <summary>
        /// Backing store for DataSource; every read or change goes through an
        /// ArrayList.Synchronized wrapper over this same list.
        /// </summary>
        ArrayList list = new ArrayList();

        public LancamentoValeTransporteIndividualRegistroEditor() {
            // Handlers are attached only at runtime, not in the designer.
            if (!DesignMode) {
                RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
                GravaRegistros += OnGravaRegistros;
                RegistrosGravados += OnRegistrosGravados;
                ExcluiRegistros += OnExcluiRegistros;
                RegistrosExcluidos += OnRegistrosExcluidos;
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
                GravaRegistros -= OnGravaRegistros;
                RegistrosGravados -= OnRegistrosGravados;
                ExcluiRegistros -= OnExcluiRegistros;
                RegistrosExcluidos -= OnRegistrosExcluidos;
            }
            base.Dispose(disposing);
        }

        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e) {
            if (lancamentoVTBiz != null) {
                lancamentoVTBiz.Empresa = e.Empresa;
            }
            if (funcionarioBiz != null) {
                funcionarioBiz.Empresa = e.Empresa;
            }

            // The list is emptied before reloading, so it holds only the launches returned by
            // Busca for the newly initialized company.
            var sinc = ArrayList.Synchronized(list);
            sinc.Clear();

            sinc.AddRange(LancamentoValeTransporteBiz.Busca());
        }

        public override object DataSource {
            get { return ArrayList.Synchronized(list); }
        }

        void OnGravaRegistros(object sender, RegistroEventArgs e) {
            var novos = new RegistroCollection();
            var editados = e.Registros.GetEditados();
            var iniciais = e.Registros.GetIniciais();
            // editados and iniciais are read in parallel, so index i pairs each edited launch with
            // its initial state.
            for (int i = 0; i < editados.Length; i++) {
                LancamentoValeTransporte lancamentoVT = (LancamentoValeTransporte)editados[i];

                // Grava takes the launch by ref, so the saved object may differ from the edited
                // one; that saved object is what goes into the new Registro.
                LancamentoValeTransporteBiz.Grava(ref lancamentoVT);
                novos.Add(new Registro(iniciais[i], lancamentoVT));

            }

            // Replacing the contents lets later handlers, such as OnRegistrosGravados, see the
            // saved objects alongside their initial states.
            e.Registros.Clear();
            e.Registros.AddRange(novos);
        }

        void OnExcluiRegistros(object sender, RegistroEventArgs e) {
            // Each launch is deleted by the Id of its initial state, not its edited one.
            foreach (LancamentoValeTransporte lvt in (object[])e.Registros.GetIniciais()) {
                LancamentoValeTransporteBiz.Exclui(lvt.Id);
            }
        }

        public override bool Exclui() {
            PeriodoMovimentacaoBloqueio periodosBloqueio = LancamentoValeTransporteBiz.LePeriodoMovimentacaoBloqueio();

            var lancVT = Selecionados[0].Editado;
            // If any vale of the selected launch starts on or before the last day of the blocking
            // period, deletion is refused and false is returned without asking.
            if (TemLancamentoDentroBloqueio(periodosBloqueio)) {
                MessageBox.Show(string.Format("Não é permitido excluir lançamentos com data de início igual ou menor que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodosBloqueio.BloquearAte.ToString()),
                                "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            DialogResult result = MessageBox.Show("Tem certeza que deseja excluir este lançamento de vale-transporte?",
                                                   "Radar Folha", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            // The base Exclui runs only when the user answers Yes; any other answer returns false.
            return result.Equals(DialogResult.Yes) ? base.Exclui() : false;
        }

        void OnRegistrosExcluidos(object sender, RegistroEventArgs e) {
            RadarDataFormRegistroEditor.IncrementaQtdExclusoes();

            var sinc = ArrayList.Synchronized(list);
            foreach (Registro reg in e.Registros) {
                var iniciais = (LancamentoValeTransporte)reg.Inicial;
                // Removal matches the initial object through IndexOf; a launch not found in the
                // list is skipped.
                int index = sinc.IndexOf(iniciais);
                if (index != -1) {
                    sinc.RemoveAt(index);
                }
            }
        }

        private void OnRegistrosGravados(object sender, RegistroEventArgs e) {
            var sinc = ArrayList.Synchronized(list);
            foreach (Registro reg in e.Registros) {
                // An initial Id of 0 marks a newly created launch, so it counts as an inclusion
                // and is appended. Otherwise it counts as a change and the saved object replaces
                // the initial one at the same position.
                if (((LancamentoValeTransporte)reg.Inicial).Id == 0) {
                    RadarDataFormRegistroEditor.IncrementaQtdInclusoes();
                    sinc.Add(reg.Editado);
                }
                else {
                    RadarDataFormRegistroEditor.IncrementaQtdAlteracoes();
                    int index = sinc.IndexOf(reg.Inicial);
                    if (index != -1) {
                        sinc[index] = reg.Editado;
                    }
                }
            }
        }

        public bool TemLancamentoDentroBloqueio(PeriodoMovimentacaoBloqueio periodos) {
            // Only the edited state of the first selected record is checked. The loop returns true
            // at the first vale whose InicioVigencia is on or before BloquearAte.DataFinal.
            var lancVT = Selecionados[0].Editado as LancamentoValeTransporte;
            foreach (ELDETEC.Radar.Folha.Objetos.ValeTransporte vt in lancVT.GetValesTransporte()) {
                if (vt.InicioVigencia <= periodos.BloquearAte.DataFinal) {
                    return true;
                }
            }
            return false;
        }
    }
}
