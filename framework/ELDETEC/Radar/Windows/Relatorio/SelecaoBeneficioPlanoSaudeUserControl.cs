/*
 * A fixed-layout panel for the health plan list's filter. InicializaControle copies a
 * RelatorioBeneficioPlanoSaudeFiltro into the three controls, and PreencheFiltro writes them back
 * into a filter the caller supplies. BuscaMensagemErro and SetFocusInPrimeiroControle let the
 * hosting window validate the panel and focus it.
 */
using System.Drawing;
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>The filter of the health plans' list: the month, the order of the employees and whether their dependants are listed.</summary>
	public class SelecaoBeneficioPlanoSaudeUserControl : UserControl
	{
		private readonly CompetenciaTextBox competenciaTextBox = new CompetenciaTextBox { Name = "competenciaTextBox", Location = new Point(110, 8), Size = new Size(70, 20) };
		private readonly TipoOrdenacaoFuncionarioComboBox ordenacaoComboBox = new TipoOrdenacaoFuncionarioComboBox { Name = "ordenacaoComboBox", Location = new Point(110, 36), Size = new Size(180, 21), DropDownStyle = ComboBoxStyle.DropDownList };
		private readonly CheckBox dependentesCheckBox = new CheckBox { Name = "dependentesCheckBox", Text = "Listar dependentes", Location = new Point(8, 64), AutoSize = true, Checked = true };

		public SelecaoBeneficioPlanoSaudeUserControl()
		{
			Size = new Size(400, 90);
			Controls.AddRange(new Control[]
			{
				new Label { Text = "Competência:", Location = new Point(8, 12), AutoSize = true }, competenciaTextBox,
				new Label { Text = "Ordenar por:", Location = new Point(8, 40), AutoSize = true }, ordenacaoComboBox, dependentesCheckBox
			});
		}

		/// <summary>
		/// Writes into the caller's object instead of building a new one, so the filter's other
		/// fields keep their values; the competência is copied even when empty, and only
		/// BuscaMensagemErro rejects that case.
		/// </summary>
		public void PreencheFiltro(RelatorioBeneficioPlanoSaudeFiltro filtro)
		{
			filtro.Competencia = competenciaTextBox.Competencia;
			filtro.TipoOrdenacaoFuncionario = ordenacaoComboBox.TipoOrdenacaoFuncionarioSelecionado;
			filtro.ListarDependentes = dependentesCheckBox.Checked;
		}

		public void InicializaControle(RelatorioBeneficioPlanoSaudeFiltro filtro)
		{
			// A null competência in the filter shows as an empty box (MinValue), which fails
			// validation until the user fills it.
			competenciaTextBox.Competencia = filtro.Competencia ?? Competencia.MinValue;
			ordenacaoComboBox.TipoOrdenacaoFuncionarioSelecionado = filtro.TipoOrdenacaoFuncionario;
			dependentesCheckBox.Checked = filtro.ListarDependentes;
		}

		/// <summary>What is wrong with the filter (empty: nothing).</summary>
		public string BuscaMensagemErro()
		{
			return competenciaTextBox.Competencia == Competencia.MinValue ? "A competência deve ser informada." : string.Empty;
		}

		public void SetFocusInPrimeiroControle()
		{
			competenciaTextBox.Focus();
		}
	}
}
