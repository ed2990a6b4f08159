using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// List of the payroll types, by description; Filtro takes the descriptions to leave out.
	/// </summary>
	public class TipoFolhaComboBox : BaseEnumComboBox
	{
		public TipoFolhaComboBox()
		{
			EnumType = typeof(TipoFolha);
		}

		/// <summary>Kept for the designer; the list shows the types that Filtro leaves.</summary>
		public bool ExibirApenasDefiniveis { get; set; }

		/// <summary>The type chosen; Nenhum when none (or one left out by Filtro) is chosen.</summary>
		public TipoFolha TipoFolhaSelecionado
		{
			get { return SelectedItem is TipoFolha ? (TipoFolha)SelectedItem : TipoFolha.Nenhum; }
			set { SelectedIndex = Items.IndexOf(value); }
		}
	}
}
