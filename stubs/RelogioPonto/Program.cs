// Stands in for a REP (electronic time clock) on the network, the device that PNService's automatic
// collection reads (ELDETEC.Radar.Ponto.Biz.IntegRep.GerenciadorReps): serves over HTTP on 127.0.0.1
// the punches it stores (AFD lines, <pasta>/afd.txt) and its own log (<pasta>/eventos.txt) by days.
//   mono bin/RelogioPonto.exe <pasta> <porta>
//   GET /afd?inicio=yyyyMMdd&fim=yyyyMMdd      the header (type 1) and the punches (type 3) of those days
//   GET /eventos?inicio=yyyyMMdd&fim=yyyyMMdd  the events ("E;yyyyMMddHHmm;code;text") of those days and
//                                              the employees it holds ("F;PIS")
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace RelogioPonto
{
    internal static class Program
    {
        private static readonly Encoding Latin1 = Encoding.GetEncoding("ISO-8859-1");

        private static void Main(string[] args)
        {
            string pasta = Path.GetFullPath(args[0]);
            HttpListener servidor = new HttpListener();
            servidor.Prefixes.Add("http://127.0.0.1:" + args[1] + "/");
            servidor.Start();
            Console.WriteLine("REP em http://127.0.0.1:" + args[1] + "/ com " + pasta);
            while (true)
            {
                HttpListenerContext contexto = servidor.GetContext();
                using (HttpListenerResponse resposta = contexto.Response)
                {
                    DateTime inicio, fim;
                    if (!Data(contexto.Request.QueryString["inicio"], out inicio) || !Data(contexto.Request.QueryString["fim"], out fim))
                    {
                        resposta.StatusCode = 400;
                        continue;
                    }
                    string[] linhas;
                    switch (contexto.Request.Url.AbsolutePath)
                    {
                        case "/afd":
                            linhas = File.ReadAllLines(Path.Combine(pasta, "afd.txt"), Latin1)
                                .Where(l => l.Length > 9 && (l[9] == '1' || l[9] == '3' && l.Length >= 34 && Entre(l.Substring(10, 8), "ddMMyyyy", inicio, fim)))
                                .ToArray();
                            break;
                        case "/eventos":
                            linhas = File.ReadAllLines(Path.Combine(pasta, "eventos.txt"), Latin1)
                                .Where(l => l.StartsWith("F;") || l.StartsWith("E;") && l.Length >= 14 && Entre(l.Substring(2, 8), "yyyyMMdd", inicio, fim))
                                .ToArray();
                            break;
                        default:
                            resposta.StatusCode = 404;
                            continue;
                    }
                    byte[] conteudo = Latin1.GetBytes(string.Join("\r\n", linhas) + "\r\n");
                    resposta.ContentType = "text/plain; charset=ISO-8859-1";
                    resposta.ContentLength64 = conteudo.Length;
                    resposta.OutputStream.Write(conteudo, 0, conteudo.Length);
                }
            }
        }

        private static bool Data(string texto, out DateTime data)
        {
            return DateTime.TryParseExact(texto, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out data);
        }

        private static bool Entre(string texto, string formato, DateTime inicio, DateTime fim)
        {
            DateTime data;
            return DateTime.TryParseExact(texto, formato, CultureInfo.InvariantCulture, DateTimeStyles.None, out data) && data >= inicio && data <= fim;
        }
    }
}
