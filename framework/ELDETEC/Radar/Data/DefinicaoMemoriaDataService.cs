/*
 * Keeps a company's calculation memories in memorias.xml through one cache indexed by the file
 * path. Each memory's attributes map to DefinicaoMemoria fields, and each "valor" child carries
 * one TipoValorInformacaoFolha. Grava rebuilds those children from GetTiposValores. Busca returns
 * the memories sorted by Nome, and Exclui removes one by its ushort id.
 */
using System.Linq;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Calculation memories of the company in memorias.xml: one &lt;memoria id=".." nome=".." descricao=".."
	/// personalizada=".." acumuladorComposicao=".."&gt; each, its values in &lt;valor tipo=".."/&gt; children.
	/// </summary>
	public class DefinicaoMemoriaDataService : RadarBaseDataService
	{
		private class DefinicaoMemoriaCacheAssistant : CacheAssistant<DefinicaoMemoria>
		{
			protected override DefinicaoMemoria Le(XmlNode node)
			{
				DefinicaoMemoria memoria = new DefinicaoMemoria();
				memoria.Id = XmlDeserializer.GetSafeUshortAttribute(node, "id");
				memoria.Nome = XmlDeserializer.GetSafeAttribute(node, "nome", "");
				memoria.Descricao = XmlDeserializer.GetSafeAttribute(node, "descricao", "");
				// A memory without the "personalizada" attribute is read as custom (true), while
				// acumuladorComposicao takes the reader's own default.
				memoria.Personalizada = XmlDeserializer.GetSafeBoolAttribute(node, "personalizada", true);
				memoria.AcumuladorComposicao = XmlDeserializer.GetSafeBoolAttribute(node, "acumuladorComposicao");
				foreach (XmlNode valor in node.SelectNodes("valor"))
					memoria.AdicionaTipoValor(XmlDeserializer.GetSafeEnumAttribute(valor, "tipo", TipoValorInformacaoFolha.Nenhum));
				return memoria;
			}

			protected override void Grava(XmlNode node, DefinicaoMemoria memoria)
			{
				XmlSerializer.UpdateAttribute(node, "id", memoria.Id);
				XmlSerializer.UpdateAttribute(node, "nome", memoria.Nome ?? "");
				XmlSerializer.UpdateAttribute(node, "descricao", memoria.Descricao ?? "");
				XmlSerializer.UpdateAttribute(node, "personalizada", memoria.Personalizada);
				XmlSerializer.UpdateAttribute(node, "acumuladorComposicao", memoria.AcumuladorComposicao);
				// The old "valor" children go first, so each save writes the current set once.
				XmlSerializer.RemoveChildElements(node, "valor");
				foreach (TipoValorInformacaoFolha tipo in memoria.GetTiposValores())
					XmlSerializer.UpdateAttribute(XmlSerializer.CreateChildElement(node, "valor"), "tipo", tipo);
			}

			protected override bool EhInclusao(DefinicaoMemoria memoria)
			{
				return memoria.Id == 0;
			}

			protected override void SetId(DefinicaoMemoria memoria, long id)
			{
				memoria.Id = IdUshort(id, "memórias");
			}
		}

		private static DefinicaoMemoriaDataService instance;

		public static DefinicaoMemoriaDataService Instance
		{
			get { return instance ?? (instance = new DefinicaoMemoriaDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private DefinicaoMemoriaDataService()
		{
			cache = new XmlObjectCacheAllControl(new DefinicaoMemoriaCacheAssistant(), "memorias", "memoria", "id");
		}

		private static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "memorias.xml");
		}

		public DefinicaoMemoria[] Busca(AbreEmpresaResult empresa)
		{
			// OrderBy uses the default string comparer, which compares by the current culture, and
			// it is stable, so equal names keep their GetAll order; it never changes the source,
			// and ToArray returns a new array.
			return ((DefinicaoMemoria[])cache[LocalArquivo(empresa)].GetAll(typeof(DefinicaoMemoria))).OrderBy(m => m.Nome).ToArray();
		}

		/// <summary>A new memory (Id 0) gets the next free id.</summary>
		public void Grava(AbreEmpresaResult empresa, DefinicaoMemoria memoria)
		{
			cache[LocalArquivo(empresa)].Save(memoria.Id, memoria);
		}

		public bool Exclui(AbreEmpresaResult empresa, ushort id)
		{
			// Returns whatever Delete reports for the id in this company's file.
			return cache[LocalArquivo(empresa)].Delete(id);
		}
	}
}
