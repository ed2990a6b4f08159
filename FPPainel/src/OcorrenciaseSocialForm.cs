/*
 * A modal list that shows each occurrence of a collection as its ToString text, one per line,
 * under a heading chosen by whether events were generated. The extension MostraOcorrenciaseSocial
 * builds it, shows it owned by the given form, and disposes it when it closes.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.eSocial;

namespace FPPainel
{
	/// <summary>The occurrences of a load of the panel, one a line.</summary>
	public class OcorrenciaseSocialForm : Form
	{
		private readonly ListBox ocorrenciasListBox = new ListBox { HorizontalScrollbar = true };

		public OcorrenciaseSocialForm(OcorrenciaeSocialCollection ocorrencias, bool gerouEventos)
		{
			Text = "Ocorrências do eSocial";
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			ClientSize = new Size(600, 330);
			Label label = new Label
			{
				AutoSize = true,
				Location = new Point(10, 10),
				Text = gerouEventos ? "Os registros abaixo não tiveram os eventos gerados:" : "Inconsistências encontradas:"
			};
			ocorrenciasListBox.SetBounds(10, 30, 580, 260);
			// The items are strings, not the occurrences, so each line is fixed at the text
			// ToString gave when the form was built.
			ocorrenciasListBox.Items.AddRange(ocorrencias.Select(o => (object)o.ToString()).ToArray());
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
			ok.SetBounds(515, 298, 75, 23);
			Controls.AddRange(new Control[] { label, ocorrenciasListBox, ok });
			AcceptButton = ok;
			// OK is both accept and cancel button, so Enter, Esc and the OK button all close the
			// form with OK.
			CancelButton = ok;
		}
	}

	internal static class OcorrenciaseSocialHelper
	{
		/// <summary>Shows a load's occurrences over the form.</summary>
		public static void MostraOcorrenciaseSocial(this Form form, OcorrenciaeSocialCollection ocorrencias, bool gerouEventos)
		{
			using (OcorrenciaseSocialForm ocorrenciasForm = new OcorrenciaseSocialForm(ocorrencias, gerouEventos))
			{
				ocorrenciasForm.ShowDialog(form);
			}
		}
	}
}
