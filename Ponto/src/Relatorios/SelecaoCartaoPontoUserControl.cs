/*
 * A control of fixed-position fields for the time-card filter: two dates, two multi-select
 * situation boxes, an employee ordering control and a grouping check box. It keeps no state of its
 * own. Its read-only properties return the child controls' current values at the moment they are
 * read. ControleEhValido checks the period and shows its message on the form that hosts the
 * control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WK.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;

namespace Ponto.Relatorios
{
	/// <summary>
	/// The filter of the time cards (SelecaoLeiauteCartaoPontoForm): the period, the situations the cards show (empty:
	/// those of the time-keeping properties), those justified by name, the order of the employees and their grouping
	/// by department.
	/// </summary>
	internal sealed class SelecaoCartaoPontoUserControl : UserControl
	{
		/// <summary>
		/// Positions are absolute. Each box lines up with the label that the constructor places to
		/// its left.
		/// </summary>
		private readonly DataTextBox dataInicialTextBox = new DataTextBox { Name = "dataInicialTextBox", Location = new Point(131, 8), Size = new Size(88, 20) };
		private readonly DataTextBox dataFinalTextBox = new DataTextBox { Name = "dataFinalTextBox", Location = new Point(251, 8), Size = new Size(88, 20) };
		private readonly SituacaoTextBoxSelecaoMultipla situacoesTextBox = new SituacaoTextBoxSelecaoMultipla { Name = "situacoesTextBox", Location = new Point(131, 36), Size = new Size(208, 20) };
		private readonly SituacaoTextBoxSelecaoMultipla justificativasTextBox = new SituacaoTextBoxSelecaoMultipla { Name = "justificativasTextBox", Location = new Point(131, 64), Size = new Size(208, 20) };
		/// <summary>
		/// Placed under the justification box. Its own layout fills the space down to the check box
		/// at 122.
		/// </summary>
		private readonly SelecaoOrdenacaoFuncionarioUserControl ordenacaoUserControl = new SelecaoOrdenacaoFuncionarioUserControl { Name = "ordenacaoUserControl", Location = new Point(2, 88) };
		private readonly CheckBox agruparCheckBox = new CheckBox { Name = "agruparPorDepartamentoCheckBox", Text = "Agrupar por departamento", Location = new Point(8, 122), AutoSize = true };

		public SelecaoCartaoPontoUserControl()
		{
			// Sets the order the user first sees. The property below reads it back from the child
			// control.
			ordenacaoUserControl.TipoOrdenacaoFuncionario = TipoOrdenacaoFuncionario.Codigo;
			// Labels are created inline and not kept in fields. Only the input controls need to be
			// read later.
			Controls.AddRange(new Control[] { new Label { Text = "Período:", Location = new Point(8, 11), AutoSize = true }, dataInicialTextBox,
				new Label { Text = "até", Location = new Point(223, 11), AutoSize = true }, dataFinalTextBox,
				new Label { Text = "Situações:", Location = new Point(8, 39), AutoSize = true }, situacoesTextBox,
				new Label { Text = "Com justificativa:", Location = new Point(8, 67), AutoSize = true }, justificativasTextBox, ordenacaoUserControl, agruparCheckBox });
		}

		public DateTime InicioPeriodo
		{
			get { return dataInicialTextBox.Data; }
		}

		public DateTime FinalPeriodio
		{
			get { return dataFinalTextBox.Data; }
		}

		public ushort[] IdsSituacoes
		{
			// Each read copies the box's current selection into a new array. A caller may change
			// it without affecting the box.
			get { return situacoesTextBox.GetIdsSelecionados<ushort>().ToArray(); }
		}

		public ushort[] IdsSituacoesComJustificativa
		{
			// Same conversion as IdsSituacoes, applied to the justification box.
			get { return justificativasTextBox.GetIdsSelecionados<ushort>().ToArray(); }
		}

		public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionario
		{
			get { return ordenacaoUserControl.TipoOrdenacaoFuncionario; }
		}

		public bool AgruparPorDepartamento
		{
			get { return agruparCheckBox.Checked; }
		}

		/// <summary>The period must be given, its end not before its start; the message says which.</summary>
		public bool ControleEhValido()
		{
			// A date equal to DateTime.MinValue counts as not given, so either missing date yields
			// the first message. Otherwise an end on day 5 with a start on day 10 yields the
			// second message. Equal dates leave mensagem null.
			string mensagem = InicioPeriodo == DateTime.MinValue || FinalPeriodio == DateTime.MinValue ? "O período deve ser informado."
				: FinalPeriodio < InicioPeriodo ? "A data final não pode ser menor que a inicial." : null;
			// A null message means both checks passed, and no message box is shown.
			if (mensagem == null)
				return true;
			((BaseForm)FindForm()).MessageBox(mensagem);
			// Focus returns to the start date whichever check failed.
			dataInicialTextBox.Focus();
			return false;
		}
	}
}
