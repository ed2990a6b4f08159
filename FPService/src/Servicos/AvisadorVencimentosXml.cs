/*
 * Records expiry notices in the company's notice store instead of sending them. Occurrences are
 * grouped by type and turned into AvisoVencimento entries by AvisoXmlFactory. Only entries not
 * already returned by Busca are written, one Grava call each.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FPService.Dominio;
using FPService.Factories;
using FPService.Interfaces;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace FPService.Servicos
{
    public class AvisadorVencimentosXml : IAvisadorVencimentos
    {
        private readonly AbreEmpresaResult empresa;
        private readonly AvisoVencimentosDataService avisoVencimentosDataService;

        public AvisadorVencimentosXml(AbreEmpresaResult empresa, AvisoVencimentosDataService avisoVencimentosDataService)
        {
            this.empresa = empresa;
            this.avisoVencimentosDataService = avisoVencimentosDataService;
        }

        public void Avisar(IList<Ocorrencia> ocorrencias)
        {
            var avisos = avisoVencimentosDataService.Busca(empresa);

            // Except relies on AvisoVencimento equality to recognise a notice already stored, and
            // as a set operation it also drops duplicates within the new batch, so two equal new
            // notices are written once.
            var novosAvisos = MontaAvisos(ocorrencias.GroupBy(x => x.TipoOcorrenciaVencimento)).Except(avisos).ToList();

            // A failed write stops the remaining writes and is passed on to the caller; notices
            // already written stay saved.
            try
            {
                foreach (var aviso in novosAvisos)
                {
                    avisoVencimentosDataService.Grava(empresa, aviso);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Flattens the per-type results into one list in group order; a group can yield zero, one
        /// or several notices.
        /// </summary>
        private static IEnumerable<AvisoVencimento> MontaAvisos(IEnumerable<IGrouping<TipoOcorrenciaVencimento, Ocorrencia>> ocorrenciasPorTipo)
        {
            var avisosVencimentos = new List<AvisoVencimento>();

            foreach (var ocorrenciasPorTip in ocorrenciasPorTipo)
            {
                var tipo = ocorrenciasPorTip.Key;
                var ocorrencias = ocorrenciasPorTip.ToList();

                avisosVencimentos.AddRange(AvisoXmlFactory.MontarAvisos(tipo, ocorrencias));
            }

            return avisosVencimentos;
        }
    }
}
