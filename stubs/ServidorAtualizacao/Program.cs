// Stands in for the remote update server from which WKAtualizadorInterface downloads the
// update package whose address it is given: serves the files of a folder over HTTP on 127.0.0.1.
//   mono bin/ServidorAtualizacao.exe <pasta> <porta>
using System;
using System.IO;
using System.Net;

namespace ServidorAtualizacao
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            string pasta = Path.GetFullPath(args[0]);
            HttpListener servidor = new HttpListener();
            servidor.Prefixes.Add("http://127.0.0.1:" + args[1] + "/");
            servidor.Start();
            Console.WriteLine("Servindo " + pasta + " em http://127.0.0.1:" + args[1] + "/");
            while (true)
            {
                HttpListenerContext contexto = servidor.GetContext();
                string arquivo = Path.Combine(pasta, Uri.UnescapeDataString(contexto.Request.Url.AbsolutePath).TrimStart('/'));
                using (HttpListenerResponse resposta = contexto.Response)
                {
                    if (!File.Exists(arquivo))
                    {
                        resposta.StatusCode = 404;
                        continue;
                    }
                    byte[] conteudo = File.ReadAllBytes(arquivo);
                    resposta.ContentType = "application/octet-stream";
                    resposta.ContentLength64 = conteudo.Length;
                    resposta.OutputStream.Write(conteudo, 0, conteudo.Length);
                }
            }
        }
    }
}
