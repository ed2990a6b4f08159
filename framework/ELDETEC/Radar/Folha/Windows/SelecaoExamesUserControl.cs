/*
 * Builds an exam-certificate filter from a checked list of exams, a certificate-kind combo and an
 * optional mandatory-exams box. The list is filled once, in the constructor, with the exams of the
 * open company; when no company is open it stays empty and the filter carries no exam ids. Filtro
 * is virtual so the derived period selector can extend both directions.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>The exams of the open company to tick, the kind of certificate and (incluirObrigatorios) the mandatory exams.</summary>
	public class SelecaoExamesUserControl : UserControl
	{
		private readonly CheckedListBox examesListBox = new CheckedListBox { Name = "examesListBox", Location = new Point(8, 8), Size = new Size(360, 100), CheckOnClick = true };
		private readonly TipoAtestadoComboBox tipoAtestadoComboBox = new TipoAtestadoComboBox { Name = "tipoAtestadoComboBox", Location = new Point(110, 114), Width = 200 };
		private readonly CheckBox obrigatoriosCheckBox = new CheckBox { Name = "obrigatoriosCheckBox", Text = "Incluir exames obrigatórios", Location = new Point(8, 142), AutoSize = true };

		/// <summary>
		/// Without an argument, the mandatory-exams box is shown.
		/// </summary>
		public SelecaoExamesUserControl()
			: this(true)
		{
		}

		public SelecaoExamesUserControl(bool incluirObrigatorios)
		{
			Size = new Size(380, 170);
			// When the box is hidden, the getter reports IncluirExamesObrigatorios as false
			// whatever its Checked state.
			obrigatoriosCheckBox.Visible = incluirObrigatorios;
			Controls.AddRange(new Control[] { examesListBox, new Label { Text = "Tipo atestado:", Location = new Point(8, 117), AutoSize = true }, tipoAtestadoComboBox, obrigatoriosCheckBox });
			// The items are Exame objects. Both directions of Filtro cast them back to Exame, so
			// anything else added to the list would break them.
			if (RadarInstance.TemEmpresaAberta)
				examesListBox.Items.AddRange(new ExameBiz(RadarInstance.EmpresaAtual).Busca().Cast<object>().ToArray());
		}

		/// <summary>The exams ticked, the kind and the mandatory exams (the employees and period are the window's).</summary>
		public virtual DocumentoAtestadosExames.AtestadosExamesFiltro Filtro
		{
			get
			{
				// The ids follow the order of the ticked items in the list.
				return new DocumentoAtestadosExames.AtestadosExamesFiltro
				{
					IdsExames = examesListBox.CheckedItems.Cast<Exame>().Select(e => e.Id).ToArray(),
					TipoAtestado = tipoAtestadoComboBox.TipoAtestadoSelecionado,
					IncluirExamesObrigatorios = obrigatoriosCheckBox.Visible && obrigatoriosCheckBox.Checked
				};
			}
			set
			{
				// A null filter or null id array unticks every exam. Ids that match no listed exam
				// are ignored.
				ushort[] ids = value == null || value.IdsExames == null ? new ushort[0] : value.IdsExames;
				for (int i = 0; i < examesListBox.Items.Count; i++)
					examesListBox.SetItemChecked(i, ids.Contains(((Exame)examesListBox.Items[i]).Id));
				// Kind 0, or no filter at all, clears the combo instead of selecting a kind.
				if (value == null || value.TipoAtestado == 0)
					tipoAtestadoComboBox.SelectedIndex = -1;
				else
					tipoAtestadoComboBox.TipoAtestadoSelecionado = value.TipoAtestado;
				obrigatoriosCheckBox.Checked = value != null && value.IncluirExamesObrigatorios;
			}
		}
	}
}
