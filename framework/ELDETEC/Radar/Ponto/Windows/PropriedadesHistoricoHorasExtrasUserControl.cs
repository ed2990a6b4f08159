using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK.Windows.Forms;
using ELDETEC.Radar.Ponto.Objetos;

namespace ELDETEC.Radar.Ponto.Windows
{
	/// <summary>
	/// A branch's overtime history: the list of its items and, in the fields, the item chosen (the
	/// one in force when the branch is shown). Changing a field raises AlterouRegistroEventHandler;
	/// Recupera gives the edited item, to be added to the history.
	/// </summary>
	public class PropriedadesHistoricoHorasExtrasUserControl : UserControl
	{
		private readonly ListBox historicoListBox = new ListBox();
		private readonly DataTextBox vigenciaTextBox = new DataTextBox();
		private readonly HoraTextBox limiteDiarioTextBox = new HoraTextBox();
		private readonly HoraTextBox toleranciaTextBox = new HoraTextBox();
		private FilialPonto filialPonto;
		private bool mostrando;
		private bool alterado;

		public event EventHandler AlterouRegistroEventHandler;

		public PropriedadesHistoricoHorasExtrasUserControl()
		{
			historicoListBox.Location = new Point(6, 6);
			historicoListBox.Size = new Size(330, 160);
			historicoListBox.FormattingEnabled = true;
			historicoListBox.SelectedIndexChanged += (s, e) => Mostra(historicoListBox.SelectedItem as HistoricoHorasExtras);
			string[] textos = { "Vigência a partir de:", "Limite diário:", "Tolerância diária:" };
			TextBox[] campos = { vigenciaTextBox, limiteDiarioTextBox, toleranciaTextBox };
			for (int i = 0; i < campos.Length; i++)
			{
				Controls.Add(new Label { Text = textos[i], Location = new Point(350, 9 + i * 26), AutoSize = true });
				campos[i].Location = new Point(470, 6 + i * 26);
				campos[i].Size = new Size(80, 20);
				campos[i].TextChanged += (s, e) => OnAlterou();
			}
			historicoListBox.Format += (s, e) =>
			{
				HistoricoHorasExtras item = (HistoricoHorasExtras)e.ListItem;
				e.Value = string.Format("{0}  Limite {1}  Tolerância {2}", item.DataRegistro == DateTime.MinValue ? "Inicial" : item.DataRegistro.ToShortDateString(),
					new WK.Hora(item.LimiteDiario), new WK.Hora(item.Tolerancia));
			};
			Controls.Add(historicoListBox);
			Controls.AddRange(campos);
		}

		/// <summary>The branch whose history is shown (null: none, the fields empty).</summary>
		public FilialPonto FilialPonto
		{
			get { return filialPonto; }
			set
			{
				filialPonto = value;
				historicoListBox.Items.Clear();
				if (filialPonto != null)
					historicoListBox.Items.AddRange(filialPonto.HistoricosHorasExtras.Itens.Cast<object>().ToArray());
				HistoricoHorasExtras atual = filialPonto == null ? null : filialPonto.HistoricosHorasExtras.Atual;
				if (atual != null)
					historicoListBox.SelectedItem = atual;
				else
					Mostra(null);
				alterado = false;
			}
		}

		/// <summary>The item the fields hold, or null when they were not changed since the branch was shown.</summary>
		public HistoricoHorasExtras Recupera()
		{
			if (filialPonto == null || !alterado)
				return null;
			return new HistoricoHorasExtras
			{
				DataRegistro = vigenciaTextBox.Data,
				LimiteDiario = limiteDiarioTextBox.HoraValue.ToTimeSpan(),
				Tolerancia = toleranciaTextBox.HoraValue.ToTimeSpan()
			};
		}

		private void Mostra(HistoricoHorasExtras item)
		{
			mostrando = true;
			vigenciaTextBox.Data = item == null ? DateTime.MinValue : item.DataRegistro;
			limiteDiarioTextBox.HoraValue = new WK.Hora(item == null ? TimeSpan.Zero : item.LimiteDiario);
			toleranciaTextBox.HoraValue = new WK.Hora(item == null ? TimeSpan.Zero : item.Tolerancia);
			mostrando = false;
		}

		private void OnAlterou()
		{
			if (mostrando)
				return;
			alterado = true;
			EventHandler handler = AlterouRegistroEventHandler;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}
	}
}
