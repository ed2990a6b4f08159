/*
 * Delivery address for an invoice, with postal code, street, number, district and municipality id,
 * plus phone, email and notes.
 */
namespace Radar.API.Model.Comercial.Dados.NotaFiscal
{
    public class NotaFiscalLocalEntrega
    {
        public string Cep { get; set; }
        public string Logradouro { get; set; }
        /// <summary>
        /// SemNumero marks an address without a number, kept apart from the Numero string.
        /// </summary>
        public bool SemNumero { get; set; }
        public string Numero { get; set; }
        public string Complemento { get; set; }
        public string Bairro { get; set; }
        public int Ddd { get; set; }
        public int Telefone { get; set; }
        public string IdMunicipio { get; set; }
        public string Email { get; set; }
        public string Observacoes { get; set; }
    }
}
