/*
 * Looks through employees' salário-família dependents for two document deadlines and turns each
 * dependent whose document is due soon into an occurrence. The vaccination card is due 30
 * November, and school attendance is due 31 May or 30 November. Processar first asks
 * ProcessamentoAtivado whether any stored comunicado enables either option. It then crosses every
 * DocumentosSalarioFamilia comunicado with every employee that has Folha additional information.
 * The comunicado's Dias value sets how far before each deadline the warning window opens.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Extensions;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Objetos.Avisos;
using ELDETEC.Radar.Objetos;
using FPService.Dominio;
using FPService.Dominio.Ocorrencias;
using FPService.Interfaces;

namespace FPService.Servicos.Processadores
{
    public class ProcessadorDocumentosSalarioFamilia : Processador, IProcessadorVencimentos
    {
        private readonly List<ComunicacaoVencimento> comunicadoVencimentos;

        public ProcessadorDocumentosSalarioFamilia(AbreEmpresaResult empresa,
            IEnumerable<ComunicacaoVencimento> comunicadoVencimentos)
            : base(empresa)
        {
            // ToList copies the sequence into a list once, so Processar and ProcessamentoAtivado
            // work on the same snapshot on every call.
            this.comunicadoVencimentos = comunicadoVencimentos.ToList();
        }

        public IEnumerable<Ocorrencia> Processar(IEnumerable<Funcionario> funcionarios)
        {
            var ocorrencias = new List<Ocorrencia>();

            // Returns an empty list, not null, when no comunicado enables a salário-família
            // option, so callers can always enumerate the result.
            if (!ProcessamentoAtivado())
            {
                return ocorrencias;
            }

            // Both deadlines are rebuilt from the current year on each call. For example, with
            // today 15 Nov and Dias 30, the vaccination window runs from 31 Oct to 30 Nov.
            var ultimoDiaNovembro = new DateTime(DateTimeHelper.Today.Year, 11, 30);
            var ultimoDiaMaio = new DateTime(DateTimeHelper.Today.Year, 5, 31);

            // Each matching comunicado is handled separately, so two comunicados with this flag
            // produce separate occurrences for the same dependent.
            foreach (var comunicado in comunicadoVencimentos.Where(x => x.TipoVencimento.HasFlag(TipoVencimento.DocumentosSalarioFamilia)))
            {
                foreach (var funcionario in funcionarios)
                {
                    var infoAdicionalFolha = funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;

                    if (infoAdicionalFolha == null)
                    {
                        continue;
                    }

                    if (comunicado.TipoOpcaoVencimentos.HasFlag(TipoOpcaoVencimento.VacinacaoSalarioFamilia))
                    {
                        // Keeps salário-família dependents whose DataSeisAnosEOnzeMeses is today
                        // or later and whose last vaccination falls in an earlier calendar year.
                        // The window test does not depend on the dependent, so outside the
                        // November window no dependent passes.
                        var dependentes = infoAdicionalFolha.GetDependentes().Where(
                            dependente => dependente.DependenteSalarioFamilia &&
                            dependente.DataSeisAnosEOnzeMeses >= DateTimeHelper.Today &&
                            dependente.DataUltimaVacinacao.Year < DateTimeHelper.Today.Year &&
                            DateTimeHelper.Today.EstaEntre(ultimoDiaNovembro.SubtractDays((int)comunicado.Dias), ultimoDiaNovembro));

                        var ocorrenciasVacinacao = dependentes.Select(dependente => new OcorrenciaVacinacaoSalarioFamilia
                        {
                            CodigoEmpregado = funcionario.Codigo,
                            NomeEmpregado = funcionario.Nome,
                            CargoEmpregado = LeCargo(funcionario.IdCargo),
                            Dependente = dependente,
                            IdEmpregado = funcionario.Id,
                            Vencimento = ultimoDiaNovembro,
                            TipoDocumentoSalarioFamilia = TipoDocumentoSalarioFamilia.CarteiraVacinacao
                        })
                        .ToList();

                        ocorrencias.AddRange(ocorrenciasVacinacao);
                    }

                    if (comunicado.TipoOpcaoVencimentos.HasFlag(TipoOpcaoVencimento.FrequenciaEscolarSalarioFamilia) &&
                        HojeDeveVerificarVencimentoFrequenciaEscolar(comunicado.Dias, ultimoDiaMaio, ultimoDiaNovembro, out DateTime dataVencimento))
                    {
                        // Keeps salário-família dependents for whom today lies between
                        // DataSeisAnosEOnzeMeses and DataDecimoQuartoAniversario and who have no
                        // schooling history record in the same month and year as the chosen
                        // deadline. A record registered in May therefore clears only the May
                        // deadline.
                        var dependentes = infoAdicionalFolha.GetDependentes().Where(
                            dependente => dependente.DependenteSalarioFamilia &&
                            DateTimeHelper.Today.EstaEntre(dependente.DataSeisAnosEOnzeMeses, dependente.DataDecimoQuartoAniversario) &&
                            !dependente.GetEscolaridades().GetHistoricos().Any(x => DateTimeHelper.MesmoMesAno(x.DataRegistro, dataVencimento)));

                        var ocorrenciasFrequenciaEscolar = dependentes.Select(dependente => new OcorrenciaFrequenciaEscolarSalarioFamilia
                        {
                            CodigoEmpregado = funcionario.Codigo,
                            NomeEmpregado = funcionario.Nome,
                            CargoEmpregado = LeCargo(funcionario.IdCargo),
                            Dependente = dependente,
                            IdEmpregado = funcionario.Id,
                            Vencimento = dataVencimento,
                            TipoDocumentoSalarioFamilia = TipoDocumentoSalarioFamilia.FrequenciaEscolar
                        })
                        .ToList();

                        ocorrenciasFrequenciaEscolar.ForEach(ocorrencias.Add);
                    }
                }
            }

            return ocorrencias;
        }

        /// <summary>
        /// Checks the May window before the November one, so if Dias is large enough for both
        /// windows to contain today, May wins. When neither matches, dataVencimento is
        /// DateTime.MinValue and the caller skips the school check.
        /// </summary>
        private bool HojeDeveVerificarVencimentoFrequenciaEscolar(int dias, DateTime ultimoDiaMaio, DateTime ultimoDiaNovembro, out DateTime dataVencimento)
        {
            if (DateTimeHelper.Today.EstaEntre(ultimoDiaMaio.SubtractDays(dias), ultimoDiaMaio))
            {
                dataVencimento = ultimoDiaMaio;

                return true;
            }

            if (DateTimeHelper.Today.EstaEntre(ultimoDiaNovembro.SubtractDays(dias), ultimoDiaNovembro))
            {
                dataVencimento = ultimoDiaNovembro;

                return true;
            }
            else
            {
                dataVencimento = DateTime.MinValue;

                return false;
            }
        }

        /// <summary>
        /// True only when the list exists and some comunicado has the DocumentosSalarioFamilia type
        /// together with at least one of the two document options.
        /// </summary>
        public bool ProcessamentoAtivado()
        {
            if (comunicadoVencimentos != null)
            {
                return comunicadoVencimentos.Any(x => x.TipoVencimento.HasFlag(TipoVencimento.DocumentosSalarioFamilia) &&
                    (x.TipoOpcaoVencimentos.HasFlag(TipoOpcaoVencimento.FrequenciaEscolarSalarioFamilia) ||
                    x.TipoOpcaoVencimentos.HasFlag(TipoOpcaoVencimento.VacinacaoSalarioFamilia)));
            }
            else
            {
                return false;
            }
        }
    }
}
