using System;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// The kinds of payroll ticked in a list that drops below the box (the DARF's IRRF); Filtro leaves
	/// out descriptions. The text names the ticked ones, or "(Todos)" when all are.
	/// </summary>
	public class TipoFolhaCheckableTextBox : EnumListaCheckableTextBox<TipoFolha>
	{
		public TipoFolhaCheckableTextBox()
			: base("(Todos)", v => WK.EnumHelper.GetDescricao(v))
		{
		}

		/// <summary>Raised when the kinds ticked change (the box's text names them).</summary>
		public event EventHandler SelectedValueChanged;

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			EventHandler handler = SelectedValueChanged;
			if (handler != null)
				handler(this, e);
		}
	}
}
