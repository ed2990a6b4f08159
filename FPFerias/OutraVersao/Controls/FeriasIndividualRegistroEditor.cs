/*
 * Edits individual vacation records for one selected employee on top of the shared vacation
 * editor. The selected vacation and employee live in fields that are cleared whenever a company is
 * initialized, so they must be set again afterwards. Workday queries go to BizFuncionario for that
 * employee, saving logs each edited record, and the saved event raises the form's insertion or
 * change count.
 */
using System;
using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Integracao.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace FPFerias.Controls
{
    [RegistroType(typeof(Ferias))]
    public class FeriasIndividualRegistroEditor : FeriasRegistroEditor
    {
        //Variáveis privadas
        private Ferias feriasSelecionado;
        private Funcionario funcionarioSelecionado;

        //Propriedades públicas
        public Ferias FeriasSelecionado
        {
            set { feriasSelecionado = value; }
            get { return (feriasSelecionado); }
        }

        public Funcionario FuncionarioSelecionado
        {
            set { funcionarioSelecionado = value; }
            get { return (funcionarioSelecionado); }
        }

        public FeriasIndividualRegistroEditor()
        {
            
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        protected override void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            // With both cleared, LocalizaDiaTrabalhado returns DateTime.MinValue and
            // EhDiaTrabalhado returns true until a new employee is set.
            feriasSelecionado = null;

            funcionarioSelecionado = null;
        }

        public override DateTime LocalizaDiaTrabalhado(DateTime dataRef, bool anterior)
        {
            DateTime dataTrabalhado = DateTime.MinValue;

            if (funcionarioSelecionado != null)
            {
                // Inside the employment period the employee's schedule picks the previous or next
                // workday; outside it the date just moves one calendar day, so 10 March with
                // anterior true gives 9 March.
                if (DateTimeHelper.DataHoraNoPeriodo(dataRef, funcionarioSelecionado.DataAdmissao, funcionarioSelecionado.DataDemissao))
                {
                    if (anterior)
                        dataTrabalhado = BizFuncionario.GetPrevDiaTrabalhado(funcionarioSelecionado.Id, dataRef);
                    else
                        dataTrabalhado = BizFuncionario.GetNextDiaTrabalhado(funcionarioSelecionado.Id, dataRef);
                }
                else
                    dataTrabalhado = dataRef.AddDays(anterior ? -1 : 1);
            }

            return (dataTrabalhado);
        }

        public override bool EhDiaTrabalhado(DateTime dataRef)
        {
            // With no employee selected, every date counts as a workday.
            return (funcionarioSelecionado == null || BizFuncionario.EhDiaTrabalhado(funcionarioSelecionado.Id, dataRef));
        }

        protected override void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection registros = new RegistroCollection();

            object[] feriasEditadas = (object[]) e.Registros.GetEditados();

            for(int i=0; i<feriasEditadas.Length; i++)
            {
                Ferias ferias = (Ferias) feriasEditadas[i];

                // The record's hash code is the log key, and the text carries the concession
                // period and the employee ID.
                LogInclusao(ferias.GetHashCode(),
                    RadarLog.TipoProcessoLog.FeriasIndividualIncluidas,
                    "Férias de " + ferias.InicioConcessao.ToShortDateString() + "-" +
                    ferias.TerminoConcessao.ToShortDateString() +
                    " do empregado de ID " + ferias.IdFuncionario.ToString());
            }
        }

        protected override void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            Ferias ferias = (Ferias) e.Registros[0].Editado;

            // Only the first record is checked: an initial copy with Id 0 counts as an insertion,
            // and any other Id counts as a change.
            if (((Ferias) e.Registros[0].Inicial).Id == 0)
                this.RadarDataFormRegistroEditor.IncrementaQtdInclusoes();
            else
                this.RadarDataFormRegistroEditor.IncrementaQtdAlteracoes();

            System.Diagnostics.Trace.WriteLine("FeriasIndividualRegistroEditor.OnRegistrosGravados");
        }

        public void MostraFuncionariosDepartamento(Departamento[] departamentos)
        {
            FuncionarioFiltro filtro = new FuncionarioFiltro();

            // A null or empty array adds no department to the filter.
            if (departamentos != null && departamentos.Length > 0)
                for (ushort i = 0; i < departamentos.Length; i++)
                    filtro.AdicionaDepartamento(departamentos[i].Id);

            FuncionarioSimplificado[] funcionarios = BizFuncionario.BuscaSimplificado(filtro);

            // The list is cleared through a synchronized wrapper over List, so the search result
            // replaces the old entries.
            System.Collections.ArrayList list = System.Collections.ArrayList.Synchronized(List);

            list.Clear();

            list.AddRange(funcionarios);
        }
    }
}
