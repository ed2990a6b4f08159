/*
 * Finds employment contracts and contract extensions that are about to end. When the contract
 * notice and its contract option are both enabled, Processar takes each employee with payroll data
 * and asks FuncionarioHelper for the contract end date and the extension end date. It adds one
 * occurrence for each date that falls within the configured number of days. One employee can
 * therefore yield zero, one or two occurrences of different types in the same list.
 */
namespace FPService.Servicos.Processadores
{
    using System;
    using System.Collections.Generic;

    using FPService.Dominio;
    using FPService.Dominio.Ocorrencias;
    using FPService.Interfaces;

    using ELDETEC;
    using ELDETEC.Extensions;
    using ELDETEC.Radar;
    using ELDETEC.Radar.Biz.Helpers;
    using ELDETEC.Radar.Folha.Objetos;
    using ELDETEC.Radar.Objetos;


    public class ProcessadorContratos : Processador, IProcessadorVencimentos
    {
        private readonly PropriedadesFolha propriedadesFolha;

        public ProcessadorContratos(AbreEmpresaResult empresa, PropriedadesFolha propriedadesFolha)
            : base(empresa)
        {
            this.propriedadesFolha = propriedadesFolha;
        }

        public bool ProcessamentoAtivado()
        {
            if (propriedadesFolha == null) return false;
            var contrato = propriedadesFolha.ComunicacaoVencimentos.ComunicacaoVencimentoContratoTrabalho;
            // The general flag and the Contrato option must both be on; if either is off,
            // processing is disabled.
            return contrato != null && contrato.Ativado && contrato.Contrato;
        }

        public IEnumerable<Ocorrencia> Processar(IEnumerable<Funcionario> funcionarios)
        {
            var contrato = propriedadesFolha.ComunicacaoVencimentos.ComunicacaoVencimentoContratoTrabalho;
            var ocorrencias = new List<Ocorrencia>();
            if (ProcessamentoAtivado())
            {
                // Built once per call from the company held by the base class, then reused for
                // every employee.
                var funcionarioHelper = new FuncionarioHelper(empresa);
                foreach (Funcionario funcionario in funcionarios)
                {
                    var informacoesFolha = funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;
                    if (informacoesFolha == null) continue;
                    var terminoContrato = funcionarioHelper.GetDataTerminoContrato(funcionario);
                    // Example: with Dias at 30 and the contract ending in 12 days, today is inside
                    // the window. Dias on the occurrence is then set from the day difference
                    // between today and the end date.
                    if (DateTimeHelper.Today.EstaEntre(terminoContrato.SubtractDays(contrato.Dias), terminoContrato))
                    {
                        // This entry fills CargoEmpregado in, as the extension entry below
                        // does.
                        ocorrencias.Add(new OcorrenciaContrato { CodigoEmpregado = funcionario.Codigo, NomeEmpregado = funcionario.Nome, CargoEmpregado = LeCargo(funcionario.IdCargo), Dias = Convert.ToInt32(DateTimeHelper.DiasDiferenca(DateTimeHelper.Today, terminoContrato)), TipoContrato = informacoesFolha.TipoContrato, TerminoContrato = terminoContrato, Vencimento = terminoContrato, IdEmpregado = funcionario.Id });
                    }
                    // Checked independently of the contract end above, against the same Dias
                    // setting, so both occurrences can be produced for one employee.
                    var terminoProrrogacao = funcionarioHelper.GetDataTerminoProrrogacaoContrato(funcionario);
                    if (DateTimeHelper.Today.EstaEntre(terminoProrrogacao.SubtractDays(contrato.Dias), terminoProrrogacao))
                    {
                        ocorrencias.Add(new OcorrenciaProrrogacaoContrato { CodigoEmpregado = funcionario.Codigo, NomeEmpregado = funcionario.Nome, CargoEmpregado = LeCargo(funcionario.IdCargo), Dias = Convert.ToInt32(DateTimeHelper.DiasDiferenca(DateTimeHelper.Today, terminoProrrogacao)), TipoContrato = informacoesFolha.TipoContrato, TerminoContrato = terminoProrrogacao, Vencimento = terminoProrrogacao, IdEmpregado = funcionario.Id });
                    }
                }
            }
            return ocorrencias;
        }
    }
}
