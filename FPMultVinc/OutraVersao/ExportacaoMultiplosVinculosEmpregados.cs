/*
 * Feeds the reflection-based exporter by overriding its two hooks. BuscaRegistros returns the
 * MultiplosVinculos records of kind Empregado, fetched through MultiplosVinculosBiz, and
 * BuscaTipoObjeto reports MultiplosVinculos as the type whose fields are mapped.
 */
using System;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using WK.Importacao;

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
            return biz.Busca(TipoVinculo.Empregado);
        }

        protected override Type BuscaTipoObjeto()
        {
            return typeof(MultiplosVinculos);
        }
    }
}
