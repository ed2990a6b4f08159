/*
 * The filter of the synthetic employee list: a date period, three boxes choosing admitted,
 * dismissed or active employees, a grouping by job or by cost centre, one window per company and a
 * general total. The constructor lays the controls out and makes the two groupings exclusive.
 * Read-only properties expose each value, and InicializaControle writes a saved FiltroEmp back.
 * ControleValido checks the period against the chosen filters, shows its own message and returns
 * whether the report may run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>The filter of the synthetic list of employees: the period, what it filters, the groups and totals.</summary>
	public class SelecaoRelacaoEmpregadoUserControl : UserControl
	{
		private readonly DataTextBox dataInicialTextBox = new DataTextBox { Name = "dataInicialTextBox", Location = new Point(90, 8), Size = new Size(88, 20) };
		private readonly DataTextBox dataFinalTextBox = new DataTextBox { Name = "dataFinalTextBox", Location = new Point(210, 8), Size = new Size(88, 20) };
		private readonly CheckBox admissaoCheckBox = new CheckBox { Name = "admissaoCheckBox", Text = "Admitidos no período", Location = new Point(8, 36), AutoSize = true };
		private readonly CheckBox demissaoCheckBox = new CheckBox { Name = "demissaoCheckBox", Text = "Demitidos no período", Location = new Point(8, 60), AutoSize = true };
		private readonly CheckBox ativosCheckBox = new CheckBox { Name = "ativosCheckBox", Text = "Ativos no fim do período", Location = new Point(8, 84), AutoSize = true };
		private readonly CheckBox cargosCheckBox = new CheckBox { Name = "cargosCheckBox", Text = "Agrupar por cargo", Location = new Point(220, 36), AutoSize = true };
		private readonly CheckBox centrosCustosCheckBox = new CheckBox { Name = "centrosCustosCheckBox", Text = "Agrupar por centro de custo", Location = new Point(220, 60), AutoSize = true };
		private readonly CheckBox multiJanelasCheckBox = new CheckBox { Name = "multiJanelasCheckBox", Text = "Uma janela por empresa", Location = new Point(220, 84), AutoSize = true };
		private readonly CheckBox totalGeralCheckBox = new CheckBox { Name = "totalGeralCheckBox", Text = "Listar total geral de empregados", Location = new Point(8, 108), AutoSize = true };

		public SelecaoRelacaoEmpregadoUserControl()
		{
			Size = new Size(460, 136);
			// Checking one grouping clears the other; the cleared box's handler then does nothing,
			// so the two do not loop.
			cargosCheckBox.CheckedChanged += (s, e) => { if (cargosCheckBox.Checked) centrosCustosCheckBox.Checked = false; };
			centrosCustosCheckBox.CheckedChanged += (s, e) => { if (centrosCustosCheckBox.Checked) cargosCheckBox.Checked = false; };
			Controls.AddRange(new Control[] { new Label { Text = "Período:", Location = new Point(8, 11), AutoSize = true }, dataInicialTextBox,
				new Label { Text = "até", Location = new Point(182, 11), AutoSize = true }, dataFinalTextBox, admissaoCheckBox, demissaoCheckBox, ativosCheckBox,
				cargosCheckBox, centrosCustosCheckBox, multiJanelasCheckBox, totalGeralCheckBox });
		}

		public DateTime DataInicial { get { return dataInicialTextBox.Data; } }

		public DateTime DataFinal { get { return dataFinalTextBox.Data; } }

		public bool FiltrarAdmissao { get { return admissaoCheckBox.Checked; } }

		public bool FiltrarDemissao { get { return demissaoCheckBox.Checked; } }

		public bool FiltrarAtivos { get { return ativosCheckBox.Checked; } }

		public bool AgruparCargos { get { return cargosCheckBox.Checked; } }

		public bool AgrupaCentrosCustos { get { return centrosCustosCheckBox.Checked; } }

		public bool GerarMultiJanelas { get { return multiJanelasCheckBox.Checked; } }

		public bool ListarTotalGeralEmpregados { get { return totalGeralCheckBox.Checked; } }

		public void InicializaControle(FiltroEmp filtro)
		{
			if (filtro == null)
				filtro = new FiltroEmp();
			// A null filter becomes a new FiltroEmp, so every control is reset rather than kept.
			dataInicialTextBox.Data = filtro.DataInicial;
			dataFinalTextBox.Data = filtro.DataFinal;
			admissaoCheckBox.Checked = filtro.FiltrarAdmissao;
			demissaoCheckBox.Checked = filtro.FiltrarDemissao;
			ativosCheckBox.Checked = filtro.FiltrarAtivos;
			// With both groupings set in a saved filter, the later line wins: the cost-centre box
			// stays checked and the job box is cleared.
			cargosCheckBox.Checked = filtro.AgruparCargos;
			centrosCustosCheckBox.Checked = filtro.AgruparCentroCustos;
			multiJanelasCheckBox.Checked = filtro.GerarMultiJanelas;
			totalGeralCheckBox.Checked = filtro.ListarTotalGeralEmpregados;
		}

		/// <summary>A filter of the period needs the period, its start not after its end.</summary>
		public bool ControleValido()
		{
			string mensagem = null;
			// The period is required only when filtering admissions or dismissals; a list of
			// active employees alone passes with no dates. A range with both ends given must not
			// run backwards, and equal dates pass.
			if ((FiltrarAdmissao || FiltrarDemissao) && (DataInicial == DateTime.MinValue || DataFinal == DateTime.MinValue))
				mensagem = "Informe o período.";
			else if (DataInicial != DateTime.MinValue && DataFinal != DateTime.MinValue && DataInicial > DataFinal)
				mensagem = "A data inicial não pode ser maior que a final.";
			// A null message means neither check failed. For example, with both dates empty and
			// only the active box checked, this returns true.
			if (mensagem == null)
				return true;
			// The caption is the owning form's title, or empty when the control is on no form,
			// since FindForm then returns null.
			System.Windows.Forms.MessageBox.Show(FindForm(), mensagem, FindForm() == null ? string.Empty : FindForm().Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			// Focus goes to the start date whichever check failed.
			dataInicialTextBox.Focus();
			return false;
		}

		public void SetFocusNoPrimeiroControle()
		{
			dataInicialTextBox.Focus();
		}
	}
}
