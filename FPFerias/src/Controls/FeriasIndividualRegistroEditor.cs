/*
 * Editor for individual, non-collective vacation records, tracking the selected vacation and
 * employee that drive its date queries. Clearing both on company initialization sends the workday
 * and payment-limit answers back to their no-employee branches. On save, each edited vacation gets
 * one log entry, while the first record's initial Id decides which single counter is incremented.
 * It can also refill the base list with a simplified employee search filtered by departments.
 */
using System;
using WK;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using TipoProcessoLog = ELDETEC.Radar.Integracao.Radar.RadarLog.TipoProcessoLog;

namespace FPFerias.Controls {

    #region FeriasIndividualRegistroEditor

    /// <summary>
    /// RegistroEditor para férias não coletivas
    /// </summary>
    [RegistroType(typeof(Ferias))]
    public class FeriasIndividualRegistroEditor : FeriasRegistroEditor {

        #region Fields (2) 

        private Ferias feriasSelecionado;
        private Funcionario funcionarioSelecionado;

        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// Constructor padrão
        /// </summary>
        public FeriasIndividualRegistroEditor() {
        }

        #endregion Constructors 

        #region Properties (2) 

        /// <summary>
        /// Férias que está sendo visualizado
        /// </summary>
        public Ferias FeriasSelecionado {
            get { return feriasSelecionado; }
            set { feriasSelecionado = value; }
        }

        public Funcionario FuncionarioSelecionado {
            get { return funcionarioSelecionado; }
            set { funcionarioSelecionado = value; }
        }

        #endregion Properties 

        #region Methods (9) 

        // Protected Methods (2) 

        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Clears the selections so an employee from the previously initialized company is not used
        /// in later date queries.
        /// </summary>
        protected override void OnInicializouEmpresa(object sender, EmpresaEventArgs e) {
            feriasSelecionado = null;
            funcionarioSelecionado = null;
        }

        // Public Methods (7) 

        public override DateTime LocalizaDiaTrabalhado(DateTime dataRef, bool anterior) {
            // Stays at MinValue when no employee is selected.
            DateTime result = DateTime.MinValue; ;
            if (funcionarioSelecionado != null) { 
                // Inside the employment period, the worked-day lookup is delegated to
                // BizFuncionario; outside it, the date simply moves one calendar day, e.g. a date
                // on the 10th with anterior true gives the 9th.
                if (dataRef.DataHoraNoPeriodo(funcionarioSelecionado.DataAdmissao, funcionarioSelecionado.DataDemissao)) {
                    if (anterior)
                        result = BizFuncionario.GetPrevDiaTrabalhado(funcionarioSelecionado.Id, dataRef);
                    else
                        result = BizFuncionario.GetNextDiaTrabalhado(funcionarioSelecionado.Id, dataRef);
                }
                else
                    result = dataRef.AddDays(anterior ? -1 : 1);
            }
            return result;
        }
       /// <see cref="FeriasRegistroEditor.GetLimitePagamentoMP927"/>
        /// <returns>o próximo dia útil no mês subsequente da data das férias, caso funcionário nulo o filial será ignorado</returns>
        public override DateTime GetLimitePagamentoMP927(DateTime inicioFerias) {
            // A zeroed date yields MinValue instead of a limit.
            if (inicioFerias.EhDataZerada())
                return DateTime.MinValue;
            // The limit is searched from the start of the following month, e.g. a vacation
            // starting mid-March searches from the April start date given by MesAno.
            var proxMes = new MesAno(inicioFerias).Adiciona(1);
            // Without an employee, branch 0 is passed instead of a branch Id.
            if (funcionarioSelecionado != null)
                return FeriadoBiz.GetDiaUtil(funcionarioSelecionado.IdFilial, proxMes.DataInicial, true, false, 5);
            else
                return FeriadoBiz.GetDiaUtil(0, proxMes.DataInicial, true, false, 5);
        }

        /// <see cref="FeriasRegistroEditor.EhDiaTrabalhado(DateTime)"/>
        public override bool EhDiaTrabalhado(DateTime dataRef) {
            // For an intermittent employee the date always counts as worked; with no employee the
            // null check yields false and falls through.
            if (funcionarioSelecionado?.EhIntermitente(dataRef) ?? false) {
                return true;
            }
            // With no employee selected every date is treated as worked.
            return funcionarioSelecionado == null || BizFuncionario.EhDiaTrabalhado(funcionarioSelecionado, dataRef);
        }

        protected override void OnGravaRegistros(object sender, RegistroEventArgs e) {
            //precisamos do loop para o log, pois estamos lidando com coleções e não apenas registro (que haviamos criado individualmente)
            foreach (Ferias ferias in (object[])e.Registros.GetEditados()) {
                LogInclusao(ferias.GetHashCode(), TipoProcessoLog.RegistroFerias, "Férias de " + ferias.InicioConcessao.ToShortDateString() + "-" + ferias.TerminoConcessao.ToShortDateString() + " do empregado de ID " + ferias.IdFuncionario);
            }
        }

        /// <summary>Como estamos lidando com grupos de férias e não com os férias individuais, não somaremos as quantidades de registros editados</summary>
        protected override void OnRegistrosGravados(object sender, RegistroEventArgs e) {
            //atualiza contadores
            var ferias = e.Registros[0].Inicial as Ferias;
            // An initial Id of 0 counts as an inclusion, any other Id as an alteration; only the
            // first record is checked, so a save adds exactly one to either counter.
            if (ferias.Id == 0)
                RadarDataFormRegistroEditor.IncrementaQtdInclusoes();
            else
                RadarDataFormRegistroEditor.IncrementaQtdAlteracoes();
            System.Diagnostics.Trace.WriteLine("FeriasIndividualRegistroEditor.OnRegistrosGravados");
        }

        public void MostraFuncionariosDepartamento(Departamento[] departamentos) {
            var filtro = new FuncionarioFiltro();
            // A null or empty array adds no department to the filter.
            if (departamentos != null && departamentos.Length > 0)
                for (var i = 0; i < departamentos.Length; ++i)
                    filtro.AdicionaDepartamento(departamentos[i].Id);
            var funcionariosSimpl = BizFuncionario.BuscaSimplificado(filtro);
            // The base list's contents are replaced through a synchronized wrapper, clearing first
            // so earlier results do not remain.
            var funcionariosSinc = CollectionHelper.GetSynchronizedList(base.List);
            funcionariosSinc.Clear(); funcionariosSinc.AddRange(funcionariosSimpl);
        }

        #endregion Methods 
    }

    #endregion FeriasIndividualRegistroEditor
}
