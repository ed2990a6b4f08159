/*
 * Keeps each company's integration entries in financeiros.xml, one financeiro element per entry
 * with an info child per posting. The assistant maps every attribute to and from a Financeiro,
 * storing the composite Codigo as text and an unset Competencia as an empty attribute, and
 * rebuilds the info children on each write. Busca returns the file's entries sorted by Codigo; Le,
 * Grava and Exclui work by id through the same per-file cache, and the service is created on first
 * access to Instance.
 */
using System.Linq;
using System.Xml;
using WK;
using WK.Xml;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Integracao.Financeiro;

namespace ELDETEC.Radar.Folha.Data
{
	/// <summary>
	/// The integration entries of the company in financeiros.xml: &lt;financeiro id codigo filial
	/// referencia movimento competencia emissao vencimento valor numero grade previsao agrupar
	/// situacao lancamento&gt; with an &lt;info movimento lancamento valor previsao/&gt; per posting.
	/// </summary>
	public class FinanceiroDataService : RadarBaseDataService
	{
		private class FinanceiroCacheAssistant : CacheAssistant<Financeiro>
		{
			protected override Financeiro Le(XmlNode node)
			{
				Financeiro financeiro = new Financeiro();
				financeiro.Id = XmlDeserializer.GetSafeUintAttribute(node, "id");
				// Codigo is a composite key read through GetSafeChaveCompostaAttribute and written
				// back with ToString.
				financeiro.Codigo = XmlDeserializer.GetSafeChaveCompostaAttribute(node, "codigo");
				financeiro.IdFilial = XmlDeserializer.GetSafeUshortAttribute(node, "filial");
				financeiro.IdReferencia = XmlDeserializer.GetSafeUintAttribute(node, "referencia");
				financeiro.TipoMovimento = XmlDeserializer.GetSafeEnumAttribute(node, "movimento", TipoMovimento.Nenhum);
				string competencia = XmlDeserializer.GetSafeAttribute(node, "competencia", "");
				// An empty or missing competencia becomes Competencia.MinValue without calling
				// Parse, and Grava writes MinValue back as "", so an unset competência survives a
				// round trip.
				financeiro.Competencia = competencia.Length == 0 ? Competencia.MinValue : Competencia.Parse(competencia);
				financeiro.DataEmissao = XmlDeserializer.GetSafeDateAttribute(node, "emissao");
				financeiro.DataVencimento = XmlDeserializer.GetSafeDateAttribute(node, "vencimento");
				financeiro.ValorTitulo = XmlDeserializer.GetSafeDecimalAttribute(node, "valor", 0);
				financeiro.NumeroTitulo = XmlDeserializer.GetSafeAttribute(node, "numero", "");
				financeiro.GradeContabil = XmlDeserializer.GetSafeUshortAttribute(node, "grade");
				financeiro.Previsao = XmlDeserializer.GetSafeBoolAttribute(node, "previsao");
				financeiro.AgruparLancamentos = XmlDeserializer.GetSafeBoolAttribute(node, "agrupar");
				// A missing situacao reads as AIntegrar; a missing movimento or lancamento reads
				// as Nenhum.
				financeiro.Situacao = XmlDeserializer.GetSafeEnumAttribute(node, "situacao", TipoSituacaoFinanceiro.AIntegrar);
				financeiro.TipoLancamento = XmlDeserializer.GetSafeEnumAttribute(node, "lancamento", TipoLancamento.Nenhum);
				foreach (XmlNode i in node.SelectNodes("info"))
				{
					// Each info gets its movimento and lancamento through the constructor, Nenhum
					// when absent, and its value and forecast flag afterwards; GetInfos returns
					// the list it is added to.
					Financeiro.InfoIntegracao info = new Financeiro.InfoIntegracao(
						XmlDeserializer.GetSafeEnumAttribute(i, "movimento", TipoMovimento.Nenhum),
						XmlDeserializer.GetSafeEnumAttribute(i, "lancamento", TipoLancamento.Nenhum));
					info.ValorTitulo = XmlDeserializer.GetSafeDecimalAttribute(i, "valor", 0);
					info.Previsao = XmlDeserializer.GetSafeBoolAttribute(i, "previsao");
					financeiro.GetInfos().Add(info);
				}
				return financeiro;
			}

			protected override void Grava(XmlNode node, Financeiro financeiro)
			{
				XmlSerializer.UpdateAttribute(node, "id", financeiro.Id);
				XmlSerializer.UpdateAttribute(node, "codigo", financeiro.Codigo.ToString());
				XmlSerializer.UpdateAttribute(node, "filial", financeiro.IdFilial);
				XmlSerializer.UpdateAttribute(node, "referencia", financeiro.IdReferencia);
				XmlSerializer.UpdateAttribute(node, "movimento", financeiro.TipoMovimento);
				XmlSerializer.UpdateAttribute(node, "competencia", financeiro.Competencia == Competencia.MinValue ? "" : financeiro.Competencia.ToString());
				XmlSerializer.UpdateAttribute(node, "emissao", financeiro.DataEmissao);
				XmlSerializer.UpdateAttribute(node, "vencimento", financeiro.DataVencimento);
				XmlSerializer.UpdateAttribute(node, "valor", financeiro.ValorTitulo);
				// A null NumeroTitulo is stored as an empty attribute.
				XmlSerializer.UpdateAttribute(node, "numero", financeiro.NumeroTitulo ?? "");
				XmlSerializer.UpdateAttribute(node, "grade", financeiro.GradeContabil);
				XmlSerializer.UpdateAttribute(node, "previsao", financeiro.Previsao);
				XmlSerializer.UpdateAttribute(node, "agrupar", financeiro.AgruparLancamentos);
				XmlSerializer.UpdateAttribute(node, "situacao", financeiro.Situacao);
				XmlSerializer.UpdateAttribute(node, "lancamento", financeiro.TipoLancamento);
				// The info children are cleared before writing, so the element holds exactly the
				// postings of GetInfos instead of piling up copies on every save.
				XmlSerializer.RemoveChildElements(node, "info");
				foreach (Financeiro.InfoIntegracao info in financeiro.GetInfos())
				{
					XmlNode i = XmlSerializer.CreateChildElement(node, "info");
					XmlSerializer.UpdateAttribute(i, "movimento", info.TipoMovimento);
					XmlSerializer.UpdateAttribute(i, "lancamento", info.TipoLancamento);
					XmlSerializer.UpdateAttribute(i, "valor", info.ValorTitulo);
					XmlSerializer.UpdateAttribute(i, "previsao", info.Previsao);
				}
			}

			/// <summary>
			/// Id 0 marks a new entry; SetId narrows the long id to the uint Id.
			/// </summary>
			protected override bool EhInclusao(Financeiro financeiro)
			{
				return financeiro.Id == 0;
			}

			protected override void SetId(Financeiro financeiro, long id)
			{
				financeiro.Id = (uint)id;
			}
		}

		private static FinanceiroDataService instance;

		public static FinanceiroDataService Instance
		{
			get { return instance ?? (instance = new FinanceiroDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private FinanceiroDataService()
		{
			cache = new XmlObjectCacheAllControl(new FinanceiroCacheAssistant(), "financeiros", "financeiro", "id");
		}

		private static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "financeiros.xml");
		}

		public Financeiro[] Busca(AbreEmpresaResult empresa)
		{
			// Sorted by Codigo with OrderBy, which keeps the cache's order among entries with
			// equal codes.
			return ((Financeiro[])cache[LocalArquivo(empresa)].GetAll(typeof(Financeiro))).OrderBy(f => f.Codigo).ToArray();
		}

		public Financeiro Le(AbreEmpresaResult empresa, uint id)
		{
			// A null result passes through the cast as null; an object of another type would throw
			// InvalidCastException.
			return (Financeiro)cache[LocalArquivo(empresa)].Get(id);
		}

		public void Grava(AbreEmpresaResult empresa, Financeiro financeiro)
		{
			// Save is given the current Id, which EhInclusao checks against 0 to tell an inclusion
			// from a replacement.
			cache[LocalArquivo(empresa)].Save(financeiro.Id, financeiro);
		}

		public bool Exclui(AbreEmpresaResult empresa, uint id)
		{
			return cache[LocalArquivo(empresa)].Delete(id);
		}
	}
}
