/*
 * Lets the user choose which kinds of third party and which individual third parties go into the
 * third-parties report, in two checked lists built once from the open company's records. The
 * constructor fills both lists from one query sorted by code. Filtro turns the checks into a
 * FiltroRelatorioRelacaoTerceiro of kinds and ids, and InicializaControles restores a saved filter
 * by matching kinds and ids against the listed items. ControleValido shows BuscaMensagemErro's
 * text in a warning box and fails only when no third party was loaded.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>The filter of the list of third parties: the kinds (none: all) and the third parties checked (none: all of those kinds).</summary>
	public class SelecaoRelacaoTerceirosUserControl : UserControl
	{
		private readonly CheckedListBox tiposListBox = new CheckedListBox { Name = "tiposListBox", Location = new Point(8, 24), Size = new Size(180, 200), CheckOnClick = true, IntegralHeight = false };
		private readonly CheckedListBox terceirosListBox = new CheckedListBox { Name = "terceirosListBox", Location = new Point(196, 24), Size = new Size(196, 200), CheckOnClick = true, IntegralHeight = false, DisplayMember = "Nome" };

		/// <summary>
		/// Wraps a kind so the CheckedListBox shows its enum description, while Filtro and
		/// InicializaControles still read the raw TipoTerceiro.
		/// </summary>
		private sealed class ItemTipo
		{
			public TipoTerceiro Tipo;

			public override string ToString()
			{
				return EnumHelper.GetDescricao(Tipo);
			}
		}

		public SelecaoRelacaoTerceirosUserControl()
		{
			Size = new Size(400, 240);
			Controls.AddRange(new Control[]
			{
				new Label { Text = "Tipos:", Location = new Point(8, 6), AutoSize = true }, tiposListBox,
				new Label { Text = "Terceiros:", Location = new Point(196, 6), AutoSize = true }, terceirosListBox
			});
			// Without an open company both lists stay empty, so BuscaMensagemErro will report that
			// no third party is registered.
			if (!RadarInstance.TemEmpresaAberta)
				return;
			TerceiroBase[] terceiros = new TerceiroBiz(RadarInstance.EmpresaAtual).Busca().OrderBy(t => t.Codigo).ToArray();
			// Kinds come from the third parties actually present, each kind once and in enum
			// order; three third parties of one kind and one of another give two entries.
			foreach (TipoTerceiro tipo in terceiros.Select(t => t.GetTipoTerceiro()).Distinct().OrderBy(t => t))
				tiposListBox.Items.Add(new ItemTipo { Tipo = tipo });
			foreach (TerceiroBase terceiro in terceiros)
				terceirosListBox.Items.Add(terceiro);
		}

		public FiltroRelatorioRelacaoTerceiro Filtro
		{
			get
			{
				FiltroRelatorioRelacaoTerceiro filtro = new FiltroRelatorioRelacaoTerceiro();
				filtro.TiposTerceiro.AddRange(tiposListBox.CheckedItems.Cast<ItemTipo>().Select(i => i.Tipo));
				filtro.IdsTerceiros.AddRange(terceirosListBox.CheckedItems.Cast<TerceiroBase>().Select(t => t.Id));
				return filtro;
			}
		}

		public void InicializaControles(FiltroRelatorioRelacaoTerceiro filtro)
		{
			// Every item's check is set, cleared as well as checked, so checks from an earlier
			// selection do not linger; a null list in the filter clears all of them.
			for (int i = 0; i < tiposListBox.Items.Count; i++)
				tiposListBox.SetItemChecked(i, filtro.TiposTerceiro != null && filtro.TiposTerceiro.Contains(((ItemTipo)tiposListBox.Items[i]).Tipo));
			for (int i = 0; i < terceirosListBox.Items.Count; i++)
				terceirosListBox.SetItemChecked(i, filtro.IdsTerceiros != null && filtro.IdsTerceiros.Contains(((TerceiroBase)terceirosListBox.Items[i]).Id));
		}

		/// <summary>What is wrong with the filter (empty: nothing): the company must have third parties.</summary>
		public string BuscaMensagemErro()
		{
			return terceirosListBox.Items.Count == 0 ? "Nenhum terceiro está cadastrado." : string.Empty;
		}

		public bool ControleValido()
		{
			string mensagem = BuscaMensagemErro();
			if (mensagem.Length == 0)
				return true;
			MessageBox.Show(this, mensagem, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return false;
		}
	}
}
