/*
 * Delivery place: CEP, street, a no-number flag beside Numero as text, complement, district, area
 * code, phone, municipality id, e-mail and notes.
 */
using System;
using System.Collections.Generic;
using Radar.API.Model.Comercial.Dados.NotaFiscal;
using Radar.API.Model.Dados.ProdutoServico;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public class ReadNotaFiscalLocalEntregaDto
{
    public string Cep { get; set; }
    public string Logradouro { get; set; }
    public bool SemNumero { get; set; }
    public string Numero { get; set; }
    public string Complemento { get; set; }
    public string Bairro { get; set; }
    /// <summary>
    /// Ddd and Telefone are ints, so they carry no leading zeros.
    /// </summary>
    public int Ddd { get; set; }
    public int Telefone { get; set; }
    public string IdMunicipio { get; set; }
    public string Email { get; set; }
    public string Observacoes { get; set; }
}
