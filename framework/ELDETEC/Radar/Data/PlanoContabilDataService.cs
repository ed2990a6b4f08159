/*
 * Reads a company's chart of accounts from planoContas.xml through a cache held by a lazily
 * created single instance, with one ContaContabil per <conta> element. Busca returns the accounts
 * sorted by their classification text.
 */
using System.Linq;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// O plano de contas da empresa em planoContas.xml: &lt;conta id classificacao nome analitica/&gt;
	/// por conta. Só leitura aqui: o plano vem da contabilidade.
	/// </summary>
	public class PlanoContabilDataService : RadarBaseDataService
	{
		private class ContaContabilCacheAssistant : CacheAssistant<ContaContabil>
		{
			protected override ContaContabil Le(XmlNode node)
			{
				return new ContaContabil
				{
					Id = XmlDeserializer.GetSafeUintAttribute(node, "id"),
					Classificacao = XmlDeserializer.GetSafeAttribute(node, "classificacao", ""),
					Nome = XmlDeserializer.GetSafeAttribute(node, "nome", ""),
					Analitica = XmlDeserializer.GetSafeBoolAttribute(node, "analitica")
				};
			}

			protected override void Grava(XmlNode node, ContaContabil conta)
			{
				XmlSerializer.UpdateAttribute(node, "id", conta.Id);
				XmlSerializer.UpdateAttribute(node, "classificacao", conta.Classificacao ?? "");
				XmlSerializer.UpdateAttribute(node, "nome", conta.Nome ?? "");
				XmlSerializer.UpdateAttribute(node, "analitica", conta.Analitica);
			}

			protected override bool EhInclusao(ContaContabil conta)
			{
				// Id 0 marks an account that has not been stored.
				return conta.Id == 0;
			}

			protected override void SetId(ContaContabil conta, long id)
			{
				conta.Id = (uint)id;
			}
		}

		private static PlanoContabilDataService instance;

		public static PlanoContabilDataService Instance
		{
			get { return instance ?? (instance = new PlanoContabilDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private PlanoContabilDataService()
		{
			cache = new XmlObjectCacheAllControl(new ContaContabilCacheAssistant(), "planoContas", "conta", "id");
		}

		public ContaContabil[] Busca(AbreEmpresaResult empresa)
		{
			// The sort compares classification strings as text, not by number, so "1.1.10" comes
			// before "1.1.2". OrderBy is stable, so accounts with equal classifications keep the
			// order GetAll returned them in.
			return ((ContaContabil[])cache[ArquivoEmpresa(empresa, "planoContas.xml")].GetAll(typeof(ContaContabil))).OrderBy(c => c.Classificacao).ToArray();
		}
	}
}
