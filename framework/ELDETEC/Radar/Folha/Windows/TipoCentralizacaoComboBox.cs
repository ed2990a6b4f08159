/*
 * Combo of the TipoCentralizacao values whose typed selection reads Individualizada when no item
 * is chosen.
 */
using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>Whether a branch centralizes a declaration (RAIS, DIRF); none chosen is Individualizada.</summary>
	public class TipoCentralizacaoComboBox : BaseEnumComboBox
	{
		public TipoCentralizacaoComboBox()
		{
			EnumType = typeof(TipoCentralizacao);
		}

		/// <summary>
		/// Kept out of the Properties window and out of designer-generated code, so forms set it
		/// only at run time.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoCentralizacao TipoCentralizacaoSelecionado
		{
			get { return SelectedEnumValue == null ? TipoCentralizacao.Individualizada : (TipoCentralizacao)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
