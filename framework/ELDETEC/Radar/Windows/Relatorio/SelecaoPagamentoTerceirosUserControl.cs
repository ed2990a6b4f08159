/*
 * The filter of the third-party payment report: a range of payment dates and a checked list of
 * third parties, loaded once at construction from the open company. Filtro builds a new
 * FiltroRelPagamentoTerceiro from the date boxes and the ids of the checked items.
 * InicializaControles writes a saved filter back by matching those ids against the list.
 * ControleValido wraps BuscaMensagemErro, showing its message and returning false when there is
 * one.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>The filter of the report of payments to third parties: the dates of payment and the third parties checked (none: all).</summary>
	public class SelecaoPagamentoTerceirosUserControl : UserControl
	{
		private readonly DataTextBox inicialTextBox = new DataTextBox { Name = "inicialTextBox", Location = new Point(110, 8), Size = new Size(88, 20) };
		private readonly DataTextBox finalTextBox = new DataTextBox { Name = "finalTextBox", Location = new Point(250, 8), Size = new Size(88, 20) };
		/// <summary>
		/// DisplayMember "Nome" shows each TerceiroBase by that property, and CheckOnClick lets a
		/// single click toggle an item.
		/// </summary>
		private readonly CheckedListBox terceirosListBox = new CheckedListBox { Name = "terceirosListBox", Location = new Point(8, 56), Size = new Size(380, 170), CheckOnClick = true, IntegralHeight = false, DisplayMember = "Nome" };

		public SelecaoPagamentoTerceirosUserControl()
		{
			Size = new Size(400, 240);
			Controls.AddRange(new Control[]
			{
				new Label { Text = "Pagamento de:", Location = new Point(8, 12), AutoSize = true }, inicialTextBox,
				new Label { Text = "a:", Location = new Point(220, 12), AutoSize = true }, finalTextBox,
				new Label { Text = "Terceiros:", Location = new Point(8, 38), AutoSize = true }, terceirosListBox
			});
			// Without an open company the list stays empty, so nothing can be checked. With one,
			// the third parties are listed in order of Codigo.
			if (RadarInstance.TemEmpresaAberta)
				foreach (TerceiroBase terceiro in new TerceiroBiz(RadarInstance.EmpresaAtual).Busca().OrderBy(t => t.Codigo))
					terceirosListBox.Items.Add(terceiro);
		}

		public FiltroRelPagamentoTerceiro Filtro
		{
			get
			{
				FiltroRelPagamentoTerceiro filtro = new FiltroRelPagamentoTerceiro { DataPagamentoInicial = inicialTextBox.Data, DataPagamentoFinal = finalTextBox.Data };
				// Each checked item's Id is cast to ushort, the type IdsTerceiros holds; with
				// nothing checked the list stays empty.
				filtro.IdsTerceiros.AddRange(terceirosListBox.CheckedItems.Cast<TerceiroBase>().Select(t => (ushort)t.Id));
				return filtro;
			}
		}

		public void InicializaControles(FiltroRelPagamentoTerceiro filtro)
		{
			inicialTextBox.Data = filtro.DataPagamentoInicial;
			finalTextBox.Data = filtro.DataPagamentoFinal;
			// Every item is set, checked or unchecked, so earlier checks do not survive. A null
			// IdsTerceiros unchecks all, and ids with no item in the list are ignored.
			for (int i = 0; i < terceirosListBox.Items.Count; i++)
				terceirosListBox.SetItemChecked(i, filtro.IdsTerceiros != null && filtro.IdsTerceiros.Contains((ushort)((TerceiroBase)terceirosListBox.Items[i]).Id));
		}

		/// <summary>What is wrong with the filter (empty: nothing).</summary>
		public string BuscaMensagemErro()
		{
			// Only a range with both ends given is checked; one or both empty dates pass, and so
			// do equal dates.
			if (inicialTextBox.Data != DateTime.MinValue && finalTextBox.Data != DateTime.MinValue && inicialTextBox.Data > finalTextBox.Data)
				return "A data final deve ser posterior à data inicial.";
			return string.Empty;
		}

		public bool ControleValido()
		{
			string mensagem = BuscaMensagemErro();
			if (mensagem.Length == 0)
				return true;
			MessageBox.Show(this, mensagem, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			// Focus goes back to the initial date, the first of the two fields the check concerns.
			inicialTextBox.Focus();
			return false;
		}
	}
}
