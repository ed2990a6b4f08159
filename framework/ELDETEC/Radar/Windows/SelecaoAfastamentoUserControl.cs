/*
 * Holds the leaves report's filter fields and exposes each one as a property, both for reading and
 * for restoring a saved filter. The radio pair chooses whether the date range applies to the
 * leaves' start or to their return. The two date boxes give that range, the two spinners the least
 * and most days away, and the checkable box the kinds of situation. The control does no validation
 * of its own. An empty end date and the spinners' upper limit are mapped to open values, so
 * callers can compare without special cases.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// The filter of the leaves' reports: the period (by the leaves' start or by their return), the
	/// least and most days away, and the kinds of situation (none checked: all).
	/// </summary>
	public class SelecaoAfastamentoUserControl : UserControl
	{
		/// <summary>
		/// Start is checked by default, so a fresh control filters by the leaves' start.
		/// </summary>
		private readonly RadioButton inicioRadioButton = new RadioButton { Name = "inicioRadioButton", Text = "Início", Location = new Point(8, 8), AutoSize = true, Checked = true };
		private readonly RadioButton retornoRadioButton = new RadioButton { Name = "retornoRadioButton", Text = "Retorno", Location = new Point(80, 8), AutoSize = true };
		private readonly DataTextBox inicialTextBox = new DataTextBox { Name = "inicialTextBox", Location = new Point(110, 34), Size = new Size(88, 20) };
		private readonly DataTextBox finalTextBox = new DataTextBox { Name = "finalTextBox", Location = new Point(230, 34), Size = new Size(88, 20) };
		private readonly NumericUpDown minimoUpDown = new NumericUpDown { Name = "minimoUpDown", Location = new Point(110, 60), Size = new Size(60, 20), Maximum = 99999 };
		/// <summary>
		/// The maximum starts at its upper limit of 99999, so an untouched control limits duration
		/// only by the minimum of 0.
		/// </summary>
		private readonly NumericUpDown maximoUpDown = new NumericUpDown { Name = "maximoUpDown", Location = new Point(230, 60), Size = new Size(60, 20), Maximum = 99999, Value = 99999 };
		private readonly TipoSituacaoCheckableTextBox situacoesTextBox = new TipoSituacaoCheckableTextBox { Name = "situacoesTextBox", Location = new Point(110, 86), Size = new Size(280, 20) };

		public SelecaoAfastamentoUserControl()
		{
			Size = new Size(400, 116);
			Controls.AddRange(new Control[]
			{
				inicioRadioButton, retornoRadioButton,
				new Label { Text = "Período de:", Location = new Point(8, 37), AutoSize = true }, inicialTextBox,
				new Label { Text = "a:", Location = new Point(210, 37), AutoSize = true }, finalTextBox,
				new Label { Text = "Duração (dias) de:", Location = new Point(8, 63), AutoSize = true }, minimoUpDown,
				new Label { Text = "a:", Location = new Point(210, 63), AutoSize = true }, maximoUpDown,
				new Label { Text = "Situações:", Location = new Point(8, 89), AutoSize = true }, situacoesTextBox
			});
		}

		/// <summary>The period is of the leaves' start.</summary>
		public bool Incio
		{
			get { return inicioRadioButton.Checked; }
			// The two buttons share a container, so checking one unchecks the other; setting false
			// here does not check Retorno.
			set { inicioRadioButton.Checked = value; }
		}

		/// <summary>The period is of the leaves' return.</summary>
		public bool Retorno
		{
			get { return retornoRadioButton.Checked; }
			set { retornoRadioButton.Checked = value; }
		}

		public DateTime DataInicial
		{
			get { return inicialTextBox.Data; }
			set { inicialTextBox.Data = value; }
		}

		/// <summary>The period's end (none given: no end).</summary>
		public DateTime DataFinal
		{
			// The box's MinValue reads as DateTime.MaxValue, an end with no limit, and writing
			// MaxValue stores MinValue, so a saved open end round-trips.
			get { return finalTextBox.Data == DateTime.MinValue ? DateTime.MaxValue : finalTextBox.Data; }
			set { finalTextBox.Data = value == DateTime.MaxValue ? DateTime.MinValue : value; }
		}

		public int Minimo
		{
			get { return (int)minimoUpDown.Value; }
			// Values above 99999 are clamped to the spinner's Maximum, so NumericUpDown does not
			// reject them; 150000 becomes 99999.
			set { minimoUpDown.Value = Math.Min(value, minimoUpDown.Maximum); }
		}

		public int Maximo
		{
			get { return (int)maximoUpDown.Value; }
			// Clamped the same way, so a saved maximum above the limit restores as 99999, the same
			// as no limit.
			set { maximoUpDown.Value = Math.Min(value, maximoUpDown.Maximum); }
		}

		public TipoSituacao[] TipoSituacoes
		{
			get { return situacoesTextBox.Selecionados; }
			set { situacoesTextBox.Selecionados = value; }
		}
	}
}
