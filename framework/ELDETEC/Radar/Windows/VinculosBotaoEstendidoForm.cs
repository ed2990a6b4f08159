/*
 * A dialog that shows the Vínculos of the open company as a checked list, pre-checking those whose
 * ids are in IdsVinculosSelecionados. On OK it replaces that array with the ids then checked. The
 * caller sets the ids before showing the form, because OnLoad reads them to build the list. Cancel
 * leaves the array as it was.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Chooses several Vínculos of the open company; OK keeps the ones checked in
	/// IdsVinculosSelecionados.
	/// </summary>
	public class VinculosBotaoEstendidoForm : Form
	{
		private readonly CheckedListBox vinculosListBox = new CheckedListBox();
		private readonly Button okButton = new Button();
		private readonly Button cancelarButton = new Button();

		public VinculosBotaoEstendidoForm()
		{
			Text = "Vínculos";
			ClientSize = new Size(360, 300);
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			MinimizeBox = false;
			MaximizeBox = false;
			vinculosListBox.CheckOnClick = true;
			vinculosListBox.Location = new Point(9, 9);
			vinculosListBox.Size = new Size(342, 248);
			vinculosListBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			okButton.Text = "OK";
			okButton.Location = new Point(195, 266);
			okButton.DialogResult = DialogResult.OK;
			// If nothing is checked, this stores an empty array, not null.
			okButton.Click += (s, e) => IdsVinculosSelecionados = vinculosListBox.CheckedItems.Cast<Item>().Select(i => i.Vinculo.Id).ToArray();
			cancelarButton.Text = "Cancelar";
			cancelarButton.Location = new Point(276, 266);
			cancelarButton.DialogResult = DialogResult.Cancel;
			okButton.Anchor = cancelarButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			Controls.AddRange(new Control[] { vinculosListBox, okButton, cancelarButton });
			AcceptButton = okButton;
			CancelButton = cancelarButton;
		}

		/// <summary>The ids of the Vínculos chosen.</summary>
		public ushort[] IdsVinculosSelecionados { get; set; }

		protected override void OnLoad(System.EventArgs e)
		{
			vinculosListBox.Items.Clear();
			// A null id array, meaning the caller set nothing, counts as none chosen.
			ushort[] escolhidos = IdsVinculosSelecionados ?? new ushort[0];
			// Without an open company the list stays empty, so OK then yields an empty array.
			if (RadarInstance.TemEmpresaAberta)
			{
				foreach (Vinculo vinculo in new VinculoBiz(RadarInstance.EmpresaAtual).Busca())
					vinculosListBox.Items.Add(new Item(vinculo), escolhidos.Contains(vinculo.Id));
			}
			base.OnLoad(e);
		}

		private sealed class Item
		{
			public Item(Vinculo vinculo)
			{
				Vinculo = vinculo;
			}

			public Vinculo Vinculo { get; private set; }

			public override string ToString()
			{
				// This is the list text: code 3 with description X shows as "3 - X".
				return Vinculo.Codigo + " - " + Vinculo.Descricao;
			}
		}
	}
}
