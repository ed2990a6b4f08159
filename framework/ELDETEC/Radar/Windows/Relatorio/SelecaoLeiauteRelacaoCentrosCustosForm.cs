/*
 * Filter window of the cost-centre report. A panel holds a code range, a kind combo and a "list
 * employees" box. Filtro maps these to FiltroRelacaoCentrosCustos and back, and the base remembers
 * it under "CCU". BuscaMensagemErro rejects a final code below the initial one unless the final
 * code is 0.
 */
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>The choice of the report of cost centres (CCU): the codes, the kind and the employees listed.</summary>
	public class SelecaoLeiauteRelacaoCentrosCustosForm : SelecaoLeiauteFormMultiFuncionalidades<FiltroRelacaoCentrosCustos>
	{
		/// <summary>
		/// The Maximum of ushort.MaxValue keeps the (ushort) casts in Filtro within range.
		/// </summary>
		private readonly NumericUpDown codigoInicialUpDown = new NumericUpDown { Name = "codigoInicialUpDown", Maximum = ushort.MaxValue };
		private readonly NumericUpDown codigoFinalUpDown = new NumericUpDown { Name = "codigoFinalUpDown", Maximum = ushort.MaxValue };
		private readonly ComboBox tipoComboBox = new ComboBox { Name = "tipoComboBox", DropDownStyle = ComboBoxStyle.DropDownList };
		private readonly CheckBox empregadosCheckBox = new CheckBox { Name = "empregadosCheckBox", Text = "Listar empregados", AutoSize = true };

		public SelecaoLeiauteRelacaoCentrosCustosForm()
			: base(true, true, false, true)
		{
			UserControl controle = new UserControl { Size = new System.Drawing.Size(380, 90) };
			controle.Controls.Add(new Label { Text = "Códigos:", AutoSize = true, Location = new System.Drawing.Point(3, 7) });
			codigoInicialUpDown.SetBounds(100, 3, 68, 20);
			controle.Controls.Add(new Label { Text = "até", AutoSize = true, Location = new System.Drawing.Point(175, 7) });
			codigoFinalUpDown.SetBounds(205, 3, 68, 20);
			controle.Controls.Add(new Label { Text = "Tipo:", AutoSize = true, Location = new System.Drawing.Point(3, 33) });
			tipoComboBox.SetBounds(100, 29, 173, 21);
			tipoComboBox.Items.AddRange(new object[] { "Todos", "Sintéticos", "Analíticos" });
			// Starts at index 0, so SelectedIndex is never -1 when Filtro casts it.
			tipoComboBox.SelectedIndex = 0;
			empregadosCheckBox.Location = new System.Drawing.Point(3, 58);
			controle.Controls.AddRange(new Control[] { codigoInicialUpDown, codigoFinalUpDown, tipoComboBox, empregadosCheckBox });
			AdicionaControleFiltro(controle);
		}

		public override FiltroRelacaoCentrosCustos Filtro
		{
			get
			{
				return new FiltroRelacaoCentrosCustos
				{
					CodigoInicial = (ushort)codigoInicialUpDown.Value,
					CodigoFinal = (ushort)codigoFinalUpDown.Value,
					TipoCentroCusto = (TipoConta)tipoComboBox.SelectedIndex,
					ListarEmpregados = empregadosCheckBox.Checked
				};
			}
			set
			{
				if (value == null)
					return;
				codigoInicialUpDown.Value = value.CodigoInicial;
				codigoFinalUpDown.Value = value.CodigoFinal;
				// A remembered TipoCentroCusto whose value is outside 0 to 2 makes this assignment
				// throw ArgumentOutOfRangeException.
				tipoComboBox.SelectedIndex = (int)value.TipoCentroCusto;
				empregadosCheckBox.Checked = value.ListarEmpregados;
			}
		}

		public override string FuncaoDocumento
		{
			get { return "CCU"; }
		}

		public override string BuscaMensagemErro()
		{
			// A final code of 0 means an open end. For example, 10 to 0 passes and 10 to 4 fails.
			return codigoFinalUpDown.Value != 0 && codigoFinalUpDown.Value < codigoInicialUpDown.Value ? "O código final não pode ser menor que o inicial." : string.Empty;
		}
	}
}
