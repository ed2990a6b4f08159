/*
 * Builds the filter tab of the RAT report window: a panel with a range of competências, a kind of
 * pay sheet and a simulated-only box, handed to the base form through AdicionaControleFiltro. The
 * Filtro property reads these controls, plus the base form's employee selection, into a new
 * FiltroRelacaoRateioCC each time, and its setter writes the first four values back.
 * BuscaMensagemErro checks the range before the report runs and moves focus to the field at fault.
 */
using System.Drawing;
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>The window of the Rateio por Centro de Custos (RAT): the competências of calculation, the kind of pay sheet, simulated calculations and the employees.</summary>
	public class SelecaoLeiauteRelacaoRateioCCForm : SelecaoLeiauteFormMultiFuncionalidades<FiltroRelacaoRateioCC>
	{
		/// <summary>
		/// The container for the filter's fields; the base form receives it as a single control of
		/// 340 by 90.
		/// </summary>
		private readonly UserControl control = new UserControl { Size = new Size(340, 90) };
		private readonly CompetenciaTextBox inicialTextBox = new CompetenciaTextBox { Name = "competenciaInicialTextBox", Location = new Point(120, 8), Size = new Size(60, 20) };
		private readonly CompetenciaTextBox finalTextBox = new CompetenciaTextBox { Name = "competenciaFinalTextBox", Location = new Point(210, 8), Size = new Size(60, 20) };
		private readonly TipoFolhaComboBox tipoFolhaComboBox = new TipoFolhaComboBox { Name = "tipoFolhaComboBox", Location = new Point(120, 34), Size = new Size(190, 21) };
		private readonly CheckBox somenteSimuladosCheckBox = new CheckBox { Name = "somenteSimuladosCheckBox", Text = "Somente cálculos simulados", Location = new Point(8, 62), AutoSize = true };

		public SelecaoLeiauteRelacaoRateioCCForm()
			: base(true, true, true, false, true)
		{
			control.Controls.AddRange(new Control[]
			{
				new Label { Text = "Competência de:", Location = new Point(8, 11), AutoSize = true }, inicialTextBox,
				new Label { Text = "a:", Location = new Point(190, 11), AutoSize = true }, finalTextBox,
				new Label { Text = "Tipo de folha:", Location = new Point(8, 37), AutoSize = true }, tipoFolhaComboBox, somenteSimuladosCheckBox
			});
			AdicionaControleFiltro(control);
		}

		public override FiltroRelacaoRateioCC Filtro
		{
			get
			{
				// Each read builds a new filter, so changing the returned object does not touch
				// the controls.
				return new FiltroRelacaoRateioCC
				{
					CompetenciaInicial = inicialTextBox.Competencia,
					CompetenciaFinal = finalTextBox.Competencia,
					TipoFolha = tipoFolhaComboBox.TipoFolhaSelecionado,
					SomenteSimulados = somenteSimuladosCheckBox.Checked,
					Funcionarios = SelecaoFuncionariosControl.Selecionados
				};
			}
			set
			{
				// A null value resets the fields to the defaults of a new FiltroRelacaoRateioCC
				// instead of leaving them as they were. Funcionarios is not written back, so the
				// employee selection keeps what it holds.
				FiltroRelacaoRateioCC filtro = value ?? new FiltroRelacaoRateioCC();
				inicialTextBox.Competencia = filtro.CompetenciaInicial;
				finalTextBox.Competencia = filtro.CompetenciaFinal;
				tipoFolhaComboBox.TipoFolhaSelecionado = filtro.TipoFolha;
				somenteSimuladosCheckBox.Checked = filtro.SomenteSimulados;
			}
		}

		public override string FuncaoDocumento
		{
			// The document code of this report, returned to the base form.
			get { return "RAT"; }
		}

		public override string BuscaMensagemErro()
		{
			// Either end left at Competencia.MinValue counts as not informed; focus goes to the
			// initial field even when only the final one is missing.
			if (inicialTextBox.Competencia == Competencia.MinValue || finalTextBox.Competencia == Competencia.MinValue)
			{
				inicialTextBox.Focus();
				return "As competências do cálculo devem ser informadas.";
			}
			// CompareTo below zero means the final competência comes before the initial one. An
			// equal pair passes, giving a range of one competência.
			if (finalTextBox.Competencia.CompareTo(inicialTextBox.Competencia) < 0)
			{
				finalTextBox.Focus();
				return "A competência final é anterior à inicial.";
			}
			// An empty string means the filter has no error.
			return string.Empty;
		}

		public override void SetFocusNoPrimeiroControle()
		{
			inicialTextBox.Focus();
		}
	}
}
