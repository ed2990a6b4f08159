using System.Collections.Generic;
using System.Linq;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of several records of the open company (codes separated by commas); F4 lists them.
	/// </summary>
	public abstract class TextBoxSelecaoMultipla<T> : RegistroEmpresaTextBox<T>
	{
		protected TextBoxSelecaoMultipla()
		{
			SelecaoMultipla = true;
		}

		/// <summary>The records chosen; null clears the box.</summary>
		public IList<T> ItensSelecionados
		{
			get { return Selecionados.Cast<T>().ToList(); }
			set { SetSelecionados(value == null ? null : value.Cast<object>()); }
		}
	}
}
