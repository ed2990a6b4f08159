/*
 * Returns the two notifiers available for a company, one by e-mail built from the payroll settings
 * and one by XML. A new array is built on every call, but every XML notifier shares the single
 * data service held in the static field.
 */
using System.Collections.Generic;
using FPService.Interfaces;
using FPService.Servicos;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace FPService.Factories
{
    public static class AvisadorFactory
    {
        private static readonly AvisoVencimentosDataService AvisoVencimentosDataService = AvisoVencimentosDataService.Instance;

        public static IEnumerable<IAvisadorVencimentos> CriarAvisadoresDisponiveis(AbreEmpresaResult empresa, PropriedadesFolha propriedadesFolha)
        {
            return new IAvisadorVencimentos[]
                {
                    new AvisadorVencimentosEmail(empresa,propriedadesFolha),
                    new AvisadorVencimentosXml(empresa,AvisoVencimentosDataService)
                };
        }
    }
}
