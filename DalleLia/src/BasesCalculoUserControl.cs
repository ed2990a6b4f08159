using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace DalleLia
{
	/// <summary>
	/// The pay items whose sum is the base of a percentage (an additional of a clause), chosen
	/// in a code box of the system's pay items; read-only while the item editors are.
	/// </summary>
	public class BasesCalculoUserControl : DataUserControl
	{
		private readonly EventoTextBoxSelecaoMultipla eventosTextBox = new EventoTextBoxSelecaoMultipla { Name = "eventosTextBox", Location = new Point(100, 3), Size = new Size(200, 20) };
		private readonly Label descricaoLabel = new Label { AutoSize = false, Location = new Point(305, 6), Size = new Size(200, 16) };

		public BasesCalculoUserControl()
		{
			eventosTextBox.DescricaoLabel = descricaoLabel;
			Controls.Add(new Label { Text = "Base de cálculo:", AutoSize = true, Location = new Point(0, 6) });
			Controls.Add(eventosTextBox);
			Controls.Add(descricaoLabel);
			Size = new Size(510, 27);
		}

		/// <summary>The ids of the pay items chosen.</summary>
		public ushort[] Eventos
		{
			get { return eventosTextBox.GetIdsSelecionados<ushort>().ToArray(); }
			set { eventosTextBox.SetIdsSelecionados<ushort>(value ?? new ushort[0]); }
		}

		public override void HabilitarItensEditors(bool habilitar)
		{
			eventosTextBox.ReadOnly = !habilitar;
		}
	}
}
