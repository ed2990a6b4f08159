/*
 * Combo box of the TipoAdicional values; the typed property wraps the untyped SelectedEnumValue in
 * both directions.
 */
using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Lista dos tipos de adicional; "(Nenhum)" quando nenhum foi escolhido.
	/// </summary>
	public class TipoAdicionalComboBox : BaseEnumComboBox
	{
		public TipoAdicionalComboBox()
		{
			EnumType = typeof(TipoAdicional);
		}

		/// <summary>
		/// Kept out of the property grid and out of designer-generated code.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoAdicional TipoAdicionalSelecionado
		{
			// An empty selection (null) reads as NaoAplica.
			get { return SelectedEnumValue == null ? TipoAdicional.NaoAplica : (TipoAdicional)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
