using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Registros;
using ELDETEC.Radar.Folha.eSocial;

namespace FPPainel.Controls
{
	/// <summary>
	/// The events of the record shown in the panel, one line each: its number, operation, state,
	/// generation, layout version, receipt and responsible person.
	/// </summary>
	public partial class EventosUserControl : UserControl
	{
		private readonly List<EventoeSocial> eventos = new List<EventoeSocial>();
		private readonly Dictionary<uint, Responsavel> responsaveis = new Dictionary<uint, Responsavel>();
		private AbreEmpresaResult empresa;

		public EventosUserControl()
		{
			InitializeComponent();
		}

		/// <summary>The user whose settings the events follow.</summary>
		public UsuarioPainel Usuario { get; private set; }

		/// <summary>The layout of the record being entered or shown.</summary>
		public TipoRegistroeSocial TipoRegistroeSocial { get; private set; } = TipoRegistroeSocial.Nenhum;

		public void SetEmpresa(AbreEmpresaResult empresa, UsuarioPainel usuario)
		{
			if (this.empresa == null || empresa == null || this.empresa.Empresa != empresa.Empresa)
				responsaveis.Clear();
			this.empresa = empresa;
			Usuario = usuario;
			Enabled = empresa != null;
		}

		public void SetTipoRegistroeSocial(TipoRegistroeSocial tipo)
		{
			TipoRegistroeSocial = tipo;
		}

		/// <summary>Lists the record's events (copies: what the list shows is not the record's).</summary>
		public void SetRegistroeSocial(RegistroeSocial registro)
		{
			eventos.Clear();
			if (registro != null)
				eventos.AddRange(registro.Eventos.OrderBy(e => e.IdHistorico).Select(e => (EventoeSocial)e.Clone()));
			Mostra();
		}

		/// <summary>The events listed, for the record being saved.</summary>
		public IEnumerable<EventoeSocial> GetEventos()
		{
			return eventos.Select(e => (EventoeSocial)e.Clone()).ToList();
		}

		public void LimpaCaches()
		{
			responsaveis.Clear();
		}

		public void LimpaCampos()
		{
			eventos.Clear();
			Mostra();
		}

		private string GetResponsavel(uint id)
		{
			if (id == 0 || empresa == null)
				return string.Empty;
			if (responsaveis.Count == 0)
			{
				foreach (Responsavel responsavel in new ResponsavelBiz(empresa).Busca())
					responsaveis[responsavel.Id] = responsavel;
			}
			Responsavel lido;
			return responsaveis.TryGetValue(id, out lido) ? lido.Nome : string.Empty;
		}

		private void Mostra()
		{
			eventosListView.BeginUpdate();
			try
			{
				eventosListView.Items.Clear();
				foreach (EventoeSocial evento in eventos)
				{
					ListViewItem item = new ListViewItem(new[]
					{
						evento.IdHistorico.ToString(),
						EnumHelper.GetDescricao(evento.OperacaoeSocial),
						EnumHelper.GetDescricao(evento.Status),
						evento.DataGeracao == DateTime.MinValue ? string.Empty : evento.DataGeracao.ToString("dd/MM/yyyy HH:mm"),
						WKObjecteSocial.GetVersao(evento.VersaoLeiaute),
						evento.NroRecibo,
						GetResponsavel(evento.IdResponsavel)
					});
					item.Tag = evento;
					eventosListView.Items.Add(item);
				}
			}
			finally
			{
				eventosListView.EndUpdate();
			}
		}
	}
}
