/*
 * The caller sets IdsAdicionaisSelecionados and TipoAdicionalFiltro before showing the form.
 * OnLoad rebuilds the list from the open company's additions that match the filter, and checks the
 * ones whose ids are in the preset. Clicking OK replaces the property with the ids of the checked
 * items before the form closes. Cancel leaves the property as the caller set it. With no company
 * open, the list stays empty.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Chooses several additions (adicionais) of the open company, of TipoAdicionalFiltro
	/// (NaoAplica: every kind); OK keeps the ones checked in IdsAdicionaisSelecionados.
	/// </summary>
	public class AdicionaisBotaoEstendidoForm : Form
	{
		private readonly CheckedListBox adicionaisListBox = new CheckedListBox();
		private readonly Button okButton = new Button();
		private readonly Button cancelarButton = new Button();

		public AdicionaisBotaoEstendidoForm()
		{
			Text = "Adicionais";
			ClientSize = new Size(360, 300);
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			MinimizeBox = false;
			MaximizeBox = false;
			adicionaisListBox.CheckOnClick = true;
			adicionaisListBox.Location = new Point(9, 9);
			adicionaisListBox.Size = new Size(342, 248);
			adicionaisListBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			okButton.Text = "OK";
			okButton.Location = new Point(195, 266);
			okButton.DialogResult = DialogResult.OK;
			// Each click stores a fresh array of Adicional.Id values, never IdPadrao. With nothing
			// checked, it stores an empty array rather than null.
			okButton.Click += (s, e) => IdsAdicionaisSelecionados = adicionaisListBox.CheckedItems.Cast<Item>().Select(i => i.Adicional.Id).ToArray();
			cancelarButton.Text = "Cancelar";
			cancelarButton.Location = new Point(276, 266);
			cancelarButton.DialogResult = DialogResult.Cancel;
			okButton.Anchor = cancelarButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			Controls.AddRange(new Control[] { adicionaisListBox, okButton, cancelarButton });
			AcceptButton = okButton;
			CancelButton = cancelarButton;
		}

		/// <summary>The ids of the additions chosen.</summary>
		public ushort[] IdsAdicionaisSelecionados { get; set; }

		/// <summary>
		/// Read only in OnLoad; NaoAplica lets every kind through.
		/// </summary>
		public TipoAdicional TipoAdicionalFiltro { get; set; }

		protected override void OnLoad(System.EventArgs e)
		{
			// Clearing first keeps items from repeating when the form is shown again.
			adicionaisListBox.Items.Clear();
			// A null preset checks nothing.
			ushort[] escolhidos = IdsAdicionaisSelecionados ?? new ushort[0];
			if (RadarInstance.TemEmpresaAberta)
			{
				foreach (Adicional adicional in new AdicionalBiz(RadarInstance.EmpresaAtual).Busca())
				{
					if (TipoAdicionalFiltro == TipoAdicional.NaoAplica || adicional.TipoAdicional == TipoAdicionalFiltro)
						adicionaisListBox.Items.Add(new Item(adicional), escolhidos.Contains(adicional.Id));
				}
			}
			base.OnLoad(e);
		}

		private sealed class Item
		{
			public Item(Adicional adicional)
			{
				Adicional = adicional;
			}

			public Adicional Adicional { get; private set; }

			public override string ToString()
			{
				// Code 12 with description "Noturno" is shown as "12 - Noturno".
				return Adicional.Codigo + " - " + Adicional.Descricao;
			}
		}
	}
}
