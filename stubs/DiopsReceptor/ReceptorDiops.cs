// Stands in for the ANS (Agência Nacional de Saúde Suplementar) DIOPS receiving services
// (https://receptor.ans.gov.br:8181/diopsFinanc/srvDiopsFinanceiro and
// .../diopsCadastral/srvDiopsCadastral), SOAP 1.1 document/literal with HTTP Basic authentication,
// which cannot be reached here. It answers both operations on 127.0.0.1 with a receipt.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml;

namespace DiopsReceptor
{
	/// <summary>
	/// Receives DIOPS documents (body element diopsFinanc or diopsCadastral) from the users it
	/// knows and answers each with a receipt (reciboFinanc or reciboCadastral): its own sequence
	/// number, date, time, the document's transaction type, the MD5 of the document and the errors
	/// found (a wrong user or password, an empty document). A request without credentials gets the
	/// Basic challenge; an unknown operation a SOAP fault.
	/// </summary>
	public class ReceptorDiops : IDisposable
	{
		private const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
		private const string Ws = "http://www.ans.gov.br/diops/ws";
		private const string Esquema = "http://www.ans.gov.br/padroes/diops/schemas";

		private readonly HttpListener listener = new HttpListener();
		private readonly Dictionary<string, string> usuarios;
		private Thread thread;
		private int sequencial;

		/// <param name="endereco">Prefix listened on, e.g. http://127.0.0.1:8181/</param>
		/// <param name="usuarios">Login (the first 8 digits of the CNPJ) and password of each user.</param>
		public ReceptorDiops(string endereco, IDictionary<string, string> usuarios)
		{
			listener.Prefixes.Add(endereco);
			this.usuarios = new Dictionary<string, string>(usuarios);
		}

		public void Inicia()
		{
			listener.Start();
			thread = new Thread(() =>
			{
				while (true)
				{
					HttpListenerContext contexto;
					try
					{
						contexto = listener.GetContext();
					}
					catch (Exception)
					{
						return; // stopped
					}
					try
					{
						Atende(contexto);
					}
					catch (Exception ex)
					{
						Console.Error.WriteLine(ex);
						contexto.Response.Abort();
					}
				}
			}) { IsBackground = true };
			thread.Start();
		}

		public void Dispose()
		{
			listener.Close();
		}

		private void Atende(HttpListenerContext contexto)
		{
			HttpListenerResponse resposta = contexto.Response;
			string[] credencial = Credencial(contexto.Request.Headers["Authorization"]);
			if (credencial == null)
			{
				resposta.StatusCode = 401;
				resposta.AddHeader("WWW-Authenticate", "Basic realm=\"DIOPS\"");
				resposta.Close();
				return;
			}

			XmlDocument envelope = new XmlDocument();
			XmlNamespaceManager ns = new XmlNamespaceManager(envelope.NameTable);
			ns.AddNamespace("soap", Soap);
			envelope.Load(contexto.Request.InputStream);
			XmlElement documento = envelope.SelectSingleNode("/soap:Envelope/soap:Body/*", ns) as XmlElement;
			string recibo = documento == null || documento.NamespaceURI != Esquema ? null
				: documento.LocalName == "diopsFinanc" ? "reciboFinanc"
				: documento.LocalName == "diopsCadastral" ? "reciboCadastral" : null;
			if (recibo == null)
			{
				Responde(resposta, 500, w =>
				{
					w.WriteStartElement("soap", "Fault", Soap);
					w.WriteElementString("faultcode", "soap:Client");
					w.WriteElementString("faultstring", "Operação desconhecida: " + (documento == null ? "(nenhuma)" : documento.Name));
					w.WriteEndElement();
				});
				return;
			}

			List<string> erros = new List<string>();
			string senha;
			if (!usuarios.TryGetValue(credencial[0], out senha) || senha != credencial[1])
				erros.Add("Usuário ou senha inválidos.");
			if (!documento.ChildNodes.OfType<XmlElement>().Any())
				erros.Add("Documento vazio.");
			XmlNode transacao = documento.SelectSingleNode(".//*[local-name()='transacao']");
			string hash;
			using (MD5 md5 = MD5.Create())
				hash = string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(documento.OuterXml)).Select(b => b.ToString("x2")));
			int numero = Interlocked.Increment(ref sequencial);
			DateTime agora = DateTime.Now;
			Console.WriteLine("{0} {1} de {2}: recibo {3}{4}", agora, documento.LocalName, credencial[0], numero,
				erros.Count == 0 ? "" : " com erros: " + string.Join(" ", erros));

			Responde(resposta, 200, w =>
			{
				w.WriteStartElement(recibo, Ws);
				w.WriteStartElement("identificacaoTransacao", Esquema);
				if (transacao != null)
					w.WriteElementString("tipoTransacaoRecebida", Esquema, transacao.InnerText);
				w.WriteElementString("sequencialTransacao", Esquema, numero.ToString());
				w.WriteElementString("dataRegistroTransacao", Esquema, agora.ToString("yyyy-MM-dd"));
				w.WriteElementString("horaRegistroTransacao", Esquema, agora.ToString("HH:mm:ss"));
				w.WriteEndElement();
				foreach (string erro in erros)
					w.WriteElementString("erro", Esquema, erro);
				w.WriteStartElement("epilogo", Esquema);
				w.WriteElementString("hash", Esquema, hash);
				w.WriteEndElement();
				w.WriteEndElement();
			});
		}

		/// <summary>User and password of a Basic Authorization header, or null.</summary>
		private static string[] Credencial(string cabecalho)
		{
			if (cabecalho == null || !cabecalho.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
				return null;
			string texto = Encoding.UTF8.GetString(Convert.FromBase64String(cabecalho.Substring(6).Trim()));
			int doisPontos = texto.IndexOf(':');
			return doisPontos < 0 ? null : new[] { texto.Substring(0, doisPontos), texto.Substring(doisPontos + 1) };
		}

		private static void Responde(HttpListenerResponse resposta, int status, Action<XmlWriter> corpo)
		{
			MemoryStream dados = new MemoryStream();
			using (XmlWriter w = XmlWriter.Create(dados, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
			{
				w.WriteStartElement("soap", "Envelope", Soap);
				w.WriteStartElement("soap", "Body", Soap);
				corpo(w);
				w.WriteEndElement();
				w.WriteEndElement();
			}
			resposta.StatusCode = status;
			resposta.ContentType = "text/xml; charset=utf-8";
			resposta.ContentLength64 = dados.Length;
			resposta.OutputStream.Write(dados.ToArray(), 0, (int)dados.Length);
			resposta.Close();
		}

		/// <summary>DiopsReceptor.exe [address] login:password ...; Enter (or the end of the process) stops it.</summary>
		public static int Main(string[] args)
		{
			string endereco = args.Length > 0 && args[0].StartsWith("http") ? args[0] : "http://127.0.0.1:8181/";
			Dictionary<string, string> usuarios = args.Where(a => !a.StartsWith("http") && a.Contains(":"))
				.ToDictionary(a => a.Substring(0, a.IndexOf(':')), a => a.Substring(a.IndexOf(':') + 1));
			if (usuarios.Count == 0)
			{
				Console.Error.WriteLine("Uso: DiopsReceptor.exe [http://127.0.0.1:8181/] usuario:senha ...");
				return 1;
			}
			using (ReceptorDiops receptor = new ReceptorDiops(endereco, usuarios))
			{
				receptor.Inicia();
				Console.WriteLine("Receptor DIOPS em " + endereco);
				if (Console.ReadLine() == null)
					Thread.Sleep(Timeout.Infinite);
			}
			return 0;
		}
	}
}
