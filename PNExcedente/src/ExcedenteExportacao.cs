/*
 * Exports IntervaloRegra objects by reflection and changes only how HoraFim is written. Every
 * other field goes through the base exporter.
 */
using System;
using WK.Importacao;
using ELDETEC.Radar.Ponto.Objetos;

namespace PNExcedente
{
    class ExcedenteExportacao : ExportacaoReflection
    {
        public ExcedenteExportacao(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
            : base(camposDisponiveis, tipoObjeto, tipoBiz)
        {
        }

        protected override object GetValorReflection(object objeto, CampoDisponivelReflection campo)
        {
            if (campo.BindingProperty == "HoraFim")
            {
                var intervaloRegra = (IntervaloRegra)objeto;
                // A stored HoraFim of TimeSpan.MaxValue is written as zero. ExcedenteImportacao
                // reverses this mapping.
                return intervaloRegra.HoraFim == TimeSpan.MaxValue ? TimeSpan.Zero : intervaloRegra.HoraFim;
            }

            return base.GetValorReflection(objeto, campo);
        }
    }
}
