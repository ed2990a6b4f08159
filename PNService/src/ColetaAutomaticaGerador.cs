/*
 * Collects the punches of one rep over a date range through GerenciadorReps and records the
 * outcome as a ColetaAutomaticaLog holding imported and ignored counts and occurrence messages.
 * Any LogRep entries returned by the collection are merged with every entry LogBiz.LeTodos
 * returns. They are regrouped into one entry per IdRep, stripped of events that EventoRepComparer
 * treats as repeated, and written back one by one. The helper objects are built lazily from the
 * same company and reused for the life of the instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Ponto.Biz;
using ELDETEC.Radar.Ponto.Biz.IntegRep;
using ELDETEC.Radar.Ponto.Objetos;
using ELDETEC.Radar.Ponto.Objetos.REPs;

namespace PNService
{
    public class ColetaAutomaticaGerador
    {
        private GerenciadorReps gerenciadorReps;
        private readonly ELDETEC.Radar.AbreEmpresaResult empresa;
        private LogBiz logBiz;
        private ColetaAutomaticaLogBiz coletaAutomaticaLogBiz;

        /// <summary>
        /// Each helper is created on first use from the company given to the constructor, so one
        /// instance shares a single GerenciadorReps, LogBiz and ColetaAutomaticaLogBiz.
        /// </summary>
        internal GerenciadorReps GerenciadorReps
        {
            get { return gerenciadorReps ?? (gerenciadorReps = new GerenciadorReps(empresa)); }
        }

        internal LogBiz LogBiz { get { return logBiz ?? (logBiz = new LogBiz(empresa)); } }
        internal ColetaAutomaticaLogBiz ColetaAutomaticaLogBiz
        {
            get { return coletaAutomaticaLogBiz ?? (coletaAutomaticaLogBiz = new ColetaAutomaticaLogBiz(empresa)); }
        }

        public ColetaAutomaticaGerador(ELDETEC.Radar.AbreEmpresaResult empresa)
        {
            this.empresa = empresa;
        }

        public void ColetaMarcacoes(Rep rep, DateTime inicio, DateTime fim)
        {
            IList<LogRep> logs;
            // Only the date parts are passed, so a window from yesterday 14:30 to today 14:30
            // becomes yesterday 00:00 to today 00:00, while the stored log keeps the full fim.
            var resultado = GerenciadorReps.ColetaMarcacoesRep(rep, inicio.Date, fim.Date, out logs);
            GeraLog(resultado, logs, rep, fim);
        }

        public void GeraLog(ResultadoImportacaoAfd resultado, IList<LogRep> logRep, Rep rep, DateTime fim)
        {
            // A null result records zero counts and one fixed occurrence message; otherwise the
            // messages of the result's occurrences are copied.
            var coletaAutomaticaLog = new ColetaAutomaticaLog
            {
                IdRep = rep.Id,
                Data = fim,
                Ignoradas = resultado == null ? 0 : resultado.QtdMarcacoesIgnoradas,
                Importadas = resultado == null ? 0 : resultado.QtdMarcacoesImportadas,
                Ocorrencias = resultado != null
                              ? resultado.Ocorrencias.Select(x => x.Message).ToList()
                              : new List<string> { "IP da Coleta Automática não cadastrado" }
            };
            ColetaAutomaticaLogBiz.Grava(ref coletaAutomaticaLog);

            // LogRep entries are merged and rewritten only when the collection returned at least
            // one.
            if (logRep.Any())
            {
                AtualizaLogRep(logRep);
            }
        }

        private void AtualizaLogRep(IEnumerable<LogRep> logRep)
        {
            var result = AjustaLogsParaGravacao(logRep);

            GravarLogs(result);
        }

        private IEnumerable<LogRep> AjustaLogsParaGravacao(IEnumerable<LogRep> log)
        {
            var atual = OrdenaLogs(log).ToList();

            var logsAnteriores = LogBiz.LeTodos().ToList();

            // Concatenating before regrouping gives one entry per rep: if the new logs hold 3
            // events for rep 7 and the stored ones hold 4, the merged entry holds 7 before repeats
            // are removed.
            var todos = OrdenaLogs(atual.Concat(logsAnteriores)).ToList();

            var distintoPorData = new EventoRepComparer();

            foreach (var dia in todos)
            {
                dia.EventosRep = dia.EventosRep.Distinct(distintoPorData).ToList();
            }
            return todos;
        }

        /// <summary>
        /// Groups by IdRep and flattens the events and employees of each group into a single
        /// LogRep.
        /// </summary>
        private static IEnumerable<LogRep> OrdenaLogs(IEnumerable<LogRep> log)
        {
            return
                from rep in log.GroupBy(x => x.IdRep)
                select new LogRep(rep.Key, rep.SelectMany(x => x.EventosRep).ToList(),
                                  rep.SelectMany(x => x.Funcionarios).ToList());
        }

        private void GravarLogs(IEnumerable<LogRep> logs)
        {
            foreach (var log in logs)
            {
                LogBiz.Grava(log);
            }
        }
    }
}
