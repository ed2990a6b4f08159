/*
 * Edits salary band records through a shared in-memory list that serves as the browser's data
 * source. The list is loaded from FaixaSalarialBiz when a company is initialized, and the save and
 * delete events keep it current. Saving first sorts each record's histories, writes it through the
 * biz, and then hands the saved objects on to the post-save handler. When the payroll module is
 * installed, the constructor loads an INSS biz type by reflection, and TabelasINSS uses its Busca
 * method to build a cached map from effective date to minimum wage.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;
using ELDETEC.Radar.Windows;

namespace DFFaixa {
    /// <summary>
    /// Manipula os registros de Faixas Salariais.
    /// </summary>
    [RegistroType(typeof(FaixaSalarial))]
    internal sealed class FaixaSalarialRegistroEditor : RadarRegistroEditor {
        /// <summary>
        /// Created on first use by the FaixaSalarialBiz property. On a company change it gets the
        /// new company instead of being rebuilt.
        /// </summary>
        private FaixaSalarialBiz faixaSalarialBiz;
        /// <summary>
        /// These three reflection fields stay null if the module is not installed, the assembly is
        /// not found or a WKException is thrown; TabelasINSS then yields an empty dictionary.
        /// </summary>
        private readonly Type tipoBizINSS;
        private readonly MethodInfo methodInfoINSS;
        private readonly BaseBiz inssBiz;

        /// <summary>
        /// Cache keyed by the Vigencia of each INSS table; filled once and never cleared.
        /// </summary>
        private Dictionary<DateTime, decimal> tabelasINSS;

        public Dictionary<DateTime, decimal> TabelasINSS {
            get {
                // The cache is built only while a company is open, so this returns null until
                // then. If two tables share a Vigencia, Add throws.
                if (tabelasINSS == null && (RadarInstance.TemEmpresaAberta)) {
                    tabelasINSS = new Dictionary<DateTime, decimal>();
                    if (methodInfoINSS != null) {
                        // Busca is invoked with a single null argument, and its result must be an
                        // object array.
                        object[] tabelas = (object[])methodInfoINSS.Invoke(inssBiz, new object[1]);
                        if (tabelas != null) {
                            foreach (object tabela in tabelas) {
                                // Vigencia and SalarioMinimo are read by property name, so the
                                // unboxing casts fail if those properties have other types.
                                DateTime vigencia = (DateTime)ReflectionHelper.GetPropertyValue(tabela, "Vigencia");
                                decimal salarioMinimo = (decimal)ReflectionHelper.GetPropertyValue(tabela, "SalarioMinimo");
                                tabelasINSS.Add(vigencia, salarioMinimo);
                            }
                        }
                    }
                }
                return tabelasINSS;
            }
        }

        /// <summary>
        /// Retorna o biz comum a ser utilizado pelos editores de registro.
        /// </summary>
        internal FaixaSalarialBiz FaixaSalarialBiz {
            get {
                // The first call binds the biz to the company that is current at that moment.
                return faixaSalarialBiz ?? (faixaSalarialBiz = new FaixaSalarialBiz(RadarInstance.EmpresaAtual));
            }
        }

        /// <summary>
        /// Every read and write goes through an ArrayList.Synchronized wrapper of this list, so all
        /// callers lock on the same SyncRoot.
        /// </summary>
        private readonly ArrayList list = new ArrayList();

        /// <summary>
        /// Inicia uma nova instância da classe FaixaSalarialRegistroEditor.
        /// </summary>
        public FaixaSalarialRegistroEditor() {
            // In the designer there is no Radar runtime, so no subscriptions are made and nothing
            // is loaded.
            if (!DesignMode) {
                RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
                GravaRegistros += OnGravaRegistros;
                RegistrosGravados += OnRegistrosGravados;
                ExcluiRegistros += OnExcluiRegistros;
                RegistrosExcluidos += OnRegistrosExcluidos;

                //inicia o biz do módulo INSS (caso ele esteja instalado)
                try {
                    // GetType is called with throwOnError set to true, so a missing INSSBiz type
                    // throws instead of returning null; only WKException is swallowed here.
                    if (RadarInstalacao.ModuloEstaInstalado(Modulo.FolhaPgto)) {
                        Assembly a = ReflectionHelper.LoadAssemblyFromGACPartialName("WK.Radar.Folha.Biz", "FP");
                        if (a != null) {
                            tipoBizINSS = a.GetType("WK.Radar.Folha.Biz.INSSBiz", true);
                            inssBiz = Activator.CreateInstance(tipoBizINSS, new object[] { RadarInstance.EmpresaAtual }) as BaseBiz;
                            if (inssBiz != null) methodInfoINSS = tipoBizINSS.GetMethod("Busca");
                        }
                    }
                } catch (WKException) { }
            }
        }

        /// <summary>
        /// Libera os recurso utilizados por esta instância.
        /// </summary>
        /// <param name="disposing">True para liberar recursos gerenciados e não gerenciados ou false para liberar apenas os recursos não gerenciados.</param>
        protected override void Dispose(bool disposing) {
            // The handlers are removed from the static RadarInstance event so it does not keep
            // this editor alive after disposal.
            if (disposing) {
                RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
                GravaRegistros -= OnGravaRegistros;
                RegistrosGravados -= OnRegistrosGravados;
                ExcluiRegistros -= OnExcluiRegistros;
                RegistrosExcluidos -= OnRegistrosExcluidos;
            }
            base.Dispose(disposing);
        }

        #region EVENTOS

        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e) {
            // Updates the company on an existing biz. If none exists yet, the property below
            // creates one for the current company.
            if (faixaSalarialBiz != null) faixaSalarialBiz.Empresa = e.Empresa;
            var lista = ArrayList.Synchronized(list);
            // Clears and reloads the list so it holds only the newly opened company's bands.
            lista.Clear();
            lista.AddRange(FaixaSalarialBiz.Busca());
        }

        /// <summary>
        /// Retorna a fonte de dados (uma coleção com os registros de faixas salariais) a ser utilizada pelo Browser Padrão.
        /// </summary>
        public override object DataSource {
            get { return ArrayList.Synchronized(list); }
        }

        private void OnGravaRegistros(object sender, RegistroEventArgs e) {
            RegistroCollection rg = new RegistroCollection();
            // Editados and iniciais are parallel arrays; index i pairs each record's state before
            // and after editing.
            object[] editados = e.Registros.GetEditados();
            object[] iniciais = e.Registros.GetIniciais();
            for (int i = 0; i < editados.Length; i++) {
                FaixaSalarial faixa = (FaixaSalarial)editados[i];
                faixa.Historicos.Sort(new HistoricoFaixaSalarialComparer());//organiza os itens em ordem cronológica
                // Grava takes the band by reference, so the Registro built below stores whatever
                // object the biz leaves in the variable.
                FaixaSalarialBiz.Grava(ref faixa);
                rg.Add(new Registro(iniciais[i], faixa));
            }
            // The collection's contents are replaced so that OnRegistrosGravados receives the
            // saved objects.
            e.Registros.Clear();
            e.Registros.AddRange(rg);
        }

        private void OnExcluiRegistros(object sender, RegistroEventArgs e) {
            // Only the first record in the event is deleted.
            FaixaSalarialBiz.Exclui(((FaixaSalarial)e.Registros[0].Editado).Id);
        }
        /// <summary>
        /// Exclui os registros selecionados, solicitando confirmação.
        /// </summary>
        /// <returns>Retorna True se a exclusão foi realizada</returns>
        public override bool Exclui() {
            PeriodoMovimentacaoBloqueio configLoteIndividFolha = ((BaseBiz)FaixaSalarialBiz).LePeriodoMovimentacaoBloqueio();
            if (this.TemCompetenciaHistoricoDentroBloqueio(configLoteIndividFolha)) {
                string mensagem = string.Format("Não é permitido excluir faixas salariais com competência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", configLoteIndividFolha.BloquearAte);
                MessageBox.Show(mensagem, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            DialogResult result = MessageBox.Show("Tem certeza que deseja excluir esta faixa salarial?",
                "Radar Folha", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            // Because of the short-circuit, base.Exclui runs only after the user answers Yes.
            return result == DialogResult.Yes && base.Exclui();
        }


        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e) {
            var lista = ArrayList.Synchronized(list);
            foreach (Registro reg in e.Registros) {
                FaixaSalarial FaixaSalarial = (FaixaSalarial)reg.Inicial;
                // Found by IndexOf, which compares with Equals; a record that is not in the list
                // is ignored.
                int index = lista.IndexOf(FaixaSalarial);
                if (index != -1) lista.RemoveAt(index);
            }
        }

        private void OnRegistrosGravados(object sender, RegistroEventArgs e) {
            var lista = ArrayList.Synchronized(list);
            foreach (Registro reg in e.Registros) {
                FaixaSalarial FaixaSalarial = (FaixaSalarial)reg.Inicial;
                // The pre-save record still has Id 0 when it is new. For example, a new band is
                // appended, while a band with Id 5 replaces its old entry at the same position.
                bool novo = FaixaSalarial.Id == 0;
                if (novo) {
                    lista.Add(reg.Editado);
                } else {
                    int index = lista.IndexOf(reg.Inicial);
                    if (index != -1) lista[index] = reg.Editado;
                }
            }
        }
        #endregion

        /// <summary>
        /// Verifica se os históricos contidos nos itens selecionados tem competência dentro do periodo de bloqueio informado como parametro
        /// </summary>
        /// <param name="periodos">periodo de bloqueio</param>
        /// <returns></returns>
        public bool TemCompetenciaHistoricoDentroBloqueio(PeriodoMovimentacaoBloqueio periodos) {
            // Only the first selected record is checked. If the lock runs through March and one
            // history has February as its competence, this returns true and deletion is refused.
            var faixaSalarial = base.Selecionados[0].Editado as FaixaSalarial;
            return faixaSalarial != null && faixaSalarial.Historicos.Any(historico => historico.Competencia <= new Competencia(periodos.BloquearAte));
        }
    }
}
