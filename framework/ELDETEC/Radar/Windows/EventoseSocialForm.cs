using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Biz;
using ELDETEC.Radar.eSocial.Registros;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// The eSocial events of a record of the open company: one line per event of each layout asked,
	/// with its status and generation date.
	/// </summary>
	public class EventoseSocialForm : Form
	{
		private readonly ListView listView = new ListView { Name = "eventosListView", Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };

		/// <param name="titulo">What the events belong to ("code - name").</param>
		public EventoseSocialForm(string titulo)
		{
			Text = "Eventos eSocial - " + titulo;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(520, 300);
			listView.Columns.Add("Evento", 120);
			listView.Columns.Add("Situação", 200);
			listView.Columns.Add("Geração", 160);
			Controls.Add(listView);
		}

		/// <summary>Lists the events of every layout for the record of the id, by either of its eSocial codes.</summary>
		public void MostrarEventos(string codigoeSocial, string codigoeSocialFuncionario, uint idRegistro)
		{
			MostrarEventos(codigoeSocial, codigoeSocialFuncionario, (TipoRegistroeSocial[])System.Enum.GetValues(typeof(TipoRegistroeSocial)));
		}

		/// <summary>Lists the events of the layouts given for the record, by either of its eSocial codes.</summary>
		public void MostrarEventos(string codigoeSocial, string codigoeSocialFuncionario, TipoRegistroeSocial[] tipos)
		{
			RegistroeSocialBiz biz = new RegistroeSocialBiz(RadarInstance.EmpresaAtual);
			listView.Items.Clear();
			foreach (RegistroeSocial registro in new[] { codigoeSocial, codigoeSocialFuncionario }.Distinct().SelectMany(c => biz.Busca(tipos, c)))
				foreach (EventoeSocial evento in registro.Eventos)
					listView.Items.Add(new ListViewItem(new[]
					{
						registro.Tipo.ToString().Replace("eSocial_", "").Split('_')[0].Insert(1, "-"),
						WK.EnumHelper.GetDescricao(evento.Status),
						evento.DataGeracao.ToString("dd/MM/yyyy HH:mm")
					}));
		}

		/// <summary>Lists the events of the layouts given for the record, by either of its eSocial ids.</summary>
		public void MostrarEventos(VinculoeSocial vinculo, VinculoeSocial vinculoFuncionario, TipoRegistroeSocial[] tipos)
		{
			MostrarEventos(vinculo.CodigoeSocial, vinculoFuncionario.CodigoeSocial, tipos);
		}
	}
}
