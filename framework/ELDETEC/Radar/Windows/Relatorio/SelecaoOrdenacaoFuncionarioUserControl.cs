/*
 * A one-line control pairing the label "Ordenação:" with a combo box of employee orderings.
 * TipoOrdenacaoFuncionario reads and writes the combo's selection directly, so the control keeps
 * no state of its own.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>The line of a report's filter that chooses the order of its employees.</summary>
	public class SelecaoOrdenacaoFuncionarioUserControl : UserControl
	{
		private readonly Label ordenacaoLabel = new Label();
		private readonly TipoOrdenacaoFuncionarioComboBox tipoOrdenacaoFuncionarioComboBox = new TipoOrdenacaoFuncionarioComboBox();

		public SelecaoOrdenacaoFuncionarioUserControl()
		{
			ordenacaoLabel.AutoSize = true;
			ordenacaoLabel.Location = new Point(6, 9);
			ordenacaoLabel.Text = "Ordenação:";
			// The combo starts at x 131 inside a control 377 wide, leaving room for the label on
			// its left.
			tipoOrdenacaoFuncionarioComboBox.Location = new Point(131, 5);
			tipoOrdenacaoFuncionarioComboBox.Size = new Size(216, 21);
			tipoOrdenacaoFuncionarioComboBox.Name = "tipoOrdenacaoFuncionarioComboBox";
			Controls.Add(ordenacaoLabel);
			Controls.Add(tipoOrdenacaoFuncionarioComboBox);
			Size = new Size(377, 30);
		}

		/// <summary>
		/// Hidden from the designer's property grid and not written into designer code, since the
		/// value only lives in the combo box at run time.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionario
		{
			get { return tipoOrdenacaoFuncionarioComboBox.TipoOrdenacaoFuncionarioSelecionado; }
			set { tipoOrdenacaoFuncionarioComboBox.TipoOrdenacaoFuncionarioSelecionado = value; }
		}
	}
}
