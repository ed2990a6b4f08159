/*
 * Imports IntervaloRegra objects by reflection and intercepts only HoraFim. Every other field, in
 * either constructor form, is passed to the base importer.
 */
using System;
using WK.Importacao;
using ELDETEC.Radar.Importacao;
using ELDETEC.Radar.Ponto.Objetos;

namespace PNExcedente
{
    class ExcedenteImportacao : RadarImportacaoReflection
    {
        public ExcedenteImportacao(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
            : base(camposDisponiveis, tipoObjeto, tipoBiz)
        {
        }

        public ExcedenteImportacao(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz, string modulo)
            : base(camposDisponiveis, tipoObjeto, tipoBiz, modulo)
        {
        }

        protected override void SetValorReflection(object objeto, CampoDisponivelReflection campo, object valor)
        {
            if (campo.BindingProperty == "HoraFim")
            {
                var intervaloRegra = (IntervaloRegra)objeto;
                var horaFim = (TimeSpan)valor;
                // A zero read from the file becomes TimeSpan.MaxValue, which undoes the export
                // mapping. As a result, an imported end time of exactly 00:00 is never stored as
                // zero.
                intervaloRegra.HoraFim = horaFim == TimeSpan.Zero ? TimeSpan.MaxValue : horaFim;
                return;
            }

            base.SetValorReflection(objeto, campo, valor);
        }
    }
}
