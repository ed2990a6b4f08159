/*
 * Search criteria for invoices, built on WKBaseFiltro. They pair Inicial and Final bounds for
 * issue date, number, total value and NFS-e number, add exact access keys and codes, and list
 * related party, product, service and operation-nature ids. Unset value-type bounds read as zero
 * or default(DateOnly), while unset strings and lists stay null.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.ProdutoServico;
using System;
using System.Collections.Generic;

namespace Radar.API.Model.Comercial.Dados.NotaFiscal
{
    public class NotaFiscalFiltro : WKBaseFiltro
    {
        public DateOnly DataEmissaoInicial { get; set; }
        public DateOnly DataEmissaoFinal { get; set; }
        /// <summary>
        /// Invoice numbers are uint, so a bound cannot be negative.
        /// </summary>
        public uint NumeroInicial { get; set; }
        public uint NumeroFinal { get; set; }
        public double ValorTotalInicial { get; set; }
        public double ValorTotalFinal { get; set; }
        /// <summary>
        /// NFS-e numbers use ulong, a wider range than the invoice number bounds.
        /// </summary>
        public ulong NumeroNfseInicial { get; set; }
        public ulong NumeroNfseFinal { get; set; }
        public string ChaveAcessoNfse { get; set; }
        public string ChaveAcessoNfe { get; set; }
        public string CodigoPedido { get; set; }
        public string CodigoRastreio { get; set; }

        public string IdFilial { get; set; }
        public List<string> IdClientesFornecedores { get; set; }
        public List<string> IdRepresentantes { get; set; }
        public List<string> IdVendedores { get; set; }
        public List<string> IdTransportadoras { get; set; }
        /// <summary>
        /// Products are matched by ProdutoGradeModel entries rather than by plain id strings like
        /// the other lists.
        /// </summary>
        public List<ProdutoGradeModel> Produtos { get; set; }
        public string IdServico { get; set; }
        /// <summary>
        /// Product and service operation natures are filtered through separate lists.
        /// </summary>
        public List<string> IdNaturezaOperacaoProdutos { get; set; }
        public List<string> IdNaturezaOperacaoServicos { get; set; }
        public TipoNf Tipos { get; set; }
    }
}
