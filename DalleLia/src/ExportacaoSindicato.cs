/*
 * Exports patronal and employee unions together in one layout. Each record from the base search is
 * wrapped in SindicatoExportacao according to its union type, and BuscaTipoObjeto reports that
 * wrapper type to the reflection base. Field 1 is written as the description of the union type
 * instead of a reflected property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.Remoting;
using WK;
using WK.Importacao;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;


namespace DalleLia
{
    public class ExportacaoSindicato : ExportacaoReflection
    {
        public ExportacaoSindicato(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
            : base(camposDisponiveis, tipoObjeto, tipoBiz)
        {
        }

        protected override object[] BuscaRegistros()
        {
            object[] sindicatos = base.BuscaRegistros();
            List<SindicatoExportacao> sindicatosExportacao = new List<SindicatoExportacao>();
            // Each record is cast to SindicatoBase. Types other than Empregados and Patronal are
            // skipped and do not reach the output.
            foreach (SindicatoBase sindicato in sindicatos)
                switch (sindicato.GetTipoSindicato())
                {
                    case TipoSindicato.Empregados:
                        sindicatosExportacao.Add(new SindicatoExportacao((SindicatoEmpregados)sindicato));
                        break;
                    case TipoSindicato.Patronal:
                        sindicatosExportacao.Add(new SindicatoExportacao((SindicatoPatronal)sindicato));
                        break;
                }
            return sindicatosExportacao.ToArray();
        }

        /// <summary>
        /// Reports the wrapper type that BuscaRegistros returns, in place of the configured object
        /// type.
        /// </summary>
        protected override Type BuscaTipoObjeto()
        {
            return typeof(SindicatoExportacao);
        }
        
        protected override object GetValorReflection(object objeto, CampoDisponivelReflection campo)
        {
            ushort codigo = campo.Codigo;
            switch (codigo)
            {
                case 1:
                    // Yields an empty string when the record is not a SindicatoBase.
                    SindicatoBase sindicatoBase = objeto as SindicatoBase;
                    return sindicatoBase != null ? EnumHelper.GetDescricao(sindicatoBase.GetTipoSindicato()) : String.Empty;
                default:
                    return base.GetValorReflection(objeto, campo);
            }
        }
    }
}
