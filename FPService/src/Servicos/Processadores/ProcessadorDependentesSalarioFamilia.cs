/*
 * Builds family-allowance dependent occurrences. For each notice flagged DependenteSalarioFamilia,
 * every employee with payroll (Folha) data has their dependents scanned. Dependents marked
 * DependenteSalarioFamilia whose DataDecimoQuartoAniversario is within the notice's lead window
 * become OcorrenciaDependenteSalarioFamilia records. ProcessamentoAtivado gates the run on the
 * notice list copied in the constructor.
 */
namespace FPService.Servicos.Processadores
{
    using System.Collections.Generic;
    using System.Linq;

    using FPService.Dominio;
    using FPService.Dominio.Ocorrencias;
    using FPService.Interfaces;

    using WK;
    using ELDETEC.Extensions;
    using ELDETEC.Radar;
    using ELDETEC.Radar.Folha.Objetos;
    using ELDETEC.Radar.Objetos;

    internal class ProcessadorDependentesSalarioFamilia : Processador, IProcessadorVencimentos
    {
        /// <summary>
        /// Notice settings copied to a list at construction; filtered by the
        /// DependenteSalarioFamilia flag on each call.
        /// </summary>
        private readonly List<ComunicacaoVencimento> comunicadoVencimentos;

        public ProcessadorDependentesSalarioFamilia(AbreEmpresaResult empresa, IEnumerable<ComunicacaoVencimento> comunicadoVencimentos)
            : base(empresa)
        {
            this.comunicadoVencimentos = comunicadoVencimentos.ToList();
        }

        /// <summary>
        /// Returns an empty list rather than null when processing is not active.
        /// </summary>
        public IEnumerable<Ocorrencia> Processar(IEnumerable<Funcionario> funcionarios)
        {
            List<Ocorrencia> ocorrencias = new List<Ocorrencia>();

            if (!this.ProcessamentoAtivado())
            {
                return ocorrencias;
            }

            // Every flagged notice is applied on its own pass over all employees, so overlapping
            // notices repeat occurrences.
            foreach (var comunicado in this.comunicadoVencimentos.Where(x => x.TipoVencimento.HasFlag(TipoVencimento.DependenteSalarioFamilia)))
            {
                foreach (var funcionario in funcionarios)
                {
                    var folhaInformacaoAdicional = funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;

                    // Employees without payroll data are skipped, since their dependents come from
                    // that data.
                    if (folhaInformacaoAdicional != null)
                    {
                        // Only dependents marked DependenteSalarioFamilia qualify, and today must
                        // fall, per EstaEntre, between DataDecimoQuartoAniversario minus
                        // comunicado.Dias days and that date. With Dias 30, the date 12 days ahead
                        // matches and one 45 days ahead does not.
                        var ocorrenciasDependenteSalarioFamilia = folhaInformacaoAdicional.GetDependentes().Where(dependente => dependente.DependenteSalarioFamilia && DateTimeHelper.Today.EstaEntre(dependente.DataDecimoQuartoAniversario.SubtractDays((int)comunicado.Dias), dependente.DataDecimoQuartoAniversario)).Select(dependente => new OcorrenciaDependenteSalarioFamilia
                        {
                            CodigoEmpregado = funcionario.Codigo,
                            NomeEmpregado = funcionario.Nome,
                            CargoEmpregado = this.LeCargo(funcionario.IdCargo),
                            Dependente = dependente,
                            Vencimento = dependente.DataDecimoQuartoAniversario,
                            IdEmpregado = funcionario.Id
                        }).ToList();

                        // Adds one occurrence per qualifying dependent; Vencimento carries
                        // DataDecimoQuartoAniversario.
                        ocorrencias.AddRange(ocorrenciasDependenteSalarioFamilia);
                    }
                }
            }


            return ocorrencias;
        }

        /// <summary>
        /// True when any notice carries the DependenteSalarioFamilia flag; HasFlag lets multi-type
        /// notices count.
        /// </summary>
        public bool ProcessamentoAtivado()
        {
            if(this.comunicadoVencimentos == null)
                return false;

            return this.comunicadoVencimentos.Any(x => x.TipoVencimento.HasFlag(TipoVencimento.DependenteSalarioFamilia));
        }
    }
}
