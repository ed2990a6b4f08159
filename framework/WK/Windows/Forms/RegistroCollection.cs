using System.Collections.Generic;
using System.Linq;

namespace WK.Windows.Forms
{
	/// <summary>
	/// The records an editor works on; GetIniciais/GetEditados give both sides in the same order.
	/// </summary>
	public class RegistroCollection : List<Registro>
	{
		public RegistroCollection()
		{
		}

		public RegistroCollection(IEnumerable<Registro> registros)
			: base(registros)
		{
		}

		/// <summary>Whether one record (or none) was selected, not several.</summary>
		public bool SelecaoIndividual
		{
			get { return Count <= 1; }
		}

		public object[] GetIniciais()
		{
			return this.Select(r => r.Inicial).ToArray();
		}

		public object[] GetEditados()
		{
			return this.Select(r => r.Editado).ToArray();
		}
	}
}
