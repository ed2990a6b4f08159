using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;

namespace WK.Xml
{
	/// <summary>
	/// Um arquivo do cache. Um registro é montado pelo assistente uma vez, e cada leitura dá o mesmo
	/// objeto enquanto o seu elemento não muda (o mesmo registro é o mesmo objeto); editar um objeto
	/// lido não altera o arquivo até ele ser gravado com Save.
	/// </summary>
	public class XmlObjectCacheFile
	{
		private readonly XmlObjectCacheControl controle;
		private readonly string caminho;
		private XmlDocument documento;
		private DateTime lidoEm;
		private long maiorId;
		private readonly Dictionary<XmlNode, object> montados = new Dictionary<XmlNode, object>();

		internal XmlObjectCacheFile(XmlObjectCacheControl controle, string caminho)
		{
			this.controle = controle;
			this.caminho = caminho;
		}

		public string Arquivo
		{
			get { return caminho; }
		}

		/// <summary>
		/// Todos os registros, na ordem do arquivo, num array do tipo pedido.
		/// </summary>
		public Array GetAll(Type tipo)
		{
			return GetAll(tipo, null, null);
		}

		/// <summary>
		/// Os registros que o filtro aceita (todos quando ele é null); userData vai ao assistente.
		/// </summary>
		public Array GetAll(Type tipo, Predicate<object> filtro, object userData)
		{
			lock (this)
			{
				List<object> objetos = new List<object>();
				foreach (XmlNode node in Documento().DocumentElement.SelectNodes(controle.ElementName))
				{
					object objeto = Monta(node, userData);
					if (filtro == null || filtro(objeto))
						objetos.Add(objeto);
				}
				Array resultado = Array.CreateInstance(tipo, objetos.Count);
				for (int i = 0; i < objetos.Count; i++)
					resultado.SetValue(objetos[i], i);
				return resultado;
			}
		}

		/// <summary>
		/// O registro com a chave dada, ou null.
		/// </summary>
		public object Get(object id)
		{
			lock (this)
			{
				XmlNode node = Encontra(Documento(), id).FirstOrDefault();
				return node == null ? null : Monta(node, null);
			}
		}

		/// <summary>
		/// O objeto do elemento: o já montado dele (só sem userData, que pode mudar o que se monta).
		/// </summary>
		private object Monta(XmlNode node, object userData)
		{
			object objeto;
			if (userData != null)
				return controle.Assistant.FromXml(node.OuterXml, userData);
			if (!montados.TryGetValue(node, out objeto))
			{
				objeto = controle.Assistant.FromXml(node.OuterXml, null);
				montados.Add(node, objeto);
			}
			return objeto;
		}

		/// <summary>Esquece os objetos do elemento e o objeto gravado, que pode ter sido lido de outro.</summary>
		private void Esquece(XmlNode node, object objeto)
		{
			if (node != null)
				montados.Remove(node);
			foreach (XmlNode lido in new List<XmlNode>(montados.Keys))
				if (ReferenceEquals(montados[lido], objeto))
					montados.Remove(lido);
		}

		/// <summary>
		/// Inclui (quando o assistente diz que é inclusão, com o próximo id livre) ou substitui o
		/// elemento do registro, e grava o arquivo.
		/// </summary>
		public void Save(object id, object objeto)
		{
			lock (this)
			{
				XmlDocument doc = Documento();
				XmlNode existente = null;
				Esquece(null, objeto);
				if (controle.Assistant.EhInclusao(id, objeto))
				{
					long novoId = ProximoId(doc);
					controle.Assistant.SetId(novoId, ref objeto);
				}
				else
				{
					existente = Encontra(doc, id).FirstOrDefault();
				}

				string xmlAtual = existente != null ? existente.OuterXml : string.Format("<{0} />", controle.ElementName);
				XmlDocument novo = new XmlDocument();
				novo.LoadXml(controle.Assistant.ToXml(xmlAtual, objeto, null));
				XmlNode importado = doc.ImportNode(novo.DocumentElement, true);
				if (existente != null)
				{
					Esquece(existente, null);
					doc.DocumentElement.ReplaceChild(importado, existente);
				}
				else
					doc.DocumentElement.AppendChild(importado);
				Grava(doc);
			}
		}

		/// <summary>
		/// Remove o registro; falso quando ele não existe. Uma chave repetida no arquivo: sai o último
		/// elemento dela com as suas cópias idênticas; um registro anterior diferente fica com a chave.
		/// </summary>
		public bool Delete(object id)
		{
			lock (this)
			{
				XmlDocument doc = Documento();
				List<XmlNode> nodes = Encontra(doc, id);
				if (nodes.Count == 0)
					return false;
				string ultimo = nodes[nodes.Count - 1].OuterXml;
				foreach (XmlNode node in nodes.FindAll(n => n.OuterXml == ultimo))
				{
					doc.DocumentElement.RemoveChild(node);
					Esquece(node, null);
				}
				Grava(doc);
				return true;
			}
		}

		/// <summary>
		/// Os elementos do registro, em ordem: id é um XmlKeyAttributeValues com o valor de cada atributo
		/// chave, ou o valor só do primeiro.
		/// </summary>
		private List<XmlNode> Encontra(XmlDocument doc, object id)
		{
			XmlKeyAttributeValues chaves = id as XmlKeyAttributeValues;
			object[] valores = chaves != null ? chaves.Valores : new object[] { id };
			List<XmlNode> encontrados = new List<XmlNode>();
			foreach (XmlNode node in doc.DocumentElement.SelectNodes(controle.ElementName))
			{
				bool igual = true;
				for (int i = 0; i < valores.Length && igual; i++)
					igual = XmlDeserializer.GetSafeAttribute(node, controle.KeyAttributeNames.Nomes[i], Padrao(valores[i])) == XmlSerializer.Formata(valores[i]);
				if (igual)
					encontrados.Add(node);
			}
			return encontrados;
		}

		/// <summary>Um atributo chave que falta no elemento vale o padrão do tipo da chave ("0" de um número).</summary>
		private static string Padrao(object valor)
		{
			return valor is ValueType ? XmlSerializer.Formata(Activator.CreateInstance(valor.GetType())) : "";
		}

		/// <summary>O id novo: um acima do maior que o arquivo teve desde que foi lido, para que um id excluído não volte em outro registro.</summary>
		private long ProximoId(XmlDocument doc)
		{
			LembraMaiorId(doc);
			return ++maiorId;
		}

		private void LembraMaiorId(XmlDocument doc)
		{
			foreach (XmlNode node in doc.DocumentElement.SelectNodes(controle.ElementName))
			{
				long valor;
				if (long.TryParse(XmlDeserializer.GetSafeAttribute(node, controle.KeyAttributeName, ""), NumberStyles.Integer, CultureInfo.InvariantCulture, out valor) && valor > maiorId)
					maiorId = valor;
			}
		}

		/// <summary>
		/// O documento em memória; relido quando o arquivo foi alterado por outro programa. Um
		/// arquivo que não existe é um documento só com a raiz.
		/// </summary>
		private XmlDocument Documento()
		{
			DateTime alterado = File.Exists(caminho) ? File.GetLastWriteTimeUtc(caminho) : DateTime.MinValue;
			if (documento == null || alterado != lidoEm)
			{
				XmlDocument doc = new XmlDocument();
				if (alterado != DateTime.MinValue)
					doc.Load(caminho);
				else
					doc.AppendChild(doc.CreateElement(controle.RootName));
				documento = doc;
				lidoEm = alterado;
				montados.Clear();
				LembraMaiorId(doc);
			}
			return documento;
		}

		private void Grava(XmlDocument doc)
		{
			string pasta = Path.GetDirectoryName(caminho);
			if (!Directory.Exists(pasta))
				Directory.CreateDirectory(pasta);
			// Grava num temporário e troca, para que uma falha não deixe o arquivo pela metade.
			string temporario = caminho + ".tmp";
			XmlWriterSettings settings = new XmlWriterSettings { Indent = true, IndentChars = "\t", Encoding = new System.Text.UTF8Encoding(false) };
			using (XmlWriter writer = XmlWriter.Create(temporario, settings))
				doc.Save(writer);
			if (File.Exists(caminho))
				File.Delete(caminho);
			File.Move(temporario, caminho);
			documento = doc;
			lidoEm = File.GetLastWriteTimeUtc(caminho);
		}
	}
}
