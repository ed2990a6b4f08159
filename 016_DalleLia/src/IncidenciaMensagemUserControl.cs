using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace DalleLia
{
	/// <summary>The editor of an incidence kind without fields: nothing to check.</summary>
	public class IncidenciaMensagemUserControl : UserControl
	{
		public IncidenciaValidator Validador
		{
			get { return new IncidenciaValidator(); }
		}
	}
}
