/*
 * One additional-information text of a nota, a flag for fiscal integration, and whether it is
 * addressed to the Contribuinte (0) or the Fisco (1).
 */
using System;
using System.Collections.Generic;
using Radar.API.Model.Comercial.Dados.NotaFiscal;
using Radar.API.Model.Dados.ProdutoServico;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public class ReadNotaFiscalInformacaoAdicionalDto
{
    public string Observacao { get; set; }
    public bool IntegrarFiscal { get; set; }
    public TipoMensagemNf TipoMensagem { get; set; }
}
