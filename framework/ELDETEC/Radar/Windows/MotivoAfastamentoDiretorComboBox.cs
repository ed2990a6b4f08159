/*
 * Gives a typed view of the MotivoAfastamentoDiretor chosen in the combo, with Nenhum meaning no
 * choice.
 */
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>Lists the values of MotivoAfastamentoDiretor by their descriptions.</summary>
	public class MotivoAfastamentoDiretorComboBox : BaseEnumNomeComboBox
	{
		public MotivoAfastamentoDiretorComboBox()
		{
			EnumType = typeof(MotivoAfastamentoDiretor);
		}

		public MotivoAfastamentoDiretor MotivoSelecionado
		{
			// Any selected item that is not this enum, null included, reads as Nenhum.
			get { return SelectedItem is MotivoAfastamentoDiretor ? (MotivoAfastamentoDiretor)SelectedItem : MotivoAfastamentoDiretor.Nenhum; }
			set { SelectedItem = value; }
		}
	}
}
