/*
 * Lists SOC events in the user's environment whose SOC status is Processado and whose matching
 * eSocial event, found through MainForm.GetEvento, is also processed. The list loads when the form
 * is first shown and reloads on F5. The Recibo and Status Evento columns have no mapping, so each
 * cell is filled in LoadCellStyle from the eSocial event. The form must have a MainForm as its
 * Owner, because the business object, the user's environment and event lookup all come from it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Registros;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;
using ELDETEC;
using WK;

namespace FPSOC
{
	public partial class EnvioReciboForm : BaseForm
	{
		#region === Propriedades ===

		private EventoSOCBiz eventoSOCBiz;
		private MainForm MainForm
		{
			get { return (MainForm)this.Owner; }
		}

		/// <summary>
		/// Created on first use with the current company and the owner's environment, then cached.
		/// Later changes to either are not picked up.
		/// </summary>
		public EventoSOCBiz EventoSOCBiz
		{
			get
			{
				if (this.eventoSOCBiz == null)
					this.eventoSOCBiz = new EventoSOCBiz(ELDETEC.Radar.RadarInstance.EmpresaAtual, this.MainForm.Usuario.Ambiente);

				return this.eventoSOCBiz;
			}
		}

		#endregion

		#region === Construtor ===

		public EnvioReciboForm()
		{
			this.InitializeComponent();
		}

		#endregion

		#region === Métodos ===

		#region == Eventos ==

		/// <summary>
		/// Rows whose data is not an EventoSOC are left unstyled. Only the two unmapped columns are
		/// written here.
		/// </summary>
		private void EventosGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			EventoSOC eventoSOC = e.DataSource as EventoSOC;

			if (eventoSOC == null)
				return;

			EventoeSocial evento = this.MainForm.GetEvento(eventoSOC);

			if (e.Column == this.statusEventoGridColumn)
			{
				if (evento != null)
					e.Style.Text = EnumHelper.GetDescricao(evento.Status);
				else
					e.Style.Text = "Não encontrado";
			}
			else if (e.Column == this.reciboGridColumn)
			{
				if (evento != null)
					e.Style.Text = evento.NroRecibo;
				else
					e.Style.Text = "Não encontrado";
			}
		}

		#endregion

		/// <summary>
		/// Returns the selected rows, or every row when none are selected. For example, 0 selected
		/// out of 5 rows gives all 5.
		/// </summary>
		public List<EventoSOC> EventosSelecionados
		{
			get
			{
				List<EventoSOC> eventos = new List<EventoSOC>();
				eventos.AddRange(this.eventosGrid.GetSelectedItems<EventoSOC>());

				if (eventos.Count == 0)
					eventos.AddRange(this.eventosGrid.GetDataSource<EventoSOC>());

				return eventos;
			}
		}

		#endregion

		#region === Eventos ===

		#region == Form ==

		private void EnvioReciboForm_Shown(object sender, EventArgs e)
		{
			this.MostraRegistros();
		}

		private void MostraRegistros()
		{
			EventoSOCFiltro filtro = new EventoSOCFiltro();
			filtro.Ambiente = this.MainForm.Usuario.Ambiente;
			filtro.Status = StatusEventoSOC.Processado;
			// A missing eSocial event counts as not processed, because of the ?? false. ToArray
			// gives the grid a fixed snapshot until the next reload.
			this.eventosGrid.DataSource = this.EventoSOCBiz.Busca(filtro).Where(x => this.MainForm.GetEvento(x)?.Processado ?? false).ToArray();
			this.eventosGrid.Reload();
		}

        private void EnvioReciboForm_KeyDown(object sender, KeyEventArgs e)
        {
			// KeyPreview is set, so F5 reaches the form whichever control has focus.
			if (e.KeyCode == Keys.F5)
				this.MostraRegistros();
        }

		#endregion

		#endregion
	}
}
