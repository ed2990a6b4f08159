/*
 * Identifies a sale's intermediary by indicator type, internal id, CNPJ and an identification
 * string.
 */
namespace Radar.API.Model.Comercial.Dados.NotaFiscal
{
    public class NotaFiscalIntermediador
    {
        public TipoIndicadorIntermediadorNf IndicadorIntermediador { get; set; }
        public string IdIntermediador { get; set; }
        public string Cnpj { get; set; }
        public string Identificacao { get; set; }
    }
}
