/*
 * Keeps an in-memory list of DesoneracaoFilial records for the current company and saves edits
 * through DesoneracaoBiz when the base editor raises its save and delete events. When a company is
 * initialized, the list is reloaded from DesoneracaoBiz.BuscaFilial. On save, each edited record
 * is compared with its initial copy. Desoneracao entries missing from the edit are deleted, new or
 * flagged entries are written, and after the save the list entry is replaced or appended. Deletion
 * asks for confirmation, refuses when any entry falls on or before the locked period, then removes
 * each entry of the branch. EntryPoint starts the application with MainForm.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;

namespace FPDeson {

    [WK.Windows.Forms.RegistroType(typeof(ELDETEC.Radar.Folha.Objetos.DesoneracaoFilial))]
    sealed class DesoneracaoRegistroEditor : ELDETEC.Radar.Windows.RadarRegistroEditor {
        #region Campos
        private FilialFolhaBiz filialFolhaBiz;
        private DesoneracaoBiz desoneracaoBiz;
        /// <summary>
        /// Backing store for DataSource; every access goes through ArrayList.Synchronized wrappers,
        /// which all lock the same underlying list.
        /// </summary>
        private readonly ArrayList list = new ArrayList();
        #endregion

        #region Propriedades
        internal FilialFolhaBiz FilialFolhaBiz {
            get {
                // Created on first use with the current company; OnInicializouEmpresa only
                // retargets instances that already exist, because a later first use reads the
                // company anew.
                return filialFolhaBiz ?? (filialFolhaBiz = new FilialFolhaBiz(RadarInstance.EmpresaAtual));
            }
        }

        internal DesoneracaoBiz DesoneracaoBiz {
            get {
                return desoneracaoBiz ?? (desoneracaoBiz = new DesoneracaoBiz(RadarInstance.EmpresaAtual));
            }
        }
        #endregion

        #region Construtores
        public DesoneracaoRegistroEditor() {
            // Subscriptions are skipped at design time, so the designer never touches
            // RadarInstance.
            if (DesignModeHelper.Nao) {
                RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
                GravaRegistros += OnGravaRegistros;
                ExcluiRegistros += OnExcluiRegistros;
                RegistrosGravados += OnRegistrosGravados;
                RegistrosExcluidos += OnRegistrosExcluidos;
            }
        }
        #endregion

        #region Métodos protegidos
        protected override void Dispose(bool disposing) {
            if (disposing) {
                RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
                GravaRegistros -= OnGravaRegistros;
                ExcluiRegistros -= OnExcluiRegistros;
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Métodos públicos
        public List<DesoneracaoFilial> GetDesoneracoes() {
            return new List<DesoneracaoFilial>(DesoneracaoBiz.BuscaFilial());
        }
        #endregion

        #region Propriedades sobrescritas
        public override object DataSource {
            // Each read returns a new synchronized wrapper over the same list, so consumers see
            // the changes made by the event handlers.
            get { return ArrayList.Synchronized(list); }
        }
        #endregion

        #region Métodos privados
        public DesoneracaoFilial GetDesoneracao(ushort idFilial) {
            // Linear search by branch Id; returns null when no record in the list matches.
            return list.OfType<DesoneracaoFilial>().FirstOrDefault(x => x.Id == idFilial);
        }

        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e) {
            if (filialFolhaBiz != null) {
                FilialFolhaBiz.Empresa = e.Empresa;
            }

            if (desoneracaoBiz != null) {
                DesoneracaoBiz.Empresa = e.Empresa;
            }

            // The list is cleared and refilled in place rather than replaced, so wrappers handed
            // out by DataSource keep reflecting its contents.
            ArrayList lista = ArrayList.Synchronized(list);

            lista.Clear();
            lista.AddRange(GetDesoneracoes());
        }

        /// <summary>
        /// Example: initial ids {1,2,3} and edited ids {1,3,4} yield {2}. New entries with Id 0 are
        /// never in the initial set, so they are never deleted here.
        /// </summary>
        private static IEnumerable<uint> GetExcluidos(DesoneracaoFilial inicial, DesoneracaoFilial editado) {
            uint[] idsIniciais = inicial.GetDesoneracoes().Select(x => x.Id).ToArray();
            uint[] idsEditados = editado.GetDesoneracoes().Select(x => x.Id).ToArray();

            return idsIniciais.Where(idInicial => !idsEditados.Contains(idInicial)).ToArray();
        }

        private void OnGravaRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e) {
            RegistroCollection grs = new RegistroCollection();

            object[] editados = e.Registros.GetEditados();
            object[] iniciais = e.Registros.GetIniciais();

            // Edited and initial objects are paired by index, so both arrays must come in the same
            // order and have at least the same length.
            for (int i = 0; i < editados.Length; i++) {
                DesoneracaoFilial inicial = (DesoneracaoFilial)iniciais[i];
                DesoneracaoFilial editado = (DesoneracaoFilial)editados[i];

                // Deletions run before writes, so an entry removed in the editor is gone from
                // storage before the remaining entries are saved.
                foreach (uint idExcluir in GetExcluidos(inicial, editado)) {
                    DesoneracaoBiz.Exclui(editado.Id, idExcluir);
                }

                // Only new entries (Id 0) or entries flagged Editada are written; unchanged
                // entries are skipped.
                Desoneracao[] desoneracoes = editado.GetDesoneracoes()
                    .Where(x => x.Id == 0 || x.Editada)
                    .ToArray();

                for (int j = 0; j < desoneracoes.Length; j++) {
                    // Passed by ref so Grava can replace the element of this local array.
                    DesoneracaoBiz.Grava(editado.Id, ref desoneracoes[j]);
                }

                grs.Add(new Registro(iniciais[i], editado));
            }

            // The collection is rebuilt from pairs of the original initial object and the edited
            // one, which OnRegistrosGravados later matches against the list with IndexOf.
            e.Registros.Clear();
            e.Registros.AddRange(grs);
        }

        private void OnRegistrosGravados(object sender, WK.Windows.Forms.RegistroEventArgs e) {
            ArrayList lista = ArrayList.Synchronized(list);

            foreach (Registro registro in e.Registros) {
                DesoneracaoFilial inicial = (DesoneracaoFilial)registro.Inicial;
                // An initial Id of 0 marks a branch record not yet in the list, so it is appended.
                // Otherwise the initial object is looked up and replaced, and a record that is not
                // found is ignored.
                bool registroNovo = inicial.Id == 0;

                if (registroNovo) {
                    lista.Add(registro.Editado);
                } else {
                    int indice = lista.IndexOf(registro.Inicial);

                    if (indice != -1) {
                        lista[indice] = registro.Editado;
                    }
                }
            }
        }

        private void OnRegistrosExcluidos(object sender, WK.Windows.Forms.RegistroEventArgs e) {
            ArrayList lista = ArrayList.Synchronized(list);

            foreach (Registro registro in e.Registros) {
                DesoneracaoFilial filialExcluir = (DesoneracaoFilial)registro.Inicial;
                // IndexOf compares with Equals, so the initial object must match a list entry;
                // records with no match are skipped.
                int indice = lista.IndexOf(filialExcluir);

                if (indice != -1) {
                    lista.RemoveAt(indice);
                }
            }
        }

        private void OnExcluiRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e) {
            // Reads only the first record, matching Exclui, which acts on the first selected item.
            DesoneracaoFilial filial = (DesoneracaoFilial)e.Registros[0].Editado;

            foreach (Desoneracao desoneracao in filial.GetDesoneracoes()) {
                DesoneracaoBiz.Exclui(filial.Id, desoneracao.Id);
            }
        }
        #endregion

        #region Métodos sobrescritos
        public override bool Exclui() {
            DesoneracaoFilial desoneracaoFilial = (DesoneracaoFilial)this.Selecionados[0].Editado;

            // The prompt appears only when the branch has entries. With no entries, or when the
            // user answers No, nothing is deleted and false is returned.
            if (desoneracaoFilial.TemDesoneracoes() && MessageBox.Show
                    (string.Format("Tem certeza que deseja excluir os lançamentos de desoneração efetuados para a filial?"),
                    "Radar Folha",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes) {

                PeriodoMovimentacaoBloqueio periodoBloqueio = DesoneracaoBiz.LePeriodoMovimentacaoBloqueio();
                // The earliest competence decides the outcome. For example, entries for months 3
                // and 5 with the lock at month 4 give 3 <= 4, so the whole deletion is refused.
                MesAno menorMesAnoExcluir = desoneracaoFilial.GetDesoneracoes().Min(x => x.MesAno);

                if (menorMesAnoExcluir <= periodoBloqueio.BloquearAte) {
                    string mensagem = 
                        string.Format("Não é permitido excluir desonerações com competência igual ou menor ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoBloqueio.BloquearAte);

                    MessageBox.Show(mensagem, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // Deletion itself is left to the base editor.
                return base.Exclui();
            }

            return false;
        }
        #endregion
    }

    public sealed class EntryPoint {
        [STAThread]
        public static void Main() {
            RadarWinApp app = new RadarWinApp();

            app.Nome = "Desoneração";
            // The module and the application name are set before Run opens MainForm.
            RadarInstance.Modulo = Modulo.FolhaDesoneracao;
            app.Run(typeof(MainForm));
        }
    }
}
