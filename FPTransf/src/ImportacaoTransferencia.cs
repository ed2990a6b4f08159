using ELDETEC.Radar.Folha.Objetos;

namespace FPTransf
{
    /// <summary>
    /// Importer of transfers (layout TransferenciaImp): each record read is a transfer made by
    /// import, saved through TransferenciaSemOnusBiz as one typed on the screen.
    /// </summary>
    public class ImportacaoTransferencia : ELDETEC.Radar.Importacao.RadarImportacaoReflection
    {
        public ImportacaoTransferencia(WK.Importacao.CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
            : base(camposDisponiveis, tipoObjeto, tipoBiz)
        {
        }

        protected override void GravaRegistro(WK.Importacao.ISupportImportacao importacao, object obj)
        {
            ((TransferenciaSemOnus)obj).TipoGeracaoTransferencia = TipoGeracaoTransferencia.Importado;
            base.GravaRegistro(importacao, obj);
        }
    }
}
