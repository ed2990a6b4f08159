/*
 * Loads the invoices from notasFiscais.xml once and turns each record's native codes into model
 * enums through Module1. The list is kept until ReleaseResources clears it. Read and Find search
 * that cached list in memory, so both see the same model objects until the cache is dropped.
 */
using System.Xml;
using Radar.API.Model.Comercial.Dados.NotaFiscal;
using Radar.API.Model.Core;
using Radar.API.Model.Dados.ProdutoServico;
using WK.Xml;

namespace Radar.API.Connection.Comercial
{
    /// <summary>
    /// As notas fiscais da empresa (notasFiscais.xml). O registro guarda os códigos da camada nativa
    /// (tipo 1 a 16, presença '0' a '9', consumidor final, emissão 1 a 7, situação e o tipo 'P'/'S'
    /// do produto), que os auxiliares de Module1 traduzem para o modelo.
    /// </summary>
    public partial class DomainNotaFiscal
    {
        /// <summary>
        /// Null until the first Notas call, and null again after ReleaseResources. Every query goes
        /// through Notas, so the list is filled on demand.
        /// </summary>
        private List<NotaFiscalModel> notas;

        private void ReleaseResources()
        {
            notas = null;
        }

        private List<NotaFiscalModel> Notas()
        {
            // ToList fixes the parsed models, so later calls reuse them instead of reading the
            // file again.
            return notas ??= Registros("notasFiscais.xml").OfType<XmlElement>().Select(LerNota).ToList();
        }

        private static NotaFiscalModel LerNota(XmlElement no)
        {
            var nota = Ler<NotaFiscalModel>(no);
            // One native type code feeds four model fields; for example, 14 gives Entrada, Ajuste,
            // NotaNormal and NotaDevolucao. byte.Parse throws on text that is not a number from 0
            // to 255.
            var tipo = byte.Parse(XmlDeserializer.GetAttribute(no, "tipo"));
            nota.TipoNf = Module1.GetTipoNf(tipo);
            nota.FinalidadeNf = Module1.GetFinalidadeNf(tipo);
            nota.FinalidadeNfNormalComplemento = Module1.GetFinalidadeNfNormalComplemento(tipo);
            nota.FinalidadeNfAjusteComplemento = Module1.GetFinalidadeNfAjusteComplemento(tipo);
            // Only the first character of the attribute is used, with '0' as the default; for
            // example, '2' yields OperacaoPelaInternet.
            nota.IndicadorPresencaComprador = Module1.GetIndicadorPresencaComprador((sbyte)XmlDeserializer.GetSafeAttribute(no, "indPres", "0")[0]);
            nota.IndicadorConsumidorFinal = Module1.GetIndicadorConsumidorFinal((sbyte)XmlDeserializer.GetSafeAttribute(no, "indFinal", "0")[0]);
            nota.TipoEmissao = Module1.GetTipoEmissaoNfe((sbyte)XmlDeserializer.GetSafeIntAttribute(no, "tipoEmissao"));
            nota.Status = Module1.GetTipoStatusNfe(XmlDeserializer.GetSafeIntAttribute(no, "status"));
            // The i-th child element is paired with nota.Itens[i], so Ler must produce the items
            // in document order and with the same count. Items without a ProdutoServico are
            // skipped, and a missing 'tipo' reads as 'P', a product.
            var itens = no.SelectNodes("Itens/*");
            for (var i = 0; i < itens.Count; i++)
                if (nota.Itens[i].ProdutoServico != null)
                    nota.Itens[i].ProdutoServico.Tipo = Module1.ConvertTipo((byte)XmlDeserializer.GetSafeAttribute(itens[i].SelectSingleNode("ProdutoServico"), "tipo", "P")[0]);
            return nota;
        }

        /// <summary>
        /// Linear search that returns null when no invoice has that Id.
        /// </summary>
        public override WKBaseParaDados Read(string id) => Notas().FirstOrDefault(n => n.Id == id);

        public override IEnumerable<WKBaseParaDados> Find(WKBaseFiltro filtro)
        {
            // A filter of any other type throws InvalidCastException. The product, service and
            // operation nature criteria are skipped when empty. A Tipos of zero accepts every
            // kind; otherwise its flags must share a bit with TipoNf.
            var f = (NotaFiscalFiltro)filtro;
            return Notas().Where(n =>
                Entre(n.DataEmissao, f.DataEmissaoInicial, f.DataEmissaoFinal) &&
                Entre(n.Numero, f.NumeroInicial, f.NumeroFinal) &&
                Entre(n.ValorTotal, f.ValorTotalInicial, f.ValorTotalFinal) &&
                Entre(n.NumeroNfse, f.NumeroNfseInicial, f.NumeroNfseFinal) &&
                Igual(f.ChaveAcessoNfse, n.ChaveAcessoNfse) &&
                Igual(f.ChaveAcessoNfe, n.ChaveAcessoNfe) &&
                Igual(f.CodigoPedido, n.CodigoPedido) &&
                Igual(f.CodigoRastreio, n.CodigoRastreio) &&
                Igual(f.IdFilial, n.IdFilial) &&
                Em(f.IdClientesFornecedores, n.IdClienteFornecedor) &&
                Em(f.IdRepresentantes, n.IdRepresentante) &&
                Em(f.IdVendedores, n.IdVendedor) &&
                Em(f.IdTransportadoras, n.IdTransportadora) &&
                (f.Produtos == null || f.Produtos.Count == 0 || Itens(n, TipoProdutoServico.Produto).Any(i =>
                    f.Produtos.Any(p => p.IdProduto == i.ProdutoServico.Id && Igual(p.IdGrade, i.ProdutoServico.IdGrade)))) &&
                (string.IsNullOrEmpty(f.IdServico) || Itens(n, TipoProdutoServico.Servico).Any(i => i.ProdutoServico.Id == f.IdServico)) &&
                (f.IdNaturezaOperacaoProdutos == null || f.IdNaturezaOperacaoProdutos.Count == 0 ||
                    Itens(n, TipoProdutoServico.Produto).Any(i => f.IdNaturezaOperacaoProdutos.Contains(i.IdNaturezaOperacao))) &&
                (f.IdNaturezaOperacaoServicos == null || f.IdNaturezaOperacaoServicos.Count == 0 ||
                    Itens(n, TipoProdutoServico.Servico).Any(i => f.IdNaturezaOperacaoServicos.Contains(i.IdNaturezaOperacao))) &&
                (f.Tipos == 0 || (f.Tipos & n.TipoNf) != 0));
        }

        /// <summary>
        /// A null item list counts as empty, and items without a ProdutoServico never match either
        /// kind.
        /// </summary>
        private static IEnumerable<NotaFiscalItem> Itens(NotaFiscalModel nota, TipoProdutoServico tipo) =>
            (nota.Itens ?? new List<NotaFiscalItem>()).Where(i => i.ProdutoServico != null && i.ProdutoServico.Tipo == tipo);
    }
}
