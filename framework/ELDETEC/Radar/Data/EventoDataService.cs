/*
 * Stores pay items in XML: each company's eventos.xml and the system table eventosSistema.xml.
 * Both are held in the same cache and told apart only by file path. The nested assistant converts
 * an "evento" element to an Evento through plain attributes, comma-separated list attributes
 * parsed by Lista, and child elements for accumulators, bases, base situations and activation
 * history. LeEvento and GravaEvento expose that conversion, and LeTabela uses it to read any table
 * file without the cache. Le and Grava take a flag that picks the system table instead of the
 * company's.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Rubricas da empresa em eventos.xml: &lt;eventos&gt; com um &lt;evento id=".."&gt; por rubrica.
	/// </summary>
	public class EventoDataService : RadarBaseDataService
	{
		private class EventoCacheAssistant : CacheAssistant<Evento>
		{
			protected override Evento Le(XmlNode node)
			{
				Evento evento = new Evento();
				evento.Id = XmlDeserializer.GetSafeUshortAttribute(node, "id");
				evento.Codigo = XmlDeserializer.GetSafeUshortAttribute(node, "codigo");
				evento.Descricao = XmlDeserializer.GetSafeAttribute(node, "descricao", "");
				evento.Regra = XmlDeserializer.GetSafeAttribute(node, "regra", "");
				evento.Tipo = XmlDeserializer.GetSafeEnumAttribute(node, "tipo", TipoEvento.Nenhum);
				evento.IdPadrao = XmlDeserializer.GetSafeUshortAttribute(node, "idPadrao");
				evento.TipoHoras = XmlDeserializer.GetSafeEnumAttribute(node, "tipoHoras", TipoHoras.Nenhuma);
				evento.GrupoRegra = XmlDeserializer.GetSafeEnumAttribute(node, "grupoRegra", TipoGrupoRegra.NaoAplica);
				evento.ValorParaCalculo = XmlDeserializer.GetSafeDecimalAttribute(node, "valor", 0);
				evento.IdMediaEvento = XmlDeserializer.GetSafeUshortAttribute(node, "idMedia");
				// Lista is deferred, so ToArray here is what runs ushort.Parse on each value; a
				// value that isn't a number throws while the item is being read.
				evento.IdsAdicionais = Lista(node, "adicionais", ushort.Parse).ToArray();
				evento.Inutilizado = XmlDeserializer.GetSafeBoolAttribute(node, "inutilizado");
				evento.DesconsiderarEventoProvisao = XmlDeserializer.GetSafeBoolAttribute(node, "desconsiderarProvisao");
				evento.DesconsiderarRubricaReciboPagamento = XmlDeserializer.GetSafeBoolAttribute(node, "desconsiderarRecibo");
				evento.DesconsideraVinculo = XmlDeserializer.GetSafeBoolAttribute(node, "desconsideraVinculo");
				evento.DesconsideraSituacao = XmlDeserializer.GetSafeBoolAttribute(node, "desconsideraSituacao");
				evento.DesconsideraTipoFolha = XmlDeserializer.GetSafeBoolAttribute(node, "desconsideraTipoFolha");
				evento.DesconsideraTipoSalario = XmlDeserializer.GetSafeBoolAttribute(node, "desconsideraTipoSalario");
				foreach (ushort id in Lista(node, "vinculos", ushort.Parse))
					evento.AdicionaVinculo(id);
				// Enum.Parse accepts both the names that string.Join writes in Grava and plain
				// numbers; it is case-sensitive, so a name stored in another case throws.
				foreach (TipoSituacao t in Lista(node, "situacoes", v => (TipoSituacao)Enum.Parse(typeof(TipoSituacao), v)))
					evento.AdicionaSituacao(t);
				foreach (TipoFolha t in Lista(node, "tiposFolha", v => (TipoFolha)Enum.Parse(typeof(TipoFolha), v)))
					evento.AdicionaTipoFolha(t);
				foreach (TipoSalario t in Lista(node, "tiposSalario", v => (TipoSalario)Enum.Parse(typeof(TipoSalario), v)))
					evento.AdicionaTipoSalario(t);
				foreach (TipoSituacao t in Lista(node, "proporcionalizacoes", v => (TipoSituacao)Enum.Parse(typeof(TipoSituacao), v)))
					evento.AdicionaProporcionalizacao(t);
				foreach (XmlNode filho in node.SelectNodes("acumulador"))
					evento.AdicionaAcumulador(new Acumulador { Tipo = XmlDeserializer.GetSafeEnumAttribute(filho, "tipo", TipoAcumulador.Nenhum), Operacao = XmlDeserializer.GetSafeEnumAttribute(filho, "operacao", TipoOperacao.Nenhuma) });
				foreach (XmlNode filho in node.SelectNodes("acumuladorPersonalizado"))
					evento.AdicionaAcumuladorPersonalizado(-1, new AcumuladorNovoEvento { IdAcumuladorNovo = XmlDeserializer.GetSafeUshortAttribute(filho, "id"), Operacao = XmlDeserializer.GetSafeEnumAttribute(filho, "operacao", TipoOperacao.Nenhuma) });
				foreach (XmlNode filho in node.SelectNodes("base"))
					evento.AdicionaBaseCalculo(new BaseCalculoEvento { TipoBaseEvento = XmlDeserializer.GetSafeEnumAttribute(filho, "tipo", TipoBaseEvento.Nenhum), IdEvento = XmlDeserializer.GetSafeUshortAttribute(filho, "idEvento"), TipoOperacao = XmlDeserializer.GetSafeEnumAttribute(filho, "operacao", TipoOperacao.Nenhuma) });
				foreach (XmlNode filho in node.SelectNodes("situacaoBase"))
					evento.AdicionaSituacaoBase(new SituacaoBaseEvento { IdSituacao = XmlDeserializer.GetSafeUshortAttribute(filho, "id"), EhPadrao = XmlDeserializer.GetSafeBoolAttribute(filho, "padrao"), Operacao = XmlDeserializer.GetSafeEnumAttribute(filho, "operacao", TipoOperacao.Nenhuma) });
				// History entries are replayed through SetAtivo and SetInativo in document order,
				// so the file order is the order in which the item's history is rebuilt; Grava
				// writes them in GetHistoricos order to keep it.
				foreach (XmlNode filho in node.SelectNodes("historico"))
				{
					DateTime data = XmlDeserializer.GetSafeDateTimeAttribute(filho, "data");
					if (XmlDeserializer.GetSafeBoolAttribute(filho, "ativar"))
						evento.SetAtivo(data);
					else
						evento.SetInativo(data);
				}
				return evento;
			}

			protected override void Grava(XmlNode node, Evento evento)
			{
				XmlSerializer.UpdateAttribute(node, "id", evento.Id);
				XmlSerializer.UpdateAttribute(node, "codigo", evento.Codigo);
				XmlSerializer.UpdateAttribute(node, "descricao", evento.Descricao ?? "");
				XmlSerializer.UpdateAttribute(node, "regra", evento.Regra ?? "");
				XmlSerializer.UpdateAttribute(node, "tipo", evento.Tipo);
				XmlSerializer.UpdateAttribute(node, "idPadrao", evento.IdPadrao);
				XmlSerializer.UpdateAttribute(node, "tipoHoras", evento.TipoHoras);
				XmlSerializer.UpdateAttribute(node, "grupoRegra", evento.GrupoRegra);
				XmlSerializer.UpdateAttribute(node, "valor", evento.ValorParaCalculo);
				XmlSerializer.UpdateAttribute(node, "idMedia", evento.IdMediaEvento);
				// Lists are stored as comma-joined text, so ids 3, 7 and 12 become "3,7,12"; an
				// empty list writes "", which Lista reads back as no values.
				XmlSerializer.UpdateAttribute(node, "adicionais", string.Join(",", evento.IdsAdicionais));
				XmlSerializer.UpdateAttribute(node, "inutilizado", evento.Inutilizado);
				XmlSerializer.UpdateAttribute(node, "desconsiderarProvisao", evento.DesconsiderarEventoProvisao);
				XmlSerializer.UpdateAttribute(node, "desconsiderarRecibo", evento.DesconsiderarRubricaReciboPagamento);
				XmlSerializer.UpdateAttribute(node, "desconsideraVinculo", evento.DesconsideraVinculo);
				XmlSerializer.UpdateAttribute(node, "desconsideraSituacao", evento.DesconsideraSituacao);
				XmlSerializer.UpdateAttribute(node, "desconsideraTipoFolha", evento.DesconsideraTipoFolha);
				XmlSerializer.UpdateAttribute(node, "desconsideraTipoSalario", evento.DesconsideraTipoSalario);
				XmlSerializer.UpdateAttribute(node, "vinculos", string.Join(",", evento.GetVinculos()));
				XmlSerializer.UpdateAttribute(node, "situacoes", string.Join(",", evento.GetSituacoes()));
				XmlSerializer.UpdateAttribute(node, "tiposFolha", string.Join(",", evento.GetTiposFolhas()));
				XmlSerializer.UpdateAttribute(node, "tiposSalario", string.Join(",", evento.GetTiposSalarios()));
				XmlSerializer.UpdateAttribute(node, "proporcionalizacoes", string.Join(",", evento.GetProporcionalizacoes()));
				// All five kinds of child element are removed before rewriting, so each save
				// writes the current collections once instead of appending to the old ones.
				foreach (string nome in new[] { "acumulador", "acumuladorPersonalizado", "base", "situacaoBase", "historico" })
					XmlSerializer.RemoveChildElements(node, nome);
				foreach (Acumulador a in evento.GetAcumuladores())
				{
					XmlNode filho = XmlSerializer.CreateChildElement(node, "acumulador");
					XmlSerializer.UpdateAttribute(filho, "tipo", a.Tipo);
					XmlSerializer.UpdateAttribute(filho, "operacao", a.Operacao);
				}
				foreach (AcumuladorNovoEvento a in evento.GetAcumuladoresPersonalizados())
				{
					XmlNode filho = XmlSerializer.CreateChildElement(node, "acumuladorPersonalizado");
					XmlSerializer.UpdateAttribute(filho, "id", a.IdAcumuladorNovo);
					XmlSerializer.UpdateAttribute(filho, "operacao", a.Operacao);
				}
				foreach (BaseCalculoEvento b in evento.GetBasesCalculo())
				{
					XmlNode filho = XmlSerializer.CreateChildElement(node, "base");
					XmlSerializer.UpdateAttribute(filho, "tipo", b.TipoBaseEvento);
					XmlSerializer.UpdateAttribute(filho, "idEvento", b.IdEvento);
					XmlSerializer.UpdateAttribute(filho, "operacao", b.TipoOperacao);
				}
				foreach (SituacaoBaseEvento b in evento.GetSituacoesBase())
				{
					XmlNode filho = XmlSerializer.CreateChildElement(node, "situacaoBase");
					XmlSerializer.UpdateAttribute(filho, "id", b.IdSituacao);
					XmlSerializer.UpdateAttribute(filho, "padrao", b.EhPadrao);
					XmlSerializer.UpdateAttribute(filho, "operacao", b.Operacao);
				}
				foreach (Evento.HistoricoEvento h in evento.GetHistoricos())
				{
					XmlNode filho = XmlSerializer.CreateChildElement(node, "historico");
					XmlSerializer.UpdateAttribute(filho, "data", h.DataHistorico);
					XmlSerializer.UpdateAttribute(filho, "ativar", h.Ativar);
				}
			}

			// The values of a list attribute ("1,2,3").
			private static IEnumerable<T> Lista<T>(XmlNode node, string nome, Func<string, T> converte)
			{
				// RemoveEmptyEntries drops empty pieces and Trim strips spaces, so "1, 2,,3"
				// yields 1, 2 and 3; a missing attribute reads as "" and yields no values.
				return XmlDeserializer.GetSafeAttribute(node, nome, "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(v => converte(v.Trim()));
			}

			protected override bool EhInclusao(Evento evento)
			{
				return evento.Id == 0;
			}

			protected override void SetId(Evento evento, long id)
			{
				// A direct cast here, where the other ushort-keyed services go through IdUshort.
				evento.Id = (ushort)id;
			}

			/// <summary>
			/// LeNo and GravaNo let the outer class's static helpers call the protected Le and
			/// Grava.
			/// </summary>
			internal Evento LeNo(XmlNode node)
			{
				return Le(node);
			}

			internal void GravaNo(XmlNode node, Evento evento)
			{
				Grava(node, evento);
			}
		}

		/// <summary>The item of an &lt;evento&gt; element written as eventos.xml writes it.</summary>
		internal static Evento LeEvento(XmlNode node)
		{
			// Creates a fresh assistant on each call; it only reads the element and touches
			// neither the cache nor any file.
			return new EventoCacheAssistant().LeNo(node);
		}

		/// <summary>Writes the item into the element as eventos.xml writes it.</summary>
		internal static void GravaEvento(XmlNode node, Evento evento)
		{
			// Creates a fresh assistant on each call; the element is written in the same layout
			// the cached tables use.
			new EventoCacheAssistant().GravaNo(node, evento);
		}

		/// <summary>
		/// The items of a pay-item table file (&lt;eventos&gt; with an &lt;evento&gt; each, as
		/// eventos.xml), read as they are in the file, without the cache.
		/// </summary>
		public List<Evento> LeTabela(string arquivo)
		{
			// Loads the whole file with XmlDocument, outside the cache, so the items returned are
			// new objects, and editing them changes neither the file nor any cached copy.
			XmlDocument documento = new XmlDocument();
			documento.Load(arquivo);
			// Any root other than "eventos" is rejected with a WKException that names the file; a
			// file that isn't well-formed XML already fails in Load.
			if (documento.DocumentElement == null || documento.DocumentElement.Name != "eventos")
				throw new WK.WKException(string.Format("O arquivo {0} não é uma tabela de eventos.", arquivo));
			List<Evento> eventos = new List<Evento>();
			// Only the root's direct "evento" children are read, in file order.
			foreach (XmlNode node in documento.DocumentElement.SelectNodes("evento"))
				eventos.Add(LeEvento(node));
			return eventos;
		}

		private static EventoDataService instance;

		public static EventoDataService Instance
		{
			get { return instance ?? (instance = new EventoDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private EventoDataService()
		{
			// Root "eventos", item "evento", keyed by "id"; the system table uses the same layout.
			cache = new XmlObjectCacheAllControl(new EventoCacheAssistant(), "eventos", "evento", "id");
		}

		public Evento[] Busca(AbreEmpresaResult empresa)
		{
			// Returned in the cache's order, not sorted.
			return (Evento[])cache[ArquivoEmpresa(empresa, "eventos.xml")].GetAll(typeof(Evento));
		}

		/// <summary>
		/// The system table of pay items that the company's items derive from (IdPadrao), beside
		/// the companies in the data folder.
		/// </summary>
		public static string ArquivoSistema
		{
			get { return Path.Combine(RadarInstalacao.DiretorioDados, "eventosSistema.xml"); }
		}

		public Evento[] BuscaSistema()
		{
			// Uses the same cache as the company tables, with the system file as just another path
			// key.
			return (Evento[])cache[ArquivoSistema].GetAll(typeof(Evento));
		}

		/// <summary>The item with the id in the company's table or in the system table; null when there is none.</summary>
		public Evento Le(AbreEmpresaResult empresa, ushort id, bool sistema)
		{
			// The conditional evaluates only the branch it picks, so when sistema is true
			// ArquivoEmpresa is never called and empresa goes unused.
			return (Evento)cache[sistema ? ArquivoSistema : ArquivoEmpresa(empresa, "eventos.xml")].Get(id);
		}

		/// <summary>The item with the id in the company's table; null when there is none.</summary>
		public Evento Le(AbreEmpresaResult empresa, ushort id)
		{
			return Le(empresa, id, false);
		}

		/// <summary>Saves the item (a new one gets the next id) in the company's or the system table.</summary>
		public void Grava(AbreEmpresaResult empresa, Evento evento, bool sistema)
		{
			// Picks the file the same way Le does; the item's current Id is the key, 0 for a new
			// item.
			cache[sistema ? ArquivoSistema : ArquivoEmpresa(empresa, "eventos.xml")].Save(evento.Id, evento);
		}
	}
}
