/*
 * Tags a dependent occurrence as a family-allowance dependent expiry, reusing every field and all
 * rendering from OcorrenciaDependente.
 */
using ELDETEC.Extensions;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace FPService.Dominio.Ocorrencias
{
    public class OcorrenciaDependenteSalarioFamilia : OcorrenciaDependente
    {
        public OcorrenciaDependenteSalarioFamilia()
        {
            TipoOcorrenciaVencimento = TipoOcorrenciaVencimento.VencimentoDependenteSalarioFamilia;
        }
    }
}
