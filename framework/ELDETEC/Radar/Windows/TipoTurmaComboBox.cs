using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// List of the classes (turmas) of a shift schedule, by description; Filtro takes the
	/// descriptions to leave out.
	/// </summary>
	public class TipoTurmaComboBox : BaseEnumComboBox
	{
		public TipoTurmaComboBox()
		{
			EnumType = typeof(TipoTurma);
		}

		/// <summary>The class chosen; Nenhum when none is chosen.</summary>
		public TipoTurma TipoTurmaSelecionado
		{
			get { return SelectedItem is TipoTurma ? (TipoTurma)SelectedItem : TipoTurma.Nenhum; }
			set { SelectedIndex = Items.IndexOf(value); }
		}
	}
}
