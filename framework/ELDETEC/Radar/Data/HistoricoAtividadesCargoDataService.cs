using System.Xml;
using WK.Objetos;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Históricos de atividades dos cargos em cargoAtividades.xml: um &lt;atividadesCargo
	/// idCargo=".."&gt; por cargo, com um &lt;atividade data=".." valor=".."/&gt; por item.
	/// </summary>
	public class HistoricoAtividadesCargoDataService : RadarBaseDataService
	{
		private class AtividadesCacheAssistant : IXmlCacheAssistant
		{
			public object FromXml(string xml, object userData)
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(xml);
				HistoricoAtividadesCargo historico = new HistoricoAtividadesCargo();
				historico.IdCargo = XmlDeserializer.GetSafeIntAttribute(doc.DocumentElement, "idCargo");
				foreach (XmlNode item in doc.DocumentElement.SelectNodes("atividade"))
				{
					historico.AdicionaHistorico(new HistoricoValor
					{
						DataRegistro = XmlDeserializer.GetSafeDateTimeAttribute(item, "data"),
						Valor = XmlDeserializer.GetSafeAttribute(item, "valor", "")
					});
				}
				return historico;
			}

			public string ToXml(string xml, object objectData, object userData)
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(xml);
				XmlNode node = doc.DocumentElement;
				HistoricoAtividadesCargo historico = (HistoricoAtividadesCargo)objectData;
				XmlSerializer.UpdateAttribute(node, "idCargo", historico.IdCargo);
				XmlSerializer.RemoveChildElements(node, "atividade");
				foreach (HistoricoValor item in historico.Itens)
				{
					XmlNode atividade = XmlSerializer.CreateChildElement(node, "atividade");
					XmlSerializer.UpdateAttribute(atividade, "data", item.DataRegistro);
					XmlSerializer.UpdateAttribute(atividade, "valor", item.Valor ?? "");
				}
				return node.OuterXml;
			}

			// O histórico é identificado pelo cargo: não há id próprio a gerar.
			public bool EhInclusao(object id, object objectData)
			{
				return false;
			}

			public void SetId(long newId, ref object objectData)
			{
				((HistoricoAtividadesCargo)objectData).IdCargo = (int)newId;
			}
		}

		private static HistoricoAtividadesCargoDataService instance;

		public static HistoricoAtividadesCargoDataService Instance
		{
			get { return instance ?? (instance = new HistoricoAtividadesCargoDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private HistoricoAtividadesCargoDataService()
		{
			cache = new XmlObjectCacheAllControl(new AtividadesCacheAssistant(), "atividadesCargos", "atividadesCargo", "idCargo");
		}

		public static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "cargoAtividades.xml");
		}

		public HistoricoAtividadesCargo Le(AbreEmpresaResult empresa, int idCargo)
		{
			return (HistoricoAtividadesCargo)cache[LocalArquivo(empresa)].Get(idCargo);
		}

		public void Grava(AbreEmpresaResult empresa, HistoricoAtividadesCargo historico)
		{
			cache[LocalArquivo(empresa)].Save(historico.IdCargo, historico);
		}

		public bool Exclui(AbreEmpresaResult empresa, int idCargo)
		{
			return cache[LocalArquivo(empresa)].Delete(idCargo);
		}
	}
}
