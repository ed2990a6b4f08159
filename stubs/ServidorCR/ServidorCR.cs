// Stands in for the remote access server of CRClient (no part holds it, and the real one is remote): on
// http://127.0.0.1:<porta>/ it answers
//  - the SOAP 1.1 service ICRService (basicHttp, any path but the ones below): the operations the client's start,
//    login and session call, from the data file (versions, users and their modules: ServidorCR.xml); the sessions'
//    tokens expire after tokenMinutos (TokenExpiredFault), a wrong password gives CRWCFFault;
//  - POST /WSLogger: the logger's endpoint; each post with a user's Basic credentials is recorded, one line
//    "<usuário> <json>" in wslogger.log beside the data file, answer WKCRResult 0 (4 for a post already recorded,
//    1 for wrong credentials);
//  - GET /arquivos/<nome>: the files of the folder "arquivos" beside the data file (the client's new version);
//  - any other GET or HEAD: 200 with no body (the client's test of the address);
//  - on TCP 127.0.0.1:<porta + 1>, the stand-in of the remote desktop server (the RDP control stand-in of
//    stubs/MSTSCLib connects there): each line "<usuário>\t<programa>\t<parâmetros>" is recorded in rdp.log beside
//    the data file and answered "OK".
//  - with a certificate for <porta + 2> in Mono's folder of HttpListener certificates, the same on https://127.0.0.1:<porta + 2>/;
// Usage: ServidorCR.exe [dados.xml] [porta]; defaults ServidorCR.xml beside the program and 8686.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace ServidorCR
{
    /// <summary>
    /// Answers each HTTP request on a pool thread, and each RDP connection on a thread of its own,
    /// so the two logs and the in-memory token table are shared across threads and every access to
    /// them goes through the one lock _trava. The data file is loaded again on every lookup, so
    /// edits to users and versions take effect on the next request, while tokens live only in
    /// memory until the process ends. A SOAP post is parsed to its operation and Body element,
    /// dispatched by name, and the result wrapped by type: an XElement array becomes child elements
    /// under the Dc namespace, a bool becomes "true" or "false", any other value becomes its text,
    /// and null leaves the Response empty except for Ping. A Falha thrown anywhere in dispatch
    /// becomes a 500 SOAP Fault carrying its detail element. The operations that check a token
    /// succeed only after a Login has stored one that has not yet expired.
    /// </summary>
    public static class Program
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Tempuri = "http://tempuri.org/";
        private static readonly XNamespace Dc = "http://schemas.datacontract.org/2004/07/WcfServiceCR";
        private static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        private static readonly object _trava = new object();
        private static readonly Dictionary<string, Tuple<string, DateTime>> _tokens = new Dictionary<string, Tuple<string, DateTime>>();
        private static string _arquivoDados;
        private static string _prefixo;

        public static void Main(string[] args)
        {
            _arquivoDados = Path.GetFullPath(args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServidorCR.xml"));
            int porta = args.Length > 1 ? int.Parse(args[1]) : 8686;
            _prefixo = $"http://127.0.0.1:{porta}/";
            var listener = new HttpListener();
            listener.Prefixes.Add(_prefixo);
            // With a certificate for porta + 2 (Mono's HttpListener reads <ApplicationData>/.mono/httplistener/<porta>.cer and .pvk),
            // the same service over https there too, for the clients that take only https addresses.
            if (File.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ".mono", "httplistener", (porta + 2) + ".cer")))
                listener.Prefixes.Add($"https://127.0.0.1:{porta + 2}/");
            listener.Start();
            var rdp = new TcpListener(IPAddress.Loopback, porta + 1);
            rdp.Start();
            // Each connection on a thread of its own: it stays open as long as the client's control, and on the pool it
            // would hold a thread that the web requests need.
            new Thread(() => { while (true) { var cliente = rdp.AcceptTcpClient(); new Thread(() => AtendeRDP(cliente)) { IsBackground = true }.Start(); } }) { IsBackground = true }.Start();
            Console.WriteLine("ServidorCR em " + _prefixo);
            while (true)
            {
                var contexto = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Atende(contexto));
            }
        }

        private static void AtendeRDP(TcpClient cliente)
        {
            using (cliente)
            {
                var fluxo = cliente.GetStream();
                var leitor = new StreamReader(fluxo, Encoding.UTF8);
                var escritor = new StreamWriter(fluxo, new UTF8Encoding(false)) { AutoFlush = true };
                string linha;
                while ((linha = leitor.ReadLine()) != null)
                {
                    lock (_trava)
                        File.AppendAllText(Path.Combine(Path.GetDirectoryName(_arquivoDados), "rdp.log"), linha.Replace('\t', ' ') + "\n");
                    escritor.WriteLine("OK");
                }
            }
        }

        private static XElement Dados() => XDocument.Load(_arquivoDados).Root;

        private static void Atende(HttpListenerContext contexto)
        {
            var req = contexto.Request;
            var resp = contexto.Response;
            // One request per connection: the client's probes and calls then never meet a connection left half read.
            resp.KeepAlive = false;
            try
            {
                var caminho = req.Url.AbsolutePath;
                if (req.HttpMethod == "POST" && caminho.Equals("/WSLogger", StringComparison.OrdinalIgnoreCase))
                {
                    Responde(resp, 200, "application/json", RegistraLog(req));
                }
                else if (req.HttpMethod == "POST")
                {
                    string corpo;
                    using (var leitor = new StreamReader(req.InputStream, Encoding.UTF8))
                        corpo = leitor.ReadToEnd();
                    int status;
                    var resposta = Soap11(req.Headers["SOAPAction"], corpo, req.Headers["Authorization"], out status);
                    Responde(resp, status, "text/xml; charset=utf-8", resposta);
                }
                else if (caminho.StartsWith("/arquivos/", StringComparison.OrdinalIgnoreCase))
                {
                    var arquivo = Path.Combine(Path.GetDirectoryName(_arquivoDados), "arquivos", Path.GetFileName(caminho));
                    if (!File.Exists(arquivo))
                    {
                        Responde(resp, 404, "text/plain", "não encontrado");
                        return;
                    }
                    var bytes = File.ReadAllBytes(arquivo);
                    resp.ContentType = "application/octet-stream";
                    resp.ContentLength64 = bytes.Length;
                    resp.OutputStream.Write(bytes, 0, bytes.Length);
                    resp.Close();
                }
                else
                {
                    // The client's test of the address reads no body, and reuses the connection: none is sent.
                    resp.StatusCode = 200;
                    resp.ContentLength64 = 0;
                    resp.Close();
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                try { Responde(resp, 500, "text/plain", e.Message); } catch { }
            }
        }

        private static void Responde(HttpListenerResponse resp, int status, string tipo, string texto)
        {
            var bytes = Encoding.UTF8.GetBytes(texto);
            resp.StatusCode = status;
            resp.ContentType = tipo;
            resp.ContentLength64 = bytes.Length;
            resp.OutputStream.Write(bytes, 0, bytes.Length);
            resp.Close();
        }

        // A senha como o cliente a envia (CR.Common.Security.Encrypt).
        private static string SenhaCodificada(string senha)
        {
            var bytes = Encoding.UTF8.GetBytes("PWD_CR_WK_" + senha);
            for (int i = 0; i < bytes.Length; i++) bytes[i] ^= 0xAD;
            return Convert.ToBase64String(bytes);
        }

        private static XElement Usuario(string apelido) =>
            Dados().Elements("usuario").FirstOrDefault(u => string.Equals((string)u.Attribute("apelido"), apelido, StringComparison.OrdinalIgnoreCase));

        private static string RegistraLog(HttpListenerRequest req)
        {
            string corpo;
            using (var leitor = new StreamReader(req.InputStream, Encoding.UTF8))
                corpo = leitor.ReadToEnd();
            var auth = req.Headers["Authorization"] ?? string.Empty;
            var credenciais = auth.StartsWith("Basic ") ? Encoding.GetEncoding("ISO-8859-1").GetString(Convert.FromBase64String(auth.Substring(6))).Split(new[] { ':' }, 2) : new string[0];
            var usuario = credenciais.Length == 2 ? Usuario(credenciais[0]) : null;
            if (usuario == null || (string)usuario.Attribute("senha") != credenciais[1])
                return "{\"WKCRTipo\":\"Erro\",\"WKCRMessage\":\"Credenciais inválidas\",\"WKCRResult\":1}";
            var linha = (string)usuario.Attribute("apelido") + " " + corpo.Replace("\r", "").Replace("\n", "");
            var log = Path.Combine(Path.GetDirectoryName(_arquivoDados), "wslogger.log");
            lock (_trava)
            {
                if (File.Exists(log) && File.ReadAllLines(log).Contains(linha))
                    return "{\"WKCRTipo\":\"Aviso\",\"WKCRMessage\":\"Registro já gravado\",\"WKCRResult\":4}";
                File.AppendAllText(log, linha + "\n");
            }
            return "{\"WKCRTipo\":\"OK\",\"WKCRMessage\":\"Registro gravado\",\"WKCRResult\":0}";
        }

        private class Falha : Exception
        {
            public readonly XElement Detalhe;
            public Falha(string mensagem, XElement detalhe) : base(mensagem) { Detalhe = detalhe; }
        }

        private static Falha FalhaCR(string funcao, string mensagem) =>
            new Falha(mensagem, new XElement(Dc + "CRWCFFault", new XAttribute(XNamespace.Xmlns + "i", Xsi), new XElement(Dc + "Funcao", funcao), new XElement(Dc + "Mensagem", mensagem)));

        private static string Soap11(string soapAction, string corpo, string autorizacao, out int status)
        {
            var operacao = (soapAction ?? string.Empty).Trim('"');
            operacao = operacao.Substring(operacao.LastIndexOf('/') + 1);
            var pedido = XDocument.Parse(corpo).Root.Element(Soap + "Body").Elements().First();
            Func<string, string> parametro = nome => (string)pedido.Elements().FirstOrDefault(x => x.Name.LocalName == nome);
            object resultado;
            try
            {
                resultado = Executa(operacao, pedido, parametro, autorizacao);
                status = 200;
            }
            catch (Falha f)
            {
                status = 500;
                return new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap),
                    new XElement(Soap + "Body", new XElement(Soap + "Fault",
                        new XElement("faultcode", new XAttribute(XNamespace.Xmlns + "a", Soap), "a:Client"),
                        new XElement("faultstring", new XAttribute(XNamespace.Xml + "lang", "pt-BR"), f.Message),
                        new XElement("detail", f.Detalhe))))).ToString(SaveOptions.DisableFormatting);
            }
            var elementoResultado = new XElement(Tempuri + (operacao + "Result"));
            if (resultado is XElement[] filhos)
            {
                elementoResultado.Add(new XAttribute(XNamespace.Xmlns + "a", Dc), new XAttribute(XNamespace.Xmlns + "i", Xsi), filhos);
            }
            else if (resultado != null)
            {
                elementoResultado.Add(resultado is bool b ? (b ? "true" : "false") : resultado.ToString());
            }
            var resposta = new XElement(Tempuri + (operacao + "Response"));
            if (resultado != null || operacao == "Ping") resposta.Add(elementoResultado);
            return new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap),
                new XElement(Soap + "Body", resposta))).ToString(SaveOptions.DisableFormatting);
        }

        private static XElement[] VersaoData(Version v) => new[]
        {
            new XElement(Dc + "Build", v.Build), new XElement(Dc + "Major", v.Major), new XElement(Dc + "MajorRevision", v.MajorRevision),
            new XElement(Dc + "Minor", v.Minor), new XElement(Dc + "MinorRevision", v.MinorRevision), new XElement(Dc + "Revision", v.Revision),
            new XElement(Dc + "VersaoDataCompilacao", VersaoDataCompilacao(v))
        };

        // Como CR.Common.Helper.ToString(Version): a versão e a data de compilação que Build e Revision codificam.
        private static string VersaoDataCompilacao(Version v) =>
            string.Format("{0} ({1})", v, new DateTime(2000, 1, 1).AddDays(v.Build).AddSeconds(v.Revision * 2));

        private static Version LeVersao(XElement versaoData)
        {
            Func<string, int> n = nome => (int?)versaoData?.Elements().FirstOrDefault(x => x.Name.LocalName == nome) ?? 0;
            return new Version(n("Major"), n("Minor"), Math.Max(n("Build"), 0), Math.Max(n("Revision"), 0));
        }

        private static XElement[] Compatibilidade(XElement pedido, string versaoAtributo, string downloadAtributo)
        {
            var dados = Dados();
            var atual = LeVersao(pedido.Elements().First().Elements().FirstOrDefault(x => x.Name.LocalName == "VersaoDataAtual"));
            var versaoNova = (string)dados.Attribute(versaoAtributo);
            var nova = versaoNova == null ? atual : new Version(versaoNova);
            bool deveAtualizar = nova > atual;
            var download = (string)dados.Attribute(downloadAtributo) ?? string.Empty;
            if (download.Length > 0 && !download.Contains("://")) download = _prefixo + download;
            return new[]
            {
                new XElement(Dc + "DeveAtualizar", deveAtualizar ? "true" : "false"),
                new XElement(Dc + "DownloadURL", deveAtualizar ? download : string.Empty),
                new XElement(Dc + "VersaoDataAtual", VersaoData(atual)),
                new XElement(Dc + "VersaoDataAtualizar", VersaoData(nova)),
                new XElement(Dc + "VersaoDataServidor", VersaoData(new Version((string)dados.Attribute("versao")))),
            };
        }

        // O usuário do token de "Authorization: Bearer <token>"; sem token válido, TokenExpiredFault.
        private static string UsuarioDoToken(string autorizacao)
        {
            var token = (autorizacao ?? string.Empty).Replace("Bearer", "").Trim();
            lock (_trava)
            {
                Tuple<string, DateTime> sessao;
                if (_tokens.TryGetValue(token, out sessao) && sessao.Item2 > DateTime.Now)
                    return sessao.Item1;
            }
            throw new Falha("Token expirado", new XElement(Dc + "TokenExpiredFault", new XAttribute(XNamespace.Xmlns + "i", Xsi), new XElement(Dc + "Mensagem", "A sessão expirou.")));
        }

        private static XElement ConfereSenha(string funcao, string apelido, string senhaCodificada)
        {
            var usuario = Usuario(apelido);
            if (usuario == null || SenhaCodificada((string)usuario.Attribute("senha")) != senhaCodificada)
                throw FalhaCR(funcao, "Usuário ou senha inválidos.");
            return usuario;
        }

        private static object Executa(string operacao, XElement pedido, Func<string, string> parametro, string autorizacao)
        {
            switch (operacao)
            {
                case "GetStatus":
                    return "Ativo";
                case "Ping":
                    return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                case "BuscarVersaoServidor":
                    return VersaoData(new Version((string)Dados().Attribute("versao")));
                case "VerificaCompatibilidadeCliente":
                    return Compatibilidade(pedido, "versaoCliente", "downloadCliente");
                case "VerificaAtualizacaoDALDADEXExplorer":
                    return Compatibilidade(pedido, "versaoExplorer", "downloadExplorer");
                case "VerificaAtualizacaoDALDADEXExplorerInstalador":
                    return Compatibilidade(pedido, "versaoInstalador", "downloadInstalador");
                case "BuscarDadosUsuario":
                case "BuscarDadosUsuarioSimplificado":
                {
                    var u = Usuario(parametro("username")) ?? throw FalhaCR(operacao, "Usuário não encontrado.");
                    Func<string, string> b = nome => (bool?)u.Attribute(nome) == true ? "true" : "false";
                    return new[]
                    {
                        new XElement(Dc + "Apelido", (string)u.Attribute("apelido")),
                        new XElement(Dc + "BaseAtiva", b("baseAtiva")),
                        new XElement(Dc + "ContratoAtivo", b("contratoAtivo")),
                        new XElement(Dc + "IsSupervisor", b("supervisor")),
                        new XElement(Dc + "ModulosAcesso", u.Elements("modulo").Select(m => new XElement(Dc + "Modulo", m.Value.Trim()))),
                        new XElement(Dc + "Nome", (string)u.Attribute("nome")),
                        new XElement(Dc + "PossuiImagem", u.Attribute("imagem") != null ? "true" : "false"),
                        new XElement(Dc + "TimerRefresh", (int?)u.Attribute("timerRefresh") ?? 0),
                        new XElement(Dc + "URLBoletoPagueVeloz", (string)u.Attribute("boleto") ?? string.Empty),
                        new XElement(Dc + "UsarActiveX", b("activeX")),
                        new XElement(Dc + "UsuarioAtivo", b("ativo")),
                    };
                }
                case "BuscarImagemItem":
                {
                    var imagem = (string)Usuario(parametro("item"))?.Attribute("imagem");
                    var arquivo = imagem == null ? null : Path.Combine(Path.GetDirectoryName(_arquivoDados), imagem);
                    if (arquivo == null || !File.Exists(arquivo)) throw FalhaCR(operacao, "Imagem não encontrada.");
                    return Convert.ToBase64String(File.ReadAllBytes(arquivo));
                }
                case "Login":
                {
                    var u = ConfereSenha(operacao, parametro("username"), parametro("encryptedPassword"));
                    var token = Guid.NewGuid().ToString("N");
                    lock (_trava)
                        _tokens[token] = Tuple.Create((string)u.Attribute("apelido"), DateTime.Now.AddMinutes((double?)Dados().Attribute("tokenMinutos") ?? 60));
                    return token;
                }
                case "ValidaLogin":
                {
                    var u = Usuario(parametro("username"));
                    bool valido = u != null && SenhaCodificada((string)u.Attribute("senha")) == parametro("encryptedPassword");
                    Func<string, string> b = nome => valido && (bool?)u.Attribute(nome) == true ? "true" : "false";
                    return new[]
                    {
                        new XElement(Dc + "LoginDisponivel", valido && (bool?)u.Attribute("baseAtiva") == true && (bool?)u.Attribute("contratoAtivo") == true ? "true" : "false"),
                        new XElement(Dc + "LoginValido", valido ? "true" : "false"),
                        new XElement(Dc + "UsuarioIsAtivo", b("ativo")),
                    };
                }
                case "GetDadosWSRadar":
                {
                    var ws = (Usuario(parametro("username")) ?? throw FalhaCR(operacao, "Usuário não encontrado.")).Element("wsRadar");
                    Func<string, string> a = nome => (string)ws?.Attribute(nome) ?? string.Empty;
                    return new[]
                    {
                        new XElement(Dc + "BaseDadosRadar", a("base")),
                        new XElement(Dc + "PasswordRadar", a("senha")),
                        new XElement(Dc + "UrlClienteRW", a("clienteRW")),
                        new XElement(Dc + "UrlWSRadar", a("url")),
                        new XElement(Dc + "UsernameRadar", a("usuario")),
                    };
                }
                case "CreateDALDADEXExplorerPassHash":
                {
                    ConfereSenha(operacao, parametro("username"), parametro("encryptedPassword"));
                    using (var sha = SHA256.Create())
                        return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(parametro("username").ToLowerInvariant() + ":" + parametro("encryptedPassword"))));
                }
                case "GetDadosColeta":
                    UsuarioDoToken(autorizacao);
                    return (long?)Usuario(parametro("username"))?.Attribute("coletas") ?? 0L;
                case "SetConfiguracoesUsuario":
                case "SetSSOConfig":
                    UsuarioDoToken(autorizacao);
                    return true;
                case "BuscarDefinicaoActiveX":
                    // Os membros em ordem alfabética, como o DataContractSerializer os lê.
                    return new[]
                    {
                        new XElement(Dc + "Domain", "RADAR"),
                        new XElement(Dc + "RemoteProgramMode", "true"),
                        new XElement(Dc + "Server", "127.0.0.1"),
                        new XElement(Dc + "UserName", UsuarioDoToken(autorizacao)),
                    };
                case "EncerrarSessao":
                {
                    var apelido = parametro("username");
                    lock (_trava)
                        foreach (var token in _tokens.Where(t => string.Equals(t.Value.Item1, apelido, StringComparison.OrdinalIgnoreCase)).Select(t => t.Key).ToList())
                            _tokens.Remove(token);
                    return true;
                }
                default:
                    throw FalhaCR(operacao, "Operação não disponível neste servidor.");
            }
        }
    }
}
