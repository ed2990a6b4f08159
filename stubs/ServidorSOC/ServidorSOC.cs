// Stands in for the SOC web services (a remote third-party server that no part holds): on
// http://127.0.0.1:<porta>/ it answers two SOAP 1.1 operations, told apart by the element in the Body (any path):
//  - downloadArquivosEsocial (DownloadArquivosWs): the eSocial event files of the data file (<arquivo codigoEmpresa>) of
//    the SOC company asked for, in the environment (tpAmb) asked for, made (the date in the event's Id) within the
//    period and of the layouts asked for ("S-2220,S-2240"), in one <eventos> document, base64 in bytesArquivo;
//  - enviarRetornoEsocial (RetornoEsocialWs): the return of an event's eSocial receipt (status 2 with the receipt) or
//    rejection (status 1 with the occurrences), recorded as one line "<idEvento> <status> <recibo> <retorno>" in
//    recibos.log beside the data file; an event it did not serve is refused.
// Both check the SOC user's codes and password against the data file's <usuario> entries; a refusal is an answer with
// numeroErros 1 and its message. Usage: ServidorSOC.exe [dados.xml] [porta]; defaults ServidorSOC.xml beside the
// program and 8787. It writes its address on the first line of its output once it listens.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace ServidorSOC
{
	public static class Program
	{
		private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
		private static readonly XNamespace Servicos = "http://services.soc.age.com/";
		private static readonly object trava = new object();
		private static string arquivoDados;

		public static void Main(string[] args)
		{
			arquivoDados = Path.GetFullPath(args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServidorSOC.xml"));
			int porta = args.Length > 1 ? int.Parse(args[1]) : 8787;
			string prefixo = "http://127.0.0.1:" + porta + "/";
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add(prefixo);
			listener.Start();
			Console.WriteLine("ServidorSOC em " + prefixo);
			while (true)
			{
				HttpListenerContext contexto = listener.GetContext();
				ThreadPool.QueueUserWorkItem(_ => Atende(contexto));
			}
		}

		private static void Atende(HttpListenerContext contexto)
		{
			HttpListenerResponse resposta = contexto.Response;
			resposta.KeepAlive = false;
			try
			{
				XElement operacao;
				using (StreamReader leitor = new StreamReader(contexto.Request.InputStream, Encoding.UTF8))
					operacao = XDocument.Parse(leitor.ReadToEnd()).Root.Element(Soap + "Body").Elements().First();
				XElement retorno;
				if (operacao.Name.LocalName == "downloadArquivosEsocial")
					retorno = Download(operacao.Elements().First());
				else if (operacao.Name.LocalName == "enviarRetornoEsocial")
					retorno = Retorno(operacao.Elements().First());
				else
				{
					Responde(resposta, 500, new XElement(Soap + "Fault", new XElement("faultcode", "S:Client"), new XElement("faultstring", "Operação desconhecida: " + operacao.Name.LocalName)));
					return;
				}
				Responde(resposta, 200, new XElement(Servicos + (operacao.Name.LocalName + "Response"), new XAttribute(XNamespace.Xmlns + "ns2", Servicos), retorno));
			}
			catch (Exception ex)
			{
				Responde(resposta, 500, new XElement(Soap + "Fault", new XElement("faultcode", "S:Server"), new XElement("faultstring", ex.Message)));
			}
		}

		private static void Responde(HttpListenerResponse resposta, int codigo, XElement corpo)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "S", Soap), new XElement(Soap + "Body", corpo))).ToString(SaveOptions.DisableFormatting));
			resposta.StatusCode = codigo;
			resposta.ContentType = "text/xml; charset=utf-8";
			resposta.ContentLength64 = bytes.Length;
			resposta.OutputStream.Write(bytes, 0, bytes.Length);
			resposta.OutputStream.Close();
		}

		private static string Texto(XElement pedido, string nome)
		{
			XElement elemento = pedido.Elements().FirstOrDefault(e => e.Name.LocalName == nome);
			return elemento == null ? string.Empty : elemento.Value.Trim();
		}

		private static XElement Informacao(int erros, string mensagem)
		{
			return new XElement("informacaoGeral", new XElement("codigoMensagem", erros == 0 ? "SOC-100" : "SOC-500"), new XElement("mensagem", mensagem), new XElement("numeroErros", erros));
		}

		/// <summary>The data file's user of the request's codes and password, or null.</summary>
		private static XElement Usuario(XElement dados, XElement pedido)
		{
			string[] campos = { "codigoEmpresaPrincipal", "codigoEmpresa", "codigoResponsavel", "codigoUsuario", "usuario", "senha" };
			return dados.Elements("usuario").FirstOrDefault(u => campos.All(c => (string)u.Attribute(c) == Texto(pedido, c)));
		}

		/// <summary>The eSocial event inside a file (the element under eSocial).</summary>
		private static XElement Evento(XElement arquivo)
		{
			return arquivo.Elements().First().Elements().First();
		}

		private static string Leiaute(XElement evento)
		{
			switch (evento.Name.LocalName)
			{
				case "evtCAT": return "S-2210";
				case "evtMonit": return "S-2220";
				case "evtExpRisco": return "S-2240";
				default: return evento.Name.LocalName;
			}
		}

		private static XElement Download(XElement pedido)
		{
			XElement dados = XDocument.Load(arquivoDados).Root;
			if (Usuario(dados, pedido) == null)
				return new XElement("return", Informacao(1, "Usuário ou senha inválidos."));
			DateTime inicio = DateTime.ParseExact(Texto(pedido, "dataInicial"), "dd/MM/yyyy", CultureInfo.InvariantCulture);
			DateTime fim = DateTime.ParseExact(Texto(pedido, "dataFinal"), "dd/MM/yyyy", CultureInfo.InvariantCulture);
			string[] leiautes = Texto(pedido, "tiposEvento").Split(',').Select(t => t.Trim()).ToArray();
			string ambiente = Texto(pedido, "ambiente");
			XElement eventos = new XElement("eventos");
			foreach (XElement arquivo in dados.Elements("arquivo").Where(a => (string)a.Attribute("codigoEmpresa") == Texto(pedido, "codigoEmpresa")))
			{
				XElement evento = Evento(arquivo);
				// The event's Id: ID, tpInsc, 14 digits of nrInsc, then the moment it was made (yyyyMMddHHmmss).
				DateTime geracao = DateTime.ParseExact(((string)evento.Attribute("Id")).Substring(17, 8), "yyyyMMdd", CultureInfo.InvariantCulture);
				string tpAmb = evento.Descendants().Where(d => d.Name.LocalName == "tpAmb").Select(d => d.Value).FirstOrDefault();
				if (geracao >= inicio && geracao <= fim && leiautes.Contains(Leiaute(evento)) && tpAmb == ambiente)
					eventos.Add(new XElement(arquivo.Elements().First()));
			}
			return new XElement("return", Informacao(0, eventos.Elements().Count() + " arquivo(s)."),
				new XElement("bytesArquivo", Convert.ToBase64String(Encoding.UTF8.GetBytes(eventos.ToString(SaveOptions.DisableFormatting)))));
		}

		private static XElement Retorno(XElement pedido)
		{
			XElement dados = XDocument.Load(arquivoDados).Root;
			if (Usuario(dados, pedido) == null)
				return new XElement("return", Informacao(1, "Usuário ou senha inválidos."));
			string idEvento = Texto(pedido, "idEvento");
			if (!dados.Elements("arquivo").Any(a => (string)Evento(a).Attribute("Id") == idEvento))
				return new XElement("return", Informacao(1, "Evento " + idEvento + " não encontrado no SOC."));
			string status = Texto(pedido, "status");
			if (status != "1" && status != "2")
				return new XElement("return", Informacao(1, "Status " + status + " inválido."));
			lock (trava)
				File.AppendAllText(Path.Combine(Path.GetDirectoryName(arquivoDados), "recibos.log"),
					string.Join(" ", idEvento, status, Texto(pedido, "recibo"), Texto(pedido, "textoRetorno").Replace("\n", " | ")) + Environment.NewLine);
			return new XElement("return", Informacao(0, "Retorno do evento " + idEvento + " recebido."));
		}
	}
}
