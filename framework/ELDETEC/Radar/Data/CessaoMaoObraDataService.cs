/*
 * Stores a company's labour assignments in an XML file. Each one links a branch and a third party
 * over a date range to the employees assigned. The nested assistant maps a cessao element and its
 * funcionario children to a CessaoMaoObra and back. The service resolves the company's file, hands
 * saves and deletions to the cache entry for that path, and returns the list ordered by start
 * date.
 */
using System.Linq;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Cessões de mão de obra da empresa em cessoesMaoObra.xml: &lt;cessao id idFilial idTerceiro
	/// dataInicial dataFinal&gt; com um &lt;funcionario id&gt; por empregado cedido.
	/// </summary>
	public class CessaoMaoObraDataService : RadarBaseDataService
	{
		private class CessaoMaoObraCacheAssistant : CacheAssistant<CessaoMaoObra>
		{
			protected override CessaoMaoObra Le(XmlNode node)
			{
				CessaoMaoObra cessao = new CessaoMaoObra();
				cessao.Id = XmlDeserializer.GetSafeUintAttribute(node, "id");
				cessao.IdFilial = XmlDeserializer.GetSafeUshortAttribute(node, "idFilial");
				cessao.IdTerceiro = XmlDeserializer.GetSafeUintAttribute(node, "idTerceiro");
				cessao.DataInicial = XmlDeserializer.GetSafeDateAttribute(node, "dataInicial");
				cessao.DataFinal = XmlDeserializer.GetSafeDateAttribute(node, "dataFinal");
				// Employee ids are added to IdsFuncionarios in document order; an element without
				// children gives an empty list.
				foreach (XmlNode f in node.SelectNodes("funcionario"))
					cessao.IdsFuncionarios.Add(XmlDeserializer.GetSafeUintAttribute(f, "id"));
				return cessao;
			}

			protected override void Grava(XmlNode node, CessaoMaoObra cessao)
			{
				XmlSerializer.UpdateAttribute(node, "id", cessao.Id);
				XmlSerializer.UpdateAttribute(node, "idFilial", cessao.IdFilial);
				XmlSerializer.UpdateAttribute(node, "idTerceiro", cessao.IdTerceiro);
				XmlSerializer.UpdateAttribute(node, "dataInicial", cessao.DataInicial);
				XmlSerializer.UpdateAttribute(node, "dataFinal", cessao.DataFinal);
				// Removing the old funcionario children first makes the element match
				// IdsFuncionarios exactly; otherwise a second save would repeat every id.
				XmlSerializer.RemoveChildElements(node, "funcionario");
				foreach (uint id in cessao.IdsFuncionarios)
					XmlSerializer.UpdateAttribute(XmlSerializer.CreateChildElement(node, "funcionario"), "id", id);
			}

			protected override bool EhInclusao(CessaoMaoObra cessao)
			{
				// Id 0 marks an assignment that has not been stored yet.
				return cessao.Id == 0;
			}

			protected override void SetId(CessaoMaoObra cessao, long id)
			{
				// The long id from the cache is cast to the uint Id.
				cessao.Id = (uint)id;
			}
		}

		private static CessaoMaoObraDataService instance;

		public static CessaoMaoObraDataService Instance
		{
			get { return instance ?? (instance = new CessaoMaoObraDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private CessaoMaoObraDataService()
		{
			cache = new XmlObjectCacheAllControl(new CessaoMaoObraCacheAssistant(), "cessoesMaoObra", "cessao", "id");
		}

		private static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "cessoesMaoObra.xml");
		}

		public CessaoMaoObra[] Busca(AbreEmpresaResult empresa)
		{
			// Sorted by DataInicial in ascending order. OrderBy is stable, so two assignments with
			// the same start date keep the order in which GetAll returned them.
			return ((CessaoMaoObra[])cache[LocalArquivo(empresa)].GetAll(typeof(CessaoMaoObra))).OrderBy(c => c.DataInicial).ToArray();
		}

		/// <summary>Uma cessão nova (Id 0) recebe o próximo id livre.</summary>
		public void Grava(AbreEmpresaResult empresa, CessaoMaoObra cessao)
		{
			cache[LocalArquivo(empresa)].Save(cessao.Id, cessao);
		}

		public bool Exclui(AbreEmpresaResult empresa, uint id)
		{
			return cache[LocalArquivo(empresa)].Delete(id);
		}
	}
}
