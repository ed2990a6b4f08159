/*
 * Lists the TipoNacionalidade values and exposes the choice as a typed value; an empty selection
 * reads as NaoInformado.
 */
using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The nationalities; none chosen: NaoInformado (no filter).</summary>
	public class TipoNacionalidadeComboBox : BaseEnumComboBox
	{
		public TipoNacionalidadeComboBox()
		{
			EnumType = typeof(TipoNacionalidade);
		}

		/// <summary>
		/// These attributes keep the property out of the designer's property grid and out of
		/// designer-generated code.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoNacionalidade TipoNacionalidadeSelecionado
		{
			get { return SelectedEnumValue == null ? TipoNacionalidade.NaoInformado : (TipoNacionalidade)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
