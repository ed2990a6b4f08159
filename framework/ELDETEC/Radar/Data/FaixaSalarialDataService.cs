/*
 * Persists a company's salary ranges in faixasSalariais.xml through a path-keyed cache. The
 * assistant maps each range's attributes and its nested list of histories, and the service lists,
 * reads by id, saves and deletes ranges. Histories sit under a single historicos wrapper that is
 * rebuilt on every save. A new range's id goes through IdUshort with the label "faixas salariais".
 */
using System.Xml;
using WK;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Salary ranges of the company in faixasSalariais.xml: &lt;faixasSalariais&gt; with one
	/// &lt;faixaSalarial id codigo classe tipo quantidade&gt; per range, its histories in
	/// &lt;historicos&gt;&lt;historico competencia descricao valor/&gt;.
	/// </summary>
	public class FaixaSalarialDataService : RadarBaseDataService
	{
		private class FaixaSalarialCacheAssistant : CacheAssistant<FaixaSalarial>
		{
			protected override FaixaSalarial Le(XmlNode node)
			{
				FaixaSalarial faixa = new FaixaSalarial();
				faixa.Id = XmlDeserializer.GetSafeUshortAttribute(node, "id");
				faixa.Codigo = XmlDeserializer.GetSafeUshortAttribute(node, "codigo");
				faixa.Classe = XmlDeserializer.GetSafeUshortAttribute(node, "classe");
				faixa.TipoFaixa = XmlDeserializer.GetSafeEnumAttribute(node, "tipo", TipoFaixaSalarial.Indefinido);
				faixa.Quantidade = XmlDeserializer.GetSafeUshortAttribute(node, "quantidade");
				// The path historicos/historico finds nothing both when the wrapper is absent and
				// when it is empty, so either form reads as no histories. Entries are appended in
				// document order to the Historicos list that the new FaixaSalarial already holds.
				foreach (XmlNode h in node.SelectNodes("historicos/historico"))
				{
					faixa.Historicos.Add(new FaixaSalarial.HistoricoFaixa
					{
						Competencia = Competencia.Parse(XmlDeserializer.GetSafeAttribute(h, "competencia", "")),
						Descricao = XmlDeserializer.GetSafeAttribute(h, "descricao", ""),
						Valor = XmlDeserializer.GetSafeDecimalAttribute(h, "valor", 0)
					});
				}
				return faixa;
			}

			protected override void Grava(XmlNode node, FaixaSalarial faixa)
			{
				XmlSerializer.UpdateAttribute(node, "id", faixa.Id);
				XmlSerializer.UpdateAttribute(node, "codigo", faixa.Codigo);
				XmlSerializer.UpdateAttribute(node, "classe", faixa.Classe);
				XmlSerializer.UpdateAttribute(node, "tipo", faixa.TipoFaixa);
				XmlSerializer.UpdateAttribute(node, "quantidade", faixa.Quantidade);

				// The whole wrapper is dropped and is recreated only when there is at least one
				// history. A range whose histories were all removed therefore ends up with no
				// historicos element.
				XmlSerializer.RemoveChildElements(node, "historicos");
				if (faixa.Historicos.Count > 0)
				{
					XmlNode historicos = XmlSerializer.CreateChildElement(node, "historicos");
					foreach (FaixaSalarial.HistoricoFaixa historico in faixa.Historicos)
					{
						XmlNode h = XmlSerializer.CreateChildElement(historicos, "historico");
						// Competencia is stored through ToString and read back with
						// Competencia.Parse, so those two must stay inverse to each other.
						XmlSerializer.UpdateAttribute(h, "competencia", historico.Competencia.ToString());
						XmlSerializer.UpdateAttribute(h, "descricao", historico.Descricao);
						XmlSerializer.UpdateAttribute(h, "valor", historico.Valor);
					}
				}
			}

			/// <summary>
			/// Id 0 marks a range that has not been stored yet.
			/// </summary>
			protected override bool EhInclusao(FaixaSalarial faixa)
			{
				return faixa.Id == 0;
			}

			protected override void SetId(FaixaSalarial faixa, long id)
			{
				faixa.Id = IdUshort(id, "faixas salariais");
			}
		}

		private static FaixaSalarialDataService instance;

		public static FaixaSalarialDataService Instance
		{
			get { return instance ?? (instance = new FaixaSalarialDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private FaixaSalarialDataService()
		{
			cache = new XmlObjectCacheAllControl(new FaixaSalarialCacheAssistant(), "faixasSalariais", "faixaSalarial", "id");
		}

		private static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "faixasSalariais.xml");
		}

		public FaixaSalarial[] Busca(AbreEmpresaResult empresa)
		{
			return (FaixaSalarial[])cache[LocalArquivo(empresa)].GetAll(typeof(FaixaSalarial));
		}

		public FaixaSalarial Le(AbreEmpresaResult empresa, ushort id)
		{
			return (FaixaSalarial)cache[LocalArquivo(empresa)].Get(id);
		}

		/// <summary>A new range (Id 0) gets the next free id.</summary>
		public void Grava(AbreEmpresaResult empresa, ref FaixaSalarial faixa)
		{
			cache[LocalArquivo(empresa)].Save(faixa.Id, faixa);
		}

		public bool Exclui(AbreEmpresaResult empresa, ushort id)
		{
			// Returns what Delete reports for the id.
			return cache[LocalArquivo(empresa)].Delete(id);
		}
	}
}
