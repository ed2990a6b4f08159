using System.Drawing;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// The occurrences (warnings and errors) of an operation, in a grid with the columns given
	/// (their MappingName: Message, DetalheMessage); nothing shows when there are none.
	/// </summary>
	public class OcorrenciaForm : BaseForm
	{
		private readonly WKGrid ocorrenciasGrid = new WKGrid { Name = "ocorrenciasGrid", Dock = DockStyle.Fill };

		private OcorrenciaForm(System.Array ocorrencias, WKGridColumnCollection colunas, string titulo)
		{
			Button ok = new Button { Name = "okButton", Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
			foreach (WKGridColumn coluna in colunas)
				ocorrenciasGrid.Columns.Add(coluna);
			ocorrenciasGrid.DataSource = ocorrencias;
			Controls.Add(ocorrenciasGrid);
			Controls.Add(ok);
			AcceptButton = ok;
			Text = string.IsNullOrEmpty(titulo) ? "Ocorrências" : titulo;
			ClientSize = new Size(560, 300);
			StartPosition = FormStartPosition.CenterParent;
			Load += (s, e) => ocorrenciasGrid.Reload();
		}

		/// <summary>The occurrences' messages and details (the record), under the title "Ocorrências".</summary>
		public static void MostraOcorrencias(OcorrenciaCollection ocorrencias, IWin32Window dono)
		{
			MostraOcorrencias(ocorrencias, new WKGridColumnCollection(new WKGridColumn("Descrição", 380, "Message"), new WKGridColumn("Detalhe", 160, "DetalheMessage")), dono, null);
		}

		/// <summary>The same, under the title "Ocorrências".</summary>
		public static void MostraOcorrencias(OcorrenciaCollection ocorrencias, WKGridColumnCollection colunas, IWin32Window dono)
		{
			MostraOcorrencias(ocorrencias, colunas, dono, null);
		}

		public static void MostraOcorrencias(OcorrenciaCollection ocorrencias, WKGridColumnCollection colunas, IWin32Window dono, string titulo)
		{
			if (ocorrencias == null || ocorrencias.Count == 0)
				return;
			// Shown from another thread (a save in progress), the window opens on its owner's.
			Control controle = dono as Control;
			if (controle != null && controle.InvokeRequired)
			{
				controle.Invoke(new System.Action(() => MostraOcorrencias(ocorrencias, colunas, dono, titulo)));
				return;
			}
			using (OcorrenciaForm form = new OcorrenciaForm(ocorrencias.ToArray(), colunas, titulo))
				form.ShowDialog(dono);
		}

		/// <summary>Occurrences of a kind of their own, under the title "Ocorrências".</summary>
		public static void MostraOcorrencias<T>(OcorrenciaCollection<T> ocorrencias, WKGridColumnCollection colunas, IWin32Window dono) where T : OcorrenciaException
		{
			MostraOcorrencias(ocorrencias, colunas, dono, null);
		}

		public static void MostraOcorrencias<T>(OcorrenciaCollection<T> ocorrencias, WKGridColumnCollection colunas, IWin32Window dono, string titulo) where T : OcorrenciaException
		{
			if (ocorrencias == null || ocorrencias.Count == 0)
				return;
			Control controle = dono as Control;
			if (controle != null && controle.InvokeRequired)
			{
				controle.Invoke(new System.Action(() => MostraOcorrencias(ocorrencias, colunas, dono, titulo)));
				return;
			}
			using (OcorrenciaForm form = new OcorrenciaForm(ocorrencias.ToArray(), colunas, titulo))
				form.ShowDialog(dono);
		}
	}
}
