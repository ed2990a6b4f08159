using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using WK;
using WK.Windows.Forms;

namespace DalleLia
{
	/// <summary>The salary range of an incidence; the start must be below the end.</summary>
	public class IncidenciaFaixaSalarialUserControl : WKUserControl
	{
		private readonly WKValorTextBox deTextBox = new WKValorTextBox { Name = "deTextBox", Location = new Point(30, 3), Size = new Size(80, 20) };
		private readonly WKValorTextBox ateTextBox = new WKValorTextBox { Name = "ateTextBox", Location = new Point(145, 3), Size = new Size(80, 20) };

		public IncidenciaFaixaSalarialUserControl()
		{
			Controls.Add(new Label { Text = "De:", AutoSize = true, Location = new Point(0, 6) });
			Controls.Add(new Label { Text = "Até:", AutoSize = true, Location = new Point(115, 6) });
			Controls.AddRange(new Control[] { deTextBox, ateTextBox });
			Size = new Size(230, 27);
		}

		public decimal InicioFaixaSalarial
		{
			get { return deTextBox.Valor; }
			set { deTextBox.Valor = value; }
		}

		public decimal FimFaixaSalarial
		{
			get { return ateTextBox.Valor; }
			set { ateTextBox.Valor = value; }
		}

		public IncidenciaValidator Validador
		{
			get
			{
				IncidenciaValidator validador = new IncidenciaValidator();
				if (ateTextBox.Valor <= deTextBox.Valor)
				{
					validador.Message = "Faixa salarial inicial deve ser menor que a faixa salarial final.";
					validador.Valid = false;
					validador.SetControlToFocus(deTextBox);
				}
				return validador;
			}
		}
	}
}
