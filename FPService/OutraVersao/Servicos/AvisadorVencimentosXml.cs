/*
 * Stores expiry notices for one company through AvisoVencimentosDataService, skipping notices that
 * are already stored. Avisar reads the existing notices and groups the incoming occurrences by
 * TipoOcorrenciaVencimento. AvisoXmlFactory turns each group into notices, and only those not
 * found among the existing ones are written.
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

namespace FPService.Servicos {
    public class AvisadorVencimentosXml : IAvisadorVencimentos {
        private readonly AbreEmpresaResult empresa;
        private readonly AvisoVencimentosDataService avisoVencimentosDataService;

        public AvisadorVencimentosXml(AbreEmpresaResult empresa, AvisoVencimentosDataService avisoVencimentosDataService) {
            this.empresa = empresa;
            this.avisoVencimentosDataService = avisoVencimentosDataService;
        }

        public void Avisar(IList<Ocorrencia> ocorrencias) {
            // The existing notices are loaded first, so the set difference below compares against
            // what is already stored for this company.
            AvisoVencimento[] avisosGerados = avisoVencimentosDataService.Busca(empresa);

            // Groups come out in the order their type first appears in the list.
            IEnumerable<IGrouping<TipoOcorrenciaVencimento, Ocorrencia>> ocorrenciasPorTipo = ocorrencias.GroupBy(x => x.TipoOcorrenciaVencimento);
            IEnumerable<AvisoVencimento> avisos = MontaAvisos(ocorrenciasPorTipo);

            // Except uses the default equality of AvisoVencimento and also removes duplicates
            // among the new notices, so two equal new notices are written only once.
            var avisosParaGravar = avisos.Except(avisosGerados).ToList();

            // A storage failure stops the remaining writes and is passed on to the caller; earlier
            // notices stay stored.
            try {
                foreach (AvisoVencimento aviso in avisosParaGravar) {
                    avisoVencimentosDataService.Grava(empresa, aviso);
                }
            }
            catch (Exception) {
                throw;
            }
        }


        /// <summary>
        /// Collects the factory output for each type into one list. An empty occurrence list gives
        /// no groups, an empty result, and nothing to write.
        /// </summary>
        private static IEnumerable<AvisoVencimento> MontaAvisos(IEnumerable<IGrouping<TipoOcorrenciaVencimento, Ocorrencia>> ocorrenciasPorTipo) {
            var avisos = new List<AvisoVencimento>();
            foreach (var grupoDeOcorrencias in ocorrenciasPorTipo) {
                var tipoDeOcorrencia = grupoDeOcorrencias.Key;
                var ocorrencias = grupoDeOcorrencias.ToList();

                // The group is materialized with ToList before it is passed to the factory.
                avisos.AddRange(AvisoXmlFactory.MontarAvisos(tipoDeOcorrencia, ocorrencias));
            }
            return avisos;
        }
    }
}
