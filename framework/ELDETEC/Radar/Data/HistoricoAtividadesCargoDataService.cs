/*
 * Reads and writes each cargo's activity history in the company's cargoAtividades.xml, one element
 * per cargo keyed by idCargo. The nested assistant turns an element into a
 * HistoricoAtividadesCargo and back. The service routes Le, Grava and Exclui through a cache
 * indexed by the company file path, so each company has its own file and its own entries.
 */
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
		private class AtividadesCacheAssistant : CacheAssistant<HistoricoAtividadesCargo>
		{
			protected override HistoricoAtividadesCargo Le(XmlNode node)
			{
				HistoricoAtividadesCargo historico = new HistoricoAtividadesCargo();
				historico.IdCargo = XmlDeserializer.GetSafeIntAttribute(node, "idCargo");
				// Each <atividade> child becomes one HistoricoValor, added in document order.
				foreach (XmlNode item in node.SelectNodes("atividade"))
				{
					historico.AdicionaHistorico(new HistoricoValor
					{
						DataRegistro = XmlDeserializer.GetSafeDateTimeAttribute(item, "data"),
						Valor = XmlDeserializer.GetSafeAttribute(item, "valor", "")
					});
				}
				return historico;
			}

			protected override void Grava(XmlNode node, HistoricoAtividadesCargo historico)
			{
				XmlSerializer.UpdateAttribute(node, "idCargo", historico.IdCargo);
				// Old <atividade> children are dropped before the current list is written. Saving
				// the same history twice therefore leaves one copy of each item, and items removed
				// in memory also disappear from the file.
				XmlSerializer.RemoveChildElements(node, "atividade");
				foreach (HistoricoValor item in historico.Itens)
				{
					XmlNode atividade = XmlSerializer.CreateChildElement(node, "atividade");
					XmlSerializer.UpdateAttribute(atividade, "data", item.DataRegistro);
					XmlSerializer.UpdateAttribute(atividade, "valor", item.Valor ?? "");
				}
			}

			// O histórico é identificado pelo cargo: não há id próprio a gerar.
			protected override bool EhInclusao(HistoricoAtividadesCargo historico)
			{
				return false;
			}

			protected override void SetId(HistoricoAtividadesCargo historico, long id)
			{
				// The key is the cargo id, so the long handed in is narrowed back to int.
				historico.IdCargo = (int)id;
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
			// The three strings match the file layout: the root element, the per-cargo element and
			// its key attribute.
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
			// The record is stored under whatever IdCargo holds, so set it before calling.
			cache[LocalArquivo(empresa)].Save(historico.IdCargo, historico);
		}

		public bool Exclui(AbreEmpresaResult empresa, int idCargo)
		{
			return cache[LocalArquivo(empresa)].Delete(idCargo);
		}
	}
}
