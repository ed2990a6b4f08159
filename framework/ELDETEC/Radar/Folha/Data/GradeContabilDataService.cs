/*
 * Loads and saves the company's accounting grids through a per-file object cache. A nested
 * assistant maps each <grade> node to a GradeContabil and back. The singleton service only picks
 * the company file and hands reads and saves to the cache. Reading rebuilds each grid's postings
 * from its <lancamento> children; writing drops those children and recreates them from the object,
 * so after a save the file holds exactly the object's current list.
 */
using System.Linq;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Data
{
	/// <summary>
	/// Grades contábeis da empresa em gradesContabeis.xml: &lt;grade id codigo descricao tipo&gt; com
	/// um &lt;lancamento valorContabil classificar filial debito credito historico/&gt; por linha.
	/// </summary>
	public class GradeContabilDataService : RadarBaseDataService
	{
		private class GradeContabilCacheAssistant : CodigoDescricaoCacheAssistant<GradeContabil>
		{
			protected override GradeContabil Le(XmlNode node)
			{
				// base.Le builds the grade object; this override adds only the kind and the
				// postings on top of it.
				GradeContabil grade = base.Le(node);
				grade.Tipo = XmlDeserializer.GetSafeEnumAttribute(node, "tipo", TipoGradeContabil.Nenhuma);
				// Postings are added in document order, one per <lancamento>; a grid with no such
				// children gets no postings added.
				foreach (XmlNode l in node.SelectNodes("lancamento"))
				{
					LancamentoGradeContabil lancamento = new LancamentoGradeContabil();
					lancamento.IdValorContabil = XmlDeserializer.GetSafeUshortAttribute(l, "valorContabil");
					lancamento.IdClassificar = XmlDeserializer.GetSafeUintAttribute(l, "classificar");
					lancamento.IdFilialContabil = XmlDeserializer.GetSafeUshortAttribute(l, "filial");
					// Only the account ids are read, and they are set directly on ContaDebito and
					// ContaCredito, so both objects must already exist on a new
					// LancamentoGradeContabil.
					lancamento.ContaDebito.Id = XmlDeserializer.GetSafeUintAttribute(l, "debito");
					lancamento.ContaCredito.Id = XmlDeserializer.GetSafeUintAttribute(l, "credito");
					lancamento.IdHistorico = XmlDeserializer.GetSafeUshortAttribute(l, "historico");
					grade.AdicionaLancamento(lancamento);
				}
				return grade;
			}

			protected override void Grava(XmlNode node, GradeContabil grade)
			{
				base.Grava(node, grade);
				XmlSerializer.UpdateAttribute(node, "tipo", grade.Tipo);
				// Old postings are removed before writing, so a posting deleted from the object
				// leaves the file instead of staying beside the new ones.
				XmlSerializer.RemoveChildElements(node, "lancamento");
				foreach (LancamentoGradeContabil lancamento in grade.Lancamentos)
				{
					XmlNode l = XmlSerializer.CreateChildElement(node, "lancamento");
					XmlSerializer.UpdateAttribute(l, "valorContabil", lancamento.IdValorContabil);
					XmlSerializer.UpdateAttribute(l, "classificar", lancamento.IdClassificar);
					XmlSerializer.UpdateAttribute(l, "filial", lancamento.IdFilialContabil);
					XmlSerializer.UpdateAttribute(l, "debito", lancamento.ContaDebito.Id);
					XmlSerializer.UpdateAttribute(l, "credito", lancamento.ContaCredito.Id);
					XmlSerializer.UpdateAttribute(l, "historico", lancamento.IdHistorico);
				}
			}
		}

		private static GradeContabilDataService instance;

		public static GradeContabilDataService Instance
		{
			get { return instance ?? (instance = new GradeContabilDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private GradeContabilDataService()
		{
			// The cache is given the root element name, the per-record element name and the id
			// attribute, matching the layout that Le and Grava read and write.
			cache = new XmlObjectCacheAllControl(new GradeContabilCacheAssistant(), "gradesContabeis", "grade", "id");
		}

		private static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "gradesContabeis.xml");
		}

		public GradeContabil[] Busca(AbreEmpresaResult empresa)
		{
			// Sorted by Codigo on each call, so callers get code order whatever the order in the
			// file.
			return ((GradeContabil[])cache[LocalArquivo(empresa)].GetAll(typeof(GradeContabil))).OrderBy(g => g.Codigo).ToArray();
		}

		/// <summary>Uma grade nova (Id 0) recebe o próximo id livre.</summary>
		public void Grava(AbreEmpresaResult empresa, ref GradeContabil grade)
		{
			cache[LocalArquivo(empresa)].Save(grade.Id, grade);
		}
	}
}
