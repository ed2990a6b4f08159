/*
 * Shows a labelled drop-down list filled with the TipoTabelaEventos values and exposes its
 * selection as TipoTabelaEventosSelecionado. The control starts with TODAS selected, and the
 * property reads TODAS whenever nothing is selected.
 */
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Windows.Forms
{
	/// <summary>The choice of the pay item table a report lists (TipoTabelaEventos; none chosen: all).</summary>
	public class SelecaoEventoUserControl : UserControl
	{
		private readonly Label tabelaLabel = new Label();
		private readonly BaseEnumComboBox tabelaComboBox = new BaseEnumComboBox();

		public SelecaoEventoUserControl()
		{
			tabelaLabel.Text = "Tabela:";
			tabelaLabel.AutoSize = true;
			tabelaLabel.Location = new System.Drawing.Point(0, 8);
			tabelaComboBox.Name = "tabelaComboBox";
			tabelaComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			tabelaComboBox.EnumType = typeof(TipoTabelaEventos);
			tabelaComboBox.Location = new System.Drawing.Point(60, 4);
			tabelaComboBox.Width = 150;
			Controls.Add(tabelaLabel);
			Controls.Add(tabelaComboBox);
			// Set last, after EnumType has filled the list, so that TODAS can be found among its
			// entries.
			tabelaComboBox.SelectedEnumValue = TipoTabelaEventos.TODAS;
		}

		public TipoTabelaEventos TipoTabelaEventosSelecionado
		{
			// With no selection, SelectedEnumValue is null and the getter answers TODAS instead of
			// failing on the cast.
			get { return tabelaComboBox.SelectedEnumValue == null ? TipoTabelaEventos.TODAS : (TipoTabelaEventos)tabelaComboBox.SelectedEnumValue; }
			set { tabelaComboBox.SelectedEnumValue = value; }
		}
	}
}
