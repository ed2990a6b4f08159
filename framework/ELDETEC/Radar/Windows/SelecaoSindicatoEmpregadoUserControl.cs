/*
 * Lets the user pick one union of employees of the open company and a reference date. The unions
 * are listed in OnLoad, not in the constructor, so an id given earlier through IdSindicato is kept
 * in idSindicato and applied once the list exists. ControleValido passes only when a union is
 * chosen.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The choice of a union of employees of the open company and of the date on which its employees are taken.</summary>
	public class SelecaoSindicatoEmpregadoUserControl : UserControl
	{
		private readonly ComboBox sindicatoComboBox = new ComboBox { Name = "sindicatoComboBox", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 6), Width = 300 };
		private readonly DateTimePicker dataVigenciaPicker = new DateTimePicker { Name = "dataVigenciaPicker", Format = DateTimePickerFormat.Short, Location = new Point(110, 34), Width = 110 };
		/// <summary>
		/// The last id given to IdSindicato, reapplied in OnLoad; 0 means none was given.
		/// </summary>
		private ushort idSindicato;

		public SelecaoSindicatoEmpregadoUserControl()
		{
			Size = new Size(420, 62);
			dataVigenciaPicker.Value = WK.DateTimeHelper.Today;
			Controls.AddRange(new Control[] { new Label { Text = "Sindicato:", Location = new Point(4, 9), AutoSize = true }, sindicatoComboBox,
				new Label { Text = "Data vigência:", Location = new Point(4, 37), AutoSize = true }, dataVigenciaPicker });
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (RadarInstance.TemEmpresaAberta)
				sindicatoComboBox.Items.AddRange(new SindicatoBiz(RadarInstance.EmpresaAtual).Busca(TipoSindicato.Empregados).OrderBy(s => s.Codigo).Cast<object>().ToArray());
			// The first union is chosen by default, then replaced by the one given earlier if it
			// is listed; an id that is not listed leaves the first one chosen.
			if (sindicatoComboBox.Items.Count > 0)
				sindicatoComboBox.SelectedIndex = 0;
			if (idSindicato != 0)
				IdSindicato = idSindicato;
		}

		public ushort IdSindicato
		{
			// 0 when nothing is selected, as when no company is open or it has no employees'
			// unions.
			get { return sindicatoComboBox.SelectedItem is SindicatoBase ? ((SindicatoBase)sindicatoComboBox.SelectedItem).Id : (ushort)0; }
			set
			{
				// Before the unions are listed (OnLoad), the one given is chosen when they are.
				idSindicato = value;
				SindicatoBase sindicato = sindicatoComboBox.Items.OfType<SindicatoBase>().FirstOrDefault(s => s.Id == value);
				if (sindicato != null)
					sindicatoComboBox.SelectedItem = sindicato;
			}
		}

		public DateTime DataVigencia
		{
			get { return dataVigenciaPicker.Value.Date; }
			// DateTime.MinValue stands for no date and shows today; the getter drops the time of
			// day.
			set { dataVigenciaPicker.Value = value == DateTime.MinValue ? WK.DateTimeHelper.Today : value; }
		}

		/// <summary>A union must be chosen.</summary>
		public bool ControleValido()
		{
			if (IdSindicato != 0)
				return true;
			MessageBox.Show(FindForm(), "Selecione um sindicato.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			sindicatoComboBox.Focus();
			return false;
		}
	}
}
