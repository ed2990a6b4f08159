/*
 * Lays out the loan report filter in code: pairs of from/to dates and competences, an order combo,
 * and a group of discount fields that is enabled only while "Listar descontos" is ticked.
 * Read-only properties read each control live. InicializaControles fills every control from a
 * FiltroEmprestimos, using a default one when given null. ValidaControle then checks the ranges in
 * a fixed order and returns the first message. A range whose start or end is MinValue counts as
 * open and is never reported, and the discount ranges are checked only while discounts are listed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>
	/// The filter of the report of loans: ranges of the payment day and of the first and last discount, the
	/// order of the employees, and whether (and which of) the discounts are listed.
	/// </summary>
	public class SelecaoEmprestimosUserControl : DataUserControl
	{
		private readonly DataTextBox pagamentoTextBox = new DataTextBox { Name = "pagamentoTextBox", Location = new Point(130, 8), Size = new Size(80, 20) };
		private readonly DataTextBox pagamentoAteTextBox = new DataTextBox { Name = "pagamentoAteTextBox", Location = new Point(240, 8), Size = new Size(80, 20) };
		private readonly CompetenciaTextBox inicioTextBox = new CompetenciaTextBox { Name = "inicioTextBox", Location = new Point(130, 34), Size = new Size(60, 20) };
		private readonly CompetenciaTextBox inicioAteTextBox = new CompetenciaTextBox { Name = "inicioAteTextBox", Location = new Point(240, 34), Size = new Size(60, 20) };
		private readonly CompetenciaTextBox terminoTextBox = new CompetenciaTextBox { Name = "terminoTextBox", Location = new Point(130, 60), Size = new Size(60, 20) };
		private readonly CompetenciaTextBox terminoAteTextBox = new CompetenciaTextBox { Name = "terminoAteTextBox", Location = new Point(240, 60), Size = new Size(60, 20) };
		private readonly TipoOrdenacaoFuncionarioComboBox ordenacaoComboBox = new TipoOrdenacaoFuncionarioComboBox { Name = "ordenacaoComboBox", Location = new Point(130, 86), Size = new Size(190, 21) };
		private readonly CheckBox listarDescontosCheckBox = new CheckBox { Name = "listarDescontosCheckBox", Text = "Listar descontos", Location = new Point(8, 114), AutoSize = true };
		/// <summary>
		/// The group starts disabled to match the unticked check box, and the handler in the
		/// constructor keeps the two in step from then on.
		/// </summary>
		private readonly GroupBox descontosGroupBox = new GroupBox { Text = "Descontos", Location = new Point(8, 138), Size = new Size(330, 100), Enabled = false };
		private readonly CompetenciaTextBox competenciaDescontoTextBox = new CompetenciaTextBox { Name = "competenciaDescontoTextBox", Location = new Point(122, 18), Size = new Size(60, 20) };
		private readonly CompetenciaTextBox competenciaDescontoAteTextBox = new CompetenciaTextBox { Name = "competenciaDescontoAteTextBox", Location = new Point(232, 18), Size = new Size(60, 20) };
		private readonly DataTextBox pagamentoDescontoTextBox = new DataTextBox { Name = "pagamentoDescontoTextBox", Location = new Point(122, 44), Size = new Size(80, 20) };
		private readonly DataTextBox pagamentoDescontoAteTextBox = new DataTextBox { Name = "pagamentoDescontoAteTextBox", Location = new Point(232, 44), Size = new Size(80, 20) };
		private readonly TipoFolhaComboBox tipoFolhaComboBox = new TipoFolhaComboBox { Name = "tipoFolhaComboBox", Location = new Point(122, 70), Size = new Size(190, 21) };

		public SelecaoEmprestimosUserControl()
		{
			Size = new Size(350, 245);
			// CheckedChanged fires only when the value really changes. Because the box starts
			// unticked and the group disabled, both always agree, including when
			// InicializaControles ticks or unticks the box.
			listarDescontosCheckBox.CheckedChanged += (s, e) => descontosGroupBox.Enabled = listarDescontosCheckBox.Checked;
			// These positions are relative to the group box, not to the user control, which is why
			// they start near x=6.
			descontosGroupBox.Controls.AddRange(new Control[]
			{
				new Label { Text = "Competência de:", Location = new Point(6, 21), AutoSize = true }, competenciaDescontoTextBox,
				new Label { Text = "a:", Location = new Point(212, 21), AutoSize = true }, competenciaDescontoAteTextBox,
				new Label { Text = "Pagamento de:", Location = new Point(6, 47), AutoSize = true }, pagamentoDescontoTextBox,
				new Label { Text = "a:", Location = new Point(212, 47), AutoSize = true }, pagamentoDescontoAteTextBox,
				new Label { Text = "Tipo de folha:", Location = new Point(6, 73), AutoSize = true }, tipoFolhaComboBox
			});
			Controls.AddRange(new Control[]
			{
				new Label { Text = "Pagamento de:", Location = new Point(8, 11), AutoSize = true }, pagamentoTextBox,
				new Label { Text = "a:", Location = new Point(220, 11), AutoSize = true }, pagamentoAteTextBox,
				new Label { Text = "Início do desconto de:", Location = new Point(8, 37), AutoSize = true }, inicioTextBox,
				new Label { Text = "a:", Location = new Point(220, 37), AutoSize = true }, inicioAteTextBox,
				new Label { Text = "Término do desconto de:", Location = new Point(8, 63), AutoSize = true }, terminoTextBox,
				new Label { Text = "a:", Location = new Point(220, 63), AutoSize = true }, terminoAteTextBox,
				new Label { Text = "Ordenar empregados:", Location = new Point(8, 89), AutoSize = true }, ordenacaoComboBox,
				listarDescontosCheckBox, descontosGroupBox
			});
		}

		/// <summary>
		/// The date and competence getters below return the controls' values unchanged. The
		/// Invertido helpers treat MinValue as "no bound".
		/// </summary>
		public DateTime Pagamento { get { return pagamentoTextBox.Data; } }

		public DateTime PagamentoAte { get { return pagamentoAteTextBox.Data; } }

		public Competencia InicioDesconto { get { return inicioTextBox.Competencia; } }

		public Competencia InicioAte { get { return inicioAteTextBox.Competencia; } }

		public Competencia TerminoDesconto { get { return terminoTextBox.Competencia; } }

		public Competencia TerminoAte { get { return terminoAteTextBox.Competencia; } }

		public TipoOrdenacaoFuncionario OrdenacaoEmpregados { get { return ordenacaoComboBox.TipoOrdenacaoFuncionarioSelecionado; } }

		public bool ListarDescontos { get { return listarDescontosCheckBox.Checked; } }

		public Competencia CompetenciaDesconto { get { return competenciaDescontoTextBox.Competencia; } }

		public Competencia CompetenciaDescontoAte { get { return competenciaDescontoAteTextBox.Competencia; } }

		public DateTime PagamentoDesconto { get { return pagamentoDescontoTextBox.Data; } }

		public DateTime PagamentoDescontoAte { get { return pagamentoDescontoAteTextBox.Data; } }

		public TipoFolha TipoFolhaDesconto { get { return tipoFolhaComboBox.TipoFolhaSelecionado; } }

		public void InicializaControles(FiltroEmprestimos filtro)
		{
			// Replacing null with a default filter means every control is still overwritten, so no
			// value from an earlier filter stays on screen.
			if (filtro == null)
				filtro = new FiltroEmprestimos();
			pagamentoTextBox.Data = filtro.Pagamento;
			pagamentoAteTextBox.Data = filtro.PagamentoAte;
			inicioTextBox.Competencia = filtro.InicioDesconto;
			inicioAteTextBox.Competencia = filtro.InicioAte;
			terminoTextBox.Competencia = filtro.TerminoDesconto;
			terminoAteTextBox.Competencia = filtro.TerminoAte;
			ordenacaoComboBox.TipoOrdenacaoFuncionarioSelecionado = filtro.OrdenacaoEmpregados;
			// Setting Checked here goes through the CheckedChanged handler, which enables or
			// disables the discount group to match the stored filter.
			listarDescontosCheckBox.Checked = filtro.ListarDescontos;
			competenciaDescontoTextBox.Competencia = filtro.CompetenciaDesconto;
			competenciaDescontoAteTextBox.Competencia = filtro.CompetenciaDescontoAte;
			pagamentoDescontoTextBox.Data = filtro.PagamentoDesconto;
			pagamentoDescontoAteTextBox.Data = filtro.PagamentoDescontoAte;
			tipoFolhaComboBox.TipoFolhaSelecionado = filtro.TipoFolhaDesconto;
		}

		/// <summary>The first fault of the filter (a range whose end comes before its start), empty when none.</summary>
		public string ValidaControle()
		{
			// The order of these tests decides which message appears. If both the payment dates
			// and the start competences are inverted, only the payment message is returned.
			if (Invertido(Pagamento, PagamentoAte))
				return "A data final de pagamento é anterior à inicial.";
			if (Invertido(InicioDesconto, InicioAte))
				return "A competência final do início do desconto é anterior à inicial.";
			if (Invertido(TerminoDesconto, TerminoAte))
				return "A competência final do término do desconto é anterior à inicial.";
			// While discounts are not listed, their group is disabled and its ranges are ignored
			// even if inverted.
			if (ListarDescontos && Invertido(CompetenciaDesconto, CompetenciaDescontoAte))
				return "A competência final dos descontos é anterior à inicial.";
			if (ListarDescontos && Invertido(PagamentoDesconto, PagamentoDescontoAte))
				return "A data final de pagamento dos descontos é anterior à inicial.";
			// An empty string means the filter passed. Callers test for emptiness, not null.
			return string.Empty;
		}

		/// <summary>
		/// True only when both dates are given and the end is strictly earlier. For example, 10/03
		/// to 01/03 gives true, 10/03 to 10/03 gives false, and 10/03 with an empty end (MinValue)
		/// gives false because the range is open.
		/// </summary>
		private static bool Invertido(DateTime inicio, DateTime fim)
		{
			return inicio != DateTime.MinValue && fim != DateTime.MinValue && fim < inicio;
		}

		/// <summary>
		/// Same rule for competences, ordered by CompareTo. Equal competences or either end at
		/// Competencia.MinValue never count as inverted.
		/// </summary>
		private static bool Invertido(Competencia inicio, Competencia fim)
		{
			return inicio != Competencia.MinValue && fim != Competencia.MinValue && fim.CompareTo(inicio) < 0;
		}

		/// <summary>
		/// Focuses the first payment date, the top field of the panel.
		/// </summary>
		public void SetFocusNoPrimeiroControle()
		{
			pagamentoTextBox.Focus();
		}
	}
}
