/*
 * Tags a dependent occurrence as an income-tax dependent expiry; all fields and rendering come
 * from OcorrenciaDependente.
 */
using ELDETEC.Extensions;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace FPService.Dominio.Ocorrencias
{
    public class OcorrenciaDependenteIR : OcorrenciaDependente
    {
        public OcorrenciaDependenteIR()
        {
            TipoOcorrenciaVencimento = TipoOcorrenciaVencimento.VencimentoDependenteIR;
        }
    }
}
