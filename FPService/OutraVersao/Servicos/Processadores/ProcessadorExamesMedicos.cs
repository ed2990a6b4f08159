/*
 * Builds OcorrenciaExames records for medical exams, taken from employees' atestados, whose
 * Validade is close. ProcessamentoAtivado checks the exam notice settings in PropriedadesFolha.
 * Processar filters each exam by the Dias window and loads its record through ExameDataService to
 * learn its type and description. It keeps only the types that the settings switch on. Cargo names
 * come from LeCargo on the base Processador. The result is empty when processing is off.
 */
using System.Collections.Generic;
using System.Linq;
using FPService.Dominio;
using FPService.Dominio.Ocorrencias;
using FPService.Interfaces;
using WK.Extensions;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace FPService.Servicos.Processadores
{
    public class ProcessadorExamesMedicos : Processador, IProcessadorVencimentos
    {
        private readonly PropriedadesFolha propriedadesFolha;
        /// <summary>
        /// Created in the constructor; Processar uses it to read each exam record by the history Id
        /// for the current empresa.
        /// </summary>
        private readonly ExameDataService exameDataService;

        public ProcessadorExamesMedicos(AbreEmpresaResult empresa, PropriedadesFolha propriedadesFolha) : base(empresa)
        {
            this.propriedadesFolha = propriedadesFolha;
            exameDataService = new ExameDataService();
        }

        /// <summary>
        /// Same rule as for CNHs, but applied to the atestados and exames medicos notice block:
        /// settings present, block present, Ativado set.
        /// </summary>
        public bool ProcessamentoAtivado()
        {
            return propriedadesFolha != null && propriedadesFolha.ComunicacaoVencimentos.ComunicacaoVencimentoAtestadosExamesMedicos != null && propriedadesFolha.ComunicacaoVencimentos.ComunicacaoVencimentoAtestadosExamesMedicos.Ativado;
        }

        public IEnumerable<Ocorrencia> Processar(IEnumerable<Funcionario> funcionarios)
        {
            var vencimentos = propriedadesFolha.ComunicacaoVencimentos.ComunicacaoVencimentoAtestadosExamesMedicos;

            var retorno = new List<Dominio.Ocorrencia>();
            if (ProcessamentoAtivado())
            {
                // Maps each exam type to whether its notices are switched on in settings. Outro is
                // fixed to false, so exams of that type are never reported. The filter below
                // indexes this dictionary by the exam's TipoAtestado, so every type an exam can
                // carry needs a key here.
                var tiposExamesAtestados = new Dictionary<TipoAtestadoExame, bool>
                                                  {
                                                      { TipoAtestadoExame.Periodico, vencimentos.Periodico },
                                                      { TipoAtestadoExame.RetornoTrabalho, vencimentos.RetornoAoTrabalho },
                                                      { TipoAtestadoExame.MudancaFuncao, vencimentos.MudancaFuncao },
                                                      { TipoAtestadoExame.Admissional, vencimentos.Admissional },
                                                      { TipoAtestadoExame.Monitorizacao, vencimentos.MonitorizacaoPontual },
                                                      { TipoAtestadoExame.Outro, false }
                                                  };

                // The as-cast makes employees with no Folha information, or information of another
                // type, null; the null check then drops them. Exams from all atestados are
                // flattened and kept only when Today lies between Validade minus Dias and
                // Validade. For example, with Dias = 15 an exam valid for 5 more days is kept and
                // one valid for 20 more days is dropped. This window check runs before
                // exameDataService.Le, so records are read only for exams already due. Exams whose
                // record reads as null are skipped. Validade and Vencimento both take the
                // history's Validade.
                var vencendo = funcionarios.Select(x => new
                                                            {
                                                                funcionario = x,
                                                                folha = x.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional
                                                            })
                                                            .Where(x => x.folha != null)
                                                            .SelectMany(x => x.folha.GetAtestados().SelectMany(y => y.Exames)
                                                                            .Where(historico => WK.DateTimeHelper.Today.EstaEntre(historico.Validade.SubtractDays(vencimentos.Dias), historico.Validade))
                                                                            .Select(historico => new { historico, exame = exameDataService.Le(empresa, historico.Id) })
                                                                            .Where(y => y.exame != null && tiposExamesAtestados[y.exame.TipoAtestado])
                                                                            .Select(y => new OcorrenciaExames
                                                                                         {
                                                                                             CodigoEmpregado = x.funcionario.Codigo,
                                                                                             NomeEmpregado = x.funcionario.Nome,
                                                                                             CargoEmpregado = LeCargo(x.funcionario.IdCargo),
                                                                                             Validade = y.historico.Validade,
                                                                                             DescricaoExame = y.exame.Descricao,
                                                                                             Vencimento = y.historico.Validade,
                                                                                             IdEmpregado = x.funcionario.Id
                                                                                         }))
                                                            .ToList();
                // ToList above has already done every record read and LeCargo call by this point.
                retorno.AddRange(vencendo);
            }

            // Holds one entry per matching exam, so the same employee can appear several times.
            return retorno;
        }
    }
}
