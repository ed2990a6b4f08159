/*
 * Edits one job stability record through two numeric boxes and a period combo box. The
 * Estabilidade property copies the whole record out of the controls or into them. The validator,
 * wired to the days box in the constructor, checks the days only while ConsisteEstabilidade is
 * true.
 */
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// The fields of a job stability (Estabilidade): its days, the minimum time of service it
	/// needs and the kind of period. With ConsisteEstabilidade, EstabilidadeCustomValidator refuses
	/// a stability without days.
	/// </summary>
	public class EstabilidadeUserControl : UserControl
	{
		private readonly WKTextBox diasTextBox = new WKTextBox { Name = "diasTextBox", Location = new Point(120, 3), Size = new Size(50, 20), Numerico = true, MaxLength = 4 };
		private readonly WKTextBox tempoMinimoTextBox = new WKTextBox { Name = "tempoMinimoTextBox", Location = new Point(120, 29), Size = new Size(50, 20), Numerico = true, MaxLength = 4 };
		private readonly BaseEnumComboBox tipoPeriodoComboBox = new BaseEnumComboBox { Name = "tipoPeriodoComboBox", Location = new Point(300, 3), Size = new Size(100, 21), EnumType = typeof(TipoPeriodoEstabilidade) };
		private readonly CustomValidator validator = new CustomValidator { ErrorMessage = "Campo \"Dias de estabilidade\" deve ser informado." };

		public EstabilidadeUserControl()
		{
			Controls.Add(new Label { Text = "Dias de estabilidade:", AutoSize = true, Location = new Point(0, 6) });
			Controls.Add(new Label { Text = "Tempo mínimo (meses):", AutoSize = true, Location = new Point(0, 32) });
			Controls.Add(new Label { Text = "Período:", AutoSize = true, Location = new Point(240, 6) });
			Controls.AddRange(new Control[] { diasTextBox, tempoMinimoTextBox, tipoPeriodoComboBox });
			Size = new Size(410, 54);
			// Starts on the first period, so a new control already shows a choice before any value
			// is set.
			tipoPeriodoComboBox.SelectedIndex = 0;
			validator.ControlToValidate = diasTextBox;
			// Always valid while the flag is off; otherwise the days box must convert to more than
			// zero, so "0" fails and "15" passes.
			validator.CustomValidation += (s, e) => e.IsValid = !ConsisteEstabilidade || WK.Conversao.ParaUshort(diasTextBox.Text) > 0;
		}

		/// <summary>The days must be filled.</summary>
		public bool ConsisteEstabilidade { get; set; }

		public CustomValidator EstabilidadeCustomValidator
		{
			get { return validator; }
		}

		public Estabilidade Estabilidade
		{
			get
			{
				// Each read builds a new object, so changing the returned record does not change
				// the boxes. With no period chosen, the period falls back to Mensal.
				return new Estabilidade
				{
					QtdeDias = WK.Conversao.ParaUshort(diasTextBox.Text),
					TempoMinimo = WK.Conversao.ParaUshort(tempoMinimoTextBox.Text),
					TipoPeriodo = tipoPeriodoComboBox.SelectedEnumValue == null ? TipoPeriodoEstabilidade.Mensal : (TipoPeriodoEstabilidade)tipoPeriodoComboBox.SelectedEnumValue
				};
			}
			set
			{
				// A null value is handled as a new Estabilidade, so the boxes are still
				// overwritten.
				Estabilidade e = value ?? new Estabilidade();
				// A zero is shown as an empty box rather than as "0".
				diasTextBox.Text = e.QtdeDias == 0 ? string.Empty : e.QtdeDias.ToString();
				tempoMinimoTextBox.Text = e.TempoMinimo == 0 ? string.Empty : e.TempoMinimo.ToString();
				tipoPeriodoComboBox.SelectedEnumValue = e.TipoPeriodo;
			}
		}
	}
}
