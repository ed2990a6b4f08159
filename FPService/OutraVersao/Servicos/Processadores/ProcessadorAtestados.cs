/*
 * Finds medical certificates and exams that are close to expiry. When the certificate and exam
 * notice is enabled in the payroll settings, Processar goes through each employee's payroll data.
 * Every certificate whose type is switched on and whose validity ends within the configured number
 * of days becomes an occurrence. If the notice is not enabled, an empty list is returned.
 */
namespace FPService.Servicos.Processadores
{
    using System.Collections.Generic;
    using System.Linq;

    using ELDETEC;
    using ELDETEC.Radar;
    using ELDETEC.Radar.Objetos;
    using ELDETEC.Radar.Biz.Helpers;
    using ELDETEC.Radar.Folha.Objetos;
    using ELDETEC.Extensions;

    using FPService.Dominio;
    using FPService.Dominio.Ocorrencias;
    using FPService.Interfaces;


    public class ProcessadorAtestados : Processador, IProcessadorVencimentos
    {
        private readonly PropriedadesFolha propriedadesFolha;

        public ProcessadorAtestados(AbreEmpresaResult empresa, PropriedadesFolha propriedadesFolha)
            : base(empresa)
        {
            this.propriedadesFolha = propriedadesFolha;
        }

        public bool ProcessamentoAtivado()
        {
            if (propriedadesFolha == null) return false;
            var atestadoExames = propriedadesFolha.ComunicacaoVencimentos.ComunicacaoVencimentoAtestadosExamesMedicos;
            return atestadoExames != null && atestadoExames.Ativado;
        }

        public IEnumerable<Ocorrencia> Processar(IEnumerable<Funcionario> funcionarios)
        {
            var vencimentos = propriedadesFolha.ComunicacaoVencimentos.ComunicacaoVencimentoAtestadosExamesMedicos;
            var ocorrencias = new List<Ocorrencia>();

            if (ProcessamentoAtivado())
            {
                // Each certificate type maps to its on/off flag from the settings. Nenhum is fixed
                // to false, so certificates without a type are never reported. A type missing from
                // this table would throw KeyNotFoundException in the filter below.
                var tiposExamesAtestados = new Dictionary<TipoAtestadoExame, bool>
                {
                    {TipoAtestadoExame.Periodico, vencimentos.Periodico},
                    {TipoAtestadoExame.RetornoAoTrabalho, vencimentos.RetornoAoTrabalho},
                    {TipoAtestadoExame.MudancaFuncao, vencimentos.MudancaFuncao},
                    {TipoAtestadoExame.Admissional, vencimentos.Admissional},
                    {TipoAtestadoExame.MonitorizacaoPontual, vencimentos.MonitorizacaoPontual},
                    {TipoAtestadoExame.Nenhum, false},
                };

                foreach (var funcionario in funcionarios)
                {
                    var informacoesFolha = funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;
                    // Employees without payroll-module data have no certificates to check and are
                    // skipped.
                    if (informacoesFolha == null) continue;

                    // A certificate qualifies when today falls in the window that starts Dias days
                    // before its validity date and ends on that date. With Dias at 30, a
                    // certificate expiring in 10 days is reported and one expiring in 40 days is
                    // not.
                    var atestados = informacoesFolha.Atestados.Where
                        (atestado => DateTimeHelper.Today.EstaEntre(atestado.Validade.SubtractDays(vencimentos.Dias), atestado.Validade) && tiposExamesAtestados[atestado.TipoAtestado])
                        .Select(atestado => new OcorrenciaAtestado
                            { CodigoEmpregado = funcionario.Codigo, NomeEmpregado = funcionario.Nome, CargoEmpregado = LeCargo(funcionario.IdCargo), DataRealizada = atestado.Data, TipoAtestado = atestado.TipoAtestado, Validade = atestado.Validade, Vencimento = atestado.Validade, IdEmpregado = funcionario.Id })
                        .ToList();

                    ocorrencias.AddRange(atestados);
                }
            }
            return ocorrencias;
        }
    }
}
