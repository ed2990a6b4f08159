/*
 * Lets the user pick one employers' union of the open company. OnLoad lists the unions ordered by
 * Codigo and selects the first, so IdSindicato is nonzero whenever any is listed. With no company
 * open or no such union it stays 0, and ControleValido warns and focuses the combo.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The choice of an employers' union of the open company.</summary>
	public class SelecaoSindicatoPatronaisUserControl : UserControl
	{
		private readonly ComboBox sindicatoComboBox = new ComboBox { Name = "sindicatoComboBox", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 6), Width = 300 };

		public SelecaoSindicatoPatronaisUserControl()
		{
			Size = new Size(420, 34);
			Controls.AddRange(new Control[] { new Label { Text = "Sindicato:", Location = new Point(4, 9), AutoSize = true }, sindicatoComboBox });
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Listed here rather than in the constructor, so the company open when the control
			// loads is the one used.
			if (RadarInstance.TemEmpresaAberta)
				sindicatoComboBox.Items.AddRange(new SindicatoBiz(RadarInstance.EmpresaAtual).Busca(TipoSindicato.Patronal).OrderBy(s => s.Codigo).Cast<object>().ToArray());
			if (sindicatoComboBox.Items.Count > 0)
				sindicatoComboBox.SelectedIndex = 0;
		}

		public ushort IdSindicato
		{
			get { return sindicatoComboBox.SelectedItem is SindicatoBase ? ((SindicatoBase)sindicatoComboBox.SelectedItem).Id : (ushort)0; }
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
