/*
 * Shows a job's code box beside a "Cargo:" label, with a label next to it that is handed to the
 * box as its DescricaoLabel. IDCargo reads and writes the box's id directly, and CargoDescricao
 * reads the chosen job's description.
 */
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The job (DFCargo's records) of an incidence.</summary>
	public class IncidenciaCargoUserControl : WKUserControl
	{
		private readonly CargoTextBox cargoTextBox = new CargoTextBox { Name = "cargoTextBox", Location = new Point(45, 3), Size = new Size(80, 20) };
		private readonly Label descricaoLabel = new Label { Location = new Point(130, 6), Size = new Size(150, 16) };

		public IncidenciaCargoUserControl()
		{
			cargoTextBox.DescricaoLabel = descricaoLabel;
			Controls.Add(new Label { Text = "Cargo:", AutoSize = true, Location = new Point(0, 6) });
			Controls.AddRange(new Control[] { cargoTextBox, descricaoLabel });
			Size = new Size(285, 27);
		}

		public ushort IDCargo
		{
			get { return cargoTextBox.IdCargo; }
			set { cargoTextBox.IdCargo = value; }
		}

		public string CargoDescricao
		{
			// Gives an empty string, never null, when no job is chosen.
			get { return cargoTextBox.CargoSelecionado == null ? string.Empty : cargoTextBox.CargoSelecionado.Descricao; }
		}
	}
}
