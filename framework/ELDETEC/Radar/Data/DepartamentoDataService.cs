/*
 * Stores a company's departments in departamentos.xml through the singleton's cache, indexed by
 * the path ArquivoEmpresa builds on each call. The assistant maps five attributes to Departamento
 * properties and back. It writes null text as "", so a reload yields "" instead of null. Id 0
 * marks a new department, and SetId narrows the given id through IdUshort.
 */
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Departamentos da empresa em departamentos.xml: &lt;departamentos&gt; com um
	/// &lt;departamento id codigo codigoProprio classificacao descricao/&gt; por registro.
	/// </summary>
	public class DepartamentoDataService : RadarBaseDataService
	{
		private class DepartamentoCacheAssistant : CacheAssistant<Departamento>
		{
			protected override Departamento Le(XmlNode node)
			{
				return new Departamento
				{
					Id = XmlDeserializer.GetSafeUshortAttribute(node, "id"),
					CodigoUtilizado = XmlDeserializer.GetSafeAttribute(node, "codigo", ""),
					CodigoProprio = XmlDeserializer.GetSafeAttribute(node, "codigoProprio", ""),
					Classificacao = XmlDeserializer.GetSafeAttribute(node, "classificacao", ""),
					Descricao = XmlDeserializer.GetSafeAttribute(node, "descricao", "")
				};
			}

			protected override void Grava(XmlNode node, Departamento departamento)
			{
				XmlSerializer.UpdateAttribute(node, "id", departamento.Id);
				XmlSerializer.UpdateAttribute(node, "codigo", departamento.CodigoUtilizado ?? "");
				XmlSerializer.UpdateAttribute(node, "codigoProprio", departamento.CodigoProprio ?? "");
				XmlSerializer.UpdateAttribute(node, "classificacao", departamento.Classificacao ?? "");
				XmlSerializer.UpdateAttribute(node, "descricao", departamento.Descricao ?? "");
			}

			protected override bool EhInclusao(Departamento departamento)
			{
				return departamento.Id == 0;
			}

			protected override void SetId(Departamento departamento, long id)
			{
				departamento.Id = IdUshort(id, "departamentos");
			}
		}

		private static DepartamentoDataService instance;

		public static DepartamentoDataService Instance
		{
			get { return instance ?? (instance = new DepartamentoDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private DepartamentoDataService()
		{
			// Root "departamentos", item "departamento", keyed by the "id" attribute.
			cache = new XmlObjectCacheAllControl(new DepartamentoCacheAssistant(), "departamentos", "departamento", "id");
		}

		public Departamento[] Busca(AbreEmpresaResult empresa)
		{
			// Returned in the cache's order, not sorted.
			return (Departamento[])cache[ArquivoEmpresa(empresa, "departamentos.xml")].GetAll(typeof(Departamento));
		}

		/// <summary>Um departamento novo (Id 0) recebe o próximo id livre.</summary>
		public void Grava(AbreEmpresaResult empresa, ref Departamento departamento)
		{
			// The current Id is the key: 0 for a new department, its stored id otherwise.
			cache[ArquivoEmpresa(empresa, "departamentos.xml")].Save(departamento.Id, departamento);
		}

		public bool Exclui(AbreEmpresaResult empresa, ushort id)
		{
			// Returns whatever Delete reports for the id in this company's file.
			return cache[ArquivoEmpresa(empresa, "departamentos.xml")].Delete(id);
		}
	}
}
