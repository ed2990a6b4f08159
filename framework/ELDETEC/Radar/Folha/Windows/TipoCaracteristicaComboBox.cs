/*
 * Combo of ELDETEC.Radar.Folha.Objetos.TipoCaracteristica values whose typed selection reads
 * Nenhuma when no item is chosen.
 */
using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>A branch's characteristic for the INSS (urban or rural); none chosen is Nenhuma.</summary>
	public class TipoCaracteristicaComboBox : BaseEnumComboBox
	{
		public TipoCaracteristicaComboBox()
		{
			// The full name fixes the enum to the Folha.Objetos namespace, whatever the imported
			// ELDETEC.Radar.Objetos holds.
			EnumType = typeof(ELDETEC.Radar.Folha.Objetos.TipoCaracteristica);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ELDETEC.Radar.Folha.Objetos.TipoCaracteristica TipoCaracteristicaSelecionado
		{
			// No selection gives Nenhuma; any other value is cast to the enum.
			get { return SelectedEnumValue == null ? ELDETEC.Radar.Folha.Objetos.TipoCaracteristica.Nenhuma : (ELDETEC.Radar.Folha.Objetos.TipoCaracteristica)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
