/*
 * Stores a company's groups of scheduled pay items in one XML file through a path-keyed cache. A
 * nested assistant turns each group element and its item children into an EvtosProgramados and
 * back. Busca lists every group, Le fetches one by Id, Grava saves one, and Exclui deletes one and
 * returns what Delete reports. Numbers are parsed with the invariant culture, so a file reads the
 * same whatever the machine's regional settings are.
 */
using System.Globalization;
using System.Xml;
using WK;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Rubricas programadas da empresa em evtosProgramados.xml: &lt;evtosProgramados&gt; com um
	/// &lt;evtoProgramado id=".."&gt; por grupo e um &lt;item&gt; por lançamento (empregado, rubrica,
	/// centro de custos, referência e valor). O Id de um grupo é único no arquivo.
	/// </summary>
	public class EvtosProgramadosDataService : RadarBaseDataService
	{
		private class EvtosProgramadosCacheAssistant : CacheAssistant<EvtosProgramados>
		{
			protected override EvtosProgramados Le(XmlNode node)
			{
				EvtosProgramados ep = new EvtosProgramados();
				// uint.Parse throws on non-numeric text. "0" is the fallback text handed to
				// GetSafeAttribute.
				ep.Id = uint.Parse(XmlDeserializer.GetSafeAttribute(node, "id", "0"), CultureInfo.InvariantCulture);
				ep.CompetenciaInicial = Competencia.Parse(XmlDeserializer.GetSafeAttribute(node, "compInicial", ""));
				ep.CompetenciaFinal = Competencia.Parse(XmlDeserializer.GetSafeAttribute(node, "compFinal", ""));
				ep.TipoFolha = XmlDeserializer.GetSafeEnumAttribute(node, "tipoFolha", TipoFolha.Nenhum);
				ep.Referencia = Competencia.Parse(XmlDeserializer.GetSafeAttribute(node, "referencia", ""));
				ep.TipoTratamentoRedundancia = XmlDeserializer.GetSafeEnumAttribute(node, "redundancia", TipoTratamentoRedundancia.Nenhum);
				ep.Observacao = XmlDeserializer.GetSafeAttribute(node, "observacao", "");
				ep.TipoOrigemRegistro = XmlDeserializer.GetSafeEnumAttribute(node, "origem", TipoOrigemRegistro.NENHUM);
				ep.DataInclusao = XmlDeserializer.GetSafeDateTimeAttribute(node, "inclusao");
				// A group without calculoIntegracao reads as 0, which is the value for which Grava
				// removes the attribute, so the pair round-trips.
				ep.IdCalculoIntegracao = uint.Parse(XmlDeserializer.GetSafeAttribute(node, "calculoIntegracao", "0"), CultureInfo.InvariantCulture);
				// Items are added in document order through AdicionaEventoProgramado, and
				// GetEventosProgramados is the list Grava walks when it writes them back.
				foreach (XmlNode item in node.SelectNodes("item"))
				{
					EvtoProgramado evento = new EvtoProgramado();
					evento.IdFuncionario = uint.Parse(XmlDeserializer.GetSafeAttribute(item, "funcionario", "0"), CultureInfo.InvariantCulture);
					evento.IdEvento = XmlDeserializer.GetSafeUshortAttribute(item, "evento");
					evento.IdCentroCusto = XmlDeserializer.GetSafeUshortAttribute(item, "centroCusto");
					// With the invariant culture the decimal separator is ".", so "12.50" parses
					// as 12.50 on any machine.
					evento.ValorReferencia = decimal.Parse(XmlDeserializer.GetSafeAttribute(item, "referencia", "0"), CultureInfo.InvariantCulture);
					evento.ValorCalculo = decimal.Parse(XmlDeserializer.GetSafeAttribute(item, "valor", "0"), CultureInfo.InvariantCulture);
					ep.AdicionaEventoProgramado(evento);
				}
				return ep;
			}

			protected override void Grava(XmlNode node, EvtosProgramados ep)
			{
				XmlSerializer.UpdateAttribute(node, "id", ep.Id);
				XmlSerializer.UpdateAttribute(node, "compInicial", ep.CompetenciaInicial.ToString());
				XmlSerializer.UpdateAttribute(node, "compFinal", ep.CompetenciaFinal.ToString());
				XmlSerializer.UpdateAttribute(node, "tipoFolha", ep.TipoFolha);
				XmlSerializer.UpdateAttribute(node, "referencia", ep.Referencia.ToString());
				XmlSerializer.UpdateAttribute(node, "redundancia", ep.TipoTratamentoRedundancia);
				XmlSerializer.UpdateAttribute(node, "observacao", ep.Observacao ?? "");
				XmlSerializer.UpdateAttribute(node, "origem", ep.TipoOrigemRegistro);
				XmlSerializer.UpdateAttribute(node, "inclusao", ep.DataInclusao);
				// Only the groups that an integration made name their calculation.
				if (ep.IdCalculoIntegracao == 0)
					XmlSerializer.RemoveAttribute(node, "calculoIntegracao");
				else
					XmlSerializer.UpdateAttribute(node, "calculoIntegracao", ep.IdCalculoIntegracao);
				// Old items are removed before the current list is written, so saving twice does
				// not duplicate them and items dropped from the group leave the file.
				XmlSerializer.RemoveChildElements(node, "item");
				foreach (EvtoProgramado evento in ep.GetEventosProgramados())
				{
					XmlNode item = XmlSerializer.CreateChildElement(node, "item");
					XmlSerializer.UpdateAttribute(item, "funcionario", evento.IdFuncionario);
					XmlSerializer.UpdateAttribute(item, "evento", evento.IdEvento);
					XmlSerializer.UpdateAttribute(item, "centroCusto", evento.IdCentroCusto);
					XmlSerializer.UpdateAttribute(item, "referencia", evento.ValorReferencia);
					XmlSerializer.UpdateAttribute(item, "valor", evento.ValorCalculo);
				}
			}

			/// <summary>
			/// Id 0 is the not-yet-stored state of a group.
			/// </summary>
			protected override bool EhInclusao(EvtosProgramados ep)
			{
				return ep.Id == 0;
			}

			protected override void SetId(EvtosProgramados ep, long id)
			{
				// The cast keeps the low 32 bits of the long id.
				ep.Id = (uint)id;
			}
		}

		private static EvtosProgramadosDataService instance;

		public static EvtosProgramadosDataService Instance
		{
			get { return instance ?? (instance = new EvtosProgramadosDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private EvtosProgramadosDataService()
		{
			cache = new XmlObjectCacheAllControl(new EvtosProgramadosCacheAssistant(), "evtosProgramados", "evtoProgramado", "id");
		}

		/// <summary>
		/// This is the one place that names the file, and every public method goes through it.
		/// </summary>
		private static string Arquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "evtosProgramados.xml");
		}

		public EvtosProgramados[] Busca(AbreEmpresaResult empresa)
		{
			return (EvtosProgramados[])cache[Arquivo(empresa)].GetAll(typeof(EvtosProgramados));
		}

		public EvtosProgramados Le(AbreEmpresaResult empresa, uint id)
		{
			// The uint Id is passed to Get directly, and the result is cast to EvtosProgramados.
			return (EvtosProgramados)cache[Arquivo(empresa)].Get(id);
		}

		/// <summary>Um grupo novo (Id 0) recebe o próximo Id livre.</summary>
		public void Grava(AbreEmpresaResult empresa, EvtosProgramados ep)
		{
			cache[Arquivo(empresa)].Save(ep.Id, ep);
		}

		public bool Exclui(AbreEmpresaResult empresa, uint id)
		{
			return cache[Arquivo(empresa)].Delete(id);
		}
	}
}
