/*
 * Builds the InformacaoPremio for one FuncionarioApurado and one Calculo by combining the other
 * services. It sets the period on the shared BuscaInfoApuracaoBiz first. It then reads movements
 * up to the earlier of the period end and the last evaluated day, and records a negative-balance
 * fault. Only when movements exist does it walk each evaluated day to collect situation and
 * absence faults and to feed the flexible-schedule tracker, whose weekly faults are added after
 * the loop.
 */
using System;
using System.Collections.Generic;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Biz;
using ELDETEC.Radar.Ponto.Objetos;
using MelvaRa.Domain;

namespace MelvaRa.Services
{
    internal class PremioAssiduidadeService
    {
        private readonly BuscaInfoApuracaoBiz buscaInfoApuracaoBiz;
        private readonly FuncionarioBiz funcionarioBiz;
        private readonly CachedApuracoesDataSource cachedApuracoes;

        private readonly SituacaoNaoPermitidaService situacaoNaoPermitidaService;
        private readonly AusenciaHorarioObrigatorioService ausenciaHorarioObrigatorioService;
        private readonly BancoNegativoService bancoNegativoService;
        /// <summary>
        /// Not readonly, because it is replaced with a fresh instance on each CalculaPremio call;
        /// it accumulates days and is never cleared.
        /// </summary>
        private HorarioFlexivelService horarioFlexivelService;

        public PremioAssiduidadeService(FuncionarioBiz funcionarioBiz, BuscaInfoApuracaoBiz buscaInfoApuracaoBiz, CachedApuracoesDataSource cachedApuracoes, IEnumerable<Situacao> situacoesNaoPermitidas)
        {
            this.buscaInfoApuracaoBiz = buscaInfoApuracaoBiz;
            this.funcionarioBiz = funcionarioBiz;
            this.cachedApuracoes = cachedApuracoes;

            situacaoNaoPermitidaService = new SituacaoNaoPermitidaService(situacoesNaoPermitidas);
            ausenciaHorarioObrigatorioService = new AusenciaHorarioObrigatorioService();
            bancoNegativoService = new BancoNegativoService();
        }

        public InformacaoPremio CalculaPremio(FuncionarioApurado funcApurado, Calculo calculo)
        {
            buscaInfoApuracaoBiz.SetPeriodoApuracao(calculo.InicioPonto, calculo.FinalPonto);
            IEnumerable<Marcacao> marcacoesDoDia;
            var informacaoPremio = new InformacaoPremio();
            var funcionario = funcionarioBiz.Le(funcApurado.IdFuncionario);

            DateTime dataFim = calculo.FinalPonto;
            ICalculoBhDataSource dataSourceBH = cachedApuracoes.GetMergedDataSource(funcionario, funcApurado.DiasApurados);

            informacaoPremio.Funcionario = funcionario;

            // Clamps the movement end date to the last evaluated day when that day is earlier. For
            // example, a period ending on the 31st with days evaluated up to the 20th reads
            // movements only through the 20th. This relies on DiasApurados being ordered by date.
            if (funcApurado.DiasApurados.Count > 0 &&
                funcApurado.DiasApurados[funcApurado.DiasApurados.Count - 1].Data < dataFim)
            {
                dataFim = funcApurado.DiasApurados[funcApurado.DiasApurados.Count - 1].Data;
            }

            ICollection<MovimentoBancoDeHoras> movimentos = buscaInfoApuracaoBiz.GetMovimentosBH(dataSourceBH, calculo.InicioPonto, dataFim);

            FaltaPremio faltaBancoNegativo = bancoNegativoService.ApuraFalta(movimentos);

            if (faltaBancoNegativo != null)
            {
                informacaoPremio.BancoHorasNegativo = true;
                informacaoPremio.AdicionaFaltaPremio(faltaBancoNegativo);
            }

            // With no movements the per-day checks are skipped entirely, so no situation, absence
            // or flexible-schedule faults are reported.
            if (movimentos.Count > 0)
            {
                horarioFlexivelService = new HorarioFlexivelService();

                // Days are visited in list order, which HorarioFlexivelService needs to be
                // ascending.
                foreach (DiaApurado diaApurado in funcApurado.DiasApurados)
                {
                    marcacoesDoDia = buscaInfoApuracaoBiz.GetMarcacoesDoDia(funcionario, diaApurado.Data);
                    Horario horario = buscaInfoApuracaoBiz.GetHorarioApuracao(funcionario, diaApurado.Data).Horario;

                    IEnumerable<FaltaPremio> faltaSituacaoEspecifica = situacaoNaoPermitidaService.ApuraFaltas(diaApurado.Data, diaApurado.SituacoesApuradas);
                    IEnumerable<FaltaPremio> faltaAusencia = ausenciaHorarioObrigatorioService.ApuraFaltas(marcacoesDoDia, horario, diaApurado.Data);

                    informacaoPremio.AdicionaFaltaPremio(faltaSituacaoEspecifica);
                    informacaoPremio.AdicionaFaltaPremio(faltaAusencia);

                    horarioFlexivelService.AdicionaDiaSeTeveUsoHorarioFlexivel(marcacoesDoDia, horario, diaApurado.Data);
                }

                // Weekly flexible-schedule faults can only be judged once every day has been
                // recorded, so they are added after the loop.
                informacaoPremio.AdicionaFaltaPremio(horarioFlexivelService.ApuraFaltas());
            }

            return informacaoPremio;
        }
    }
}
