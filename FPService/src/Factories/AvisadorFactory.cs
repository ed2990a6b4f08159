/*
 * Builds the fixed set of notifiers for one company's due-date warnings: an email notifier fed
 * with the company's communication settings, and an XML notifier backed by a shared data-service
 * singleton.
 */
using System.Collections.Generic;

using ELDETEC.Radar.Folha.Data;

using FPService.Interfaces;
using FPService.Servicos;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar;

namespace FPService.Factories
{
    public static class AvisadorFactory
    {
        /// <summary>
        /// Singleton reused by every XML notifier this factory creates.
        /// </summary>
        private static readonly AvisoVencimentosDataService AvisoVencimentosDataService = AvisoVencimentosDataService.Instance;

        public static IEnumerable<IAvisadorVencimentos> CriarAvisadoresDisponiveis(AbreEmpresaResult empresa, IEnumerable<ComunicacaoVencimento> comunicadoVencimentos)
        {
            return new IAvisadorVencimentos[]
            {
                new AvisadorVencimentosEmail(empresa, comunicadoVencimentos),
                new AvisadorVencimentosXml(empresa, AvisoVencimentosDataService)
            };
        }
    }
}
