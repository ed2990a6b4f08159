/*
 * Checks each employee's medical exams against every exam-medical communication and returns one
 * notice per matching exam. ProcessamentoAtivado gates the run, then each communication builds its
 * own map of enabled certificate types. The exams of all of an employee's certificates are
 * date-filtered first, and only those left are read through the exam data service. A record is
 * kept only when it reads back as an Atestado whose type the map enables.
 */
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Extensions;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using FPService.Dominio;
using FPService.Dominio.Ocorrencias;
using FPService.Interfaces;

namespace FPService.Servicos.Processadores
{
    /// <summary>
    /// Raises notices for medical exams whose validity ends within the configured window, filtered
    /// by the certificate types enabled in each communication.
    /// </summary>
    public class ProcessadorExamesMedicos : Processador, IProcessadorVencimentos
    {
        private readonly List<ComunicacaoVencimento> comunicadoVencimentos;
        private readonly ExameDataService exameDataService;

        public ProcessadorExamesMedicos(AbreEmpresaResult empresa,
            IEnumerable<ComunicacaoVencimento> comunicadoVencimentos)
            : base(empresa)
        {
            // Copies the sequence once so each pass reuses the same list; a null argument throws
            // here, before ProcessamentoAtivado can see it.
            this.comunicadoVencimentos = comunicadoVencimentos.ToList();
            // The data service is created per processor and is used to look up each exam record
            // found in the window.
            exameDataService = new ExameDataService();
        }

        /// <summary>
        /// The type flag alone enables the run, so a communication with no exam option set passes
        /// this gate yet yields no notices, because every entry of its map is false.
        /// </summary>
        public bool ProcessamentoAtivado()
        {
            if (comunicadoVencimentos == null)
            {
                return false;
            }

            return comunicadoVencimentos.Any(x => x.TipoVencimento.HasFlag(TipoVencimento.ExameMedico)); 
        }

        public IEnumerable<Ocorrencia> Processar(IEnumerable<Funcionario> funcionarios)
        {
            var ocorrencias = new List<Ocorrencia>();
            if (!ProcessamentoAtivado())
            {
                return ocorrencias;
            }

            // Each communication is applied on its own, so two with overlapping windows raise the
            // same exam twice.
            foreach (var comunicado in comunicadoVencimentos.Where(x => x.TipoVencimento.HasFlag(TipoVencimento.ExameMedico)))
            {
                // Maps each certificate type to whether its option flag is set. Dismissal is
                // always false, so dismissal exams never raise notices. A type missing from this
                // map would make the indexer below throw.
                var tiposExamesAtestados = new Dictionary<TipoAtestadoExame, bool>
                {
                    { TipoAtestadoExame.Admissao,comunicado.TipoOpcaoVencimentos.HasFlag(TipoOpcaoVencimento.ExameMedicoAdmissao) },
                    { TipoAtestadoExame.Periodico, comunicado.TipoOpcaoVencimentos.HasFlag(TipoOpcaoVencimento.ExameMedicoPeriodico) },
                    { TipoAtestadoExame.Retorno, comunicado.TipoOpcaoVencimentos.HasFlag(TipoOpcaoVencimento.ExameMedicoRetorno) },
                    { TipoAtestadoExame.Mudanca, comunicado.TipoOpcaoVencimentos.HasFlag(TipoOpcaoVencimento.ASOMudancaRiscoAtividade) },
                    { TipoAtestadoExame.Simples, comunicado.TipoOpcaoVencimentos.HasFlag(TipoOpcaoVencimento.ASOSimples) },
                    { TipoAtestadoExame.Demissao, false },
                };


                foreach (var funcionario in funcionarios)
                {
                    var infoAdicionalFolha = funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;

                    if (infoAdicionalFolha == null)
                    {
                        continue;
                    }

                    // With Dias = 30 and a validity of 31 March, the window runs from 1 to 31
                    // March (ends included if EstaEntre is inclusive). The data service is queried
                    // only for exams inside the window, once per exam and communication. A record
                    // that does not read back as an Atestado is dropped before the cast, so the
                    // cast cannot fail.
                    var ocorrenciaExame = infoAdicionalFolha.GetAtestados().SelectMany(x => x.Exames)
                        .Where(historico => DateTimeHelper.Today.EstaEntre(historico.Validade.SubtractDays((int)comunicado.Dias), historico.Validade))
                        .Select(historico => new { historico, exame = exameDataService.Le(empresa, historico.Id) })
                        .Where(x => x.exame is Atestado && tiposExamesAtestados[((Atestado)x.exame).TipoAtestado])
                        .Select(x => new OcorrenciaExames
                        {
                            CodigoEmpregado = funcionario.Codigo,
                            NomeEmpregado = funcionario.Nome,
                            CargoEmpregado = LeCargo(funcionario.IdCargo),
                            Validade = x.historico.Validade,
                            DescricaoExame = x.exame.Descricao,
                            Vencimento = x.historico.Validade,
                            IdEmpregado = funcionario.Id
                        })
                        .ToList();

                    // Notices are appended per employee, so the result follows communication order
                    // first and employee order second.
                    ocorrencias.AddRange(ocorrenciaExame);
                }
            }

            return ocorrencias;
        }
    }
}
