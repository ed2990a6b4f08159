/*
 * Integration tests that start the real API on a Kestrel port, point it at a throwaway copy of
 * company XML data, and call the Comercial NotaFiscal and Pedido endpoints over HTTP. ApiComercial
 * is a class fixture. Its constructor copies the data for two companies, sets the process
 * variables the API reads, and starts the server once for every test in ComercialTests. Each
 * request carries a bearer token minted by the app's own ITokenService. The tests check the mapped
 * JSON of single documents, the filter query strings, and the 404, 403 and 401 answers. Dispose
 * stops the server and deletes the copy.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Text.Json;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Radar.API.Core.Services;
using Radar.API.Model.Comercial.Dados.NotaFiscal;
using Radar.API.Model.Comercial.Dados.Pedido;
using Radar.API.Model.Dados;
using Xunit;

// The fixtures set the process's variables (port, key, data folder) before each start.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RadarAPI.Tests
{
    // The API as Program starts it, on a copy of data/0001 (its user 2, VENDAS, lacks the Comercial
    // permission NotaFiscal) and a company (0002) without the Comercial module.
    public sealed class ApiComercial : IDisposable
    {
        /// <summary>
        /// Besides hosting the server, the factory's Services is where Get takes the app's
        /// ITokenService, so tokens are signed with the key the server was started with.
        /// </summary>
        public readonly WebApplicationFactory<Program> Fabrica;
        public readonly HttpClient Cliente;
        /// <summary>
        /// A new GUID in "N" form, 32 hex digits without dashes, gives each fixture its own folder,
        /// so leftovers from another run cannot clash with File.Copy.
        /// </summary>
        private readonly string dados = Path.Combine(Path.GetTempPath(), "radar111-" + Guid.NewGuid().ToString("N"));

        public ApiComercial()
        {
            // Resolved two levels above the test output directory; both companies start from these
            // same files.
            var origem = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../data/0001"));
            foreach (var empresa in new[] { "0001", "0002" })
            {
                Directory.CreateDirectory(Path.Combine(dados, empresa));
                // File.Copy without overwrite throws if a target exists; the fresh folder keeps
                // that from happening.
                foreach (var arquivo in new[] { "empresa.xml", "usuarios.xml", "notasFiscais.xml", "pedidos.xml" })
                    File.Copy(Path.Combine(origem, arquivo), Path.Combine(dados, empresa, arquivo));
            }
            // Only 0002's empresa.xml is replaced, with a modulos list that lacks Comercial. Its
            // users and documents stay copies of 0001's, so the module check is the one thing that
            // differs for the 403 test on company 0002.
            File.WriteAllText(Path.Combine(dados, "0002", "empresa.xml"), "<empresa codigo=\"0002\" nome=\"Sem Comercial\" modulos=\"Folha,Ponto\" />");

            // The port is picked before the variables are set because the server reads Porta when
            // it starts, and the client's BaseAddress must use the same number.
            var porta = ApiTests.PortaLivre();
            Environment.SetEnvironmentVariable("ChaveToken", ApiIniciada.Chave);
            Environment.SetEnvironmentVariable("Porta", porta.ToString());
            Environment.SetEnvironmentVariable("RADAR_DADOS", dados);
            // UseKestrel before StartServer makes the factory listen on a real socket instead of
            // an in-memory server, which is why a plain HttpClient can reach it.
            Fabrica = new WebApplicationFactory<Program>();
            Fabrica.UseKestrel();
            Fabrica.StartServer();
            // The client carries no default Authorization header. Get adds one per request, and
            // the 401 test uses this client directly so that no token is sent.
            Cliente = new HttpClient { BaseAddress = new Uri($"http://127.0.0.1:{porta}") };
        }

        /// <summary>
        /// Mints a token for the given company and user, defaulting to 0001 and user 1, and sends
        /// synchronously. The status is not checked here, so tests can assert 403 or 404.
        /// </summary>
        public HttpResponseMessage Get(string rota, string empresa = "0001", uint usuario = 1)
        {
            var token = Fabrica.Services.GetRequiredService<ITokenService>().GenerateToken(new WKCredentials { Empresa = empresa, IdUsuario = usuario }).Token;
            var pedido = new HttpRequestMessage(HttpMethod.Get, rota);
            pedido.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
            return Cliente.Send(pedido);
        }

        /// <summary>
        /// Asserts 200 before parsing, so a wrong status fails here rather than as a JSON error; it
        /// blocks on Result.
        /// </summary>
        public JsonElement Json(string rota)
        {
            var resposta = Get(rota);
            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            return JsonDocument.Parse(resposta.Content.ReadAsStringAsync().Result).RootElement;
        }

        /// <summary>
        /// Expects a JSON array of objects, each with a string "id". The order is the one the API
        /// returned, so the equality asserts also check order.
        /// </summary>
        public string[] Ids(string rota) => Json(rota).EnumerateArray().Select(e => e.GetProperty("id").GetString()).ToArray();

        /// <summary>
        /// The factory is stopped first so the server is no longer running when its data folder is
        /// removed with everything in it.
        /// </summary>
        public void Dispose()
        {
            Fabrica.Dispose();
            // Only RADAR_DADOS is cleared; ChaveToken and Porta stay set until the next fixture
            // overwrites them.
            Environment.SetEnvironmentVariable("RADAR_DADOS", null);
            Directory.Delete(dados, true);
        }
    }

    /// <summary>
    /// One ApiComercial is shared by all facts here; the tests only read, so the copied data stays
    /// the same between them.
    /// </summary>
    public class ComercialTests : IClassFixture<ApiComercial>
    {
        private readonly ApiComercial api;

        public ComercialTests(ApiComercial api) => this.api = api;

        [Fact]
        public void NotaFiscalPorIdTrazCabecalhoItensTributosEFaturamento()
        {
            // Walks the nested mapping of NF1: item product, discount, taxes, stock release lot
            // and origin, two installments, intermediary and boarding place.
            var nota = api.Json("/v1/Comercial/NotaFiscal/NF1");
            Assert.Equal(1001, nota.GetProperty("numero").GetInt32());
            var item = nota.GetProperty("itens")[0];
            Assert.Equal("P1", item.GetProperty("produtoServico").GetProperty("id").GetString());
            Assert.Equal(50, item.GetProperty("valorDescontoTotal").GetDouble());
            var tributos = item.GetProperty("tributos");
            Assert.Equal(171, tributos.GetProperty("icms").GetProperty("valor").GetDouble());
            Assert.Equal(27, tributos.GetProperty("icmsSt").GetProperty("valor").GetDouble());
            Assert.Equal(95, tributos.GetProperty("ipi").GetProperty("valor").GetDouble());
            Assert.Equal(72.2, tributos.GetProperty("cofins").GetProperty("valor").GetDouble());
            var liberacao = item.GetProperty("liberacoesEstoque")[0];
            Assert.Equal("LT-2026-01", liberacao.GetProperty("lote").GetProperty("numero").GetString());
            Assert.Equal("PED-1", liberacao.GetProperty("origem").GetProperty("id").GetString());
            Assert.Equal(2, nota.GetProperty("faturamento").GetProperty("parcelas").GetArrayLength());
            Assert.Equal("12345678000199", nota.GetProperty("intermediador").GetProperty("cnpj").GetString());
            Assert.Equal("SP", nota.GetProperty("localEmbarque").GetProperty("ufEmbarque").GetString());
            // An id absent from the data gives 404, not an empty 200.
            Assert.Equal(HttpStatusCode.NotFound, api.Get("/v1/Comercial/NotaFiscal/NF9").StatusCode);
        }

        [Fact]
        public void NotaFiscalFiltroDevolveSoAsDentroDeTodosOsLimites()
        {
            // Without parameters all four notas come back in id order.
            Assert.Equal(new[] { "NF1", "NF2", "NF3", "NF4" }, api.Ids("/v1/Comercial/NotaFiscal"));
            // Every given limit must hold at once. Tipos=Saida, emission on or after 11/03/2026
            // and total up to 100 together leave NF3 and NF4. Dates are written dd/MM/yyyy.
            Assert.Equal(new[] { "NF3", "NF4" }, api.Ids("/v1/Comercial/NotaFiscal?Tipos=Saida&DataEmissaoInicial=11/03/2026&ValorTotalFinal=100"));
            // Indexed keys bind into the Produtos list of ProdutoGradeModel; product P1 with grade
            // G2 matches only NF4.
            Assert.Equal(new[] { "NF4" }, api.Ids("/v1/Comercial/NotaFiscal?Produtos[0].IdProduto=P1&Produtos[0].IdGrade=G2"));
            Assert.Equal(new[] { "NF1" }, api.Ids("/v1/Comercial/NotaFiscal?IdServico=S1&IdFilial=1"));
            // A repeated key fills the list, and a nota matching any entry passes: C2 or F1 gives
            // NF2 and NF4.
            Assert.Equal(new[] { "NF2", "NF4" }, api.Ids("/v1/Comercial/NotaFiscal?IdClientesFornecedores=C2&IdClientesFornecedores=F1"));
        }

        [Fact]
        public void PedidoPorIdEPorFiltro()
        {
            var pedido = api.Json("/v1/Comercial/Pedido/PED-1");
            // Situacao comes out as the flag's integer, Faturado = 4.
            Assert.Equal((int)TipoSituacaoPedido.Faturado, pedido.GetProperty("situacao").GetInt32());
            Assert.Equal(1150.5, pedido.GetProperty("total").GetProperty("valorTotal").GetDouble());
            Assert.Equal(HttpStatusCode.NotFound, api.Get("/v1/Comercial/Pedido/PED-9").StatusCode);
            // Comma-separated flag names combine to Aberto|Liberado = 3; together with client C1
            // only PED-3 remains.
            Assert.Equal(new[] { "PED-3" }, api.Ids("/v1/Comercial/Pedido?IdCliente=C1&Situacoes=Aberto,Liberado"));
            Assert.Equal(new[] { "PED-2", "PED-4" }, api.Ids("/v1/Comercial/Pedido?IdFilial=1&SituacoesProducao=NaoProgramado"));
        }

        [Fact]
        public void CodigosNativosDaNotaViramOsValoresDoModelo()
        {
            // Checks that the codes stored in the XML for NF3, NF4, NF2 and NF1 come out as these
            // enum members, compared as integers.
            var complementar = api.Json("/v1/Comercial/NotaFiscal/NF3");
            Assert.Equal((int)TipoNf.Saida, complementar.GetProperty("tipoNf").GetInt32());
            Assert.Equal((int)TipoFinalidadeNf.Complementar, complementar.GetProperty("finalidadeNf").GetInt32());
            Assert.Equal((int)TipoIndicadorPresencaCompradorNf.OperacaoAlgumOutroTipoNaoPresencial, complementar.GetProperty("indicadorPresencaComprador").GetInt32());
            Assert.Equal((int)TipoEmissaoNfe.SVCAN, complementar.GetProperty("tipoEmissao").GetInt32());
            Assert.Equal((int)TipoStatusNfe.Cancelada, complementar.GetProperty("status").GetInt32());
            var devolucao = api.Json("/v1/Comercial/NotaFiscal/NF4");
            Assert.Equal((int)TipoFinalidadeNf.FinalidadeNf4, devolucao.GetProperty("finalidadeNf").GetInt32());
            Assert.Equal((int)TipoIndicadorConsumidorFinalNf.ConsumidorFinal, devolucao.GetProperty("indicadorConsumidorFinal").GetInt32());
            Assert.Equal((int)TipoNf.Entrada, api.Json("/v1/Comercial/NotaFiscal/NF2").GetProperty("tipoNf").GetInt32());
            // NF1's second item has product-or-service tipo 1.
            Assert.Equal(1, api.Json("/v1/Comercial/NotaFiscal/NF1").GetProperty("itens")[1].GetProperty("produtoServico").GetProperty("tipo").GetInt32());
        }

        [Fact]
        public void DataEscritaVoltaComoFiltro()
        {
            // The date is written as the text "10/03/2026", not in ISO form.
            var data = api.Json("/v1/Comercial/NotaFiscal/NF1").GetProperty("dataEmissao").GetString();
            Assert.Equal("10/03/2026", data);
            // The same text is accepted back as a filter, and equal start and end still include
            // NF1, so the date bounds are inclusive.
            Assert.Equal(new[] { "NF1" }, api.Ids($"/v1/Comercial/NotaFiscal?DataEmissaoInicial={data}&DataEmissaoFinal={data}"));
        }

        [Fact]
        public void SemPermissaoDoItemOuSemModuloDa403()
        {
            // User 2 lacks the NotaFiscal permission but can still read Pedido, so the check is
            // per item, not per module.
            Assert.Equal(HttpStatusCode.Forbidden, api.Get("/v1/Comercial/NotaFiscal/NF1", usuario: 2).StatusCode);
            Assert.Equal(HttpStatusCode.OK, api.Get("/v1/Comercial/Pedido/PED-1", usuario: 2).StatusCode);
            // Company 0002's user 1 is refused because the company lacks the Comercial module.
            Assert.Equal(HttpStatusCode.Forbidden, api.Get("/v1/Comercial/Pedido/PED-1", "0002").StatusCode);
            // No token at all gives 401, not 403.
            Assert.Equal(HttpStatusCode.Unauthorized, api.Cliente.GetAsync("/v1/Comercial/Pedido/PED-1").Result.StatusCode);
        }
    }
}
