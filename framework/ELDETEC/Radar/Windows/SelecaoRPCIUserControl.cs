/*
 * Edits the filter of the RPCI receipts. The constructor lays out the date boxes, the list of
 * individual contributors and the Agrupar box, and fills the list from the open company.
 * InicializaControle puts a PagtoTerceiroFiltro into the controls, Filtro builds a new one from
 * them on each read, and ValidaCampos checks the dates before the filter is used.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// The filter of the RPCI receipts: the dates of payment, the individual contributors checked (none:
	/// all) and Agrupar (one receipt per contributor, its payments summed).
	/// </summary>
	public class SelecaoRPCIUserControl : UserControl
	{
		private readonly DataTextBox inicialTextBox = new DataTextBox { Name = "inicialTextBox", Location = new Point(110, 8), Size = new Size(88, 20) };
		private readonly DataTextBox finalTextBox = new DataTextBox { Name = "finalTextBox", Location = new Point(250, 8), Size = new Size(88, 20) };
		private readonly CheckedListBox terceirosListBox = new CheckedListBox { Name = "terceirosListBox", Location = new Point(8, 56), Size = new Size(380, 150), CheckOnClick = true, IntegralHeight = false, DisplayMember = "Nome" };
		private readonly CheckBox agruparCheckBox = new CheckBox { Name = "agruparCheckBox", Text = "Agrupar pagamentos por contribuinte", Location = new Point(8, 214), AutoSize = true };

		public SelecaoRPCIUserControl()
		{
			Size = new Size(400, 240);
			Controls.AddRange(new Control[]
			{
				new Label { Text = "Pagamento de:", Location = new Point(8, 12), AutoSize = true }, inicialTextBox,
				new Label { Text = "a:", Location = new Point(220, 12), AutoSize = true }, finalTextBox,
				new Label { Text = "Contribuintes individuais:", Location = new Point(8, 38), AutoSize = true }, terceirosListBox, agruparCheckBox
			});
			// The list is filled only here, ordered by Codigo; with no company open at
			// construction it stays empty and Filtro carries no contributors.
			if (RadarInstance.TemEmpresaAberta)
				foreach (TerceiroBase terceiro in new TerceiroBiz(RadarInstance.EmpresaAtual).Busca().OrderBy(t => t.Codigo))
					terceirosListBox.Items.Add(terceiro);
		}

		public bool Agrupar
		{
			get { return agruparCheckBox.Checked; }
		}

		public PagtoTerceiroFiltro Filtro
		{
			get
			{
				PagtoTerceiroFiltro filtro = new PagtoTerceiroFiltro { DataPagtoInicial = inicialTextBox.Data, DataPagtoFinal = finalTextBox.Data };
				// The ids are cast to ushort here, and InicializaControle compares with the same
				// cast, so a filter read back checks the same items.
				filtro.IdsTerceiros.AddRange(terceirosListBox.CheckedItems.Cast<TerceiroBase>().Select(t => (ushort)t.Id));
				return filtro;
			}
		}

		public void InicializaControle(PagtoTerceiroFiltro filtro)
		{
			inicialTextBox.Data = filtro.DataPagtoInicial;
			finalTextBox.Data = filtro.DataPagtoFinal;
			// Every item is set, checked or not, so checks left from an earlier filter are
			// cleared; ids in the filter that match no listed contributor are ignored.
			for (int i = 0; i < terceirosListBox.Items.Count; i++)
				terceirosListBox.SetItemChecked(i, filtro.IdsTerceiros.Contains((ushort)((TerceiroBase)terceirosListBox.Items[i]).Id));
		}

		/// <summary>The dates are given and in order; a message tells what is wrong.</summary>
		public bool ValidaCampos()
		{
			string mensagem = null;
			// Either date read as DateTime.MinValue gives the first message; a period of 10/03 to
			// 01/03 gives the second. The focus goes to the first date box in both cases.
			if (inicialTextBox.Data == DateTime.MinValue || finalTextBox.Data == DateTime.MinValue)
				mensagem = "O período de pagamento deve ser informado.";
			else if (inicialTextBox.Data > finalTextBox.Data)
				mensagem = "A data final deve ser posterior à data inicial.";
			if (mensagem == null)
				return true;
			MessageBox.Show(this, mensagem, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			inicialTextBox.Focus();
			return false;
		}
	}
}
