/*
 * One additional message on an invoice: its text, whether it goes to fiscal integration, and its
 * type.
 */
namespace Radar.API.Model.Comercial.Dados.NotaFiscal
{
    public class NotaFiscalInformacaoAdicional
    {
        public string Observacao { get; set; }
        public bool IntegrarFiscal { get; set; }
        public TipoMensagemNf TipoMensagem { get; set; }
    }
}
