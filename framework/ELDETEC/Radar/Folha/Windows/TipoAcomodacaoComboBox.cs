/*
 * Combo of the TipoAcomodacao values, read back as a typed value that is Nenhuma when no item is
 * chosen.
 */
using System.ComponentModel;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>The list of the values of TipoAcomodacao.</summary>
	public class TipoAcomodacaoComboBox : BaseEnumComboBox
	{
		public TipoAcomodacaoComboBox()
		{
			EnumType = typeof(TipoAcomodacao);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoAcomodacao TipoSelecionado
		{
			// A null SelectedEnumValue means no selection and reads as Nenhuma rather than failing
			// the cast.
			get { return SelectedEnumValue == null ? TipoAcomodacao.Nenhuma : (TipoAcomodacao)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
