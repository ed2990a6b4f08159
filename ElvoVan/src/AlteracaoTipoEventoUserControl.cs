/*
 * Edits the event-type part of an event change. Mostra copies TipoEvento into tipoEventoComboBox,
 * and Recupera writes the combo box's selection back into the change.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Objetos;

namespace ElvoVan
{
	public class AlteracaoTipoEventoUserControl : AlteracaoUserControl
	{
		private IContainer components;
		private TipoEventoComboBox tipoEventoComboBox;
		private System.Windows.Forms.Label label11;

		#region Construtores
		public AlteracaoTipoEventoUserControl()
		{
			this.InitializeComponent();
		}
		#endregion

		#region Eventos
		/// <summary>
		/// Indica ao controle de alteração de evento que deseja exibir o valor da alteração de evento.
		/// </summary>
		/// <param name="alteracao">A alteração de evento a ser exibida.</param>
		public override void Mostra( ref AlteracaoEvento alteracao )
		{
			// A change of another kind leaves the combo box at its current value.
			if( alteracao is AlteracaoEventoTipo )
			{
				this.tipoEventoComboBox.TipoEventoSelecionado = ( (AlteracaoEventoTipo)alteracao ).TipoEvento;
			}
		}

		/// <summary>
		/// Indica ao controle de alteração de evento que deseja retornar o valor da alteração de evento.
		/// </summary>
		/// <param name="alteracao">A alteração de evento retornada.</param>
		public override void Recupera( ref AlteracaoEvento alteracao )
		{
			( (AlteracaoEventoTipo)alteracao ).TipoEvento = this.tipoEventoComboBox.TipoEventoSelecionado;
		}

		protected override bool OnControleValido()
		{
			return true;
		}

		protected override bool OnLimpaCampos()
		{
			// Zero is the cleared event type.
			this.tipoEventoComboBox.TipoEventoSelecionado = 0;
			return true;
		}
		#endregion

		#region Dispose, InitializeComponent

		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// The combo box is given a Filtro with the single entry "Provisão" and DropDownList style,
		/// so a value can only be picked from its items.
		/// </summary>
		private void InitializeComponent()
		{
			this.tipoEventoComboBox = new ELDETEC.Radar.Windows.TipoEventoComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// tipoEventoComboBox
			// 
			this.tipoEventoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoEventoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.tipoEventoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoEventoComboBox.Filtro = new string[] {
        "Provisão"};
			this.tipoEventoComboBox.FormattingEnabled = true;
			this.tipoEventoComboBox.Location = new System.Drawing.Point(80, 7);
			this.tipoEventoComboBox.Name = "tipoEventoComboBox";
			this.tipoEventoComboBox.Size = new System.Drawing.Size(74, 21);
			this.tipoEventoComboBox.TabIndex = 0;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(3, 15);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(31, 13);
			this.label11.TabIndex = 1;
			this.label11.Text = "Tipo:";
			// 
			// AlteracaoTipoEventoUserControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tipoEventoComboBox);
			this.Controls.Add(this.label11);
			this.Name = "AlteracaoTipoEventoUserControl";
			this.Size = new System.Drawing.Size(398, 150);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
