/*
 * Imports MultiplosVinculos rows for third parties and checks each record before it is saved. The
 * row is stamped as kind Terceiro and its IdVinculo is looked up as a third party. The base save
 * runs only when that third party has the Contribuinte type.
 */
using System;
using ELDETEC.Radar.Importacao;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar;
using WK.Importacao;
using ELDETEC.Radar.Objetos;

namespace FPMultVinc
{
    public class ImportacaoMultiplosVinculosTerceiros : RadarImportacaoReflection
    {
        private TerceiroBiz terceiroBiz;
        /// <summary>
        /// Created on first use for the company open at that moment; the setter lets a caller
        /// supply its own instance instead.
        /// </summary>
        public TerceiroBiz TerceiroBiz
        {
            get
            {
                return terceiroBiz ?? (terceiroBiz = new TerceiroBiz(RadarInstance.EmpresaAtual));
            }
            set
            {
                terceiroBiz = value;
            }
        }

        public ImportacaoMultiplosVinculosTerceiros(WK.Importacao.CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
            : base(camposDisponiveis, tipoObjeto, tipoBiz)
        {
        }

        protected override void GravaRegistro(WK.Importacao.ISupportImportacao importacao, object obj)
        {
            MultiplosVinculos multiplosVinculos = obj as MultiplosVinculos;
            // The kind is forced to Terceiro whatever the source row held, so every imported row
            // is treated as a third-party link.
            multiplosVinculos.TipoVinculo = TipoVinculo.Terceiro;
            TerceiroBase terceiro = TerceiroBiz.Le((ushort)multiplosVinculos.IdVinculo);
            // Throwing here stops this record before base.GravaRegistro, so nothing is written for
            // it.
            if (terceiro.GetTipoTerceiro() != TipoTerceiro.Contribuinte)
            {
                throw new ImportacaoException(String.Format("Terceiro com código '{0}' não possui característica Contribuinte Individual.", terceiro.Codigo));
            }
            base.GravaRegistro(importacao, obj);
        }
    }
}
