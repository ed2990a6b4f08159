/*
 * Integration tests of the API, run in two ways. ApiIniciada, shared by every test through
 * IClassFixture, starts Program in-process on a free loopback port, with the key and port given
 * through environment variables. Inicia launches the built API as a separate dotnet process to
 * test startup, shutdown and the command-line token. The tests cover routing by version and
 * module, the 401 cases, token lifetimes and credentials, and date parsing in the query and in
 * JSON.
 */
using System.Diagnostics;
using System.IdentityModel.Tokens.Jwt;
using System.Net;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Microsoft.IdentityModel.Tokens;
using Radar.API.Controllers.Comercial.V1;
using Radar.API.Core.Services;
using Radar.API.Model.Dados;
using Radar.API.Model.Types;
using Xunit;

namespace RadarAPI.Tests
{
    // The API as Program starts it, with DatasController joined, listening on 127.0.0.1.
    public sealed class ApiIniciada : IDisposable
    {
        /// <summary>
        /// Thirty-three ASCII characters, or 264 bits, which is above the 256 bits that HMAC-SHA256
        /// signing in the token library requires.
        /// </summary>
        public const string Chave = "chave-dos-testes-da-api-radar-110";
        public readonly WebApplicationFactory<Program> Fabrica;
        public readonly HttpClient Cliente;

        public ApiIniciada()
        {
            // Environment variables are process-wide, so they are set before the host is built for
            // the in-process API to receive the key and port.
            var porta = ApiTests.PortaLivre();
            Environment.SetEnvironmentVariable("ChaveToken", Chave);
            Environment.SetEnvironmentVariable("Porta", porta.ToString());
            // Adds DatasController's assembly as an application part, so its routes exist in the
            // test host.
            Fabrica = new WebApplicationFactory<Program>().WithWebHostBuilder(b => b.ConfigureServices(s =>
                s.AddControllers().AddApplicationPart(typeof(DatasController).Assembly)));
            // UseKestrel serves on a real socket instead of the in-memory test server, so the
            // plain HttpClient below can reach it. StartServer starts the server at once.
            Fabrica.UseKestrel();
            Fabrica.StartServer();
            // Targets the port chosen above, the same one placed in the Porta variable.
            Cliente = new HttpClient { BaseAddress = new Uri($"http://127.0.0.1:{porta}") };
        }

        /// <summary>
        /// Issues a token through the app's own ITokenService. The fixed credentials are the ones
        /// TokenValidoEAceitoELevaAsCredenciais expects to read back.
        /// </summary>
        public string Token() => Fabrica.Services.GetRequiredService<ITokenService>()
            .GenerateToken(new WKCredentials { Empresa = "0001", IdUsuario = 1, NumeroSessao = 7, IdIntegrador = 9 }).Token;

        public HttpResponseMessage Get(string rota, string token)
        {
            var pedido = new HttpRequestMessage(HttpMethod.Get, rota);
            // A null token sends no Authorization header, which gives the no-token case.
            if (token != null)
                pedido.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
            return Cliente.Send(pedido);
        }

        public void Dispose() => Fabrica.Dispose();
    }

    public class ApiTests : IClassFixture<ApiIniciada>
    {
        private readonly ApiIniciada api;

        public ApiTests(ApiIniciada api) => this.api = api;

        internal static int PortaLivre()
        {
            // Port 0 lets the operating system pick a free loopback port. The listener is stopped
            // at once, so the port is released before the API binds it.
            var escuta = new TcpListener(IPAddress.Loopback, 0);
            escuta.Start();
            var porta = ((IPEndPoint)escuta.LocalEndpoint).Port;
            escuta.Stop();
            return porta;
        }

        private static Process Inicia(string chave, int porta, params string[] args)
        {
            // Resolved from the test output folder to the built API assembly.
            var dll = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../bin/RadarAPI/Radar.API.dll"));
            // Output and error are redirected, so tests can read what the process prints.
            var psi = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true };
            psi.ArgumentList.Add(dll);
            foreach (var a in args)
                psi.ArgumentList.Add(a);
            // Key and port go only into the child's environment, which leaves the test process's
            // variables alone.
            psi.Environment["ChaveToken"] = chave;
            psi.Environment["Porta"] = porta.ToString();
            return Process.Start(psi);
        }

        [Fact]
        public void ApiRespondeEm127001ComNotFoundEParaComCtrlC()
        {
            var porta = PortaLivre();
            using var api = Inicia(ApiIniciada.Chave, porta);
            using var cliente = new HttpClient();
            HttpResponseMessage resposta = null;
            // Polls until the process accepts connections, at most 100 tries. A connection failure
            // surfaces as AggregateException through .Result and waits 200 ms, about 20 seconds in
            // all.
            for (var i = 0; i < 100 && resposta == null; i++)
            {
                try { resposta = cliente.GetAsync($"http://127.0.0.1:{porta}/v1/Comercial/Nada").Result; }
                catch (AggregateException) { Thread.Sleep(200); }
            }
            // The test fails on any status but 404. It also fails if the loop ended without an
            // answer and resposta stayed null.
            Assert.Equal(HttpStatusCode.NotFound, resposta?.StatusCode);

            // kill -INT sends SIGINT, as Ctrl+C does. The API must then exit on its own with code
            // 0 within 60 seconds.
            Process.Start("kill", $"-INT {api.Id}").WaitForExit();
            Assert.True(api.WaitForExit(60000));
            Assert.Equal(0, api.ExitCode);
        }

        [Fact]
        public void ChaveCurtaImpedeAPartida()
        {
            // With a five-character key, the process must exit by itself with code 1 and name
            // ChaveToken in standard error.
            using var api = Inicia("curta", PortaLivre());
            Assert.True(api.WaitForExit(30000));
            Assert.Equal(1, api.ExitCode);
            Assert.Contains("ChaveToken", api.StandardError.ReadToEnd());
        }

        [Fact]
        public void TokenDaLinhaDeComandoDuraQuinzeMinutosForaDeDesenvolvimento()
        {
            // Runs the command-line form with the arguments token, 0001 and 1. Its standard output
            // is read as the token alone.
            using var comando = Inicia(ApiIniciada.Chave, PortaLivre(), "token", "0001", "1");
            // Output is read to the end before WaitForExit, so a full redirected pipe cannot block
            // the child.
            var token = new JwtSecurityTokenHandler().ReadJwtToken(comando.StandardOutput.ReadToEnd().Trim());
            comando.WaitForExit();
            // Expires is taken before the handler stamps iat, both to the second: 14:59 on a busy machine.
            Assert.InRange((token.ValidTo - token.IssuedAt).TotalSeconds, 899, 900);
            // The in-process API accepts this token because both processes sign with
            // ApiIniciada.Chave.
            Assert.Equal(HttpStatusCode.OK, api.Get("/v1/Comercial/Datas", token.RawData).StatusCode);
        }

        [Fact]
        public void TokenValidoEAceitoELevaAsCredenciais()
        {
            var token = api.Token();
            Assert.Equal(HttpStatusCode.OK, api.Get("/v1/Comercial/Datas", token).StatusCode);

            // The credentials put in by ApiIniciada.Token come back unchanged from the token's
            // claims.
            var credenciais = TokenService.GetCredentialsFromToken(token);
            Assert.Equal(("0001", 1u, 7ul, 9ul), (credenciais.Empresa, credenciais.IdUsuario, credenciais.NumeroSessao, credenciais.IdIntegrador));
            var jwt = new JwtSecurityTokenHandler().ReadJwtToken(token);
            // Tokens from the service last 30 minutes, against 15 for the command line.
            Assert.Equal(TimeSpan.FromMinutes(30), jwt.ValidTo - jwt.IssuedAt);
        }

        /// <summary>
        /// Signs a token with any key and expiry. It becomes valid, and is dated as issued, 30
        /// minutes before it expires.
        /// </summary>
        private static string Assina(string chave, DateTime vence) => new JwtSecurityTokenHandler().WriteToken(new JwtSecurityTokenHandler().CreateToken(new SecurityTokenDescriptor
        {
            NotBefore = vence.AddMinutes(-30),
            IssuedAt = vence.AddMinutes(-30),
            Expires = vence,
            SigningCredentials = new SigningCredentials(new SymmetricSecurityKey(Encoding.ASCII.GetBytes(chave)), SecurityAlgorithms.HmacSha256)
        }));

        [Fact]
        public void SemTokenComChaveErradaOuVencidoDa401()
        {
            // No Authorization header at all.
            Assert.Equal(HttpStatusCode.Unauthorized, api.Get("/v1/Comercial/Datas", null).StatusCode);
            // Wrong key, still ten minutes from expiry, so only the signature can reject it.
            Assert.Equal(HttpStatusCode.Unauthorized, api.Get("/v1/Comercial/Datas", Assina("outra-chave-com-mais-de-32-caracteres", DateTime.UtcNow.AddMinutes(10))).StatusCode);
            // Right key, but it expired ten minutes ago.
            Assert.Equal(HttpStatusCode.Unauthorized, api.Get("/v1/Comercial/Datas", Assina(ApiIniciada.Chave, DateTime.UtcNow.AddMinutes(-10))).StatusCode);
        }

        [Fact]
        public void RotaLevaVersaoEModuloDoNamespace()
        {
            var token = api.Token();
            Assert.Equal(HttpStatusCode.OK, api.Get("/v1/Comercial/Datas", token).StatusCode);
            // The route needs both the version and the Comercial module. Omitting the module or
            // naming another one gives 404.
            Assert.Equal(HttpStatusCode.NotFound, api.Get("/v1/Datas", token).StatusCode);
            Assert.Equal(HttpStatusCode.NotFound, api.Get("/v1/Folha/Datas", token).StatusCode);
        }

        [Fact]
        public void DatasDaQueryEDoJsonSeguemOsAjudantes()
        {
            // Gives a date, a month/year and a date-time. The checks below expect them echoed in
            // the JSON body.
            var resposta = api.Get("/v1/Comercial/Datas?data=2024-01-31&competencia=03/2024&dataHora=2024-01-31T08:05:00", api.Token());
            using var json = JsonDocument.Parse(resposta.Content.ReadAsStringAsync().Result);
            Assert.Equal("03/2024", json.RootElement.GetProperty("competencia").GetString());
            Assert.Equal("2024-01-31T08:05:00", json.RootElement.GetProperty("dataHora").GetString());
            // A date the endpoint leaves empty is written as JSON null.
            Assert.Equal(JsonValueKind.Null, json.RootElement.GetProperty("vazia").ValueKind);

            var opcoes = api.Fabrica.Services.GetRequiredService<IOptions<JsonOptions>>().Value.JsonSerializerOptions;
            // Through the app's own JSON options, "00/0000" reads as a MonthYear whose Date is
            // DateOnly.MinValue.
            Assert.Equal(DateOnly.MinValue, JsonSerializer.Deserialize<MonthYear>("\"00/0000\"", opcoes).Date);
        }

        [Fact]
        public void HoraSemDataOuDataInvalidaDa400ComAMensagem()
        {
            // A time without a date is refused with 400, and the body holds the message as plain
            // text.
            var resposta = api.Get("/v1/Comercial/Datas?dataHora=14:30", api.Token());
            Assert.Equal(HttpStatusCode.BadRequest, resposta.StatusCode);
            Assert.Equal("A data/hora informada '14:30' é inválida.", resposta.Content.ReadAsStringAsync().Result);
            // Month 13 is refused with the date message, not the date-time one.
            Assert.Equal("A data informada '13/2024' é inválida.", api.Get("/v1/Comercial/Datas?competencia=13/2024", api.Token()).Content.ReadAsStringAsync().Result);
        }
    }
}
