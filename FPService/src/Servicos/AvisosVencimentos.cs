/*
 * Runs each processor over the employee list and passes every non-empty result to all notifiers in
 * turn. A failure in one processor, or while notifying its results, is logged with the processor's
 * full type name and the next processor still runs, so such exceptions do not reach the
 * per-company handler in AvisosVencimentosService.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FPService.Dominio;
using ELDETEC.Radar.Objetos;
using FPService.Interfaces;

namespace FPService.Servicos
{
    public class AvisosVencimentos : IServico
    {
        private readonly List<Funcionario> funcionarios;
        private readonly IEnumerable<IProcessadorVencimentos> processadores;
        private readonly IEnumerable<IAvisadorVencimentos> avisadoresVencimentos;

        public AvisosVencimentos(List<Funcionario> funcionarios, IEnumerable<IProcessadorVencimentos> processadores, IEnumerable<IAvisadorVencimentos> avisadoresVencimentos)
        {
            this.funcionarios = funcionarios;
            this.processadores = processadores;
            this.avisadoresVencimentos = avisadoresVencimentos;
        }

        public void Executar()
        {
            foreach (var processador in processadores)
            {
                try
                {
                    // The catch covers both Processar and the notifiers; if one notifier throws,
                    // the later notifiers are not called for this processor's results.
                    AvisarOcorrencias(processador.Processar(funcionarios));
                }
                catch (Exception ex)
                {
                    WK.Helpers.LOGHelper.WriteEventLog(string.Format("Falha ao executar {0}: {1}", processador.GetType().FullName, ex), "Aviso Vencimentos", System.Diagnostics.EventLogEntryType.Error);
                }
            }
        }

        private void AvisarOcorrencias(IEnumerable<Ocorrencia> x)
        {
            // The results are materialised once so that every notifier receives the same list, and
            // an empty result skips the notifiers entirely.
            var ocorrencias = x.ToList();

            if (ocorrencias.Count > 0)
            {
                foreach (var avisador in avisadoresVencimentos)
                {
                    avisador.Avisar(ocorrencias);
                }
            }
        }
    }
}
