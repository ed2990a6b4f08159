/*
 * Imports third-party payment rows through the reflection-based importer, adding one check: when
 * field code 3 is set, the payment's terceiro is loaded and the row is rejected with an
 * ImportacaoException unless it is a ContribuinteIndividual.
 */
namespace FPPag
{
    public class ImportacaoContribuinteIndividual : ELDETEC.Radar.Importacao.RadarImportacaoReflection
    {
        /// <summary>
        /// Holds the terceiro last loaded by SetContribuinte and is replaced each time field code 3
        /// is processed.
        /// </summary>
        public ELDETEC.Radar.Objetos.ContribuinteIndividual Contribuinte { get; set; }

        public ImportacaoContribuinteIndividual(WK.Importacao.CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
            : base(camposDisponiveis, tipoObjeto, tipoBiz)
        {
        }

        /// <summary>
        /// The base assignment runs first, and only field code 3 gets extra handling; every other
        /// field passes through unchanged.
        /// </summary>
        protected override void SetValorReflection(object objeto, WK.Importacao.CampoDisponivelReflection campo, object valor)
        {
            base.SetValorReflection(objeto, campo, valor);

            var pagtoTerceiro = objeto as ELDETEC.Radar.Folha.Objetos.PagtoTerceiro;

            if (campo.Codigo == 3)
            {
                this.SetContribuinte(pagtoTerceiro.IdTerceiro);

                if (this.Contribuinte == null)
                {
                    throw new WK.Importacao.ImportacaoException(string.Format("Terceiro importado não se trata de um {0}",
                        WK.EnumHelper.GetDescricao(ELDETEC.Radar.Folha.Objetos.TipoPagtoTerceiro.ContribuinteIndividual)));
                }
            }

        }

        public void SetContribuinte(ushort idTerceiro)
        {
            var bizTerceiro = new ELDETEC.Radar.Biz.TerceiroBiz(ELDETEC.Radar.RadarInstance.EmpresaAtual);
            // The as-cast leaves Contribuinte null for any other terceiro type, which
            // SetValorReflection turns into the import error.
            this.Contribuinte = bizTerceiro.Le(idTerceiro) as ELDETEC.Radar.Objetos.ContribuinteIndividual;
        }
    }
}
