/*
 * Finds employees whose stability periods end soon and reports each one as an occurrence due on
 * the period's end date. Processar returns nothing unless ProcessamentoAtivado finds an
 * Estabilidade comunicado. It then crosses every such comunicado with every employee that has
 * Folha additional information, using the comunicado's Dias to open a warning window before each
 * FinalPeriodo.
 */
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Extensions;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using FPService.Dominio;
using FPService.Dominio.Ocorrencias;
using FPService.Interfaces;

namespace FPService.Servicos.Processadores
{
    public class ProcessadorEstabilidades : Processador, IProcessadorVencimentos
    {
        private readonly List<ComunicacaoVencimento> comunicadoVencimentos;

        public ProcessadorEstabilidades(AbreEmpresaResult empresa,
            IEnumerable<ComunicacaoVencimento> comunicadoVencimentos)
            : base(empresa)
        {
            this.comunicadoVencimentos = comunicadoVencimentos.ToList();
        }


        public IEnumerable<Ocorrencia> Processar(IEnumerable<Funcionario> funcionarios)
        {
            var ocorrencias = new List<Ocorrencia>();
            if (!ProcessamentoAtivado())
            {
                return ocorrencias;
            }

            // Every Estabilidade comunicado is evaluated on its own, so two of them with different
            // Dias can report the same period twice.
            foreach (var comunicado in comunicadoVencimentos.Where(x => x.TipoVencimento.HasFlag(TipoVencimento.Estabilidade)))
            {
                foreach (var funcionario in funcionarios)
                {
                    var infoAdicionalFolha = funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;

                    if (infoAdicionalFolha == null)
                    {
                        continue;
                    }

                    // A period qualifies when today falls in the window ending at FinalPeriodo.
                    // For example, FinalPeriodo 20 Mar with Dias 10 opens the window on 10 Mar.
                    // The stability's description comes from the base helper LeEstabilidade by its
                    // Codigo.
                    var estabilidades = infoAdicionalFolha.GetEstabilidades().Where(
                        estabilidade => DateTimeHelper.Today.EstaEntre(estabilidade.FinalPeriodo.SubtractDays((int)comunicado.Dias), estabilidade.FinalPeriodo))
                        .Select(estabilidade => new OcorrenciaEstabilidade
                        {
                            CodigoEmpregado = funcionario.Codigo,
                            NomeEmpregado = funcionario.Nome,
                            CargoEmpregado = LeCargo(funcionario.IdCargo),
                            InicioPeriodo = estabilidade.InicioPeriodo,
                            TerminoPeriodo = estabilidade.FinalPeriodo,
                            Estabilidade = LeEstabilidade(estabilidade.Codigo),
                            IdEmpregado = funcionario.Id,
                            Vencimento = estabilidade.FinalPeriodo
                        })
                        .ToList();

                    ocorrencias.AddRange(estabilidades);
                }
            }

            return ocorrencias;
        }

        /// <summary>
        /// Any comunicado with the Estabilidade type enables processing; no option flags are
        /// checked, unlike the salário-família processor.
        /// </summary>
        public bool ProcessamentoAtivado()
        {
            if (comunicadoVencimentos != null)
            {
                return comunicadoVencimentos.Any(x => x.TipoVencimento.HasFlag(TipoVencimento.Estabilidade));
            }
            else
            {
                return false;
            }
        }
    }
}
