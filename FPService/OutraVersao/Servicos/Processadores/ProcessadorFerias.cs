/*
 * Finds employees whose vacation concession period is near its end and turns each such vacation
 * record into an occurrence. When the vacation notice setting is enabled, Processar queries each
 * employee's vacation records one at a time. It keeps those in one of four situations, then keeps
 * those where today falls within the configured number of months before the concession end. Each
 * kept record becomes an OcorrenciaFerias carrying the formatted balance, the acquisition and
 * concession periods, and the concession end as Vencimento.
 */
using System.Collections.Generic;
using System.Linq;
using FPService.Dominio;
using FPService.Dominio.Ocorrencias;
using FPService.Interfaces;
using WK;
using WK.Extensions;
using ELDETEC.Radar;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace FPService.Servicos.Processadores {
    public class ProcessadorFerias : Processador, IProcessadorVencimentos {
        /// <summary>
        /// May be null; ProcessamentoAtivado then reports processing as off.
        /// </summary>
        private readonly PropriedadesFolha propriedadesFolha;
        private readonly FeriasDataService feriasDataService;

        public ProcessadorFerias(AbreEmpresaResult empresa, PropriedadesFolha propriedadesFolha)
            : base(empresa) {
            this.propriedadesFolha = propriedadesFolha;
            feriasDataService = new FeriasDataService();
        }

        /// <summary>
        /// Returns false when there are no payroll properties or no vacation notice settings, so
        /// callers can skip Processar. ComunicacaoVencimentos must be non-null, since it is read
        /// without a check.
        /// </summary>
        public bool ProcessamentoAtivado() {
            if (propriedadesFolha == null)
                return false;

            ComunicacaoVencimentoFerias vencimentos = propriedadesFolha.ComunicacaoVencimentos.ComunicacaoVencimentoFerias;
            return vencimentos != null && vencimentos.Ativado;
        }

        public IEnumerable<Ocorrencia> Processar(IEnumerable<Funcionario> funcionarios) {
            ComunicacaoVencimentoFerias vencimentos = propriedadesFolha.ComunicacaoVencimentos.ComunicacaoVencimentoFerias;
            List<Ocorrencia> ocorrencias = new List<Ocorrencia>();
            // When processing is off, no data is queried and an empty list is returned.
            if (ProcessamentoAtivado()) {
                // Records in any situation outside these four are never reported.
                var feriasParaConsiderar = new[] {
                    TipoSituacaoFerias.EmPosse, TipoSituacaoFerias.EmGozo, 
                    TipoSituacaoFerias.EmGozoPosse, TipoSituacaoFerias.GozoConcluido
                };
                using (var funcionariosEnumerator = funcionarios.GetEnumerator()) {
                    while (funcionariosEnumerator.MoveNext()) {
                        var funcionario = funcionariosEnumerator.Current;
                        // One query for each employee, filtered to that employee's id.
                        FeriasFiltro by = new FeriasFiltro();
                        by.AdicionaFuncionario(funcionario.Id);
                        Ferias[] feriasDoEmpregado = feriasDataService.Busca(empresa, by);
                        IEnumerable<Ferias> feriasConsideradas = from x in feriasDoEmpregado
                                                                 where x.SituacaoFerias.TipoSituacaoFerias.IsIn(feriasParaConsiderar)
                                                                 select x;
                        // Window example: with Meses = 2 and a concession end of 30 June,
                        // AddMonths(-2) gives 30 April, so the record is reported while today lies
                        // between 30 April and 30 June. Whether the two ends count depends on
                        // EstaEntre.
                        IEnumerable<Ferias> feriasDentroDoPeriodoDeAvisoPrevio =
                            from ferias in feriasConsideradas
                            where DateTimeHelper.Today.EstaEntre(
                                ferias.TerminoConcessao.AddMonths(-vencimentos.Meses),
                                ferias.TerminoConcessao)
                            select ferias;
                        // The projection runs once per kept record, so an employee with two
                        // records in the window gets two occurrences and two cargo reads.
                        List<OcorrenciaFerias> ocorrenciasEmpregado = (from ferias in feriasDentroDoPeriodoDeAvisoPrevio
                                                                       select new OcorrenciaFerias {
                                                                           // Saldo is NumeroDiasSaldo formatted as text by
                                                                           // StringHelper. The periods are "start à end"
                                                                           // strings of short dates. Vencimento is the same
                                                                           // concession end that bounds the window above.
                                                                           CodigoEmpregado = funcionario.Codigo,
                                                                           NomeEmpregado = funcionario.Nome,
                                                                           CargoEmpregado = LeCargo(funcionario.IdCargo),
                                                                           Saldo = StringHelper.FormatDecimalToString(ferias.SituacaoFerias.NumeroDiasSaldo, 2, true),
                                                                           PeriodoAquisitivo = string.Format("{0} à {1}", ferias.InicioAquisicao.ToShortString(), ferias.TerminoAquisicao.ToShortString()),
                                                                           PeriodoConsessivo = string.Format("{0} à {1}", ferias.InicioConcessao.ToShortString(), ferias.TerminoConcessao.ToShortString()),
                                                                           Vencimento = ferias.TerminoConcessao,
                                                                           IdEmpregado = funcionario.Id
                                                                       }).ToList();
                        // Occurrences from all employees are gathered in one list, in employee
                        // order and then in the order the data service returned the records.
                        ocorrencias.AddRange(ocorrenciasEmpregado);
                    }
                }
            }
            return ocorrencias;
        }
    }
}
