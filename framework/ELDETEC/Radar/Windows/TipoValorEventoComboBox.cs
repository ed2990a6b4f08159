using System;
using System.Collections;
using System.Linq;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Lists "(Nenhum)" and the values of TipoValorEvento (which value of a pay item) by their
	/// descriptions; an empty text (no value) shows "(Nenhum)".
	/// </summary>
	public class TipoValorEventoComboBox : BaseEnumNomeComboBox
	{
		public const string Nenhum = "(Nenhum)";

		public TipoValorEventoComboBox()
		{
			EnumType = typeof(TipoValorEvento);
		}

		protected override IEnumerable Valores(Type tipo)
		{
			return new object[] { Nenhum }.Concat(Enum.GetValues(tipo).Cast<object>());
		}

		public override string Text
		{
			get { return base.Text; }
			set { base.Text = string.IsNullOrEmpty(value) ? Nenhum : value; }
		}
	}
}
