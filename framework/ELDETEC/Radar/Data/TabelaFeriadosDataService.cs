using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Tabelas de feriados da empresa em tabelasFeriados.xml: &lt;tabelasFeriados&gt; com uma
	/// &lt;tabelaFeriados id=".." nome=".."/&gt; por tabela.
	/// </summary>
	public class TabelaFeriadosDataService : RadarBaseDataService
	{
		private class TabelaFeriadosCacheAssistant : IXmlCacheAssistant
		{
			public object FromXml(string xml, object userData)
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(xml);
				XmlNode node = doc.DocumentElement;
				return new TabelaFeriados
				{
					Id = XmlDeserializer.GetSafeUshortAttribute(node, "id"),
					Nome = XmlDeserializer.GetSafeAttribute(node, "nome", "")
				};
			}

			public string ToXml(string xml, object objectData, object userData)
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(xml);
				XmlNode node = doc.DocumentElement;
				TabelaFeriados tabela = (TabelaFeriados)objectData;
				XmlSerializer.UpdateAttribute(node, "id", tabela.Id);
				XmlSerializer.UpdateAttribute(node, "nome", tabela.Nome ?? "");
				return node.OuterXml;
			}

			public bool EhInclusao(object id, object objectData)
			{
				return ((TabelaFeriados)objectData).Id == 0;
			}

			public void SetId(long newId, ref object objectData)
			{
				((TabelaFeriados)objectData).Id = (ushort)newId;
			}
		}

		private static TabelaFeriadosDataService instance;

		public static TabelaFeriadosDataService Instance
		{
			get { return instance ?? (instance = new TabelaFeriadosDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private TabelaFeriadosDataService()
		{
			cache = new XmlObjectCacheAllControl(new TabelaFeriadosCacheAssistant(), "tabelasFeriados", "tabelaFeriados", "id");
		}

		public TabelaFeriados[] Busca(AbreEmpresaResult empresa)
		{
			return (TabelaFeriados[])cache[ArquivoEmpresa(empresa, "tabelasFeriados.xml")].GetAll(typeof(TabelaFeriados));
		}
	}
}
