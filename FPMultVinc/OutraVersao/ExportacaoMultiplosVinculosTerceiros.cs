/*
 * Feeds the reflection-based exporter by overriding its two hooks. BuscaRegistros returns the
 * MultiplosVinculos records of kind Terceiro, fetched through MultiplosVinculosBiz, and
 * BuscaTipoObjeto reports MultiplosVinculos as the mapped type.
 */
using System;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using WK.Importacao;

namespace FPMultVinc
{
    public class ExportacaoMultiplosVinculosTerceiros : ExportacaoReflection
    {
        public ExportacaoMultiplosVinculosTerceiros(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
            : base(camposDisponiveis, tipoObjeto, tipoBiz)
        {
        }

        protected override object[] BuscaRegistros()
        {
            MultiplosVinculosBiz biz = new MultiplosVinculosBiz();
            return biz.Busca(TipoVinculo.Terceiro);
        }

        protected override Type BuscaTipoObjeto()
        {
            return typeof(MultiplosVinculos);
        }
    }
}
