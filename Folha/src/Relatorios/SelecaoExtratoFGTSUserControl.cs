using System.Drawing;
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
	/// <summary>The filter of the Extrato de FGTS: the competência it goes up to and whether only its last twelve months are listed.</summary>
	internal sealed class SelecaoExtratoFGTSUserControl : UserControl
	{
		private readonly CompetenciaTextBox competenciaTextBox = new CompetenciaTextBox { Name = "competenciaTextBox", Location = new Point(90, 8), Size = new Size(60, 20) };
		private readonly CheckBox ultimosDozeMesesCheckBox = new CheckBox { Name = "ultimosDozeMesesCheckBox", AutoSize = true, Location = new Point(9, 38), Text = "Somente os últimos doze meses" };

		public SelecaoExtratoFGTSUserControl()
		{
			Controls.AddRange(new Control[] { new Label { AutoSize = true, Location = new Point(6, 11), Text = "Competência:" }, competenciaTextBox, ultimosDozeMesesCheckBox });
			Size = new Size(380, 70);
		}

		public Competencia CompetenciaFiltro
		{
			get { return competenciaTextBox.Competencia; }
		}

		public bool UltimosDozeMeses
		{
			get { return ultimosDozeMesesCheckBox.Checked; }
		}
	}
}
