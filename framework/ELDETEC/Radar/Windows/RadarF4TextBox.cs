using System.Collections;
using System.Linq;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of the suite's records: F4 lists them (the subclass says which); the records
	/// chosen are ObjetosSelecionados.
	/// </summary>
	public class RadarF4TextBox : F4TextBox
	{
		/// <summary>The records shown; null clears the box.</summary>
		public ArrayList ObjetosSelecionados
		{
			get { return new ArrayList(Selecionados.ToArray()); }
			set { SetSelecionados(value == null ? null : value.Cast<object>().Where(r => r != null)); }
		}
	}
}
