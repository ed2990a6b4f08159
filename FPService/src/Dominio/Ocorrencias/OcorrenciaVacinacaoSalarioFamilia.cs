/*
 * Tags a family-allowance document occurrence as a vaccination-booklet requirement; the
 * school-attendance occurrence derives from it and overrides this type.
 */
using ELDETEC.Extensions;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Objetos.Avisos;
using ELDETEC.Radar.Objetos;

namespace FPService.Dominio.Ocorrencias
{
    public class OcorrenciaVacinacaoSalarioFamilia : OcorrenciaDocumentosSalarioFamilia
    {
        public OcorrenciaVacinacaoSalarioFamilia()
        {
            TipoOcorrenciaVencimento = TipoOcorrenciaVencimento.SalarioFamiliaVacinacao;
        }
    }
}
