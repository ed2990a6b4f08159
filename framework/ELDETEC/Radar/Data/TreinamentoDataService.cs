/*
 * Keeps the company's training catalog in a per-company XML file, read and written through one
 * cache whose entries are keyed by that file's path. TreinamentoCacheAssistant maps each
 * treinamento element to a Treinamento object and back, attribute by attribute. Busca, Grava and
 * Exclui each resolve the company's file path first and then hand the work to the cache. The
 * service is a singleton built on first use, so every caller shares the same cache.
 */
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Treinamentos e desenvolvimentos (T&amp;D) da empresa em treinamentos.xml: &lt;treinamentos&gt;
	/// com um &lt;treinamento id=".."&gt; por registro.
	/// </summary>
	public class TreinamentoDataService : RadarBaseDataService
	{
		private class TreinamentoCacheAssistant : CacheAssistant<Treinamento>
		{
			/// <summary>
			/// Attributes are read with the defaults passed here: empty text for the strings, and
			/// Interno, Nenhum and Unica for the three enums.
			/// </summary>
			protected override Treinamento Le(XmlNode node)
			{
				return new Treinamento
				{
					Id = XmlDeserializer.GetSafeUshortAttribute(node, "id"),
					Codigo = XmlDeserializer.GetSafeUshortAttribute(node, "codigo"),
					IdTreinamento = XmlDeserializer.GetSafeIntAttribute(node, "idTreinamento"),
					Descricao = XmlDeserializer.GetSafeAttribute(node, "descricao", ""),
					TipoTreinamento = XmlDeserializer.GetSafeEnumAttribute(node, "tipo", TipoTreinamento.Interno),
					TipoModalidadeTreinamento = XmlDeserializer.GetSafeEnumAttribute(node, "modalidade", TipoModalidadeTreinamento.Nenhum),
					TipoPeriodicidadeTreinamento = XmlDeserializer.GetSafeEnumAttribute(node, "periodicidade", TipoPeriodicidadeTreinamento.Unica),
					Objetivo = XmlDeserializer.GetSafeAttribute(node, "objetivo", ""),
					ConteudoProgramatico = XmlDeserializer.GetSafeAttribute(node, "conteudoProgramatico", ""),
					CargaHoraria = XmlDeserializer.GetSafeHoraAttribute(node, "cargaHoraria"),
					Obrigatorio = XmlDeserializer.GetSafeBoolAttribute(node, "obrigatorio")
				};
			}

			/// <summary>
			/// Every attribute is rewritten on each save, and null texts are stored as empty
			/// strings, the same default Le uses when reading them back.
			/// </summary>
			protected override void Grava(XmlNode node, Treinamento treinamento)
			{
				XmlSerializer.UpdateAttribute(node, "id", treinamento.Id);
				XmlSerializer.UpdateAttribute(node, "codigo", treinamento.Codigo);
				XmlSerializer.UpdateAttribute(node, "idTreinamento", treinamento.IdTreinamento);
				XmlSerializer.UpdateAttribute(node, "descricao", treinamento.Descricao ?? "");
				XmlSerializer.UpdateAttribute(node, "tipo", treinamento.TipoTreinamento);
				XmlSerializer.UpdateAttribute(node, "modalidade", treinamento.TipoModalidadeTreinamento);
				XmlSerializer.UpdateAttribute(node, "periodicidade", treinamento.TipoPeriodicidadeTreinamento);
				XmlSerializer.UpdateAttribute(node, "objetivo", treinamento.Objetivo ?? "");
				XmlSerializer.UpdateAttribute(node, "conteudoProgramatico", treinamento.ConteudoProgramatico ?? "");
				XmlSerializer.UpdateAttribute(node, "cargaHoraria", treinamento.CargaHoraria);
				XmlSerializer.UpdateAttribute(node, "obrigatorio", treinamento.Obrigatorio);
			}

			/// <summary>
			/// A zero Id marks a record not yet stored; SetId then narrows the long number it is
			/// handed to ushort through IdUshort, labelled with the records' plural name.
			/// </summary>
			protected override bool EhInclusao(Treinamento treinamento)
			{
				return treinamento.Id == 0;
			}

			protected override void SetId(Treinamento treinamento, long id)
			{
				treinamento.Id = IdUshort(id, "treinamentos");
			}
		}

		private static TreinamentoDataService instance;

		public static TreinamentoDataService Instance
		{
			get { return instance ?? (instance = new TreinamentoDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private TreinamentoDataService()
		{
			// The three names are the root element, the record element and the identifying
			// attribute, and they must agree with the file layout that Le and Grava read and
			// write.
			cache = new XmlObjectCacheAllControl(new TreinamentoCacheAssistant(), "treinamentos", "treinamento", "id");
		}

		private static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "treinamentos.xml");
		}

		public Treinamento[] Busca(AbreEmpresaResult empresa)
		{
			return (Treinamento[])cache[LocalArquivo(empresa)].GetAll(typeof(Treinamento));
		}

		/// <summary>
		/// Um treinamento novo (Id 0) recebe o próximo id livre.
		/// </summary>
		public void Grava(AbreEmpresaResult empresa, ref Treinamento treinamento)
		{
			// Save receives the Id as it stands, so a record that has not been stored yet arrives
			// with 0.
			cache[LocalArquivo(empresa)].Save(treinamento.Id, treinamento);
		}

		public bool Exclui(AbreEmpresaResult empresa, ushort id)
		{
			return cache[LocalArquivo(empresa)].Delete(id);
		}
	}
}
