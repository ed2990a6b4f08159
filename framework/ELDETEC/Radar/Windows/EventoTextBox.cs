using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of one pay item (rubrica) of the open company; F4 lists them.
	/// </summary>
	public class EventoTextBox : RegistroEmpresaTextBox<EventoSistema>
	{
		private TipoEvento[] tiposEvento = new TipoEvento[0];

		/// <summary>The kinds of item listed; none given lists every item.</summary>
		public TipoEvento[] TiposEvento
		{
			get { return tiposEvento; }
			set { tiposEvento = value ?? new TipoEvento[0]; }
		}

		/// <summary>The id of the item in the box (0: none); setting it shows its code.</summary>
		public ushort IdEvento
		{
			get { return EventoSelecionado == null ? (ushort)0 : EventoSelecionado.Id; }
			set { SetIdsSelecionados(value == 0 ? new ushort[0] : new[] { value }); }
		}

		/// <summary>The company's table of pay items the box lists (a company keeps one, id 1).</summary>
		public int IdTabelaEventos { get; set; }

		/// <summary>The competência of the tables: only the items active in it are listed (null: every one).</summary>
		public WK.Competencia Competencia { get; set; }

		/// <summary>The box lists the system table's items besides the company's.</summary>
		public bool EventosSistema { get; set; }

		/// <summary>"0" (IdEvento 0) in the box stands for every item, not for a code to look up.</summary>
		public bool ZeroComoTodos { get; set; }

		protected override bool ZeroSignificaTodos
		{
			get { return ZeroComoTodos; }
		}

		/// <summary>The pay items of the open company.</summary>
		public EventoBiz EventoBiz
		{
			get { return new EventoBiz(RadarInstance.EmpresaAtual); }
		}

		/// <summary>The item in the box (set: shows its code; null empties the box).</summary>
		public EventoSistema EventoSelecionado
		{
			get { return RegistroSelecionado as EventoSistema; }
			set { IdEvento = value == null ? (ushort)0 : value.Id; }
		}

		/// <summary>Only the company's items of the rule group are listed (null: every group).</summary>
		public TipoGrupoRegra? TipoGrupoRegra { get; set; }

		protected override string DescricaoSelecao
		{
			get { return "Rubricas"; }
		}

		protected override IEnumerable<EventoSistema> Busca(AbreEmpresaResult empresa)
		{
			return new EventoBiz(empresa).Busca(new EventoFiltro { IncluirEventosSistema = EventosSistema })
				.Where(e => tiposEvento.Length == 0 || !(e is Evento) || tiposEvento.Contains(((Evento)e).Tipo))
				.Where(e => TipoGrupoRegra == null || !(e is Evento) || ((Evento)e).GrupoRegra == TipoGrupoRegra)
				.Where(e => Competencia == null || Competencia == WK.Competencia.MinValue || !(e is Evento) || Ativo((Evento)e, Competencia.DataFinal)).ToArray();
		}

		private static bool Ativo(Evento evento, System.DateTime data)
		{
			Evento.HistoricoEvento historico = evento.GetHistoricoData(data);
			return historico == null || historico.Ativar;
		}

		protected override string GetCodigo(object registro)
		{
			return ((EventoSistema)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((EventoSistema)registro).Descricao;
		}

		protected override object GetId(object registro)
		{
			return ((EventoSistema)registro).Id;
		}
	}
}
