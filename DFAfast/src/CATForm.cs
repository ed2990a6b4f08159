/*
 * Builds a dialog that records the work accident report for a leave and hands it back through the
 * CAT property. The constructor creates every control in code and sets a start date that serves as
 * both the default accident date and the latest allowed one. Clicking OK checks the fields and
 * keeps the dialog open with a message if a check fails. Otherwise it builds the CAT, merging date
 * and hour, and sets DialogResult to OK. Cancel closes without checks and leaves CAT null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK;
using WK.Windows.Forms;

namespace DFAfast
{
	/// <summary>
	/// The work accident report (CAT) of a leave: its kind, the day and hour of the accident (not
	/// after the leave's start), the hours worked before it, where and how it happened.
	/// </summary>
	public class CATForm : RadarBaseForm
	{
		private readonly DateTime inicio;
		private ComboBox tipoComboBox;
		private DataTextBox dataTextBox;
		private HoraTextBox horaTextBox;
		private HoraTextBox horasTrabalhadasTextBox;
		private TextBox localTextBox;
		private TextBox descricaoTextBox;
		private Button okButton;
		private Button cancelarButton;

		public CATForm(Afastamento afastamento, DateTime inicio)
		{
			// A zeroed start date falls back to the leave's own start, so later checks always
			// compare against a real date.
			this.inicio = DateTimeHelper.EhDataZerada(inicio) ? afastamento.Inicio : inicio;
			Text = "CAT - Comunicação de Acidente de Trabalho";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(420, 250);
			tipoComboBox = new ComboBox { Name = "tipoComboBox", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(150, 12), Width = 200 };
			foreach (TipoCAT tipo in Enum.GetValues(typeof(TipoCAT)))
				tipoComboBox.Items.Add(tipo);
			// The items stay TipoCAT values and only their displayed text becomes the description,
			// so SelectedItem can be cast straight back to the enum on OK.
			tipoComboBox.Format += (s, e) => e.Value = EnumHelper.GetDescricao((TipoCAT)e.ListItem);
			// Selecting the first value up front means the user never faces an empty selection.
			tipoComboBox.SelectedIndex = 0;
			dataTextBox = new DataTextBox { Name = "dataTextBox", Location = new Point(150, 42), Width = 90 };
			dataTextBox.Data = this.inicio.Date;
			horaTextBox = new HoraTextBox { Name = "horaTextBox", Location = new Point(250, 42), Width = 50 };
			horasTrabalhadasTextBox = new HoraTextBox { Name = "horasTrabalhadasTextBox", Location = new Point(150, 72), Width = 50 };
			localTextBox = new TextBox { Name = "localTextBox", Location = new Point(150, 102), Width = 250, MaxLength = 100 };
			descricaoTextBox = new TextBox { Name = "descricaoTextBox", Location = new Point(150, 132), Size = new Size(250, 60), Multiline = true, MaxLength = 255 };
			okButton = new Button { Name = "okButton", Text = "OK", Location = new Point(244, 210) };
			// Its DialogResult closes the dialog without running okButton_Click, so no checks
			// apply and CAT is never set.
			cancelarButton = new Button { Name = "cancelarButton", Text = "Cancelar", DialogResult = DialogResult.Cancel, Location = new Point(326, 210) };
			okButton.Click += okButton_Click;
			Rotulo("Tipo:", 15);
			Rotulo("Data e hora do acidente:", 45);
			Rotulo("Horas trabalhadas:", 75);
			Rotulo("Local:", 105);
			Rotulo("Descrição:", 135);
			Controls.AddRange(new Control[] { tipoComboBox, dataTextBox, horaTextBox, horasTrabalhadasTextBox, localTextBox, descricaoTextBox, okButton, cancelarButton });
			// Enter triggers okButton_Click through AcceptButton, so the same checks apply as for
			// a click.
			AcceptButton = okButton;
			CancelButton = cancelarButton;
		}

		/// <summary>The report filled in (after OK).</summary>
		public CAT CAT { get; private set; }

		/// <summary>
		/// Labels share x = 12 and sit about 3 px below the top of the field on their row.
		/// </summary>
		private void Rotulo(string texto, int y)
		{
			Controls.Add(new Label { Text = texto, Location = new Point(12, y), AutoSize = true });
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			string erro = null;
			// The first failing check supplies the message. The date comparison ignores the hour,
			// so an accident at 23:00 on the leave's first day still passes.
			if (DateTimeHelper.EhDataZerada(dataTextBox.Data))
				erro = "A data do acidente deve ser informada.";
			else if (dataTextBox.Data.Date > inicio.Date)
				erro = string.Format("A data do acidente não pode ser posterior ao início do afastamento ({0}).", inicio.FormatDateTimeToString());
			else if (descricaoTextBox.Text.Trim().Length == 0)
				erro = "A descrição do acidente deve ser informada.";
			if (erro != null)
			{
				System.Windows.Forms.MessageBox.Show(this, erro, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				// Leaving DialogResult unset keeps the modal dialog open for correction.
				return;
			}
			// The hour is added to the date's midnight. For example, 14:30 gives the accident date
			// at 14:30:00.
			Hora hora = horaTextBox.HoraValue;
			CAT = new CAT
			{
				TipoCAT = (TipoCAT)tipoComboBox.SelectedItem,
				DataAcidente = dataTextBox.Data.Date.AddHours(hora.Horas).AddMinutes(hora.Minutos),
				HorasTrabalhadas = horasTrabalhadasTextBox.HoraValue,
				Local = localTextBox.Text.Trim(),
				Descricao = descricaoTextBox.Text.Trim()
			};
			// On a modal form this assignment closes the dialog, and the caller then reads CAT.
			DialogResult = DialogResult.OK;
		}
	}
}
