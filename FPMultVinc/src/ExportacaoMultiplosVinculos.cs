/*
 * Exports multiple-link records for either employees or third parties, and both classes return
 * MultiplosVinculos as the object type. They differ only in the TipoVinculo filter they pass to a
 * new MultiplosVinculosBiz each time records are fetched. The constructors just forward the field
 * list and type names to ExportacaoReflection.
 */
using System;
using WK.Importacao;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;

namespace FPMultVinc
{
    public class ExportacaoMultiplosVinculosEmpregados : ExportacaoReflection
    {
        public ExportacaoMultiplosVinculosEmpregados(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
            : base(camposDisponiveis, tipoObjeto, tipoBiz)
        {
        }

        protected override object[] BuscaRegistros()
        {
            MultiplosVinculosBiz biz = new MultiplosVinculosBiz();
            // The filter keeps only employee links; the third-party class below is identical
            // except for this value.
            return biz.Busca(TipoVinculo.Empregado);
        }

        protected override Type BuscaTipoObjeto()
        {
            return typeof(MultiplosVinculos);
        }
    }

    public class ExportacaoMultiplosVinculosTerceiros : ExportacaoReflection
    {
        public ExportacaoMultiplosVinculosTerceiros(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
            : base(camposDisponiveis, tipoObjeto, tipoBiz)
        {
        }

        protected override object[] BuscaRegistros()
        {
            MultiplosVinculosBiz biz = new MultiplosVinculosBiz();
            // The filter keeps only third-party links, which is the one difference from the
            // employee export above.
            return biz.Busca(TipoVinculo.Terceiro);
        }

        protected override Type BuscaTipoObjeto()
        {
            return typeof(MultiplosVinculos);
        }
    }
}
