/*
 * Combo box of the eSocial environment values with Indefinido left out of the list, so an empty
 * selection stands for it.
 */
using System;
using System.ComponentModel;
using ELDETEC.Windows.Forms;
using WK;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The eSocial environment (production or restricted production); none chosen is Indefinido.</summary>
	public class TipoIdentificacaoAmbienteComboBox : BaseEnumComboBox
	{
		public TipoIdentificacaoAmbienteComboBox()
		{
			EnumType = typeof(TipoIdentificacaoAmbiente);
			// Filtro matches by description, so Indefinido's description is what hides it.
			Filtro = new[] { TipoIdentificacaoAmbiente.Indefinido.GetDescricao() };
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoIdentificacaoAmbiente IdentificacaoAmbienteSelecionado
		{
			get { return SelectedEnumValue == null ? TipoIdentificacaoAmbiente.Indefinido : (TipoIdentificacaoAmbiente)SelectedEnumValue; }
			set
			{
				// Indefinido is not an item, so it is set by clearing the selection instead of by
				// looking it up.
				if (value == TipoIdentificacaoAmbiente.Indefinido)
					SelectedIndex = -1;
				else
					SelectedEnumValue = value;
			}
		}
	}
}
