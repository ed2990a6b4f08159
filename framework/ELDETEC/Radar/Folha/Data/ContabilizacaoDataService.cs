/*
 * Persists a calculation's accounting postings in the company's contabilizacoes.xml, each as a
 * header with month, calculation, sequence and status plus one child posting per branch. Both
 * levels use the Contabilizacao type: the header's Contabilizacoes list holds per-branch objects
 * that repeat the header's identifying fields. Reads go through a cache keyed by the company's
 * file path. Busca sorts the result, and Existe searches that sorted list for a given calculation.
 */
using System.Linq;
using System.Xml;
using WK;
using WK.Xml;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Data
{
	/// <summary>
	/// The company's postings to the accounting in contabilizacoes.xml: &lt;contabilizacao id
	/// mesAno idCalculo sequencia situacao&gt; with a &lt;filial id codigo data numero grade
	/// naoContabiliza juntar provisoes situacao/&gt; per branch.
	/// </summary>
	public class ContabilizacaoDataService : RadarBaseDataService
	{
		private class ContabilizacaoCacheAssistant : CacheAssistant<Contabilizacao>
		{
			protected override Contabilizacao Le(XmlNode node)
			{
				Contabilizacao contabilizacao = new Contabilizacao
				{
					Id = XmlDeserializer.GetSafeUintAttribute(node, "id"),
					MesAno = MesAno.Parse(XmlDeserializer.GetSafeAttribute(node, "mesAno", "01/0001")),
					IdCalculo = XmlDeserializer.GetSafeUintAttribute(node, "idCalculo"),
					Sequencia = XmlDeserializer.GetSafeUshortAttribute(node, "sequencia"),
					Situacao = XmlDeserializer.GetSafeEnumAttribute(node, "situacao", TipoSituacaoContabilizacao.Editando)
				};
				foreach (XmlNode filho in node.SelectNodes("filial"))
				{
					// Each branch copies Id, MesAno, IdCalculo and Sequencia from the header,
					// because the filial element stores only its own fields. Its Situacao is read
					// on its own and can differ from the header's.
					Contabilizacao filial = new Contabilizacao
					{
						Id = contabilizacao.Id,
						MesAno = contabilizacao.MesAno,
						IdCalculo = contabilizacao.IdCalculo,
						Sequencia = contabilizacao.Sequencia,
						IdFilial = XmlDeserializer.GetSafeUshortAttribute(filho, "id"),
						Data = XmlDeserializer.GetSafeDateAttribute(filho, "data"),
						Numero = XmlDeserializer.GetSafeUintAttribute(filho, "numero"),
						IdGradeContabil = XmlDeserializer.GetSafeUshortAttribute(filho, "grade"),
						NaoContabiliza = XmlDeserializer.GetSafeBoolAttribute(filho, "naoContabiliza"),
						JuntarValoresIguais = XmlDeserializer.GetSafeBoolAttribute(filho, "juntar"),
						ContabilizarProvisoes = XmlDeserializer.GetSafeEnumAttribute(filho, "provisoes", TipoDecisao.Nenhuma),
						Situacao = XmlDeserializer.GetSafeEnumAttribute(filho, "situacao", TipoSituacaoContabilizacao.Editando)
					};
					// Codigo is set only when the attribute exists; an element without it leaves
					// the object's default.
					if (XmlDeserializer.HasAttribute(filho, "codigo"))
						filial.Codigo = XmlDeserializer.GetSafeChaveCompostaAttribute(filho, "codigo");
					contabilizacao.Contabilizacoes.Add(filial);
				}
				return contabilizacao;
			}

			protected override void Grava(XmlNode node, Contabilizacao contabilizacao)
			{
				XmlSerializer.UpdateAttribute(node, "id", contabilizacao.Id);
				XmlSerializer.UpdateAttribute(node, "mesAno", contabilizacao.MesAno.ToString());
				XmlSerializer.UpdateAttribute(node, "idCalculo", contabilizacao.IdCalculo);
				XmlSerializer.UpdateAttribute(node, "sequencia", contabilizacao.Sequencia);
				XmlSerializer.UpdateAttribute(node, "situacao", contabilizacao.Situacao);
				// All filial children are removed and rewritten, so the object's list replaces
				// whatever was stored before.
				XmlSerializer.RemoveChildElements(node, "filial");
				// Branches still in Editando are not written, so after a reload they are absent
				// from Contabilizacoes. For example, three branches with one of them in Editando
				// store two filial elements.
				foreach (Contabilizacao filial in contabilizacao.Contabilizacoes.Where(c => c.Situacao != TipoSituacaoContabilizacao.Editando))
				{
					XmlNode filho = XmlSerializer.CreateChildElement(node, "filial");
					XmlSerializer.UpdateAttribute(filho, "id", filial.IdFilial);
					XmlSerializer.UpdateAttribute(filho, "codigo", filial.Codigo.ToString());
					// The date is written as yyyy-MM-dd, with no time.
					XmlSerializer.UpdateAttribute(filho, "data", filial.Data.ToString("yyyy-MM-dd"));
					XmlSerializer.UpdateAttribute(filho, "numero", filial.Numero);
					XmlSerializer.UpdateAttribute(filho, "grade", filial.IdGradeContabil);
					XmlSerializer.UpdateAttribute(filho, "naoContabiliza", filial.NaoContabiliza);
					XmlSerializer.UpdateAttribute(filho, "juntar", filial.JuntarValoresIguais);
					XmlSerializer.UpdateAttribute(filho, "provisoes", filial.ContabilizarProvisoes);
					XmlSerializer.UpdateAttribute(filho, "situacao", filial.Situacao);
				}
			}

			protected override bool EhInclusao(Contabilizacao contabilizacao)
			{
				return contabilizacao.Id == 0;
			}

			protected override void SetId(Contabilizacao contabilizacao, long id)
			{
				// The cache's long id is cast to the uint Id.
				contabilizacao.Id = (uint)id;
			}
		}

		private static ContabilizacaoDataService instance;

		public static ContabilizacaoDataService Instance
		{
			get { return instance ?? (instance = new ContabilizacaoDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private ContabilizacaoDataService()
		{
			// The arguments are the root contabilizacoes, the item contabilizacao and the key
			// attribute id.
			cache = new XmlObjectCacheAllControl(new ContabilizacaoCacheAssistant(), "contabilizacoes", "contabilizacao", "id");
		}

		private static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "contabilizacoes.xml");
		}

		public Contabilizacao[] Busca(AbreEmpresaResult empresa)
		{
			// The list is ordered by MesAno and then by Id, so postings of the same month come in
			// the order of their ids.
			return ((Contabilizacao[])cache[LocalArquivo(empresa)].GetAll(typeof(Contabilizacao))).OrderBy(c => c.MesAno).ThenBy(c => c.Id).ToArray();
		}

		public Contabilizacao Le(AbreEmpresaResult empresa, uint id)
		{
			return (Contabilizacao)cache[LocalArquivo(empresa)].Get(id);
		}

		/// <summary>The posting of the calculation, or null.</summary>
		public Contabilizacao Existe(AbreEmpresaResult empresa, Calculo calculo)
		{
			// This scans the sorted list, so when one calculation has several postings, the one
			// with the earliest MesAno, and then the lowest Id, is returned.
			return Busca(empresa).FirstOrDefault(c => c.IdCalculo == calculo.Id);
		}

		/// <summary>A new posting (Id 0) gets the next free id.</summary>
		public void Grava(AbreEmpresaResult empresa, ref Contabilizacao contabilizacao)
		{
			object registro = contabilizacao;
			cache[LocalArquivo(empresa)].Save(contabilizacao.Id, registro);
		}

		public bool Exclui(AbreEmpresaResult empresa, uint id)
		{
			return cache[LocalArquivo(empresa)].Delete(id);
		}
	}
}
