// Stands in for FENSAVIA's product register web service (EjbAsWebserviceScdServiceBean, SOAP 1.1
// document/literal), a third party's server that cannot be reached here. It answers chaveSeguranca,
// inserir and alterar on 127.0.0.1 and keeps the products in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace Fensavia
{
	/// <summary>
	/// chaveSeguranca accepts only the key it was given (else a SOAP fault); inserir keeps a new
	/// product under its level-3 code (arg8) and answers false for a code it holds; alterar
	/// overwrites the product of that code. The next Falhas calls of inserir or alterar answer a
	/// fault. Every operation received is listed in Chamadas.
	/// </summary>
	public class ServidorFensavia : IDisposable
	{
		private const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
		private const string Ns = "http://boundaries.ejbaswebservice.business.servas.fensavia.gov.br/";

		private readonly HttpListener listener = new HttpListener();

		/// <summary>Products by code: element name (arg0..arg13) and value as received.</summary>
		public readonly Dictionary<string, Dictionary<string, string>> Produtos = new Dictionary<string, Dictionary<string, string>>();
		public readonly List<string> Chamadas = new List<string>();
		public string Chave;
		public int Falhas;

		public ServidorFensavia(string endereco, string chave)
		{
			listener.Prefixes.Add(endereco);
			Chave = chave;
		}

		public void Inicia()
		{
			listener.Start();
			new Thread(() =>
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
						lock (Produtos)
							Atende(contexto);
					}
					catch (Exception ex)
					{
						Console.Error.WriteLine(ex);
						contexto.Response.Abort();
					}
				}
			}) { IsBackground = true }.Start();
		}

		public void Dispose()
		{
			listener.Close();
		}

		private void Atende(HttpListenerContext contexto)
		{
			XmlDocument envelope = new XmlDocument();
			envelope.Load(contexto.Request.InputStream);
			XmlNamespaceManager ns = new XmlNamespaceManager(envelope.NameTable);
			ns.AddNamespace("soap", Soap);
			XmlElement operacao = envelope.SelectSingleNode("/soap:Envelope/soap:Body/*", ns) as XmlElement;
			string nome = operacao == null || operacao.NamespaceURI != Ns ? null : operacao.LocalName;
			Dictionary<string, string> args = operacao == null ? new Dictionary<string, string>()
				: operacao.ChildNodes.OfType<XmlElement>().ToDictionary(e => e.LocalName, e => e.InnerText);
			Chamadas.Add(nome);
			Console.WriteLine("{0} {1}", DateTime.Now, nome ?? "(desconhecida)");

			string valor;
			if (nome == "chaveSeguranca")
			{
				if (!args.TryGetValue("arg0", out valor) || valor != Chave)
				{
					Falha(contexto.Response, "Chave de segurança inválida");
					return;
				}
				Responde(contexto.Response, nome, null);
			}
			else if (nome == "inserir" || nome == "alterar")
			{
				if (Falhas > 0)
				{
					Falhas--;
					Falha(contexto.Response, "Serviço indisponível");
					return;
				}
				string codigo = args.TryGetValue("arg8", out valor) ? valor : "";
				bool ok = nome == "alterar" || !Produtos.ContainsKey(codigo);
				if (ok)
					Produtos[codigo] = args;
				Responde(contexto.Response, nome, ok);
			}
			else
				Falha(contexto.Response, "Operação desconhecida: " + (operacao == null ? "(nenhuma)" : operacao.Name));
		}

		private static void Falha(HttpListenerResponse resposta, string texto)
		{
			Escreve(resposta, 500, w =>
			{
				w.WriteStartElement("S", "Fault", Soap);
				w.WriteElementString("faultcode", "S:Server");
				w.WriteElementString("faultstring", texto);
				w.WriteEndElement();
			});
		}

		private static void Responde(HttpListenerResponse resposta, string operacao, bool? retorno)
		{
			Escreve(resposta, 200, w =>
			{
				w.WriteStartElement("ns2", operacao + "Response", Ns);
				if (retorno != null)
					w.WriteElementString("return", retorno.Value ? "true" : "false");
				w.WriteEndElement();
			});
		}

		private static void Escreve(HttpListenerResponse resposta, int status, Action<XmlWriter> corpo)
		{
			MemoryStream dados = new MemoryStream();
			using (XmlWriter w = XmlWriter.Create(dados, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
			{
				w.WriteStartElement("S", "Envelope", Soap);
				w.WriteStartElement("S", "Body", Soap);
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

		/// <summary>Fensavia.exe [http://127.0.0.1:8383/] [chave]; Enter (or the end of the process) stops it.</summary>
		public static int Main(string[] args)
		{
			string endereco = args.Length > 0 ? args[0] : "http://127.0.0.1:8383/";
			using (ServidorFensavia servidor = new ServidorFensavia(endereco, args.Length > 1 ? args[1] : "<CHAVE_SEGURANCA>"))
			{
				servidor.Inicia();
				Console.WriteLine("FENSAVIA em " + endereco);
				if (Console.ReadLine() == null)
					Thread.Sleep(Timeout.Infinite);
			}
			return 0;
		}
	}
}
