/*
 * Export shipping data: state of embarkation, embarkation place and dispatch place.
 */
namespace Radar.API.Model.Comercial.Dados.NotaFiscal
{
    public class NotaFiscalLocalEmbarque
    {
        public string UfEmbarque { get; set; }
        public string LocalEmbarque { get; set; }
        public string LocalDespacho { get; set; }
    }
}
