/*
 * Keeps a company's versions of the system pay-item table in an XML file behind a cache, one
 * element per version with a child element per change. Reading dispatches on each change's tipo to
 * build the matching AlteracaoEvento subclass, then sets the fields all changes share. Writing
 * goes the other way: a chain of type tests finds the subclass, which is written either as a
 * single valor attribute or as a nested element. LeAlteracao and GravaValor are two halves of one
 * format, so a kind added to one must be added to the other with the same encoding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// The versions of the system pay-item table in alteracoesEvento.xml: &lt;alteracoesEvento&gt;
	/// with an &lt;alteracoes id versaoTabelaEventos descricao responsavel versaoRadar comentario
	/// dataCriacao&gt; per version and in it an &lt;alteracao idPadrao tipo comentario ..&gt; per
	/// change, its value in the attributes of its kind (an &lt;evento&gt;, an &lt;acumulador&gt;, a
	/// &lt;base&gt; or a &lt;situacaoBase&gt; inside it for those kinds).
	/// </summary>
	public class AlteracoesEventoDataService : RadarBaseDataService
	{
		private class AlteracoesEventoCacheAssistant : CacheAssistant<AlteracoesEvento>
		{
			protected override AlteracoesEvento Le(XmlNode node)
			{
				// Missing header attributes read as defaults, with text fields as empty strings.
				AlteracoesEvento versao = new AlteracoesEvento
				{
					Id = XmlDeserializer.GetSafeUshortAttribute(node, "id"),
					VersaoTabelaEventos = XmlDeserializer.GetSafeUshortAttribute(node, "versaoTabelaEventos"),
					Descricao = XmlDeserializer.GetSafeAttribute(node, "descricao", ""),
					Responsavel = XmlDeserializer.GetSafeAttribute(node, "responsavel", ""),
					VersaoRadar = XmlDeserializer.GetSafeAttribute(node, "versaoRadar", ""),
					Comentario = XmlDeserializer.GetSafeAttribute(node, "comentario", ""),
					DataCriacao = XmlDeserializer.GetSafeDateTimeAttribute(node, "dataCriacao")
				};
				// Only direct alteracao children are read, in document order, and each is added to
				// the version in that order.
				foreach (XmlNode filho in node.SelectNodes("alteracao"))
				{
					// LeAlteracao picks the subclass, and IdPadrao, tipo and comentario are set
					// here so the switch doesn't repeat them. Because tipo is stored as read, an
					// Adicionar change and its Remover counterpart stay distinct even though they
					// share one subclass.
					AlteracaoEvento alteracao = LeAlteracao(filho);
					alteracao.IdPadrao = XmlDeserializer.GetSafeUshortAttribute(filho, "idPadrao");
					alteracao.TipoAlteracao = XmlDeserializer.GetSafeEnumAttribute(filho, "tipo", TipoAlteracao.Codigo);
					alteracao.Comentario = XmlDeserializer.GetSafeAttribute(filho, "comentario", "");
					versao.AdicionaAlteracaoEvento(alteracao);
				}
				return versao;
			}

			// The change of the kind written in the element, with its value.
			private static AlteracaoEvento LeAlteracao(XmlNode no)
			{
				// The raw valor text is used by the kinds parsed here as strings or lists;
				// numeric, date, enum and boolean kinds read the attribute again through the typed
				// GetSafe methods.
				string valor = XmlDeserializer.GetSafeAttribute(no, "valor", "");
				// A missing tipo defaults to Codigo, the same default Le uses, so such an element
				// becomes a code change.
				switch (XmlDeserializer.GetSafeEnumAttribute(no, "tipo", TipoAlteracao.Codigo))
				{
					case TipoAlteracao.Codigo:
						return new AlteracaoEventoCodigo { Codigo = XmlDeserializer.GetSafeUshortAttribute(no, "valor") };
					case TipoAlteracao.Descricao:
						return new AlteracaoEventoDescricao { Descricao = valor };
					case TipoAlteracao.IdsAdicionaisAdicionar:
					case TipoAlteracao.IdsAdicionaisRemover:
						return new AlteracaoEventoIdsAdicionais { IdsAdicionais = Lista(valor, ushort.Parse) };
					case TipoAlteracao.IdMedia:
						return new AlteracaoEventoIdMedia { IdMedia = XmlDeserializer.GetSafeUshortAttribute(no, "valor") };
					case TipoAlteracao.Inativo:
						return new AlteracaoEventoInativo { DataInativoDesde = XmlDeserializer.GetSafeDateTimeAttribute(no, "valor") };
					case TipoAlteracao.Reativo:
						return new AlteracaoEventoReativo { DataReativoDesde = XmlDeserializer.GetSafeDateTimeAttribute(no, "valor") };
					case TipoAlteracao.Regra:
						return new AlteracaoEventoRegra { Regra = valor };
					case TipoAlteracao.TipoEvento:
						return new AlteracaoEventoTipo { TipoEvento = XmlDeserializer.GetSafeEnumAttribute(no, "valor", TipoEvento.Nenhum) };
					case TipoAlteracao.Valor:
						return new AlteracaoEventoValor { Valor = XmlDeserializer.GetSafeDecimalAttribute(no, "valor", 0) };
					case TipoAlteracao.AcumuladorAdicionar:
					case TipoAlteracao.AcumuladorRemover:
					{
						XmlNode filho = no.SelectSingleNode("acumulador");
						// A missing nested acumulador element gives a null Acumulador rather than
						// an error. GravaValor writes no element for null, so the null survives a
						// save and a reload; situacaoBase and base below behave the same way.
						return new AlteracaoEventoAcumulador
						{
							Acumulador = filho == null ? null : new Acumulador { Tipo = XmlDeserializer.GetSafeEnumAttribute(filho, "tipo", TipoAcumulador.Nenhum), Operacao = XmlDeserializer.GetSafeEnumAttribute(filho, "operacao", TipoOperacao.Nenhuma) }
						};
					}
					case TipoAlteracao.SituacaoBaseAdicionar:
					case TipoAlteracao.SituacaoBaseRemover:
					{
						XmlNode filho = no.SelectSingleNode("situacaoBase");
						return new AlteracaoEventoSituacaoBase
						{
							SituacaoBase = filho == null ? null : new SituacaoBaseEvento { IdSituacao = XmlDeserializer.GetSafeUshortAttribute(filho, "id"), EhPadrao = XmlDeserializer.GetSafeBoolAttribute(filho, "padrao"), Operacao = XmlDeserializer.GetSafeEnumAttribute(filho, "operacao", TipoOperacao.Nenhuma) }
						};
					}
					case TipoAlteracao.BaseCalculoAdicionar:
					case TipoAlteracao.BaseCalculoRemover:
					{
						XmlNode filho = no.SelectSingleNode("base");
						return new AlteracaoEventoBase
						{
							BaseCalculo = filho == null ? null : new BaseCalculoEvento { TipoBaseEvento = XmlDeserializer.GetSafeEnumAttribute(filho, "tipo", TipoBaseEvento.Nenhum), IdEvento = XmlDeserializer.GetSafeUshortAttribute(filho, "idEvento"), TipoValorEvento = XmlDeserializer.GetSafeEnumAttribute(filho, "tipoValor", default(TipoValorEvento)), TipoOperacao = XmlDeserializer.GetSafeEnumAttribute(filho, "operacao", TipoOperacao.Nenhuma) }
						};
					}
					case TipoAlteracao.IdVinculoAdicionar:
					case TipoAlteracao.IdVinculoRemover:
						return new AlteracaoEventoIdVinculo { IdsVinculo = Lista(valor, ushort.Parse) };
					case TipoAlteracao.DesconsiderarVinculo:
					case TipoAlteracao.DesconsiderarSituacao:
					case TipoAlteracao.DesconsiderarTipoFolha:
					case TipoAlteracao.DesconsiderarTipoSalario:
						return new AlteracaoEventoDesconsiderar { Desconsiderar = XmlDeserializer.GetSafeBoolAttribute(no, "valor") };
					case TipoAlteracao.SituacaoAdicionar:
					case TipoAlteracao.SituacaoRemover:
						// Enum.Parse takes the member names that string.Join writes in Junta. A
						// valor holding two comma-separated names gives an array of those two
						// members, while an unknown name makes Enum.Parse throw.
						return new AlteracaoEventoSituacao { TiposSituacao = Lista(valor, v => (TipoSituacao)Enum.Parse(typeof(TipoSituacao), v)) };
					case TipoAlteracao.ProporcionalizacaoHorasCalculadasAdicionar:
					case TipoAlteracao.ProporcionalizacaoHorasCalculadasRemover:
						return new AlteracaoEventoProporcionalizacao { TiposSituacao = Lista(valor, v => (TipoSituacao)Enum.Parse(typeof(TipoSituacao), v)) };
					case TipoAlteracao.FolhaAdicionar:
					case TipoAlteracao.FolhaRemover:
						return new AlteracaoEventoFolha { TiposFolha = Lista(valor, v => (TipoFolha)Enum.Parse(typeof(TipoFolha), v)) };
					case TipoAlteracao.SalarioAdicionar:
					case TipoAlteracao.SalarioRemover:
						return new AlteracaoEventoSalario { TiposSalario = Lista(valor, v => (TipoSalario)Enum.Parse(typeof(TipoSalario), v)) };
					case TipoAlteracao.NovoEvento:
					{
						XmlNode filho = no.SelectSingleNode("evento");
						// A new pay item is nested in full, using the same reader and writer as
						// the pay-item table, so its element format follows EventoDataService.
						return new AlteracaoEventoNovoEvento { Evento = filho == null ? null : EventoDataService.LeEvento(filho) };
					}
					case TipoAlteracao.Inutilizado:
						return new AlteracaoEventoInutilizado { Inutilizado = XmlDeserializer.GetSafeBoolAttribute(no, "valor") };
					case TipoAlteracao.TipoListaHoras:
						return new AlteracaoEventoTipoHoras { TipoHoras = XmlDeserializer.GetSafeEnumAttribute(no, "valor", TipoHoras.Nenhuma) };
					case TipoAlteracao.DesconsiderarProvisao:
						return new AlteracaoEventoDesconsiderarProvisao { DesconsiderarProvisao = XmlDeserializer.GetSafeBoolAttribute(no, "valor") };
					case TipoAlteracao.DesconsiderarReciboPagamento:
						return new AlteracaoEventoDesconsiderarReciboPagamento { DesconsiderarRubricaReciboPagamento = XmlDeserializer.GetSafeBoolAttribute(no, "valor") };
					default:
						// An unknown kind becomes a base AlteracaoEvento with no value, so loading
						// continues. GravaValor then matches none of its tests and writes no valor
						// for it.
						return new AlteracaoEvento();
				}
			}

			protected override void Grava(XmlNode node, AlteracoesEvento versao)
			{
				XmlSerializer.UpdateAttribute(node, "id", versao.Id);
				XmlSerializer.UpdateAttribute(node, "versaoTabelaEventos", versao.VersaoTabelaEventos);
				XmlSerializer.UpdateAttribute(node, "descricao", versao.Descricao ?? "");
				XmlSerializer.UpdateAttribute(node, "responsavel", versao.Responsavel ?? "");
				XmlSerializer.UpdateAttribute(node, "versaoRadar", versao.VersaoRadar ?? "");
				XmlSerializer.UpdateAttribute(node, "comentario", versao.Comentario ?? "");
				XmlSerializer.UpdateAttribute(node, "dataCriacao", versao.DataCriacao);
				// All alteracao children are removed first, so each change is written into a fresh
				// element and no valor attribute or nested element from an earlier save is left
				// behind.
				XmlSerializer.RemoveChildElements(node, "alteracao");
				foreach (AlteracaoEvento alteracao in versao.GetAlteracoesEvento())
				{
					XmlNode no = XmlSerializer.CreateChildElement(node, "alteracao");
					XmlSerializer.UpdateAttribute(no, "idPadrao", alteracao.IdPadrao);
					XmlSerializer.UpdateAttribute(no, "tipo", alteracao.TipoAlteracao);
					XmlSerializer.UpdateAttribute(no, "comentario", alteracao.Comentario ?? "");
					GravaValor(no, alteracao);
				}
			}

			private static void GravaValor(XmlNode no, AlteracaoEvento alteracao)
			{
				// Stays null for kinds stored in a nested element and for kinds with no value, and
				// then no valor attribute is written.
				object valor = null;
				// These tests must cover the subclasses built in LeAlteracao. A subclass missing
				// here is saved without its value and reads back with defaults.
				if (alteracao is AlteracaoEventoCodigo)
					valor = ((AlteracaoEventoCodigo)alteracao).Codigo;
				else if (alteracao is AlteracaoEventoDescricao)
					valor = ((AlteracaoEventoDescricao)alteracao).Descricao ?? "";
				else if (alteracao is AlteracaoEventoIdsAdicionais)
					valor = Junta(((AlteracaoEventoIdsAdicionais)alteracao).IdsAdicionais);
				else if (alteracao is AlteracaoEventoIdMedia)
					valor = ((AlteracaoEventoIdMedia)alteracao).IdMedia;
				else if (alteracao is AlteracaoEventoInativo)
					valor = ((AlteracaoEventoInativo)alteracao).DataInativoDesde;
				else if (alteracao is AlteracaoEventoReativo)
					valor = ((AlteracaoEventoReativo)alteracao).DataReativoDesde;
				else if (alteracao is AlteracaoEventoRegra)
					valor = ((AlteracaoEventoRegra)alteracao).Regra ?? "";
				else if (alteracao is AlteracaoEventoTipo)
					valor = ((AlteracaoEventoTipo)alteracao).TipoEvento;
				else if (alteracao is AlteracaoEventoValor)
					valor = ((AlteracaoEventoValor)alteracao).Valor;
				else if (alteracao is AlteracaoEventoIdVinculo)
					valor = Junta(((AlteracaoEventoIdVinculo)alteracao).IdsVinculo);
				else if (alteracao is AlteracaoEventoDesconsiderar)
					valor = ((AlteracaoEventoDesconsiderar)alteracao).Desconsiderar;
				else if (alteracao is AlteracaoEventoSituacao)
					valor = Junta(((AlteracaoEventoSituacao)alteracao).TiposSituacao);
				else if (alteracao is AlteracaoEventoProporcionalizacao)
					valor = Junta(((AlteracaoEventoProporcionalizacao)alteracao).TiposSituacao);
				else if (alteracao is AlteracaoEventoFolha)
					valor = Junta(((AlteracaoEventoFolha)alteracao).TiposFolha);
				else if (alteracao is AlteracaoEventoSalario)
					valor = Junta(((AlteracaoEventoSalario)alteracao).TiposSalario);
				else if (alteracao is AlteracaoEventoInutilizado)
					valor = ((AlteracaoEventoInutilizado)alteracao).Inutilizado;
				else if (alteracao is AlteracaoEventoTipoHoras)
					valor = ((AlteracaoEventoTipoHoras)alteracao).TipoHoras;
				else if (alteracao is AlteracaoEventoDesconsiderarProvisao)
					valor = ((AlteracaoEventoDesconsiderarProvisao)alteracao).DesconsiderarProvisao;
				else if (alteracao is AlteracaoEventoDesconsiderarReciboPagamento)
					valor = ((AlteracaoEventoDesconsiderarReciboPagamento)alteracao).DesconsiderarRubricaReciboPagamento;
				else if (alteracao is AlteracaoEventoAcumulador && ((AlteracaoEventoAcumulador)alteracao).Acumulador != null)
				{
					// Kinds carried in a nested element write that element only when the nested
					// object isn't null; otherwise they get neither an element nor a valor.
					Acumulador a = ((AlteracaoEventoAcumulador)alteracao).Acumulador;
					XmlNode filho = XmlSerializer.CreateChildElement(no, "acumulador");
					XmlSerializer.UpdateAttribute(filho, "tipo", a.Tipo);
					XmlSerializer.UpdateAttribute(filho, "operacao", a.Operacao);
				}
				else if (alteracao is AlteracaoEventoSituacaoBase && ((AlteracaoEventoSituacaoBase)alteracao).SituacaoBase != null)
				{
					SituacaoBaseEvento b = ((AlteracaoEventoSituacaoBase)alteracao).SituacaoBase;
					XmlNode filho = XmlSerializer.CreateChildElement(no, "situacaoBase");
					XmlSerializer.UpdateAttribute(filho, "id", b.IdSituacao);
					XmlSerializer.UpdateAttribute(filho, "padrao", b.EhPadrao);
					XmlSerializer.UpdateAttribute(filho, "operacao", b.Operacao);
				}
				else if (alteracao is AlteracaoEventoBase && ((AlteracaoEventoBase)alteracao).BaseCalculo != null)
				{
					BaseCalculoEvento b = ((AlteracaoEventoBase)alteracao).BaseCalculo;
					XmlNode filho = XmlSerializer.CreateChildElement(no, "base");
					XmlSerializer.UpdateAttribute(filho, "tipo", b.TipoBaseEvento);
					XmlSerializer.UpdateAttribute(filho, "idEvento", b.IdEvento);
					XmlSerializer.UpdateAttribute(filho, "tipoValor", b.TipoValorEvento);
					XmlSerializer.UpdateAttribute(filho, "operacao", b.TipoOperacao);
				}
				else if (alteracao is AlteracaoEventoNovoEvento && ((AlteracaoEventoNovoEvento)alteracao).Evento != null)
					EventoDataService.GravaEvento(XmlSerializer.CreateChildElement(no, "evento"), ((AlteracaoEventoNovoEvento)alteracao).Evento);
				if (valor != null)
					XmlSerializer.UpdateAttribute(no, "valor", valor);
			}

			private static string Junta<T>(T[] valores)
			{
				// A null array is written as an empty string, which Lista reads back as an empty
				// array, not null. For example, [3, 7] becomes "3,7".
				return valores == null ? "" : string.Join(",", valores);
			}

			private static T[] Lista<T>(string valor, Func<string, T> converte)
			{
				// Splits on commas, drops empty entries and trims each item before converting: "3,
				// 7,,12" gives [3, 7, 12], and "" gives an empty array. A conversion failure
				// propagates out of Le.
				return valor.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(v => converte(v.Trim())).ToArray();
			}

			protected override bool EhInclusao(AlteracoesEvento versao)
			{
				// An Id of 0 counts as a version not yet stored.
				return versao.Id == 0;
			}

			protected override void SetId(AlteracoesEvento versao, long id)
			{
				// Version ids are ushort, so the long id the cache assigns goes through IdUshort
				// rather than a plain cast.
				versao.Id = IdUshort(id, "versões da tabela de eventos");
			}
		}

		private static AlteracoesEventoDataService instance;

		public static AlteracoesEventoDataService Instance
		{
			get { return instance ?? (instance = new AlteracoesEventoDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private AlteracoesEventoDataService()
		{
			// The root element is alteracoesEvento, with one alteracoes element per version, keyed
			// by its id attribute.
			cache = new XmlObjectCacheAllControl(new AlteracoesEventoCacheAssistant(), "alteracoesEvento", "alteracoes", "id");
		}

		private static string Arquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "alteracoesEvento.xml");
		}

		public AlteracoesEvento[] Busca(AbreEmpresaResult empresa)
		{
			return (AlteracoesEvento[])cache[Arquivo(empresa)].GetAll(typeof(AlteracoesEvento));
		}

		/// <summary>Saves the version; a new one (Id 0) gets the next free id.</summary>
		public void Grava(AbreEmpresaResult empresa, AlteracoesEvento versao)
		{
			cache[Arquivo(empresa)].Save(versao.Id, versao);
		}
	}
}
