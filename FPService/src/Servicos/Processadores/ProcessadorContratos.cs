/*
 * Builds contract-end and contract-extension occurrences for a set of employees. Each notice
 * flagged Contratos is checked against every employee that has payroll (Folha) data. The notice's
 * TipoOpcaoVencimentos decides whether the contract end date, the extension end date, or both are
 * tested against its lead window. A single FuncionarioHelper supplies those dates for the whole
 * run and is disposed at the end.
 */
namespace FPService.Servicos.Processadores
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using FPService.Dominio;
    using FPService.Dominio.Ocorrencias;
    using FPService.Interfaces;

    using WK;
    using ELDETEC.Extensions;
    using ELDETEC.Radar;
    using ELDETEC.Radar.Biz.Helpers;
    using ELDETEC.Radar.Folha.Objetos;
    using ELDETEC.Radar.Objetos;

    public class ProcessadorContratos : Processador, IProcessadorVencimentos
    {
        /// <summary>
        /// Notice settings copied to a list at construction; filtered by the Contratos flag on each
        /// call.
        /// </summary>
        private readonly List<ComunicacaoVencimento> comunicadoVencimentos;

        public ProcessadorContratos(AbreEmpresaResult empresa, IEnumerable<ComunicacaoVencimento> comunicadoVencimentos)
            : base(empresa)
        {
            this.comunicadoVencimentos = comunicadoVencimentos.ToList();
        }

        /// <summary>
        /// True when any notice carries the Contratos flag, tested with HasFlag so notices with
        /// several types also count.
        /// </summary>
        public bool ProcessamentoAtivado()
        {
            if (this.comunicadoVencimentos == null)
                return false;

            return this.comunicadoVencimentos.Any(x => x.TipoVencimento.HasFlag(TipoVencimento.Contratos)); 
        }

        public IEnumerable<Ocorrencia> Processar(IEnumerable<Funcionario> funcionarios)
        {
            List<Ocorrencia> ocorrencias = new List<Ocorrencia>();

            if (!this.ProcessamentoAtivado())
            {
                return ocorrencias;
            }

            // Deferred query over the stored list; it is evaluated when the loop below enumerates
            // it.
            IEnumerable<ComunicacaoVencimento> comunicadosVencimentoContrato = this.comunicadoVencimentos.Where(x => x.TipoVencimento.HasFlag(TipoVencimento.Contratos));
            // One helper serves every notice and employee. The using block disposes it when the
            // loops finish or an exception escapes.
            using (FuncionarioHelper funcionarioHelper = new FuncionarioHelper(this.empresa))
            {
                foreach (ComunicacaoVencimento comunicado in comunicadosVencimentoContrato)
                {
                    foreach (Funcionario funcionario in funcionarios)
                    {
                        // Employees without payroll data cannot supply TipoContrato and are
                        // skipped entirely for this notice.
                        FuncionarioFolhaInformacaoAdicional folhaInformacaoAdicional = funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;

                        if (folhaInformacaoAdicional == null)
                        {
                            continue;
                        }

                        // A notice can hold both options; each option is tested independently, so
                        // one employee may yield a contract occurrence and an extension occurrence
                        // from the same notice.
                        if (comunicado.TipoOpcaoVencimentos.HasFlag(TipoOpcaoVencimento.Contrato))
                        {
                            DateTime dataTerminoContrato = funcionarioHelper.GetDataTerminoContrato(funcionario);
                            // The window runs from the end date minus comunicado.Dias days up to
                            // the end date, per EstaEntre. With Dias 15, a contract ending in 5
                            // days matches and one ending in 20 days does not.
                            if (DateTimeHelper.Today.EstaEntre(dataTerminoContrato.SubtractDays((int)comunicado.Dias), dataTerminoContrato))
                            {
                                // Dias holds the day difference from today to the end date as
                                // returned by DiasDiferenca, converted to int; in the 5-day case
                                // it would be 5. Vencimento and TerminoContrato both carry the
                                // same end date.
                                ocorrencias.Add(new OcorrenciaContrato
                                {
                                    CodigoEmpregado = funcionario.Codigo,
                                    NomeEmpregado = funcionario.Nome,
                                    CargoEmpregado = this.LeCargo(funcionario.IdCargo),
                                    Dias = Convert.ToInt32(DateTimeHelper.DiasDiferenca(DateTimeHelper.Today, dataTerminoContrato)),
                                    TipoContrato = folhaInformacaoAdicional.TipoContrato,
                                    TerminoContrato = dataTerminoContrato,
                                    Vencimento = dataTerminoContrato,
                                    IdEmpregado = funcionario.Id
                                });
                            }
                        }

                        // Same window test as above, but against the extension end date supplied
                        // by the helper.
                        if (comunicado.TipoOpcaoVencimentos.HasFlag(TipoOpcaoVencimento.Prorrogacao))
                        {
                            DateTime dataProrrogacao = funcionarioHelper.GetDataTerminoProrrogacaoContrato(funcionario);
                            if (DateTimeHelper.Today.EstaEntre(dataProrrogacao.SubtractDays((int)comunicado.Dias), dataProrrogacao))
                            {
                                ocorrencias.Add(new OcorrenciaProrrogacaoContrato
                                {
                                    CodigoEmpregado = funcionario.Codigo,
                                    NomeEmpregado = funcionario.Nome,
                                    CargoEmpregado = this.LeCargo(funcionario.IdCargo),
                                    Dias = Convert.ToInt32(DateTimeHelper.DiasDiferenca(DateTimeHelper.Today, dataProrrogacao)),
                                    TipoContrato = folhaInformacaoAdicional.TipoContrato,
                                    TerminoContrato = dataProrrogacao,
                                    Vencimento = dataProrrogacao,
                                    IdEmpregado = funcionario.Id
                                });
                            }
                        }
                    }
                }
            }

            // Collects results from all notices, so overlapping notices produce repeated
            // occurrences for the same employee.
            return ocorrencias;
        }
    }
}
