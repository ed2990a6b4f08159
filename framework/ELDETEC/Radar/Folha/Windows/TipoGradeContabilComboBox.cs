/*
 * Combo of the TipoGradeContabil values, read back typed with Nenhuma when nothing is chosen.
 */
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>
	/// Combo do tipo de classificação das grades contábeis.
	/// </summary>
	public class TipoGradeContabilComboBox : BaseEnumNomeComboBox
	{
		public TipoGradeContabilComboBox()
		{
			EnumType = typeof(TipoGradeContabil);
		}

		public TipoGradeContabil TipoGradeContabilSelecionado
		{
			// A null SelectedEnumValue means no selection and is read as Nenhuma.
			get { return SelectedEnumValue == null ? TipoGradeContabil.Nenhuma : (TipoGradeContabil)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
