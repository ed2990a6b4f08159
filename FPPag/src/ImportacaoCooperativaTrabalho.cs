/*
 * Imports third-party payments for work cooperatives, adding rules on top of the base reflection
 * importer for some field codes. Field code 3 loads the payment's terceiro into Cooperativa and
 * rejects the row unless it is a CooperativaTrabalho. Fields 8 and 30 to 32 then read that cached
 * Cooperativa, so their handling depends on which cooperative was loaded before them. Field 8
 * derives the INSS base from the imported value, and fields 30 to 32 zero the cooperative amounts
 * for agricultural or extractive production cooperatives.
 */
using System.Linq;

namespace FPPag
{
    public class ImportacaoCooperativaTrabalho : ELDETEC.Radar.Importacao.RadarImportacaoReflection
    {
        public ELDETEC.Radar.Objetos.CooperativaTrabalho Cooperativa { get; set; }

        public ImportacaoCooperativaTrabalho(WK.Importacao.CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
            : base(camposDisponiveis, tipoObjeto, tipoBiz)
        {
        }

        protected override void SetValorReflection(object objeto, WK.Importacao.CampoDisponivelReflection campo, object valor)
        {
            base.SetValorReflection(objeto, campo, valor);

            var pagtoTerceiro = objeto as ELDETEC.Radar.Folha.Objetos.PagtoTerceiro;

            if (campo.Codigo == 8)
            {
                // The INSS base is derived only when field code 9 is not among the chosen fields
                // of the current format; for example, a value of 1000 with ValorBrutoConsiderar
                // 0.2 gives an INSSBase.Vlr of 200.
                if (!this.FormatoAtual.GetItensEscolhidos().Any(x => x.Codigo == 9) && Cooperativa != null)                
                    pagtoTerceiro.INSSBase.Vlr = ((decimal)valor * Cooperativa.ValorBrutoConsiderar);
            }

            if (campo.Codigo == 3)
            {
                this.SetCooperativa(pagtoTerceiro.IdTerceiro);

                if (this.Cooperativa == null)
                {
                    throw new WK.Importacao.ImportacaoException(string.Format("Terceiro importado não se trata de uma {0}",
                        WK.EnumHelper.GetDescricao(ELDETEC.Radar.Folha.Objetos.TipoPagtoTerceiro.CooperativaTrabalho)));
                }
            }

            if (campo.Codigo == 30 || campo.Codigo == 31 || campo.Codigo == 32)
            {
                var tipoTerceiro = this.Cooperativa.GetTipoTerceiro();

                if (tipoTerceiro == ELDETEC.Radar.Objetos.TipoTerceiro.PJCooperativaProducaoAgropecuaria || tipoTerceiro == ELDETEC.Radar.Objetos.TipoTerceiro.PJCooperativaProducaoExtrativa)
                {
                    // Zeroing applies only when the object is a PagtoTerceiroCooperativa; other
                    // payment types are left as they are.
                    var pagtoCooperativa = objeto as ELDETEC.Radar.Folha.Objetos.PagtoTerceiroCooperativa;

                    if (pagtoCooperativa != null)
                    {
                        pagtoCooperativa.ValorMateriaisEquipamentos = 0.0M;
                        pagtoCooperativa.ValorServicos = 0.0M;
                        pagtoCooperativa.ValorDeducoes = 0.0M;
                    }
                }
            }
        }

        public void SetCooperativa(ushort idTerceiro)
        {
            var bizTerceiro = new ELDETEC.Radar.Biz.TerceiroBiz(ELDETEC.Radar.RadarInstance.EmpresaAtual);
            // The as-cast leaves Cooperativa null for any other terceiro type, which the field 3
            // branch turns into an import error.
            this.Cooperativa = bizTerceiro.Le(idTerceiro) as ELDETEC.Radar.Objetos.CooperativaTrabalho;
        }
    }
}
