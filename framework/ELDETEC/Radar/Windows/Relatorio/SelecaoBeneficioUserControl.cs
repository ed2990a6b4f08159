/*
 * A panel that maps a RelatorioBeneficioFiltro for the voucher reports to and from its controls.
 * The kind of voucher is kept as a combo index (0 all, 1 meal, 2 food) and translated in both
 * directions. An empty final month is filled from the initial one. The order combo is shown only
 * when the constructor's flag asks for it, but its value is copied to the filter either way.
 */
using System.Drawing;
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>
	/// The filter of the meal and food voucher reports: the months (from, to), the kind of voucher and,
	/// where the report orders them (temOrdenacao), the order of the employees.
	/// </summary>
	public class SelecaoBeneficioUserControl : UserControl
	{
		private readonly CompetenciaTextBox inicialTextBox = new CompetenciaTextBox { Name = "inicialTextBox", Location = new Point(110, 8), Size = new Size(70, 20) };
		private readonly CompetenciaTextBox finalTextBox = new CompetenciaTextBox { Name = "finalTextBox", Location = new Point(220, 8), Size = new Size(70, 20) };
		private readonly ComboBox tipoComboBox = new ComboBox { Name = "tipoComboBox", Location = new Point(110, 36), Size = new Size(180, 21), DropDownStyle = ComboBoxStyle.DropDownList };
		private readonly TipoOrdenacaoFuncionarioComboBox ordenacaoComboBox = new TipoOrdenacaoFuncionarioComboBox { Name = "ordenacaoComboBox", Location = new Point(110, 64), Size = new Size(180, 21), DropDownStyle = ComboBoxStyle.DropDownList };

		public SelecaoBeneficioUserControl(bool temOrdenacao)
		{
			Size = new Size(400, 100);
			// The item order matters: PreencheFiltro and InicializaControle map index 1 to
			// ValeRefeicao, index 2 to ValeAlimentacao and anything else to Padrao.
			tipoComboBox.Items.AddRange(new object[] { "(Todos)", EnumHelper.GetDescricao(TipoBeneficio.ValeRefeicao), EnumHelper.GetDescricao(TipoBeneficio.ValeAlimentacao) });
			tipoComboBox.SelectedIndex = 0;
			Label ordenacaoLabel = new Label { Text = "Ordenar por:", Location = new Point(8, 68), AutoSize = true, Visible = temOrdenacao };
			// PreencheFiltro still copies this combo's selection when it is hidden.
			ordenacaoComboBox.Visible = temOrdenacao;
			Controls.AddRange(new Control[]
			{
				new Label { Text = "Competência de:", Location = new Point(8, 12), AutoSize = true }, inicialTextBox,
				new Label { Text = "a:", Location = new Point(196, 12), AutoSize = true }, finalTextBox,
				new Label { Text = "Benefício:", Location = new Point(8, 40), AutoSize = true }, tipoComboBox, ordenacaoLabel, ordenacaoComboBox
			});
		}

		public void PreencheFiltro(RelatorioBeneficioFiltro filtro)
		{
			filtro.CompetenciaPeriodoInicial = inicialTextBox.Competencia;
			// An empty final month takes the initial one, so a single month M with the final box
			// left empty gives the period M to M.
			filtro.CompetenciaPeriodoFinal = finalTextBox.Competencia == Competencia.MinValue ? inicialTextBox.Competencia : finalTextBox.Competencia;
			filtro.TipoBeneficio = tipoComboBox.SelectedIndex == 1 ? TipoBeneficio.ValeRefeicao : tipoComboBox.SelectedIndex == 2 ? TipoBeneficio.ValeAlimentacao : TipoBeneficio.Padrao;
			filtro.TipoOrdenacaoFuncionario = ordenacaoComboBox.TipoOrdenacaoFuncionarioSelecionado;
		}

		public void InicializaControle(RelatorioBeneficioFiltro filtro)
		{
			inicialTextBox.Competencia = filtro.CompetenciaPeriodoInicial ?? Competencia.MinValue;
			finalTextBox.Competencia = filtro.CompetenciaPeriodoFinal ?? Competencia.MinValue;
			tipoComboBox.SelectedIndex = filtro.TipoBeneficio == TipoBeneficio.ValeRefeicao ? 1 : filtro.TipoBeneficio == TipoBeneficio.ValeAlimentacao ? 2 : 0;
			ordenacaoComboBox.TipoOrdenacaoFuncionarioSelecionado = filtro.TipoOrdenacaoFuncionario;
		}

		/// <summary>What is wrong with the filter (empty: nothing).</summary>
		public string BuscaMensagemErro()
		{
			if (inicialTextBox.Competencia == Competencia.MinValue)
				return "A competência inicial deve ser informada.";
			// Only a filled final month is compared, since an empty one becomes the initial month
			// in PreencheFiltro.
			if (finalTextBox.Competencia != Competencia.MinValue && finalTextBox.Competencia < inicialTextBox.Competencia)
				return "A competência final deve ser posterior à inicial.";
			return string.Empty;
		}

		public void SetFocusInPrimeiroControle()
		{
			inicialTextBox.Focus();
		}
	}
}
