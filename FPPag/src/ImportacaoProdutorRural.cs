/*
 * Imports third-party payment rows through the reflection-based importer and, when field code 3 is
 * set, loads the payment's terceiro and rejects the row with an ImportacaoException unless it is a
 * ProdutorRural.
 */
namespace FPPag
{
    public class ImportacaoProdutorRural : ELDETEC.Radar.Importacao.RadarImportacaoReflection
    {
        public ELDETEC.Radar.Objetos.ProdutorRural Produtor { get; set; }

        public ImportacaoProdutorRural(WK.Importacao.CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
            : base(camposDisponiveis, tipoObjeto, tipoBiz)
        {
        }

        protected override void SetValorReflection(object objeto, WK.Importacao.CampoDisponivelReflection campo, object valor)
        {
            base.SetValorReflection(objeto, campo, valor);

            var pagtoTerceiro = objeto as ELDETEC.Radar.Folha.Objetos.PagtoTerceiro;

            // Other field codes get only the base assignment.
            if (campo.Codigo == 3)
            {
                this.SetProdutor(pagtoTerceiro.IdTerceiro);

                if (this.Produtor == null)
                {
                    throw new WK.Importacao.ImportacaoException(string.Format("Terceiro importado não se trata de um {0}",
                        WK.EnumHelper.GetDescricao(ELDETEC.Radar.Folha.Objetos.TipoPagtoTerceiro.ProdutorRural)));
                }
            }
        }

        public void SetProdutor(ushort idTerceiro)
        {
            var bizTerceiro = new ELDETEC.Radar.Biz.TerceiroBiz(ELDETEC.Radar.RadarInstance.EmpresaAtual);
            // The as-cast leaves Produtor null for any other terceiro type, which
            // SetValorReflection turns into the import error.
            this.Produtor = bizTerceiro.Le(idTerceiro) as ELDETEC.Radar.Objetos.ProdutorRural;
        }
    }
}
