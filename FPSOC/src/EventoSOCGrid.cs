/*
 * A grid of EventoSOC rows that adds its own context menu items when exactly one row is selected.
 * "Visualizar no Painel..." launches FPPainel.exe with the event's record key. "Enviar
 * Recibo/Retorno..." appears only if the related eSocial event is processed, and it raises
 * OnEnviarRecibo for the host form to handle. The grid must sit on a MainForm, since ParentForm is
 * cast to one for event lookup.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Registros;
using WK.Windows.Forms;

namespace FPSOC
{
	public class EventoSOCGrid : WKGrid
	{
		#region === Propriedades ===

		private MainForm MainForm
		{
			get { return (MainForm)this.ParentForm; }
		}

		#endregion

		#region === Construtor ===

		public EventoSOCGrid() 
        {
		}

		#endregion

		#region === Eventos ===

		public event EnviarReciboEventHandler OnEnviarRecibo;
		public delegate void EnviarReciboEventHandler(EventoSOC eventoSOC);

		#endregion

		#region === Métodos ===

		#region == Overrides ==

		/// <summary>
		/// With zero rows or several rows selected, only the base menu is built. The "-" item is a
		/// WinForms separator between these items and the base items.
		/// </summary>
		protected override void OnContextMenu(ContextMenu menu)
		{
			if (this.GetSelectedItems<EventoSOC>().Count() == 1)
			{
				EventoSOC evento = this.GetSelectedItem<EventoSOC>();

				if (evento != null)
				{
					menu.MenuItems.Add(new MenuItem("Visualizar no Painel...", this.verNoPainelMenuItem_Click) { DefaultItem = true });
					if (this.MainForm.GetEvento(evento)?.Processado ?? false)
						menu.MenuItems.Add(new MenuItem("Enviar Recibo/Retorno...", this.enviarReciboMenuItem_Click));
					menu.MenuItems.Add(new MenuItem("-"));
				}
			}

			base.OnContextMenu(menu);
		}

		#endregion

		#region == Menus ==

		private void enviarReciboMenuItem_Click(object sender, EventArgs e)
		{
			this.EnviarRecibo(this.GetSelectedItem<EventoSOC>());
		}

		#endregion

		private void EnviarRecibo(EventoSOC evento)
		{
			// With no subscriber, choosing the menu item does nothing.
			this.OnEnviarRecibo?.Invoke(evento);
		}

		private void verNoPainelMenuItem_Click(object sender, EventArgs e)
		{
			this.VisualizarEvento(this.GetSelectedItem<EventoSOC>());
		}

		private void VisualizarEvento(EventoSOC eventoSOC)
		{
			if (eventoSOC != null)
			{
				var chave = eventoSOC.GetChaveRegistro(ELDETEC.Radar.RadarInstance.EmpresaAtual.Empresa);

				// The second argument is formatted as "|type|key|id". For example, type T, key K
				// and id 7 give "|T|K|7", passed with option "V".
				ELDETEC.Radar.Windows.RadarWinApp.ExecutaProgramaRadar(ELDETEC.Radar.Modulo.FolhaPontoEletronico, "FPPainel.exe", BaseForm.GetParametros("V", String.Format("|{0}|{1}|{2}", chave.Tipo, chave.ToString(), eventoSOC.Chave.IdEvento)));
			}
		}

		#endregion
	}
}
