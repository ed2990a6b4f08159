// Stands in for the mail server of a company's mail account (contaEmail.xml), to which FPService
// sends its expiry notices: a small SMTP receiver on 127.0.0.1 that stores each message it gets,
// as the client sent it, in <pasta>/<n>.eml (n counting from 1 at each start).
//   mono bin/ReceptorSmtp.exe <pasta> <porta>
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ReceptorSmtp
{
    internal static class Program
    {
        private static string pasta;
        private static int mensagens;

        private static void Main(string[] args)
        {
            pasta = Path.GetFullPath(args[0]);
            Directory.CreateDirectory(pasta);
            TcpListener servidor = new TcpListener(IPAddress.Loopback, int.Parse(args[1]));
            servidor.Start();
            Console.WriteLine("Recebendo mensagens em smtp://127.0.0.1:" + args[1] + " para " + pasta);
            while (true)
            {
                TcpClient cliente = servidor.AcceptTcpClient();
                new Thread(() => Atende(cliente)) { IsBackground = true }.Start();
            }
        }

        /// <summary>One SMTP session: HELO/EHLO, MAIL, RCPT, DATA (stored), RSET, NOOP, QUIT.</summary>
        private static void Atende(TcpClient cliente)
        {
            using (cliente)
            using (NetworkStream fluxo = cliente.GetStream())
            {
                StreamReader leitor = new StreamReader(fluxo, Encoding.ASCII);
                StreamWriter escritor = new StreamWriter(fluxo, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                escritor.WriteLine("220 127.0.0.1 ReceptorSmtp");
                string linha;
                while ((linha = leitor.ReadLine()) != null)
                {
                    // Only the first four letters are read, so MAIL and RCPT get 250 whatever
                    // their arguments are. A server that follows RFC 5321 checks their syntax and
                    // can refuse a sender or recipient.
                    string comando = linha.Length >= 4 ? linha.Substring(0, 4).ToUpperInvariant() : linha.ToUpperInvariant();
                    if (comando == "EHLO")
                    {
                        escritor.WriteLine("250-127.0.0.1");
                        escritor.WriteLine("250 HELP");
                    }
                    else if (comando == "HELO" || comando == "MAIL" || comando == "RCPT" || comando == "RSET" || comando == "NOOP")
                        escritor.WriteLine("250 OK");
                    else if (comando == "DATA")
                    {
                        escritor.WriteLine("354 End data with <CRLF>.<CRLF>");
                        StringBuilder mensagem = new StringBuilder();
                        while ((linha = leitor.ReadLine()) != null && linha != ".")
                            mensagem.Append(linha.StartsWith(".") ? linha.Substring(1) : linha).Append("\r\n");
                        int numero = Interlocked.Increment(ref mensagens);
                        // The message is stored without the Received trace line that RFC 5321 has
                        // a receiving server put at the top of each message it takes.
                        File.WriteAllText(Path.Combine(pasta, numero + ".eml"), mensagem.ToString(), Encoding.ASCII);
                        escritor.WriteLine("250 Mensagem " + numero + " recebida");
                    }
                    else if (comando == "QUIT")
                    {
                        escritor.WriteLine("221 Bye");
                        return;
                    }
                    else
                        escritor.WriteLine("502 Command not recognized");
                }
            }
        }
    }
}
