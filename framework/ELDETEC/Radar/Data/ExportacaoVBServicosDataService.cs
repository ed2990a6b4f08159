/*
 * Maps a company's export rules to elements of one XML file through a path-keyed cache. The
 * assistant reads and writes four attributes per rule, and the service lists, saves and deletes
 * rules. Ids are ushort: when a new rule gets one, the id goes through IdUshort with the label
 * "regras de exportação".
 */
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Regras de exportação à VB Serviços em exportacoesVBServicos.xml: &lt;regra id idFilial
	/// fornecedor codigoCliente&gt;.
	/// </summary>
	public class ExportacaoVBServicosDataService : RadarBaseDataService
	{
		private class ExportacaoVBServicosCacheAssistant : CacheAssistant<ExportacaoVBServicos>
		{
			protected override ExportacaoVBServicos Le(XmlNode node)
			{
				ExportacaoVBServicos regra = new ExportacaoVBServicos();
				regra.Id = XmlDeserializer.GetSafeUshortAttribute(node, "id");
				regra.IdFilial = XmlDeserializer.GetSafeUshortAttribute(node, "idFilial");
				// When the attribute is absent, Nenhum is passed as the fallback supplier kind.
				regra.TipoFornecedorVBServicos = XmlDeserializer.GetSafeEnumAttribute(node, "fornecedor", TipoFornecedorVBServicos.Nenhum);
				regra.CodigoCliente = XmlDeserializer.GetSafeAttribute(node, "codigoCliente", "");
				return regra;
			}

			protected override void Grava(XmlNode node, ExportacaoVBServicos regra)
			{
				XmlSerializer.UpdateAttribute(node, "id", regra.Id);
				XmlSerializer.UpdateAttribute(node, "idFilial", regra.IdFilial);
				XmlSerializer.UpdateAttribute(node, "fornecedor", regra.TipoFornecedorVBServicos);
				// A null CodigoCliente is saved as an empty string and comes back as "", not null.
				XmlSerializer.UpdateAttribute(node, "codigoCliente", regra.CodigoCliente ?? "");
			}

			protected override bool EhInclusao(ExportacaoVBServicos regra)
			{
				// Id 0 means the rule has not been stored yet.
				return regra.Id == 0;
			}

			protected override void SetId(ExportacaoVBServicos regra, long id)
			{
				regra.Id = IdUshort(id, "regras de exportação");
			}
		}

		private static ExportacaoVBServicosDataService instance;

		public static ExportacaoVBServicosDataService Instance
		{
			get { return instance ?? (instance = new ExportacaoVBServicosDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private ExportacaoVBServicosDataService()
		{
			cache = new XmlObjectCacheAllControl(new ExportacaoVBServicosCacheAssistant(), "exportacoesVBServicos", "regra", "id");
		}

		private static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "exportacoesVBServicos.xml");
		}

		public ExportacaoVBServicos[] Busca(AbreEmpresaResult empresa)
		{
			return (ExportacaoVBServicos[])cache[LocalArquivo(empresa)].GetAll(typeof(ExportacaoVBServicos));
		}

		/// <summary>A new rule (Id 0) gets the next free id.</summary>
		public void Grava(AbreEmpresaResult empresa, ExportacaoVBServicos regra)
		{
			cache[LocalArquivo(empresa)].Save(regra.Id, regra);
		}

		/// <summary>
		/// The ushort id matches the type of ExportacaoVBServicos.Id, and the bool is what Delete
		/// returns.
		/// </summary>
		public bool Exclui(AbreEmpresaResult empresa, ushort id)
		{
			return cache[LocalArquivo(empresa)].Delete(id);
		}
	}
}
