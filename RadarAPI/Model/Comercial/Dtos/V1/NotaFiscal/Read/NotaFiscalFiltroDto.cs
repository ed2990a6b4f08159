/*
 * Query-string filter for listing notas. Omitted parameters keep their defaults. Inicial and Final
 * pairs bound ranges, lists take repeated keys, and all the given conditions must hold together.
 */
using System;
using System.Collections.Generic;
using Radar.API.Model.Comercial.Dados.NotaFiscal;
using Radar.API.Model.Dados.ProdutoServico;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public class NotaFiscalFiltroDto
{
    /// <summary>
    /// Written as dd/MM/yyyy. The test with both bounds set to the same day still returned that
    /// day's nota, so the bounds are inclusive.
    /// </summary>
    public DateOnly DataEmissaoInicial { get; set; }
    public DateOnly DataEmissaoFinal { get; set; }
    public uint NumeroInicial { get; set; }
    public uint NumeroFinal { get; set; }
    public double ValorTotalInicial { get; set; }
    public double ValorTotalFinal { get; set; }
    public ulong NumeroNfseInicial { get; set; }
    public ulong NumeroNfseFinal { get; set; }
    public string ChaveAcessoNfse { get; set; }
    public string ChaveAcessoNfe { get; set; }
    public string CodigoPedido { get; set; }
    public string CodigoRastreio { get; set; }
    public string IdFilial { get; set; }
    /// <summary>
    /// Repeated keys fill the list, and a nota whose client or supplier is any entry matches.
    /// </summary>
    public List<string> IdClientesFornecedores { get; set; }
    public List<string> IdRepresentantes { get; set; }
    public List<string> IdVendedores { get; set; }
    public List<string> IdTransportadoras { get; set; }
    /// <summary>
    /// Bound from indexed keys such as Produtos[0].IdProduto and Produtos[0].IdGrade.
    /// </summary>
    public List<ProdutoGradeModel> Produtos { get; set; }
    public string IdServico { get; set; }
    public List<string> IdNaturezaOperacaoProdutos { get; set; }
    public List<string> IdNaturezaOperacaoServicos { get; set; }
    /// <summary>
    /// Flags are combined, e.g. Entrada|Saida = 3, and a comma-separated query value binds to them.
    /// </summary>
    public TipoNf Tipos { get; set; }
}
