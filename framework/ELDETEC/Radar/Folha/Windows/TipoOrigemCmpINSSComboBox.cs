/*
 * Combo of the TipoOrigemCmpINSS values, read back typed with NaoInformado standing for no
 * selection.
 */
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>
	/// Combo das origens de uma compensação de INSS.
	/// </summary>
	public class TipoOrigemCmpINSSComboBox : BaseEnumNomeComboBox
	{
		public TipoOrigemCmpINSSComboBox()
		{
			EnumType = typeof(TipoOrigemCmpINSS);
		}

		public TipoOrigemCmpINSS TipoOrigemCmpINSSSelecionado
		{
			// Any SelectedItem that is not a TipoOrigemCmpINSS, null included, reads as
			// NaoInformado.
			get { return SelectedItem is TipoOrigemCmpINSS ? (TipoOrigemCmpINSS)SelectedItem : TipoOrigemCmpINSS.NaoInformado; }
			set { SelectedItem = value; }
		}
	}
}
