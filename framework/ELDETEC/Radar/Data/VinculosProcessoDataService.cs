/*
 * Stores, for each process, which entities each of its suspensions applies to, in one per-company
 * XML file. The assistant turns a vinculosProcesso element into a VinculosProcesso whose Processo
 * carries only the id. It adds one VinculosSuspensao per suspensao child, with its id lists built
 * from the nested elements, and Grava rebuilds all those children from the object. Because the
 * record id is the process id, Le and Grava both address records by process.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using WK;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Os vínculos das suspensões dos processos em vinculosProcessos.xml: &lt;vinculosProcesso id
	/// (o do processo)&gt; com uma &lt;suspensao id admissaoJudicial desligamentoJudicial afastamento&gt;
	/// por suspensão, e nela &lt;centroCusto id&gt;, &lt;funcionario id&gt;, &lt;terceiro id&gt;,
	/// &lt;rubrica id&gt; e &lt;outraEntidade centroCusto codigo&gt;.
	/// </summary>
	public class VinculosProcessoDataService : RadarBaseDataService
	{
		private class VinculosProcessoCacheAssistant : CacheAssistant<VinculosProcesso>
		{
			protected override VinculosProcesso Le(XmlNode node)
			{
				VinculosProcesso vinculos = new VinculosProcesso { Processo = new Processo { Id = XmlDeserializer.GetSafeUshortAttribute(node, "id") } };
				foreach (XmlNode n in node.SelectNodes("suspensao"))
				{
					// afastamento is read only when the attribute is present, and
					// ChaveComposta.MinValue is used otherwise. The ids are read as uint and cast
					// plainly to ushort for centers, third parties and rubrics, so a stored 70000
					// would become 4464.
					vinculos.VinculosSuspensoes.Add(new VinculosSuspensao
					{
						IdSuspensao = XmlDeserializer.GetSafeUshortAttribute(n, "id"),
						AdmissaoDecisaoJudicial = XmlDeserializer.GetSafeBoolAttribute(n, "admissaoJudicial"),
						DesligamentoJudicial = XmlDeserializer.GetSafeBoolAttribute(n, "desligamentoJudicial"),
						Afastamento = XmlDeserializer.HasAttribute(n, "afastamento") ? XmlDeserializer.GetSafeChaveCompostaAttribute(n, "afastamento") : ChaveComposta.MinValue,
						CentrosCusto = Ids(n, "centroCusto").Select(i => (ushort)i).ToList(),
						Empregados = Ids(n, "funcionario").ToList(),
						Terceiros = Ids(n, "terceiro").Select(i => (ushort)i).ToList(),
						Rubricas = Ids(n, "rubrica").Select(i => (ushort)i).ToList()
					});
					// Last() is the suspension added just above, so its outside entities attach to
					// the right suspension.
					vinculos.VinculosSuspensoes.Last().OutrasEntidades.AddRange(n.SelectNodes("outraEntidade").Cast<XmlNode>().Select(o => new OutraEntidadeSuspensao
					{
						IdCentroCusto = XmlDeserializer.GetSafeUshortAttribute(o, "centroCusto"),
						CodigoTerceiro = XmlDeserializer.GetSafeAttribute(o, "codigo", "")
					}));
				}
				return vinculos;
			}

			/// <summary>
			/// Yields the id attribute of each child element with the given name, in document
			/// order; the sequence is lazy and is consumed by the ToList calls in Le.
			/// </summary>
			private static IEnumerable<uint> Ids(XmlNode node, string elemento)
			{
				return node.SelectNodes(elemento).Cast<XmlNode>().Select(n => XmlDeserializer.GetSafeUintAttribute(n, "id"));
			}

			protected override void Grava(XmlNode node, VinculosProcesso vinculos)
			{
				XmlSerializer.UpdateAttribute(node, "id", vinculos.Processo.Id);
				// All suspensao children are removed along with their nested elements and then
				// rebuilt, so the file mirrors VinculosSuspensoes after every save.
				XmlSerializer.RemoveChildElements(node, "suspensao");
				foreach (VinculosSuspensao vinculo in vinculos.VinculosSuspensoes)
				{
					XmlNode n = XmlSerializer.CreateChildElement(node, "suspensao");
					XmlSerializer.UpdateAttribute(n, "id", vinculo.IdSuspensao);
					XmlSerializer.UpdateAttribute(n, "admissaoJudicial", vinculo.AdmissaoDecisaoJudicial);
					XmlSerializer.UpdateAttribute(n, "desligamentoJudicial", vinculo.DesligamentoJudicial);
					// afastamento is written only when TemAfastamentos is true, and Le turns a
					// missing attribute back into MinValue.
					if (vinculo.TemAfastamentos)
						XmlSerializer.UpdateAttribute(n, "afastamento", vinculo.Afastamento.ToString());
					GravaIds(n, "centroCusto", vinculo.CentrosCusto.Select(i => (uint)i));
					GravaIds(n, "funcionario", vinculo.Empregados);
					GravaIds(n, "terceiro", vinculo.Terceiros.Select(i => (uint)i));
					GravaIds(n, "rubrica", vinculo.Rubricas.Select(i => (uint)i));
					foreach (OutraEntidadeSuspensao outra in vinculo.OutrasEntidades)
					{
						XmlNode o = XmlSerializer.CreateChildElement(n, "outraEntidade");
						XmlSerializer.UpdateAttribute(o, "centroCusto", outra.IdCentroCusto);
						XmlSerializer.UpdateAttribute(o, "codigo", outra.CodigoTerceiro);
					}
				}
			}

			/// <summary>
			/// Writes one child element per id, each with a single id attribute, which is the shape
			/// Ids reads.
			/// </summary>
			private static void GravaIds(XmlNode node, string elemento, IEnumerable<uint> ids)
			{
				foreach (uint id in ids)
					XmlSerializer.UpdateAttribute(XmlSerializer.CreateChildElement(node, elemento), "id", id);
			}

			// The record's id is its process's, so a process's first links are appended under it.
			protected override bool EhInclusao(VinculosProcesso vinculos)
			{
				return false;
			}

			/// <summary>
			/// Narrows the number through IdUshort and changes only the process id.
			/// </summary>
			protected override void SetId(VinculosProcesso vinculos, long id)
			{
				vinculos.Processo.Id = IdUshort(id, "processos");
			}
		}

		private static VinculosProcessoDataService instance;

		public static VinculosProcessoDataService Instance
		{
			get { return instance ?? (instance = new VinculosProcessoDataService()); }
		}

		private readonly XmlObjectCacheAllControl vinculos;

		private VinculosProcessoDataService()
		{
			vinculos = new XmlObjectCacheAllControl(new VinculosProcessoCacheAssistant(), "vinculosProcessos", "vinculosProcesso", "id");
		}

		/// <summary>The links stored for the process, or null.</summary>
		public VinculosProcesso Le(AbreEmpresaResult empresa, ushort idProcesso)
		{
			return (VinculosProcesso)vinculos[ArquivoEmpresa(empresa, "vinculosProcessos.xml")].Get(idProcesso);
		}

		public void Grava(AbreEmpresaResult empresa, VinculosProcesso vinculosProcesso)
		{
			// The process id is the save key whether or not a record already exists for that
			// process.
			vinculos[ArquivoEmpresa(empresa, "vinculosProcessos.xml")].Save(vinculosProcesso.Processo.Id, vinculosProcesso);
		}
	}
}
