using System.Linq;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// Leitura das rubricas da empresa.
	/// </summary>
	public class EventoBiz : BaseBiz
	{
		public EventoBiz()
		{
		}

		public EventoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>As rubricas que o filtro aceita, pelo código; nenhuma sem empresa aberta.</summary>
		public EventoSistema[] Busca(EventoFiltro filtro)
		{
			if (Empresa == null)
				return new EventoSistema[0];
			Evento[] empresa = EventoDataService.Instance.Busca(Empresa);
			// Com as do sistema, uma rubrica da empresa fica no lugar da do sistema de mesmo id.
			return (filtro.IncluirEventosSistema ? empresa.Concat(EventoDataService.Instance.BuscaSistema().Where(s => !empresa.Any(e => e.Id == s.Id))) : empresa)
				.Where(e => filtro.Codigo == 0 || e.Codigo == filtro.Codigo)
				.OrderBy(e => e.Codigo).ToArray<EventoSistema>();
		}

		// The table read last: the system table (true) or the company's.
		private bool sistema;

		public Evento[] Busca()
		{
			return Busca(false);
		}

		/// <summary>
		/// The company's items, or the system table's (sistema), by code; Existe and Grava then
		/// work on the same table.
		/// </summary>
		public Evento[] Busca(bool sistema)
		{
			this.sistema = sistema;
			Evento[] eventos = sistema ? EventoDataService.Instance.BuscaSistema() : EventoDataService.Instance.Busca(Empresa);
			return eventos.OrderBy(e => e.Codigo).ToArray();
		}

		public EventoSistema Le(ushort id)
		{
			return Le(id, false);
		}

		/// <summary>The company's item with the id of a mapping between companies (ItemDePara), or null.</summary>
		public EventoSistema Le(uint id)
		{
			return id > ushort.MaxValue ? null : Le((ushort)id, false);
		}

		/// <summary>The item with the id in the company's table or in the system table, or null.</summary>
		public EventoSistema Le(ushort id, bool sistema)
		{
			return id == 0 ? null : EventoDataService.Instance.Le(Empresa, id, sistema);
		}

		/// <summary>The company's item with the id as it stood in the competência, or null.</summary>
		public EventoSistema Le(ushort id, WK.Competencia competencia)
		{
			Evento evento = Le(id, false) as Evento;
			return evento == null ? null : evento.GetHistorico(competencia);
		}

		/// <summary>The item with the id in the table read last, or null.</summary>
		public EventoSistema Existe(ushort id)
		{
			return Le(id, sistema);
		}

		/// <summary>
		/// Saves the item in the table read last; a new one gets its id. The code must be given
		/// and be the only one of its kind, and the description given.
		/// </summary>
		public void Grava(ref Evento evento)
		{
			if (evento.Codigo == 0)
				throw new WK.WKConsistenciaException("O código deve ser informado.");
			if (string.IsNullOrWhiteSpace(evento.Descricao))
				throw new WK.WKConsistenciaException("A descrição deve ser informada.");
			ushort id = evento.Id;
			ushort codigo = evento.Codigo;
			if (Busca(sistema).Any(e => e.Codigo == codigo && e.Id != id))
				throw new WK.WKConsistenciaException(string.Format("Já existe uma rubrica com o código {0}.", codigo));
			EventoDataService.Instance.Grava(Empresa, evento, sistema);
		}
	
		/// <summary>The item with the code in the company's table (usuario) or in the system table, or null.</summary>
		public EventoSistema Existe(ushort codigo, bool usuario)
		{
			return codigo == 0 ? null : (usuario ? EventoDataService.Instance.Busca(Empresa) : EventoDataService.Instance.BuscaSistema()).FirstOrDefault(e => e.Codigo == codigo);
		}

		/// <summary>
		/// The items of a pay-item table file (as eventos.xml: &lt;eventos&gt; with an &lt;evento&gt;
		/// each), as they are in the file.
		/// </summary>
		public System.Collections.Generic.List<Evento> GetEventosTabela(string arquivo)
		{
			if (!System.IO.File.Exists(arquivo))
				throw new WK.WKBizException(string.Format("O arquivo {0} não foi encontrado.", arquivo));
			try
			{
				return EventoDataService.Instance.LeTabela(arquivo);
			}
			catch (System.Xml.XmlException ex)
			{
				throw new WK.WKBizException(string.Format("O arquivo {0} não é uma tabela de eventos válida: {1}", arquivo, ex.Message));
			}
		}

		/// <summary>
		/// Applies the change to each of the company's items with the ids and saves them, under the
		/// rules of Grava; an item of the ids that the company lacks stops it.
		/// </summary>
		public void ReplicaAlteracaoEventosUsuario(ushort[] idsEventos, AlteracaoEvento alteracao)
		{
			Busca(false);
			foreach (ushort id in idsEventos)
			{
				Evento evento = Le(id, false) as Evento;
				if (evento == null)
					throw new WK.WKConsistenciaException(string.Format("O evento de Id {0} não foi encontrado.", id));
				evento = new Evento(evento);
				AplicaAlteracao(evento, alteracao);
				Grava(ref evento);
			}
		}

		private static void AplicaAlteracao(Evento evento, AlteracaoEvento alteracao)
		{
			switch (alteracao.TipoAlteracao)
			{
				case TipoAlteracao.Codigo:
					evento.Codigo = ((AlteracaoEventoCodigo)alteracao).Codigo;
					break;
				case TipoAlteracao.Descricao:
					evento.Descricao = ((AlteracaoEventoDescricao)alteracao).Descricao;
					break;
				case TipoAlteracao.IdsAdicionaisAdicionar:
					evento.IdsAdicionais = evento.IdsAdicionais.Union(((AlteracaoEventoIdsAdicionais)alteracao).IdsAdicionais ?? new ushort[0]).ToArray();
					break;
				case TipoAlteracao.IdsAdicionaisRemover:
					evento.IdsAdicionais = evento.IdsAdicionais.Except(((AlteracaoEventoIdsAdicionais)alteracao).IdsAdicionais ?? new ushort[0]).ToArray();
					break;
				case TipoAlteracao.IdMedia:
					evento.IdMediaEvento = ((AlteracaoEventoIdMedia)alteracao).IdMedia;
					break;
				case TipoAlteracao.Inativo:
					evento.SetInativo(((AlteracaoEventoInativo)alteracao).DataInativoDesde);
					break;
				case TipoAlteracao.Reativo:
					evento.SetAtivo(((AlteracaoEventoReativo)alteracao).DataReativoDesde);
					break;
				case TipoAlteracao.Regra:
					evento.Regra = ((AlteracaoEventoRegra)alteracao).Regra;
					break;
				case TipoAlteracao.TipoEvento:
					evento.Tipo = ((AlteracaoEventoTipo)alteracao).TipoEvento;
					break;
				case TipoAlteracao.Valor:
					evento.ValorParaCalculo = ((AlteracaoEventoValor)alteracao).Valor;
					break;
				case TipoAlteracao.AcumuladorAdicionar:
					if (!evento.GetAcumuladores().Contains(((AlteracaoEventoAcumulador)alteracao).Acumulador))
						evento.AdicionaAcumulador(((AlteracaoEventoAcumulador)alteracao).Acumulador);
					break;
				case TipoAlteracao.AcumuladorRemover:
					evento.RemoveAcumulador(((AlteracaoEventoAcumulador)alteracao).Acumulador);
					break;
				case TipoAlteracao.SituacaoBaseAdicionar:
					evento.RemoveSituacaoBase(((AlteracaoEventoSituacaoBase)alteracao).SituacaoBase);
					evento.AdicionaSituacaoBase(((AlteracaoEventoSituacaoBase)alteracao).SituacaoBase);
					break;
				case TipoAlteracao.SituacaoBaseRemover:
					evento.RemoveSituacaoBase(((AlteracaoEventoSituacaoBase)alteracao).SituacaoBase);
					break;
				case TipoAlteracao.BaseCalculoAdicionar:
					evento.RemoveBaseCalculo(((AlteracaoEventoBase)alteracao).BaseCalculo);
					evento.AdicionaBaseCalculo(((AlteracaoEventoBase)alteracao).BaseCalculo);
					break;
				case TipoAlteracao.BaseCalculoRemover:
					evento.RemoveBaseCalculo(((AlteracaoEventoBase)alteracao).BaseCalculo);
					break;
				case TipoAlteracao.IdVinculoAdicionar:
					foreach (ushort idVinculo in ((AlteracaoEventoIdVinculo)alteracao).IdsVinculo)
						evento.AdicionaVinculo(idVinculo);
					break;
				case TipoAlteracao.IdVinculoRemover:
					foreach (ushort idVinculo in ((AlteracaoEventoIdVinculo)alteracao).IdsVinculo)
						evento.RemoveVinculo(idVinculo);
					break;
				// The four "Desconsiderar Selecionados" flags, in the order of the item's filters.
				case TipoAlteracao.DesconsiderarVinculo:
					evento.DesconsideraVinculo = ((AlteracaoEventoDesconsiderar)alteracao).Desconsiderar;
					break;
				case TipoAlteracao.DesconsiderarSituacao:
					evento.DesconsideraSituacao = ((AlteracaoEventoDesconsiderar)alteracao).Desconsiderar;
					break;
				case TipoAlteracao.DesconsiderarTipoFolha:
					evento.DesconsideraTipoFolha = ((AlteracaoEventoDesconsiderar)alteracao).Desconsiderar;
					break;
				case TipoAlteracao.DesconsiderarTipoSalario:
					evento.DesconsideraTipoSalario = ((AlteracaoEventoDesconsiderar)alteracao).Desconsiderar;
					break;
				case TipoAlteracao.SituacaoAdicionar:
					foreach (TipoSituacao situacao in ((AlteracaoEventoSituacao)alteracao).TiposSituacao)
						evento.AdicionaSituacao(situacao);
					break;
				case TipoAlteracao.SituacaoRemover:
					foreach (TipoSituacao situacao in ((AlteracaoEventoSituacao)alteracao).TiposSituacao)
						evento.RemoveSituacao(situacao);
					break;
				case TipoAlteracao.ProporcionalizacaoHorasCalculadasAdicionar:
					foreach (TipoSituacao situacao in ((AlteracaoEventoProporcionalizacao)alteracao).TiposSituacao)
						evento.AdicionaProporcionalizacao(situacao);
					break;
				case TipoAlteracao.ProporcionalizacaoHorasCalculadasRemover:
					foreach (TipoSituacao situacao in ((AlteracaoEventoProporcionalizacao)alteracao).TiposSituacao)
						evento.RemoveProporcionalizacao(situacao);
					break;
				case TipoAlteracao.FolhaAdicionar:
					foreach (TipoFolha folha in ((AlteracaoEventoFolha)alteracao).TiposFolha)
						evento.AdicionaTipoFolha(folha);
					break;
				case TipoAlteracao.FolhaRemover:
					foreach (TipoFolha folha in ((AlteracaoEventoFolha)alteracao).TiposFolha)
						evento.RemoveTipoFolha(folha);
					break;
				case TipoAlteracao.SalarioAdicionar:
					foreach (TipoSalario salario in ((AlteracaoEventoSalario)alteracao).TiposSalario)
						evento.AdicionaTipoSalario(salario);
					break;
				case TipoAlteracao.SalarioRemover:
					foreach (TipoSalario salario in ((AlteracaoEventoSalario)alteracao).TiposSalario)
						evento.RemoveTipoSalario(salario);
					break;
				case TipoAlteracao.Inutilizado:
					evento.Inutilizado = ((AlteracaoEventoInutilizado)alteracao).Inutilizado;
					break;
				case TipoAlteracao.TipoListaHoras:
					evento.TipoHoras = ((AlteracaoEventoTipoHoras)alteracao).TipoHoras;
					break;
				case TipoAlteracao.DesconsiderarProvisao:
					evento.DesconsiderarEventoProvisao = ((AlteracaoEventoDesconsiderarProvisao)alteracao).DesconsiderarProvisao;
					break;
				case TipoAlteracao.DesconsiderarReciboPagamento:
					evento.DesconsiderarRubricaReciboPagamento = ((AlteracaoEventoDesconsiderarReciboPagamento)alteracao).DesconsiderarRubricaReciboPagamento;
					break;
				default:
					throw new WK.WKConsistenciaException(string.Format("A alteração {0} não se aplica a eventos já cadastrados.", WK.EnumHelper.GetDescricao(alteracao.TipoAlteracao)));
			}
		}
	}
}
