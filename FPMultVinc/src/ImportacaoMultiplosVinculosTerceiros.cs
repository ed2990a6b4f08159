/*
 * Imports multiple-link records for third parties and checks each one before it is saved.
 * GravaRegistro marks the record as a Terceiro link and loads the third party named by IdVinculo
 * through TerceiroBiz. It rejects the record unless that third party is a Contribuinte_Individual,
 * and only then hands it to the base class to write.
 */
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using WK.Importacao;
using ELDETEC.Radar.Importacao;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace FPMultVinc
{
    public class ImportacaoMultiplosVinculosTerceiros : RadarImportacaoReflection
    {
        #region Atributos
        private TerceiroBiz terceiroBiz;
        #endregion

        #region Propriedades

        public TerceiroBiz TerceiroBiz
        {
            // Created on first use for the company current at that moment, then reused. The setter
            // lets a caller supply its own instance.
            get { return terceiroBiz ?? (terceiroBiz = new TerceiroBiz(RadarInstance.EmpresaAtual)); }
            set { terceiroBiz = value; }
        }

        #endregion

        public ImportacaoMultiplosVinculosTerceiros(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
            : base(camposDisponiveis, tipoObjeto, tipoBiz)
        {
        }

        protected override void GravaRegistro(ISupportImportacao importacao, object obj)
        {
            MultiplosVinculos mv = obj as MultiplosVinculos;
            // Set before saving, so the record is stored as a third-party link whatever the
            // imported data held.
            mv.TipoVinculo = TipoVinculo.Terceiro;

            TerceiroBase terceiro = TerceiroBiz.Le((ushort) mv.IdVinculo);
            if (terceiro.GetTipoTerceiro() != TipoTerceiro.Contribuinte_Individual)
            {
                // Throwing here skips base.GravaRegistro, so nothing is written for the rejected
                // record.
                throw new ImportacaoException(string.Format("Terceiro com código '{0}' não possui característica Contribuinte Individual.", terceiro.Codigo));
            }

            base.GravaRegistro(importacao, obj);
        }
    }
}
