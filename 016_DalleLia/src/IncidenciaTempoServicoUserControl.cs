using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Objetos;
using WK;
using WK.Windows.Forms;

namespace DalleLia
{
	/// <summary>The time of service of an incidence (days, months or years); the end, when given, is past the start.</summary>
	public class IncidenciaTempoServicoUserControl : WKUserControl
	{
		private readonly WKTextBox deTextBox = new WKTextBox { Name = "deTextBox", Location = new Point(30, 3), Size = new Size(45, 20), Numerico = true, MaxLength = 4 };
		private readonly WKTextBox ateTextBox = new WKTextBox { Name = "ateTextBox", Location = new Point(110, 3), Size = new Size(45, 20), Numerico = true, MaxLength = 4 };
		private readonly TipoPeriodoComboBox tipoPeriodoComboBox = new TipoPeriodoComboBox { Name = "tipoPeriodoComboBox", Location = new Point(160, 3), Size = new Size(70, 21) };

		public IncidenciaTempoServicoUserControl()
		{
			Controls.Add(new Label { Text = "De:", AutoSize = true, Location = new Point(0, 6) });
			Controls.Add(new Label { Text = "Até:", AutoSize = true, Location = new Point(80, 6) });
			Controls.AddRange(new Control[] { deTextBox, ateTextBox, tipoPeriodoComboBox });
			Size = new Size(235, 27);
			tipoPeriodoComboBox.TipoPeriodoSelecionado = TipoPeriodo.Mes;
		}

		public ushort InicioTempoServico
		{
			get { return deTextBox.Text.ParaUshort(); }
			set { deTextBox.Text = value.ToString(); }
		}

		public ushort FimTempoServico
		{
			get { return ateTextBox.Text.ParaUshort(); }
			set { ateTextBox.Text = value == 0 ? string.Empty : value.ToString(); }
		}

		public TipoPeriodo TipoPeriodo
		{
			get { return tipoPeriodoComboBox.TipoPeriodoSelecionado; }
			set { tipoPeriodoComboBox.TipoPeriodoSelecionado = value; }
		}

		public IncidenciaValidator Validador
		{
			get
			{
				IncidenciaValidator retorno = new IncidenciaValidator();
				if (InicioTempoServico == 0 && FimTempoServico == 0)
				{
					retorno.Message = "Tempo de serviço deve ser informado.";
					retorno.Valid = false;
				}
				else if (FimTempoServico != 0 && FimTempoServico <= InicioTempoServico)
				{
					retorno.Message = "Tempo de serviço inicial deve ser menor que tempo de serviço final.";
					retorno.Valid = false;
				}
				retorno.SetControlToFocus(deTextBox);
				return retorno;
			}
		}
	}
}
