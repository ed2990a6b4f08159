/*
 * Complement part of a read nota: only its list of additional information texts.
 */
using System;
using System.Collections.Generic;
using Radar.API.Model.Comercial.Dados.NotaFiscal;
using Radar.API.Model.Dados.ProdutoServico;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public class ReadNotaFiscalComplementoDto
{
    public List<ReadNotaFiscalInformacaoAdicionalDto> InformacoesAdicionais { get; set; }
}
