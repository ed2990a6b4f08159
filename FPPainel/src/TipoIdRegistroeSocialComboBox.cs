using System;
using System.Linq;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar.eSocial;

namespace FPPainel
{
	/// <summary>
	/// The kind of register a table record of the panel is kept by (lotações and third-party tables:
	/// by branch or by cost centre).
	/// </summary>
	public class TipoIdRegistroeSocialComboBox : ComboBox
	{
		private static readonly TipoIdRegistroeSocial[] Tipos = { TipoIdRegistroeSocial.Filial, TipoIdRegistroeSocial.CentroCusto };

		public TipoIdRegistroeSocialComboBox()
		{
			DropDownStyle = ComboBoxStyle.DropDownList;
			foreach (TipoIdRegistroeSocial tipo in Tipos)
				Items.Add(EnumHelper.GetDescricao(tipo));
		}

		/// <summary>The kind chosen (Filial when none is); setting a kind the list lacks clears it.</summary>
		public TipoIdRegistroeSocial TipoSelecionado
		{
			get { return SelectedIndex >= 0 ? Tipos[SelectedIndex] : TipoIdRegistroeSocial.Filial; }
			set { SelectedIndex = Array.IndexOf(Tipos, value); }
		}
	}
}
