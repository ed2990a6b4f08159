// Stands in for the SEFAZ NF-e web services that cannot be reached here: Minas Gerais's taxpayer
// registry (CadConsultaCadastro2, consultaCadastro2), the national NF-e issued to a CNPJ
// (NfeConsultaDest, nfeConsultaNFDest) and Goiás's reception of NF-e events (NfeRecepcaoEvento,
// nfeRecepcaoEvento). SOAP 1.1 or 1.2 (answered in the version asked), on 127.0.0.1 only,
// answering from the data file it ships (SefazNFe.xml).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace SefazNFe
{
	/// <summary>
	/// consultaCadastro2 answers the taxpayers (infCad) of the IE, CNPJ or CPF asked in the UF;
	/// nfeConsultaNFDest the NF-e (resNFe) issued to the CNPJ with an NSU after the one given, and the
	/// last NSU; nfeRecepcaoEvento keeps each event on a key of those NF-e and gives it a protocol,
	/// refusing an unknown key and an event (key, type, sequence) received before.
	/// </summary>
	public class ServidorSefaz : IDisposable
	{
		private const string Soap11 = "http://schemas.xmlsoap.org/soap/envelope/";
		private const string Soap12 = "http://www.w3.org/2003/05/soap-envelope";
		private const string Wsdl = "http://www.portalfiscal.inf.br/nfe/wsdl/";
		private const string NFe = "http://www.portalfiscal.inf.br/nfe";
		private const string VerAplic = "SEFAZ-LOCAL_1.0";

		private readonly HttpListener listener = new HttpListener();
		private readonly XmlDocument dados = new XmlDocument();
		private readonly XmlNamespaceManager ns;
		/// <summary>Events received: key, type and sequence, with the protocol they got.</summary>
		private readonly Dictionary<string, string> eventos = new Dictionary<string, string>();
		/// <summary>
		/// Registered events and the protocol counter live only in memory, so a restart forgets
		/// every event and numbers protocols from 1 again. The SEFAZ service keeps them.
		/// </summary>
		private long protocolo;

		public ServidorSefaz(int porta, string arquivoDados)
		{
			// The listener uses plain HTTP with no client certificate, whereas the SEFAZ services
			// are reached over HTTPS with the client's ICP-Brasil certificate.
			listener.Prefixes.Add("http://127.0.0.1:" + porta + "/");
			dados.Load(arquivoDados);
			ns = new XmlNamespaceManager(dados.NameTable);
			ns.AddNamespace("n", NFe);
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
						lock (eventos)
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
			string soap = envelope.DocumentElement.NamespaceURI;
			XmlNamespaceManager m = new XmlNamespaceManager(envelope.NameTable);
			m.AddNamespace("s", soap);
			m.AddNamespace("n", NFe);
			XmlElement corpo = envelope.SelectSingleNode("/s:Envelope/s:Body/*", m) as XmlElement;
			XmlElement cabecalho = envelope.SelectSingleNode("/s:Envelope/s:Header/*[local-name()='nfeCabecMsg']", m) as XmlElement;
			string servico = corpo != null && corpo.NamespaceURI.StartsWith(Wsdl) ? corpo.NamespaceURI.Substring(Wsdl.Length) : null;
			Console.WriteLine("{0} {1}", DateTime.Now, servico ?? "(desconhecido)");

			Action<XmlWriter> resposta;
			string operacao;
			if (servico == "CadConsultaCadastro2" && corpo.SelectSingleNode("n:ConsCad/n:infCons", m) is XmlElement infCons)
			{
				operacao = "consultaCadastro2";
				resposta = w => ConsultaCadastro(w, infCons);
			}
			else if (servico == "NfeConsultaDest" && corpo.SelectSingleNode("n:consNFeDest", m) is XmlElement consulta)
			{
				operacao = "nfeConsultaNFDest";
				resposta = w => ConsultaDestinatario(w, consulta);
			}
			else if (servico == "NfeRecepcaoEvento" && corpo.SelectSingleNode("n:envEvento", m) is XmlElement envio)
			{
				operacao = "nfeRecepcaoEvento";
				resposta = w => RecebeEventos(w, envio, m);
			}
			else
			{
				Escreve(contexto.Response, soap, 500, null, w =>
				{
					w.WriteStartElement("s", "Fault", soap);
					if (soap == Soap12)
					{
						w.WriteStartElement("s", "Code", soap);
						w.WriteElementString("Value", soap, "s:Sender");
						w.WriteEndElement();
						w.WriteStartElement("s", "Reason", soap);
						w.WriteStartElement("Text", soap);
						w.WriteAttributeString("xml", "lang", null, "pt-BR");
						w.WriteString("Mensagem desconhecida");
						w.WriteEndElement();
						w.WriteEndElement();
					}
					else
					{
						w.WriteElementString("faultcode", "s:Client");
						w.WriteElementString("faultstring", "Mensagem desconhecida");
					}
					w.WriteEndElement();
				});
				return;
			}
			Escreve(contexto.Response, soap, 200, cabecalho, w =>
			{
				w.WriteStartElement(operacao + "Result", corpo.NamespaceURI);
				resposta(w);
				w.WriteEndElement();
			});
		}

		private static void Status(XmlWriter w, string cStat, string xMotivo)
		{
			// tpAmb is always 2 (homologation), whatever environment the request names. SEFAZ
			// answers with the environment of the service that was called.
			w.WriteElementString("tpAmb", NFe, "2");
			w.WriteElementString("verAplic", NFe, VerAplic);
			w.WriteElementString("cStat", NFe, cStat);
			w.WriteElementString("xMotivo", NFe, xMotivo);
		}

		private void ConsultaCadastro(XmlWriter w, XmlElement infCons)
		{
			string uf = infCons["UF", NFe]?.InnerText;
			XmlElement chave = new[] { "IE", "CNPJ", "CPF" }.Select(c => infCons[c, NFe]).FirstOrDefault(e => e != null);
			List<XmlElement> achados = chave == null ? new List<XmlElement>()
				: dados.SelectNodes("/n:sefaz/n:cadastro/n:infCad", ns).OfType<XmlElement>()
					.Where(c => c["UF", NFe]?.InnerText == uf && c[chave.LocalName, NFe]?.InnerText == chave.InnerText).ToList();
			w.WriteStartElement("retConsCad", Wsdl + "CadConsultaCadastro2"); // the item the client reads, in its result's namespace
			w.WriteAttributeString("versao", "2.00");
			w.WriteStartElement("infCons", NFe);
			w.WriteElementString("verAplic", NFe, VerAplic);
			if (achados.Count == 0)
			{
				w.WriteElementString("cStat", NFe, "259");
				w.WriteElementString("xMotivo", NFe, "Rejeição: " + (chave == null ? "IE, CNPJ ou CPF" : chave.LocalName) + " da consulta não cadastrado como contribuinte na UF");
			}
			else
			{
				w.WriteElementString("cStat", NFe, achados.Count == 1 ? "111" : "112");
				w.WriteElementString("xMotivo", NFe, achados.Count == 1 ? "Consulta cadastro com uma ocorrência" : "Consulta cadastro com mais de uma ocorrência");
			}
			w.WriteElementString("UF", NFe, uf);
			if (chave != null)
				w.WriteElementString(chave.LocalName, NFe, chave.InnerText);
			w.WriteElementString("dhCons", NFe, DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"));
			foreach (XmlElement cad in achados)
				cad.WriteTo(w);
			w.WriteEndElement();
			w.WriteEndElement();
		}

		private void ConsultaDestinatario(XmlWriter w, XmlElement consulta)
		{
			string cnpj = consulta["CNPJ", NFe]?.InnerText;
			long desde;
			long.TryParse(consulta["ultNSU", NFe]?.InnerText, out desde);
			List<XmlElement> notas = dados.SelectNodes("/n:sefaz/n:nfeDest/n:destinatario", ns).OfType<XmlElement>()
				.Where(d => d.GetAttribute("CNPJ") == cnpj).SelectMany(d => d.ChildNodes.OfType<XmlElement>()).ToList();
			long ultimo = notas.Select(n => long.Parse(n.GetAttribute("NSU"))).DefaultIfEmpty(0).Max();
			notas = notas.Where(n => long.Parse(n.GetAttribute("NSU")) > desde).ToList();
			w.WriteStartElement("retConsNFeDest", NFe);
			w.WriteAttributeString("versao", "1.01");
			Status(w, notas.Count == 0 ? "137" : "138", notas.Count == 0 ? "Nenhum documento localizado para o Destinatário" : "Documento localizado para o Destinatário");
			w.WriteElementString("dhResp", NFe, DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"));
			// Every matching document goes in one answer with indCont 0. The SEFAZ service splits
			// its answer into pages and sets indCont to 1 while more documents remain.
			w.WriteElementString("indCont", NFe, "0");
			w.WriteElementString("ultNSU", NFe, ultimo.ToString("D15"));
			foreach (XmlElement nota in notas)
			{
				w.WriteStartElement("ret", NFe);
				nota.WriteTo(w);
				w.WriteEndElement();
			}
			w.WriteEndElement();
		}

		private void RecebeEventos(XmlWriter w, XmlElement envio, XmlNamespaceManager m)
		{
			HashSet<string> chaves = new HashSet<string>(dados.SelectNodes("//n:resNFe/n:chNFe", ns).OfType<XmlNode>().Select(c => c.InnerText));
			w.WriteStartElement("retEnvEvento", NFe);
			w.WriteAttributeString("versao", "1.00");
			w.WriteElementString("idLote", NFe, envio["idLote", NFe]?.InnerText);
			Status(w, "128", "Lote de Evento Processado");
			// Events are taken without any check of their XML signature or schema, whereas SEFAZ
			// checks both before it registers an event and rejects one that fails.
			foreach (XmlElement inf in envio.SelectNodes("n:evento/n:infEvento", m))
			{
				string chNFe = inf["chNFe", NFe]?.InnerText, tpEvento = inf["tpEvento", NFe]?.InnerText;
				string nSeq = inf["nSeqEvento", NFe]?.InnerText, cOrgao = inf["cOrgao", NFe]?.InnerText;
				string evento = chNFe + "|" + tpEvento + "|" + nSeq, nProt = null;
				w.WriteStartElement("retEvento", NFe);
				w.WriteAttributeString("versao", "1.00");
				w.WriteStartElement("infEvento", NFe);
				if (!chaves.Contains(chNFe ?? ""))
					Status(w, "217", "Rejeição: NF-e não consta na base de dados da SEFAZ");
				else if (eventos.ContainsKey(evento))
					Status(w, "573", "Rejeição: Duplicidade de evento");
				else
				{
					nProt = "1" + (cOrgao ?? "52").PadLeft(2, '0') + DateTime.Now.ToString("yy") + (++protocolo).ToString("D10");
					eventos[evento] = nProt;
					Status(w, "135", "Evento registrado e vinculado a NF-e");
				}
				w.WriteElementString("cOrgao", NFe, cOrgao);
				w.WriteElementString("chNFe", NFe, chNFe);
				w.WriteElementString("tpEvento", NFe, tpEvento);
				w.WriteElementString("nSeqEvento", NFe, nSeq);
				w.WriteElementString("dhRegEvento", NFe, DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz"));
				if (nProt != null)
					w.WriteElementString("nProt", NFe, nProt);
				w.WriteEndElement();
				w.WriteEndElement();
			}
			w.WriteEndElement();
		}

		private static void Escreve(HttpListenerResponse resposta, string soap, int status, XmlElement cabecalho, Action<XmlWriter> corpo)
		{
			MemoryStream saida = new MemoryStream();
			using (XmlWriter w = XmlWriter.Create(saida, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
			{
				w.WriteStartElement("s", "Envelope", soap);
				if (cabecalho != null)
				{
					w.WriteStartElement("s", "Header", soap);
					cabecalho.WriteTo(w);
					w.WriteEndElement();
				}
				w.WriteStartElement("s", "Body", soap);
				corpo(w);
				w.WriteEndElement();
				w.WriteEndElement();
			}
			resposta.StatusCode = status;
			resposta.ContentType = (soap == Soap12 ? "application/soap+xml" : "text/xml") + "; charset=utf-8";
			resposta.ContentLength64 = saida.Length;
			resposta.OutputStream.Write(saida.ToArray(), 0, (int)saida.Length);
			resposta.Close();
		}

		/// <summary>SefazNFe.exe porta [dados.xml]; Enter (or the end of the process) stops it.</summary>
		public static int Main(string[] args)
		{
			int porta;
			if (args.Length == 0 || !int.TryParse(args[0], out porta))
			{
				Console.Error.WriteLine("Uso: SefazNFe.exe porta [dados.xml]");
				return 1;
			}
			string arquivo = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SefazNFe.xml");
			using (ServidorSefaz servidor = new ServidorSefaz(porta, arquivo))
			{
				servidor.Inicia();
				Console.WriteLine("SEFAZ NF-e em http://127.0.0.1:{0}/ ({1})", porta, arquivo);
				if (Console.ReadLine() == null)
					Thread.Sleep(Timeout.Infinite);
			}
			return 0;
		}
	}
}
