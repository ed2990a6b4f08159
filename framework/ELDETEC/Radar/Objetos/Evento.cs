using System;
using System.Collections.Generic;
using System.Linq;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Uma rubrica que o usuário lança, calculada pela sua regra ("" = sem regra).
	/// </summary>
	[Serializable]
	public class Evento : EventoSistema
	{
		public Evento()
		{
			Regra = string.Empty;
		}

		public string Regra { get; set; }

		private List<Acumulador> acumuladores = new List<Acumulador>();
		private List<AcumuladorNovoEvento> acumuladoresPersonalizados = new List<AcumuladorNovoEvento>();
		private List<SituacaoBaseEvento> situacoesBase = new List<SituacaoBaseEvento>();
		private List<BaseCalculoEvento> basesCalculo = new List<BaseCalculoEvento>();
		private List<ushort> vinculos = new List<ushort>();
		private List<TipoSituacao> situacoes = new List<TipoSituacao>();
		private List<TipoFolha> tiposFolha = new List<TipoFolha>();
		private List<TipoSalario> tiposSalario = new List<TipoSalario>();
		private List<TipoSituacao> proporcionalizacoes = new List<TipoSituacao>();
		private List<HistoricoEvento> historicos = new List<HistoricoEvento>();

		/// <summary>
		/// A copy with its own lists, so changing the copy leaves the original as it was.
		/// </summary>
		public Evento(Evento outro)
		{
			Id = outro.Id;
			Codigo = outro.Codigo;
			Descricao = outro.Descricao;
			Regra = outro.Regra;
			IdPadrao = outro.IdPadrao;
			Tipo = outro.Tipo;
			TipoHoras = outro.TipoHoras;
			GrupoRegra = outro.GrupoRegra;
			ValorParaCalculo = outro.ValorParaCalculo;
			IdMediaEvento = outro.IdMediaEvento;
			IdsAdicionais = (ushort[])outro.IdsAdicionais.Clone();
			Inutilizado = outro.Inutilizado;
			DesconsiderarEventoProvisao = outro.DesconsiderarEventoProvisao;
			DesconsiderarRubricaReciboPagamento = outro.DesconsiderarRubricaReciboPagamento;
			DesconsideraVinculo = outro.DesconsideraVinculo;
			DesconsideraSituacao = outro.DesconsideraSituacao;
			DesconsideraTipoFolha = outro.DesconsideraTipoFolha;
			DesconsideraTipoSalario = outro.DesconsideraTipoSalario;
			acumuladores = outro.acumuladores.Select(a => new Acumulador { Tipo = a.Tipo, Operacao = a.Operacao }).ToList();
			acumuladoresPersonalizados = outro.acumuladoresPersonalizados.Select(a => new AcumuladorNovoEvento { IdAcumuladorNovo = a.IdAcumuladorNovo, Operacao = a.Operacao }).ToList();
			situacoesBase = outro.situacoesBase.Select(b => new SituacaoBaseEvento { IdSituacao = b.IdSituacao, EhPadrao = b.EhPadrao, Operacao = b.Operacao }).ToList();
			basesCalculo = outro.basesCalculo.Select(b => (BaseCalculoEvento)b.Clone()).ToList();
			vinculos = new List<ushort>(outro.vinculos);
			situacoes = new List<TipoSituacao>(outro.situacoes);
			tiposFolha = new List<TipoFolha>(outro.tiposFolha);
			tiposSalario = new List<TipoSalario>(outro.tiposSalario);
			proporcionalizacoes = new List<TipoSituacao>(outro.proporcionalizacoes);
			historicos = outro.historicos.Select(h => new HistoricoEvento(h.DataHistorico, h.Ativar)).ToList();
		}

		/// <summary>The item of the system table this one derives from (0: the company's own).</summary>
		public ushort IdPadrao { get; set; }

		public TipoHoras TipoHoras { get; set; }

		/// <summary>The group of the item's rule, as it was when the rule was chosen.</summary>
		public TipoGrupoRegra GrupoRegra { get; set; }

		/// <summary>The value or percentage the rule calculates with.</summary>
		public decimal ValorParaCalculo { get; set; }

		public ushort IdMediaEvento { get; set; }

		private ushort[] idsAdicionais = new ushort[0];

		public ushort[] IdsAdicionais
		{
			get { return idsAdicionais; }
			set { idsAdicionais = value ?? new ushort[0]; }
		}

		/// <summary>A system table item that is no longer used.</summary>
		public bool Inutilizado { get; set; }

		public bool DesconsiderarEventoProvisao { get; set; }

		public bool DesconsiderarRubricaReciboPagamento { get; set; }

		/// <summary>The chosen employment bonds are the ones the item does not apply to.</summary>
		public bool DesconsideraVinculo { get; set; }

		public bool DesconsideraSituacao { get; set; }

		public bool DesconsideraTipoFolha { get; set; }

		public bool DesconsideraTipoSalario { get; set; }

		public bool TemSituacoesBase
		{
			get { return situacoesBase.Count > 0; }
		}

		/// <summary>The item adds to the social security (INSS) base of the payroll.</summary>
		public bool INSSFolha
		{
			get { return TemAcumulador(TipoAcumulador.INSS); }
		}

		#region Acumuladores
		public Acumulador[] GetAcumuladores()
		{
			return acumuladores.ToArray();
		}

		public void AdicionaAcumulador(Acumulador acumulador)
		{
			acumuladores.Add(acumulador);
		}

		public void AdicionaAcumulador(int indice, Acumulador acumulador)
		{
			acumuladores.Insert(indice, acumulador);
		}

		public void RemoveAcumulador(int indice)
		{
			acumuladores.RemoveAt(indice);
		}

		public void RemoveAcumulador(Acumulador acumulador)
		{
			acumuladores.Remove(acumulador);
		}

		public bool TemAcumulador(TipoAcumulador tipo)
		{
			return acumuladores.Any(a => a.Tipo == tipo);
		}

		public AcumuladorNovoEvento[] GetAcumuladoresPersonalizados()
		{
			return acumuladoresPersonalizados.ToArray();
		}

		/// <summary>Replaces the accumulator at the index, or adds it when the index is past the list.</summary>
		public void AdicionaAcumuladorPersonalizado(int indice, AcumuladorNovoEvento acumulador)
		{
			if (indice >= 0 && indice < acumuladoresPersonalizados.Count)
				acumuladoresPersonalizados[indice] = acumulador;
			else
				acumuladoresPersonalizados.Add(acumulador);
		}

		public void RemoveAcumuladorPersonalizado(int indice)
		{
			acumuladoresPersonalizados.RemoveAt(indice);
		}
		#endregion

		#region Bases
		public SituacaoBaseEvento[] GetSituacoesBase()
		{
			return situacoesBase.ToArray();
		}

		public void AdicionaSituacaoBase(SituacaoBaseEvento situacao)
		{
			situacoesBase.Add(situacao);
		}

		public void AdicionaSituacaoBase(int indice, SituacaoBaseEvento situacao)
		{
			situacoesBase.Insert(indice, situacao);
		}

		public void RemoveSituacaoBase(int indice)
		{
			situacoesBase.RemoveAt(indice);
		}

		/// <summary>Removes the base of the same situation (id and standard flag).</summary>
		public void RemoveSituacaoBase(SituacaoBaseEvento situacao)
		{
			situacoesBase.RemoveAll(s => s.IdSituacao == situacao.IdSituacao && s.EhPadrao == situacao.EhPadrao);
		}

		public BaseCalculoEvento[] GetBasesCalculo()
		{
			return basesCalculo.ToArray();
		}

		public void AdicionaBaseCalculo(BaseCalculoEvento baseCalculo)
		{
			basesCalculo.Add(baseCalculo);
		}

		/// <summary>Removes the base of the same kind (and item, for an item base).</summary>
		public void RemoveBaseCalculo(BaseCalculoEvento baseCalculo)
		{
			basesCalculo.RemoveAll(b => b.TipoBaseEvento == baseCalculo.TipoBaseEvento && b.IdEvento == baseCalculo.IdEvento);
		}
		#endregion

		#region Filtros
		public ushort[] GetVinculos()
		{
			return vinculos.ToArray();
		}

		public void AdicionaVinculo(ushort idVinculo)
		{
			if (!vinculos.Contains(idVinculo))
				vinculos.Add(idVinculo);
		}

		public void RemoveVinculo(ushort idVinculo)
		{
			vinculos.Remove(idVinculo);
		}

		public void LimpaVinculos()
		{
			vinculos.Clear();
		}

		public TipoSituacao[] GetSituacoes()
		{
			return situacoes.ToArray();
		}

		public void AdicionaSituacao(TipoSituacao situacao)
		{
			if (!situacoes.Contains(situacao))
				situacoes.Add(situacao);
		}

		public void RemoveSituacao(TipoSituacao situacao)
		{
			situacoes.Remove(situacao);
		}

		public void LimpaSituacoes()
		{
			situacoes.Clear();
		}

		public TipoFolha[] GetTiposFolhas()
		{
			return tiposFolha.ToArray();
		}

		public void AdicionaTipoFolha(TipoFolha tipoFolha)
		{
			if (!tiposFolha.Contains(tipoFolha))
				tiposFolha.Add(tipoFolha);
		}

		public void RemoveTipoFolha(TipoFolha tipoFolha)
		{
			tiposFolha.Remove(tipoFolha);
		}

		public void LimpaTiposFolha()
		{
			tiposFolha.Clear();
		}

		public TipoSalario[] GetTiposSalarios()
		{
			return tiposSalario.ToArray();
		}

		public void AdicionaTipoSalario(TipoSalario tipoSalario)
		{
			if (!tiposSalario.Contains(tipoSalario))
				tiposSalario.Add(tipoSalario);
		}

		public void RemoveTipoSalario(TipoSalario tipoSalario)
		{
			tiposSalario.Remove(tipoSalario);
		}

		public void LimpaTiposSalario()
		{
			tiposSalario.Clear();
		}

		public TipoSituacao[] GetProporcionalizacoes()
		{
			return proporcionalizacoes.ToArray();
		}

		public void AdicionaProporcionalizacao(TipoSituacao situacao)
		{
			if (!proporcionalizacoes.Contains(situacao))
				proporcionalizacoes.Add(situacao);
		}

		public void RemoveProporcionalizacao(TipoSituacao situacao)
		{
			proporcionalizacoes.Remove(situacao);
		}

		public void LimpaProporcionalizacoes()
		{
			proporcionalizacoes.Clear();
		}

		/// <summary>
		/// Whether the item applies to the bond: every bond when none is chosen, else the chosen
		/// ones, or all but them when DesconsideraVinculo.
		/// </summary>
		public bool EventoConsideraVinculo(ushort idVinculo)
		{
			return vinculos.Count == 0 || vinculos.Contains(idVinculo) != DesconsideraVinculo;
		}

		/// <summary>Whether the situation is one of the item's base situations.</summary>
		public bool EventoConsideraSituacao(Situacao situacao)
		{
			return situacoesBase.Any(s => s.EhPadrao ? s.IdSituacao == situacao.IdPadrao && situacao.IdPadrao != 0 : s.IdSituacao == situacao.Id);
		}

		public bool EventoConsideraTipoFolha(TipoFolha tipoFolha)
		{
			return tiposFolha.Count == 0 || tiposFolha.Contains(tipoFolha) != DesconsideraTipoFolha;
		}

		public bool EventoConsideraTipoSalario(TipoSalario tipoSalario)
		{
			return tiposSalario.Count == 0 || tiposSalario.Contains(tipoSalario) != DesconsideraTipoSalario;
		}
		#endregion

		#region Histórico de ativação
		/// <summary>
		/// From DataHistorico on the item is active (Ativar) or inactive.
		/// </summary>
		[Serializable]
		public class HistoricoEvento
		{
			public HistoricoEvento(DateTime dataHistorico, bool ativar)
			{
				DataHistorico = dataHistorico;
				Ativar = ativar;
			}

			public DateTime DataHistorico { get; private set; }

			public bool Ativar { get; private set; }
		}

		public HistoricoEvento[] GetHistoricos()
		{
			return historicos.OrderBy(h => h.DataHistorico).ToArray();
		}

		/// <summary>The entry in force on the date (the last one up to it), or null.</summary>
		public HistoricoEvento GetHistoricoData(DateTime data)
		{
			return historicos.Where(h => h.DataHistorico <= data.Date).OrderBy(h => h.DataHistorico).LastOrDefault();
		}

		/// <summary>Inactive from the date on; an entry of the same date is replaced.</summary>
		public void SetInativo(DateTime data)
		{
			historicos.RemoveAll(h => h.DataHistorico == data.Date);
			historicos.Add(new HistoricoEvento(data.Date, false));
		}

		/// <summary>Active again from the date on; an entry of the same date is replaced.</summary>
		public void SetAtivo(DateTime data)
		{
			historicos.RemoveAll(h => h.DataHistorico == data.Date);
			historicos.Add(new HistoricoEvento(data.Date, true));
		}

		public void RemoveHistorioEvento(HistoricoEvento historico)
		{
			historicos.Remove(historico);
		}

		/// <summary>Same as EventoInativo: the item is inactive today.</summary>
		public bool Inativo
		{
			get { return EventoInativo; }
		}

		/// <summary>The history of activation (GetHistoricos), by date, as HistoricoAtivacao entries.</summary>
		public HistoricoAtivacao[] GetHistoricosAtivacao()
		{
			return GetHistoricos().Select(h => new HistoricoAtivacao { Data = h.DataHistorico, Ativo = h.Ativar }).ToArray();
		}

		/// <summary>Whether the entry in force today makes the item inactive.</summary>
		public bool EventoInativo
		{
			get
			{
				HistoricoEvento atual = GetHistoricoData(DateTime.Today);
				return atual != null && !atual.Ativar;
			}
		}

		/// <summary>
		/// The date the item is inactive from, when it is inactive today (else MinValue); setting
		/// a date makes it inactive from then on.
		/// </summary>
		public DateTime InativoDesde
		{
			get { return EventoInativo ? GetHistoricoData(DateTime.Today).DataHistorico : DateTime.MinValue; }
			set
			{
				HistoricoEvento historico = GetHistoricoData(value);
				if (value != DateTime.MinValue && (historico == null || historico.Ativar))
					SetInativo(value);
			}
		}
		#endregion

		/// <summary>
		/// Prepares a copy to be included as a new item of the module: no id, no system table
		/// link, and no field that the other module keeps.
		/// </summary>
		public void LimpaEventoParaCopia(Modulo modulo)
		{
			Id = 0;
			Codigo = 0;
			IdPadrao = 0;
			Inutilizado = false;
			historicos.Clear();
			if (modulo == Modulo.Ponto)
			{
				Regra = string.Empty;
				ValorParaCalculo = 0;
				IdMediaEvento = 0;
				IdsAdicionais = new ushort[0];
				acumuladores.Clear();
				acumuladoresPersonalizados.Clear();
			}
			else
			{
				situacoesBase.Clear();
				TipoHoras = TipoHoras.Nenhuma;
			}
		}

		/// <summary>
		/// The pay item as it stood in the competência: the company keeps one definition of each
		/// item (its history holds only when it was active), so it is this one.
		/// </summary>
		public Evento GetHistorico(WK.Competencia competencia)
		{
			return this;
		}
	}
}
