/*
 * Adds a year spinner and an employee-order selector, placed together in one panel, to the
 * layout-choice window through AdicionaControleFiltro. The constructor ends by applying a new
 * default filter through the setter. Filtro builds a new filter from the year, the order and the
 * base's employee selection. OnControleValido adds a check for at least one employee after the
 * base's own checks.
 */
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>The choice of the yearly discharge term (TQA): the year, the order, the employees and the model.</summary>
	public class SelecaoLeiauteTermoQuitacaoForm : SelecaoLeiauteForm
	{
		private readonly NumericUpDown anoNumericUpDown = new NumericUpDown { Name = "anoNumericUpDown", Minimum = 1990, Maximum = 2100, Location = new Point(90, 10), Width = 70 };
		private readonly SelecaoOrdenacaoFuncionarioUserControl ordenacaoUserControl = new SelecaoOrdenacaoFuncionarioUserControl { Name = "ordenacaoUserControl", Location = new Point(4, 40) };

		public SelecaoLeiauteTermoQuitacaoForm(bool manterFiltro)
			: base(true, manterFiltro)
		{
			Panel painel = new Panel();
			painel.Controls.AddRange(new Control[] { new Label { Text = "Ano:", Location = new Point(8, 13), AutoSize = true }, anoNumericUpDown, ordenacaoUserControl });
			AdicionaControleFiltro(painel);
			// Going through the setter means the default filter's year is clamped into the
			// spinner's range before it is shown.
			Filtro = new FiltroDocumentoTermoQuitacao();
		}

		/// <summary>The function of the document's layout.</summary>
		public string FuncaoDocumento
		{
			get { return "TQA"; }
		}

		public FiltroDocumentoTermoQuitacao Filtro
		{
			get
			{
				return new FiltroDocumentoTermoQuitacao
				{
					Ano = (int)anoNumericUpDown.Value,
					IdsFuncionarios = SelecaoFuncionariosControl.Selecionados,
					TipoOrdenacaoFuncionario = ordenacaoUserControl.TipoOrdenacaoFuncionario
				};
			}
			set
			{
				// NumericUpDown throws for values outside Minimum..Maximum, so the year is clamped
				// first. For example, 0 becomes 1990 and 2150 becomes 2100.
				anoNumericUpDown.Value = System.Math.Max(anoNumericUpDown.Minimum, System.Math.Min(anoNumericUpDown.Maximum, value.Ano));
				ordenacaoUserControl.TipoOrdenacaoFuncionario = value.TipoOrdenacaoFuncionario;
				// A null or empty list keeps the employees already selected instead of clearing
				// them. The filter itself must not be null, since it is read without a check.
				if (value.IdsFuncionarios != null && value.IdsFuncionarios.Length > 0)
					SelecaoFuncionariosControl.Selecionados = value.IdsFuncionarios;
			}
		}

		/// <summary>A model and at least one employee are chosen.</summary>
		protected override bool OnControleValido()
		{
			// If the base check fails, it returns false before the employee message is shown.
			if (!base.OnControleValido())
				return false;
			if (SelecaoFuncionariosControl.Selecionados.Length > 0)
				return true;
			System.Windows.Forms.MessageBox.Show(this, "Selecione pelo menos um " + ELDETEC.Radar.Objetos.Funcionario.DescricaoTela + ".", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return false;
		}
	}
}
