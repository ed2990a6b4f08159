/*
 * Combo of the TipoResponsavelCertificado values whose typed selection reads Nenhum while no item
 * is chosen.
 */
using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>Which ministry issued a non-profit entity's certificate; none chosen is Nenhum.</summary>
	public class TipoResponsavelCertificadoComboBox : BaseEnumComboBox
	{
		public TipoResponsavelCertificadoComboBox()
		{
			EnumType = typeof(TipoResponsavelCertificado);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoResponsavelCertificado TipoResponsavelCertificadoSelecionado
		{
			// A null SelectedEnumValue, meaning nothing chosen, is returned as Nenhum so that
			// callers get a plain enum value.
			get { return SelectedEnumValue == null ? TipoResponsavelCertificado.Nenhum : (TipoResponsavelCertificado)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
