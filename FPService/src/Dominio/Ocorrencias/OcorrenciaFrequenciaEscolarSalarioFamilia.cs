/*
 * Derives from the vaccination occurrence to reuse its document rendering. The base constructor
 * runs first, then this one replaces SalarioFamiliaVacinacao with SalarioFamiliaFrequenciaEscolar.
 */
using ELDETEC.Extensions;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace FPService.Dominio.Ocorrencias
{
    public class OcorrenciaFrequenciaEscolarSalarioFamilia : OcorrenciaVacinacaoSalarioFamilia
    {
        public OcorrenciaFrequenciaEscolarSalarioFamilia()
        {
            TipoOcorrenciaVencimento = TipoOcorrenciaVencimento.SalarioFamiliaFrequenciaEscolar;
        }
    }
}
