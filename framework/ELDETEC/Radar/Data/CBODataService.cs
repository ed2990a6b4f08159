/*
 * Maps the CBO occupation table in the company's cbo.xml, keyed by the text code instead of a
 * numeric id, offering listing and read by code.
 */
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// A tabela CBO em cbo.xml: &lt;cbos&gt; com um &lt;cbo codigo=".." descricao=".."/&gt; por
	/// ocupação; instrutor="true" marca as ocupações de instrutor.
	/// </summary>
	public class CBODataService : RadarBaseDataService
	{
		private class CBOCacheAssistant : CacheAssistant<CBO>
		{
			protected override CBO Le(XmlNode node)
			{
				// The code is read with GetAttribute, the other fields with the GetSafe readers.
				return new CBO
				{
					Codigo = XmlDeserializer.GetAttribute(node, "codigo"),
					Descricao = XmlDeserializer.GetSafeAttribute(node, "descricao", ""),
					Tipo = XmlDeserializer.GetSafeBoolAttribute(node, "instrutor") ? TipoCBO.Instrutor : TipoCBO.Radar_CBO
				};
			}

			protected override void Grava(XmlNode node, CBO cbo)
			{
				XmlSerializer.UpdateAttribute(node, "codigo", cbo.Codigo);
				XmlSerializer.UpdateAttribute(node, "descricao", cbo.Descricao);
				// Only two kinds survive a round trip: any Tipo other than Instrutor is written
				// without the flag and so reads back as Radar_CBO.
				if (cbo.Tipo == TipoCBO.Instrutor)
					XmlSerializer.UpdateAttribute(node, "instrutor", true);
				else
					XmlSerializer.RemoveAttribute(node, "instrutor");
			}

			// A chave é o código oficial da ocupação.
			protected override bool EhInclusao(CBO cbo)
			{
				return false;
			}

			/// <summary>
			/// Turns a numeric id into the text code, e.g. 123456 becomes "123456".
			/// </summary>
			protected override void SetId(CBO cbo, long id)
			{
				cbo.Codigo = id.ToString();
			}
		}

		private static CBODataService instance;

		public static CBODataService Instance
		{
			get { return instance ?? (instance = new CBODataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private CBODataService()
		{
			// The key attribute is codigo, matching the string passed to Le.
			cache = new XmlObjectCacheAllControl(new CBOCacheAssistant(), "cbos", "cbo", "codigo");
		}

		public static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "cbo.xml");
		}

		public CBO[] Busca(AbreEmpresaResult empresa)
		{
			return (CBO[])cache[LocalArquivo(empresa)].GetAll(typeof(CBO));
		}

		public CBO Le(AbreEmpresaResult empresa, string codigo)
		{
			return (CBO)cache[LocalArquivo(empresa)].Get(codigo);
		}
	}
}
