/*
 * Lists only Masculino and Feminino and returns the choice as a typed value, taking Masculino when
 * nothing is selected.
 */
using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The sexes.</summary>
	public class TipoSexoComboBox : BaseEnumComboBox
	{
		public TipoSexoComboBox()
		{
			EnumType = typeof(TipoSexo);
		}

		/// <summary>Masculino and Feminino: NaoInformado is only what a record without its sex holds.</summary>
		protected override System.Collections.IEnumerable Valores(System.Type tipo)
		{
			// This fixed pair replaces the full enum, so NaoInformado never appears in the list.
			return new[] { TipoSexo.Masculino, TipoSexo.Feminino };
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoSexo TipoSexoSelecionado
		{
			// The fallback is Masculino, not NaoInformado, so an empty selection reads as one of
			// the two listed sexes.
			get { return SelectedEnumValue == null ? TipoSexo.Masculino : (TipoSexo)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
