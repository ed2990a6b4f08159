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
		private class TabelaFeriadosCacheAssistant : CacheAssistant<TabelaFeriados>
		{
			protected override TabelaFeriados Le(XmlNode node)
			{
				return new TabelaFeriados
				{
					Id = XmlDeserializer.GetSafeUshortAttribute(node, "id"),
					Nome = XmlDeserializer.GetSafeAttribute(node, "nome", "")
				};
			}

			protected override void Grava(XmlNode node, TabelaFeriados tabela)
			{
				XmlSerializer.UpdateAttribute(node, "id", tabela.Id);
				XmlSerializer.UpdateAttribute(node, "nome", tabela.Nome ?? "");
			}

			protected override bool EhInclusao(TabelaFeriados tabela)
			{
				return tabela.Id == 0;
			}

			protected override void SetId(TabelaFeriados tabela, long id)
			{
				tabela.Id = (ushort)id;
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
