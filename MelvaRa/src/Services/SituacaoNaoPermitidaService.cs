/*
 * Matches each day's SituacaoApurada entries, by id, against the Situacao list given at
 * construction, and creates one FaltaSituacaoEspecifica dated to that day for each match.
 */
using System;
using System.Collections.Generic;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Objetos;
using MelvaRa.Domain;

namespace MelvaRa.Services
{
    internal class SituacaoNaoPermitidaService
    {
        private readonly IEnumerable<Situacao> situacoesNaoPermitidas;

        public SituacaoNaoPermitidaService(IEnumerable<Situacao> situacoesNaoPermitidas)
        {
            // Copies the list, so the same set is used for every day even if the caller's sequence
            // changes or is a lazy query.
            this.situacoesNaoPermitidas = new List<Situacao>(situacoesNaoPermitidas);
        }

        public IEnumerable<FaltaSituacaoEspecifica> ApuraFaltas(DateTime data, IEnumerable<SituacaoApurada> situacoesApuradas)
        {
            IList<FaltaSituacaoEspecifica> faltasSituacaoEspecifica = new List<FaltaSituacaoEspecifica>();

            foreach (SituacaoApurada situacaoApurada in situacoesApuradas)
            {
                foreach (Situacao situacaoNaoPermitida in situacoesNaoPermitidas)
                {
                    // Duplicates in either list give duplicate faults; for example, a day with the
                    // same situation twice yields two. An empty input yields an empty list.
                    if (situacaoNaoPermitida.Id == situacaoApurada.IdSituacao)
                    {
                        faltasSituacaoEspecifica.Add(new FaltaSituacaoEspecifica(situacaoNaoPermitida, data));
                    }
                }
            }

            return faltasSituacaoEspecifica;
        }
    }
}
