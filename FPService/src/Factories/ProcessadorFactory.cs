/*
 * Builds one new instance of each of ten expiry processors for a company, every one given the same
 * company result and the same communication settings.
 */
using FPService.Interfaces;
using FPService.Servicos.Processadores;
using System.Collections.Generic;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;

namespace FPService.Factories
{
    public static class ProcessadorFactory
    {
        /// <summary>
        /// A new array is built on each call, so no processor instance is shared between calls or
        /// companies.
        /// </summary>
        public static IEnumerable<IProcessadorVencimentos> CriarProcessadoresDisponiveis(AbreEmpresaResult empresa, IEnumerable<ComunicacaoVencimento> comunicadoVencimentos)
        {
            // IR and salário-família dependents get separate processors here even though
            // AvisoXmlFactory maps both types to one builder; a processor for a new type likely
            // needs a matching entry in AvisoXmlFactory.Montadores, since unmapped types throw
            // there.
            return new IProcessadorVencimentos[]
                       {
                           new ProcessadorAtestados(empresa, comunicadoVencimentos),
                           new ProcessadorCNHs(empresa,comunicadoVencimentos),
                           new ProcessadorCarteirasEstrangeiras(empresa, comunicadoVencimentos),
                           new ProcessadorContratos(empresa, comunicadoVencimentos),
                           new ProcessadorExamesMedicos(empresa, comunicadoVencimentos),
                           new ProcessadorFerias(empresa, comunicadoVencimentos),
                           new ProcessadorEstabilidades(empresa, comunicadoVencimentos),
                           new ProcessadorDependentesIR(empresa, comunicadoVencimentos),
                           new ProcessadorDependentesSalarioFamilia(empresa,comunicadoVencimentos),
                           new ProcessadorDocumentosSalarioFamilia(empresa,comunicadoVencimentos),
                       };
        }
    }
}
