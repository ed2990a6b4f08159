/*
 * Wraps the additional-information entries of an invoice; the list is null until assigned.
 */
using System.Collections.Generic;

namespace Radar.API.Model.Comercial.Dados.NotaFiscal
{
    public class NotaFiscalComplemento
    {
        public List<NotaFiscalInformacaoAdicional> InformacoesAdicionais { get; set; }
    }
}
