using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using WK;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.eSocial.Registros
{
	/// <summary>
	/// Um registro da empresa (p.ex. um cargo) e os eventos do eSocial gerados para ele. CodigoRegistro
	/// é o código do registro da empresa como texto ("F4", a chave de um movimento); o painel do eSocial
	/// o identifica por IdRegistro, o filial (matriz) e o período.
	/// </summary>
	[Serializable]
	public class RegistroeSocial
	{
		/// <summary>Os leiautes cujos eventos vêm do SOC.</summary>
		public static readonly TipoRegistroeSocial[] RegistrosImportacaoSOC =
		{
			TipoRegistroeSocial.eSocial_S2210, TipoRegistroeSocial.eSocial_S2220, TipoRegistroeSocial.eSocial_S2240
		};

		private class Leiaute
		{
			public Leiaute(int codigo, string descricao, TipoGrupoRegistroeSocial grupo)
			{
				Codigo = codigo;
				Descricao = descricao;
				Grupo = grupo;
			}

			public int Codigo;
			public string Descricao;
			public TipoGrupoRegistroeSocial Grupo;
		}

		// The number, name and panel group of each layout.
		private static readonly Dictionary<TipoRegistroeSocial, Leiaute> Leiautes = new Dictionary<TipoRegistroeSocial, Leiaute>
		{
			{ TipoRegistroeSocial.InformacoesEmpregador, new Leiaute(1000, "Informações do Empregador/Contribuinte/Órgão Público", TipoGrupoRegistroeSocial.Tabelas) },
			{ TipoRegistroeSocial.TabelaTerceiros, new Leiaute(1005, "Tabela de Estabelecimentos, Obras ou Unidades de Órgãos Públicos", TipoGrupoRegistroeSocial.Tabelas) },
			{ TipoRegistroeSocial.Rubricas, new Leiaute(1010, "Tabela de Rubricas", TipoGrupoRegistroeSocial.Tabelas) },
			{ TipoRegistroeSocial.LotacoesTributarias, new Leiaute(1020, "Tabela de Lotações Tributárias", TipoGrupoRegistroeSocial.Tabelas) },
			{ TipoRegistroeSocial.S1030, new Leiaute(1030, "Tabela de Cargos/Empregos Públicos", TipoGrupoRegistroeSocial.Tabelas) },
			{ TipoRegistroeSocial.TabelaCargosPublicos, new Leiaute(1040, "Tabela de Funções/Cargos em Comissão", TipoGrupoRegistroeSocial.Tabelas) },
			{ TipoRegistroeSocial.TabelaHorarios, new Leiaute(1050, "Tabela de Horários/Turnos de Trabalho", TipoGrupoRegistroeSocial.Tabelas) },
			{ TipoRegistroeSocial.SolicitacaoTotalizacaoContingencia, new Leiaute(1295, "Solicitação de Totalização para Pagamento em Contingência", TipoGrupoRegistroeSocial.Periodico) },
			{ TipoRegistroeSocial.ReaberturaEventosPeriodicos, new Leiaute(1298, "Reabertura dos Eventos Periódicos", TipoGrupoRegistroeSocial.Periodico) },
			{ TipoRegistroeSocial.FechamentoEventosPeriodicos, new Leiaute(1299, "Fechamento dos Eventos Periódicos", TipoGrupoRegistroeSocial.Periodico) },
			{ TipoRegistroeSocial.AdmissaoPreliminar, new Leiaute(2190, "Registro Preliminar de Trabalhador", TipoGrupoRegistroeSocial.NaoPeriodico) },
			{ TipoRegistroeSocial.eSocial_S2200, new Leiaute(2200, "Cadastramento Inicial do Vínculo e Admissão/Ingresso de Trabalhador", TipoGrupoRegistroeSocial.NaoPeriodico) },
			{ TipoRegistroeSocial.AlteracaoCadastralTrabalhador, new Leiaute(2205, "Alteração de Dados Cadastrais do Trabalhador", TipoGrupoRegistroeSocial.NaoPeriodico) },
			{ TipoRegistroeSocial.eSocial_S2206, new Leiaute(2206, "Alteração de Contrato de Trabalho/Relação Estatutária", TipoGrupoRegistroeSocial.NaoPeriodico) },
			{ TipoRegistroeSocial.eSocial_S2210, new Leiaute(2210, "Comunicação de Acidente de Trabalho", TipoGrupoRegistroeSocial.NaoPeriodico) },
			{ TipoRegistroeSocial.eSocial_S2220, new Leiaute(2220, "Monitoramento da Saúde do Trabalhador", TipoGrupoRegistroeSocial.NaoPeriodico) },
			{ TipoRegistroeSocial.AfastamentoTemporario, new Leiaute(2230, "Afastamento Temporário", TipoGrupoRegistroeSocial.NaoPeriodico) },
			{ TipoRegistroeSocial.eSocial_S2240, new Leiaute(2240, "Condições Ambientais do Trabalho - Agentes Nocivos", TipoGrupoRegistroeSocial.NaoPeriodico) },
			{ TipoRegistroeSocial.eSocial_S2245, new Leiaute(2245, "Treinamentos, Capacitações, Exercícios Simulados e Outras Anotações", TipoGrupoRegistroeSocial.NaoPeriodico) },
			{ TipoRegistroeSocial.eSocial_S2250, new Leiaute(2250, "Aviso Prévio", TipoGrupoRegistroeSocial.NaoPeriodico) },
			{ TipoRegistroeSocial.ConvocacaoTrabalhoIntermitente, new Leiaute(2260, "Convocação para Trabalho Intermitente", TipoGrupoRegistroeSocial.NaoPeriodico) },
			{ TipoRegistroeSocial.eSocial_S2299, new Leiaute(2299, "Desligamento", TipoGrupoRegistroeSocial.NaoPeriodico) },
			{ TipoRegistroeSocial.DadosTrabalhadorPorTSVInicio, new Leiaute(2300, "Trabalhador Sem Vínculo de Emprego/Estatutário - Início", TipoGrupoRegistroeSocial.NaoPeriodico) },
			{ TipoRegistroeSocial.AlteracaoContratualTSV, new Leiaute(2306, "Trabalhador Sem Vínculo de Emprego/Estatutário - Alteração Contratual", TipoGrupoRegistroeSocial.NaoPeriodico) },
			{ TipoRegistroeSocial.ExclusaoEventos, new Leiaute(3000, "Exclusão de Eventos", TipoGrupoRegistroeSocial.NaoPeriodico) },
			{ TipoRegistroeSocial.S2501_InformacoesContrProcessoTrab, new Leiaute(2501, "Informações de Tributos Decorrentes de Processo Trabalhista", TipoGrupoRegistroeSocial.Trabalhista) },
			{ TipoRegistroeSocial.ExclusaoEventosExtemporaneo, new Leiaute(3500, "Exclusão de Eventos - Processo Trabalhista", TipoGrupoRegistroeSocial.Trabalhista) }
		};

		/// <summary>The table layouts, the totals the eSocial returns (outros) and the exclusions.</summary>
		public static readonly TipoRegistroeSocial[] RegistrosTabela = Leiautes.Where(l => l.Value.Grupo == TipoGrupoRegistroeSocial.Tabelas).Select(l => l.Key).ToArray();

		public static readonly TipoRegistroeSocial[] RegistrosOutros =
		{
			TipoRegistroeSocial.S5001, TipoRegistroeSocial.S5002, TipoRegistroeSocial.S5003,
			TipoRegistroeSocial.S5011, TipoRegistroeSocial.S5012, TipoRegistroeSocial.S5013
		};

		public static readonly TipoRegistroeSocial[] RegistrosExclusao =
		{
			TipoRegistroeSocial.ExclusaoEventos, TipoRegistroeSocial.ExclusaoEventosExtemporaneo
		};

		private readonly List<EventoeSocial> eventos = new List<EventoeSocial>();

		public RegistroeSocial()
		{
		}

		/// <summary>A copy to edit: its events are copies too.</summary>
		public RegistroeSocial(RegistroeSocial outro)
		{
			Id = outro.Id;
			Tipo = outro.Tipo;
			CodigoRegistro = outro.CodigoRegistro;
			Empresa = outro.Empresa;
			IdRegistro = outro.IdRegistro;
			IdFilial = outro.IdFilial;
			Periodo = outro.Periodo;
			IdResponsavel = outro.IdResponsavel;
			Origem = outro.Origem;
			VersaoLeiaute = outro.VersaoLeiaute;
			IdReferencia = outro.IdReferencia;
			Usuario = outro.Usuario;
			GerarRateioCC = outro.GerarRateioCC;
			GerarCamposFacultativos = outro.GerarCamposFacultativos;
			eventos.AddRange(outro.eventos.Select(e => (EventoeSocial)e.Clone()));
		}

		public uint Id { get; set; }

		public TipoRegistroeSocial Tipo { get; set; } = TipoRegistroeSocial.Nenhum;

		/// <summary>O id do registro da empresa, como texto.</summary>
		public string CodigoRegistro { get; set; } = string.Empty;

		/// <summary>The company of the record (its folder).</summary>
		public string Empresa { get; set; } = string.Empty;

		/// <summary>The register the record sends; its Id is what the panel's detail field names.</summary>
		public VinculoeSocial IdRegistro { get; set; } = VinculoeSocial.MinValue;

		/// <summary>The head office whose events the record sends.</summary>
		public ushort IdFilial { get; set; }

		/// <summary>The month the record's events refer to.</summary>
		public Competencia Periodo { get; set; } = Competencia.MinValue;

		/// <summary>The month the lists show and pick by: the period, else the month the last event was generated.</summary>
		public Competencia PeriodoTela
		{
			get { return Periodo != Competencia.MinValue || DataGeracao == DateTime.MinValue ? Periodo : new Competencia(DataGeracao); }
		}

		/// <summary>The person responsible for the information of the record's new events (0: none).</summary>
		public uint IdResponsavel { get; set; }

		public OrigemRegistroeSocial Origem { get; set; }

		public VersaoLeiauteeSocial VersaoLeiaute { get; set; } = VersaoLeiauteeSocial.S_1_2;

		/// <summary>An exclusion's record: the one whose event it excludes.</summary>
		public ChaveRegistroeSocial IdReferencia { get; set; }

		/// <summary>The eSocial user that generates the events (not kept).</summary>
		public UsuarioeSocial Usuario { get; set; }

		/// <summary>The events split the cost centres (not kept: the user's setting).</summary>
		public bool GerarRateioCC { get; set; }

		/// <summary>The events carry the optional fields (not kept: the user's setting).</summary>
		public bool GerarCamposFacultativos { get; set; }

		/// <summary>A change of the record waits to be saved (AtualizaVersaoEvento).</summary>
		public bool DeveGravar { get; private set; }

		public List<EventoeSocial> Eventos
		{
			get { return eventos; }
		}

		public ChaveRegistroeSocial Chave
		{
			get { return new ChaveRegistroeSocial(Empresa, Tipo, IdRegistro, Id); }
		}

		private EventoeSocial Ultimo
		{
			get { return eventos.OrderBy(e => e.IdHistorico).LastOrDefault(); }
		}

		/// <summary>The state of the last event (Pendente without events).</summary>
		public StatusRegistroeSocial Status
		{
			get { return Ultimo != null ? Ultimo.Status : StatusRegistroeSocial.Pendente; }
		}

		/// <summary>When the last event was generated (zero without events).</summary>
		public DateTime DataGeracao
		{
			get { return Ultimo != null ? Ultimo.DataGeracao : DateTime.MinValue; }
		}

		/// <summary>The day a periodic record must be sent by: the 15th of the following month (zero for the others).</summary>
		public DateTime Prazo
		{
			get
			{
				if (GetTipoGrupo(Tipo) != TipoGrupoRegistroeSocial.Periodico || Periodo == Competencia.MinValue)
					return DateTime.MinValue;
				return Periodo.DataInicial.AddMonths(1).AddDays(14);
			}
		}

		/// <summary>The colour the lists show the record in, by its state.</summary>
		public Color Color
		{
			get
			{
				switch (Status)
				{
					case StatusRegistroeSocial.Pendente: return Color.Blue;
					case StatusRegistroeSocial.Rejeitado: return Color.Red;
					case StatusRegistroeSocial.Processado:
					case StatusRegistroeSocial.Finalizado: return Color.Black;
					default: return Color.DarkOrange;
				}
			}
		}

		/// <summary>The record's events name a responsible person: the employer's and the closing ones.</summary>
		public bool TemResponsavel
		{
			get { return Tipo == TipoRegistroeSocial.InformacoesEmpregador || Tipo == TipoRegistroeSocial.FechamentoEventosPeriodicos; }
		}

		public bool TemEventos()
		{
			return eventos.Count > 0;
		}

		/// <summary>The record has events the eSocial turned down, which may just be dropped.</summary>
		public bool PodeRemoverExcluidos()
		{
			return eventos.Any(e => e.Status == StatusRegistroeSocial.Rejeitado);
		}

		public void SetEventos(IEnumerable<EventoeSocial> novos)
		{
			List<EventoeSocial> lista = novos.ToList();
			eventos.Clear();
			eventos.AddRange(lista);
		}

		/// <summary>
		/// A new pending event of the record: its next number, the record's layout, version and
		/// responsible person, the operation given.
		/// </summary>
		public EventoeSocial GeraEvento(ushort idFilial, object registro, object registroAnterior, TipoIdRegistroeSocial tipoIdReferencia,
			TipoOperacaoEvento operacao, uint idReferencia, string observacao)
		{
			if (idFilial != 0)
				IdFilial = idFilial;
			EventoeSocial evento = new EventoeSocial
			{
				IdHistorico = (ushort)(eventos.Select(e => (int)e.IdHistorico).DefaultIfEmpty(0).Max() + 1),
				Tipo = Tipo,
				Status = StatusRegistroeSocial.Pendente,
				DataGeracao = DateTimeHelper.Now,
				OperacaoeSocial = (TipoOperacaoeSocial)(int)operacao,
				IdResponsavel = IdResponsavel,
				VersaoLeiaute = VersaoLeiaute
			};
			eventos.Add(evento);
			return evento;
		}

		/// <summary>Moves a pending event to another layout version; the record is then to be saved.</summary>
		public void AtualizaVersaoEvento(EventoeSocial evento, VersaoLeiauteeSocial versao)
		{
			EventoeSocial proprio = eventos.FirstOrDefault(e => e.IdHistorico == evento.IdHistorico);
			if (proprio == null || proprio.VersaoLeiaute == versao)
				return;
			proprio.VersaoLeiaute = versao;
			DeveGravar = true;
		}

		/// <summary>"S-1010 - Tabela de Rubricas"; empty for Nenhum.</summary>
		public static string GetDescricaoTipoEvento(TipoRegistroeSocial tipo)
		{
			Leiaute leiaute;
			return Leiautes.TryGetValue(tipo, out leiaute) ? string.Format(CultureInfo.InvariantCulture, "S-{0} - {1}", leiaute.Codigo, leiaute.Descricao) : string.Empty;
		}

		/// <summary>"S-1010"; empty for Nenhum.</summary>
		public static string GetCodigoTipoEvento(TipoRegistroeSocial tipo)
		{
			Leiaute leiaute;
			return Leiautes.TryGetValue(tipo, out leiaute) ? string.Format(CultureInfo.InvariantCulture, "S-{0}", leiaute.Codigo) : string.Empty;
		}

		/// <summary>The panel's group of the layout (Todos for Nenhum).</summary>
		public static TipoGrupoRegistroeSocial GetTipoGrupo(TipoRegistroeSocial tipo)
		{
			Leiaute leiaute;
			return Leiautes.TryGetValue(tipo, out leiaute) ? leiaute.Grupo : TipoGrupoRegistroeSocial.Todos;
		}

		/// <summary>The layouts of a group of the panel, in their numbers' order.</summary>
		public static TipoRegistroeSocial[] GetTipos(TipoGrupoRegistroeSocial grupo)
		{
			return Leiautes.Where(l => grupo == TipoGrupoRegistroeSocial.Todos || l.Value.Grupo == grupo).OrderBy(l => l.Value.Codigo).Select(l => l.Key).ToArray();
		}

		/// <summary>A total the eSocial returns for a sent event (S-5001 to S-5013).</summary>
		public static bool RegistroOutros(TipoRegistroeSocial tipo)
		{
			return RegistrosOutros.Contains(tipo);
		}

		/// <summary>An exclusion of events (S-3000, S-3500).</summary>
		public static bool RegistroExclusao(TipoRegistroeSocial tipo)
		{
			return RegistrosExclusao.Contains(tipo);
		}
	}
}
