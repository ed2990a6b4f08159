/*
 * Lets the user pick a TipoCondicao from a drop-down list. GetTipoCondicao and SetTipoCondicao
 * read and write that choice through the combo box's enum value, so the control holds no state of
 * its own.
 */
using System.Drawing;
using System.Windows.Forms;
using WK.Windows.Forms;
using ELDETEC.Windows.Forms;

namespace FPBeneficio
{
	using ELDETEC.Radar.Objetos;

	public class CondicaoUserControl : System.Windows.Forms.UserControl
	{
		private Label label1;
		/// <summary>
		/// Bound to TipoCondicao in the constructor. DropDownList style blocks typed text, so only
		/// listed enum values can be selected.
		/// </summary>
		private BaseEnumComboBox condicaoComboBox;
		private System.ComponentModel.IContainer components = null;

		public CondicaoUserControl()
		{
			InitializeComponent();
			// Set after InitializeComponent because the combo box is created there.
			condicaoComboBox.EnumType = typeof (TipoCondicao);
		}

		public TipoCondicao GetTipoCondicao()
		{
			// With nothing selected this returns Equal, so callers cannot tell "no choice" from
			// Equal.
			if (condicaoComboBox.SelectedEnumValue != null)
				return (TipoCondicao)condicaoComboBox.SelectedEnumValue;

			return TipoCondicao.Equal;
		}

		public void SetTipoCondicao(TipoCondicao tipoCondicao)
		{
			condicaoComboBox.SelectedEnumValue = tipoCondicao;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.condicaoComboBox = new BaseEnumComboBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(5, 12);
			this.label1.Name = "label1";
			this.label1.Size = new Size(55, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Condição:";
			// 
			// condicaoComboBox
			// 
			this.condicaoComboBox.AutoCompleteMode = AutoCompleteMode.Append;
			this.condicaoComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.condicaoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.condicaoComboBox.Filtro = new string[0];
			this.condicaoComboBox.FormattingEnabled = true;
			this.condicaoComboBox.Location = new Point(72, 4);
			this.condicaoComboBox.Name = "condicaoComboBox";
			this.condicaoComboBox.Size = new Size(58, 21);
			this.condicaoComboBox.TabIndex = 4;
			// 
			// CondicaoUserControl
			// 
			this.Controls.Add(this.condicaoComboBox);
			this.Controls.Add(this.label1);
			this.Name = "CondicaoUserControl";
			this.Size = new Size(140, 30);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
