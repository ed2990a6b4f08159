using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The open company's index tables (IndicesFolhaBiz) by name; IdTabelaSelecionada is the table's id (0: none).</summary>
	public class IndicesComboBox : ComboBox
	{
		public IndicesComboBox()
		{
			DropDownStyle = ComboBoxStyle.DropDownList;
			DisplayMember = "Nome";
		}

		/// <summary>Lists the tables of the open company again.</summary>
		public void Populate()
		{
			Items.Clear();
			if (RadarInstance.TemEmpresaAberta)
				Items.AddRange(new IndicesFolhaBiz(RadarInstance.EmpresaAtual).Busca().OrderBy(t => t.Nome).ToArray());
		}

		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			if (Items.Count == 0)
				Populate();
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ushort IdTabelaSelecionada
		{
			get { return SelectedItem is Tabela ? ((Tabela)SelectedItem).Id : (ushort)0; }
			set
			{
				if (Items.Count == 0)
					Populate();
				SelectedItem = Items.Cast<Tabela>().FirstOrDefault(t => t.Id == value);
			}
		}
	}
}
