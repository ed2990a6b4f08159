/*
 * Lays the advance's fields out at fixed positions and relays every change in them through
 * ValueChanged. Each time the AdiantamentoSalarial getter is read, it builds a new object from the
 * current fields, and GetAdiantamentoSalarial returns that same value. The setter copies an object
 * back into the fields, and null resets them to a new advance's defaults. Writing the fields fires
 * TextChanged and CheckedChanged, so the setter raises ValueChanged once for each field whose
 * value actually changes. The validator is attached to the value box, and the form has to add it
 * to its own checks through Validator.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// The fields of a salary advance (AdiantamentoSalarial): value or percentage, its base, a
	/// ceiling, the days worked it needs and the month of admission. With PreenchimentoObrigatorio,
	/// Validator refuses an advance without a value and a percentage over 100.
	/// </summary>
	public class AdiantamentoSalarialUserControl : UserControl
	{
		private readonly WKValorTextBox valorTextBox = new WKValorTextBox { Name = "valorTextBox", Location = new Point(110, 3), Size = new Size(90, 20) };
		private readonly TipoValorBaseComboBox baseComboBox = new TipoValorBaseComboBox { Name = "baseComboBox", Location = new Point(110, 29), Size = new Size(200, 21) };
		private readonly WKValorTextBox tetoTextBox = new WKValorTextBox { Name = "tetoTextBox", Location = new Point(110, 56), Size = new Size(90, 20) };
		/// <summary>
		/// Numeric with at most two digits, so the box holds 0 to 99 days.
		/// </summary>
		private readonly WKTextBox diasTextBox = new WKTextBox { Name = "diasTextBox", Location = new Point(110, 82), Size = new Size(40, 20), Numerico = true, MaxLength = 2 };
		private readonly CheckBox mesAdmissaoCheckBox = new CheckBox { Name = "mesAdmissaoCheckBox", Text = "Não calcular no mês de admissão", Location = new Point(220, 82), AutoSize = true };
		private readonly CheckBox adicionaisCheckBox = new CheckBox { Name = "adicionaisCheckBox", Text = "Considerar adicionais", Location = new Point(220, 3), AutoSize = true };
		private readonly CustomValidator validator = new CustomValidator();

		public AdiantamentoSalarialUserControl()
		{
			// The box accepts either an amount or a percentage, and TipoValor tells which one was
			// entered.
			valorTextBox.Opcoes = OpcoesValorTextBox.DecimalEPercentual;
			// The entry described as "Valor" is hidden from the base choices.
			baseComboBox.Filtro = new[] { "Valor" };
			Controls.Add(Rotulo("Valor:", 6));
			Controls.Add(Rotulo("Base de cálculo:", 32));
			Controls.Add(Rotulo("Teto:", 59));
			Controls.Add(Rotulo("Dias trabalhados:", 85));
			Controls.AddRange(new Control[] { valorTextBox, baseComboBox, tetoTextBox, diasTextBox, mesAdmissaoCheckBox, adicionaisCheckBox });
			Size = new Size(430, 108);
			// The hooks are added after all controls are in, so the labels are included too,
			// though their text never changes after construction. A CheckBox raises TextChanged
			// only when its caption changes, so CheckedChanged is hooked as well.
			foreach (Control control in Controls)
			{
				control.TextChanged += (s, e) => OnValueChanged();
				CheckBox marca = control as CheckBox;
				if (marca != null)
					marca.CheckedChanged += (s, e) => OnValueChanged();
			}
			validator.ControlToValidate = valorTextBox;
			validator.CustomValidation += (s, e) =>
			{
				// The checks run in order, and only the first failure is reported. With
				// PreenchimentoObrigatorio set, 0 fails as missing. A percentage of 150 fails the
				// 100% ceiling, while an amount of 150 passes. With the flag off, 0 passes.
				if (PreenchimentoObrigatorio && valorTextBox.Valor <= 0)
				{
					validator.ErrorMessage = "Campo \"Valor\" do adiantamento deve ser informado.";
					e.IsValid = false;
				}
				else if (valorTextBox.TipoValor == TipoValor.Percentual && valorTextBox.Valor > 100)
				{
					validator.ErrorMessage = "O percentual do adiantamento não pode passar de 100%.";
					e.IsValid = false;
				}
				else
					e.IsValid = true;
			};
		}

		private static Label Rotulo(string texto, int y)
		{
			return new Label { Text = texto, AutoSize = true, Location = new Point(0, y) };
		}

		/// <summary>The value must be filled (the clauses' advance; a branch's may stay empty).</summary>
		public bool PreenchimentoObrigatorio { get; set; }

		/// <summary>The check of the fields, for the form's validator.</summary>
		public BaseValidator Validator
		{
			get { return validator; }
		}

		/// <summary>Raised when a field of the advance changes.</summary>
		public event EventHandler ValueChanged;

		protected virtual void OnValueChanged()
		{
			EventHandler handler = ValueChanged;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}

		/// <summary>The advance as the fields hold it.</summary>
		public AdiantamentoSalarial GetAdiantamentoSalarial()
		{
			return AdiantamentoSalarial;
		}

		public AdiantamentoSalarial AdiantamentoSalarial
		{
			get
			{
				return new AdiantamentoSalarial
				{
					Valor = valorTextBox.Valor,
					TipoValor = valorTextBox.TipoValor,
					BaseCalculo = baseComboBox.TipoValorBaseSelecionado,
					ValorTeto = tetoTextBox.Valor,
					QtdDiasTrabalhados = WK.Conversao.ParaUshort(diasTextBox.Text),
					NaoCalculaMesAdmissao = mesAdmissaoCheckBox.Checked,
					ConsiderarAdicionais = adicionaisCheckBox.Checked
				};
			}
			set
			{
				// Null falls back to a new advance, which clears the fields to its defaults.
				AdiantamentoSalarial a = value ?? new AdiantamentoSalarial();
				valorTextBox.TipoValor = a.TipoValor;
				valorTextBox.Valor = a.Valor;
				baseComboBox.TipoValorBaseSelecionado = a.BaseCalculo;
				tetoTextBox.Valor = a.ValorTeto;
				// Zero days is shown as an empty box, the same as a box the user left blank.
				diasTextBox.Text = a.QtdDiasTrabalhados == 0 ? string.Empty : a.QtdDiasTrabalhados.ToString();
				mesAdmissaoCheckBox.Checked = a.NaoCalculaMesAdmissao;
				adicionaisCheckBox.Checked = a.ConsiderarAdicionais;
			}
		}
	}
}
