/*
 * Builds income-tax dependent expiry occurrences. For each notice flagged DependenteIR, every
 * employee with payroll (Folha) data has their dependents scanned. A dependent yields an
 * OcorrenciaDependenteIR when it is marked DependenteIR and today falls in the lead window before
 * its DataFimLimiteIR. ProcessamentoAtivado gates the whole run on the notice list copied in the
 * constructor.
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

    public class ProcessadorDependentesIR : Processador, IProcessadorVencimentos
    {
        /// <summary>
        /// Notice settings copied to a list at construction; filtered by the DependenteIR flag on
        /// each call.
        /// </summary>
        private readonly List<ComunicacaoVencimento> comunicadoVencimentos;

        public ProcessadorDependentesIR(AbreEmpresaResult empresa, IEnumerable<ComunicacaoVencimento> comunicadoVencimentos)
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

            // Each notice flagged DependenteIR is applied separately, so two such notices with
            // overlapping windows report the same dependent twice.
            foreach (var comunicado in this.comunicadoVencimentos.Where(x => x.TipoVencimento.HasFlag(TipoVencimento.DependenteIR)))
            {
                foreach (var funcionario in funcionarios)
                {
                    var folhaInformacaoAdicional = funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;

                    // Employees lacking payroll data have no dependent list here and produce
                    // nothing.
                    if (folhaInformacaoAdicional != null)
                    {
                        // A dependent must be flagged DependenteIR and today must fall, per
                        // EstaEntre, between DataFimLimiteIR minus comunicado.Dias days and
                        // DataFimLimiteIR. With Dias 60, a limit 30 days away matches and one 90
                        // days away does not.
                        var ocorrenciasDependenteSalarioFamilia = folhaInformacaoAdicional.GetDependentes().Where(dependente => dependente.DependenteIR && DateTimeHelper.Today.EstaEntre(dependente.DataFimLimiteIR.SubtractDays((int)comunicado.Dias), dependente.DataFimLimiteIR)).Select(dependente => new OcorrenciaDependenteIR
                        {
                            CodigoEmpregado = funcionario.Codigo,
                            NomeEmpregado = funcionario.Nome,
                            CargoEmpregado = this.LeCargo(funcionario.IdCargo),
                            Dependente = dependente,
                            Vencimento = dependente.DataFimLimiteIR,
                            IdEmpregado = funcionario.Id
                        }).ToList();

                        // One occurrence per matching dependent, so an employee with two
                        // qualifying dependents gets two entries.
                        ocorrencias.AddRange(ocorrenciasDependenteSalarioFamilia);
                    }
                }
            }


            return ocorrencias;
        }

        /// <summary>
        /// True when any notice carries the DependenteIR flag, tested with HasFlag.
        /// </summary>
        public bool ProcessamentoAtivado()
        {
            if (this.comunicadoVencimentos == null)
                return false;

            return this.comunicadoVencimentos.Any(x => x.TipoVencimento.HasFlag(TipoVencimento.DependenteIR));
        }
    }
}
