/*
 * Shows a fixed-size dialog for a benefit request tied to a leave, prefilled with today's date and
 * the day before the leave's start, and checks the dates and CID when OK is pressed. Only a
 * passing OK fills RequerimentoBeneficio and closes with DialogResult.OK; Cancel closes without
 * setting it, so callers read the property only after an OK result.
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
	/// The benefit request (aux. doença) of a leave: the request's date, the last day worked
	/// (before the leave's start) and the CID of the doctor's certificate.
	/// </summary>
	public class RequerimentoBeneficioForm : RadarBaseForm
	{
		private readonly DateTime inicio;
		private DataTextBox dataTextBox;
		private DataTextBox ultimoDiaTextBox;
		private TextBox cidTextBox;
		private TextBox observacaoTextBox;
		private Button okButton;
		private Button cancelarButton;

		public RequerimentoBeneficioForm(Afastamento afastamento, DateTime inicio)
		{
			// When DateTimeHelper.EhDataZerada flags the passed date, the leave's own Inicio is
			// used, so later checks always compare against a real start.
			this.inicio = DateTimeHelper.EhDataZerada(inicio) ? afastamento.Inicio : inicio;
			Text = "Requerimento de Benefício por Incapacidade";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(420, 200);
			dataTextBox = new DataTextBox { Name = "dataTextBox", Location = new Point(150, 12), Width = 90 };
			dataTextBox.Data = DateTimeHelper.Today;
			ultimoDiaTextBox = new DataTextBox { Name = "ultimoDiaTextBox", Location = new Point(150, 42), Width = 90 };
			// Defaults to the day before the start: a start of the 10th gives the 9th, which
			// passes the "before start" check below.
			ultimoDiaTextBox.Data = this.inicio.Date.AddDays(-1);
			cidTextBox = new TextBox { Name = "cidTextBox", Location = new Point(150, 72), Width = 80, MaxLength = 10 };
			observacaoTextBox = new TextBox { Name = "observacaoTextBox", Location = new Point(150, 102), Size = new Size(250, 50), Multiline = true, MaxLength = 255 };
			okButton = new Button { Name = "okButton", Text = "OK", Location = new Point(244, 164) };
			cancelarButton = new Button { Name = "cancelarButton", Text = "Cancelar", DialogResult = DialogResult.Cancel, Location = new Point(326, 164) };
			okButton.Click += okButton_Click;
			Rotulo("Data do requerimento:", 15);
			Rotulo("Último dia trabalhado:", 45);
			Rotulo("CID:", 75);
			Rotulo("Observação:", 105);
			Controls.AddRange(new Control[] { dataTextBox, ultimoDiaTextBox, cidTextBox, observacaoTextBox, okButton, cancelarButton });
			AcceptButton = okButton;
			CancelButton = cancelarButton;
		}

		/// <summary>The request filled in (after OK).</summary>
		public RequerimentoBeneficio RequerimentoBeneficio { get; private set; }

		private void Rotulo(string texto, int y)
		{
			Controls.Add(new Label { Text = texto, Location = new Point(12, y), AutoSize = true });
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			string erro = null;
			// The checks run in order and only the first failing message is shown.
			if (DateTimeHelper.EhDataZerada(dataTextBox.Data) || DateTimeHelper.EhDataZerada(ultimoDiaTextBox.Data))
				erro = "A data do requerimento e o último dia trabalhado devem ser informados.";
			else if (ultimoDiaTextBox.Data.Date >= inicio.Date)
				erro = string.Format("O último dia trabalhado deve ser anterior ao início do afastamento ({0}).", inicio.FormatDateTimeToString());
			else if (cidTextBox.Text.Trim().Length == 0)
				erro = "O CID deve ser informado.";
			// On any error the message box is shown and the dialog stays open, leaving
			// RequerimentoBeneficio unset.
			if (erro != null)
			{
				System.Windows.Forms.MessageBox.Show(this, erro, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// Dates drop their time part, the CID is trimmed and upper-cased, and the observation
			// is trimmed.
			RequerimentoBeneficio = new RequerimentoBeneficio
			{
				DataRequerimento = dataTextBox.Data.Date,
				UltimoDiaTrabalhado = ultimoDiaTextBox.Data.Date,
				CID = cidTextBox.Text.Trim().ToUpperInvariant(),
				Observacao = observacaoTextBox.Text.Trim()
			};
			// Setting DialogResult on a modal form closes it and returns OK to the caller.
			DialogResult = DialogResult.OK;
		}
	}
}
