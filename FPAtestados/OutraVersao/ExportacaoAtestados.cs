/*
 * Exports records by reading their fields through reflection, except that field code 61 treats the
 * incoming object as a cargo key and reads the field from the cargo loaded for the current
 * company.
 */
using ELDETEC.Radar.Objetos;

namespace FPAtestados
{
    public class ExportacaoAtestados : WK.Importacao.ExportacaoReflection
    {
        public ExportacaoAtestados(WK.Importacao.CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
            : base(camposDisponiveis, tipoObjeto, tipoBiz)
        {
        }

        protected override object GetValorReflection(object objeto, WK.Importacao.CampoDisponivelReflection campo)
        {
            ELDETEC.Radar.Biz.CargoBiz cargoBiz = new ELDETEC.Radar.Biz.CargoBiz(ELDETEC.Radar.RadarInstance.EmpresaAtual);

            switch (campo.Codigo)
            {
                case 61:
                    // Unboxing needs objeto to hold exactly a ushort; any other boxed type throws
                    // InvalidCastException.
                    Cargo cargo = cargoBiz.Le((ushort)objeto);
                    return base.GetValorReflection(cargo, campo);
                default:
                    return base.GetValorReflection(objeto, campo);
            }
        }
    }
}
