/*
 * Edits the hours-type part of an event change. Mostra copies TipoHoras into tipoHorasComboBox,
 * and Recupera writes the combo box's selection back into the change.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Objetos;

namespace ElvoVan
{
	public class AlteracaoTipoHorasUserControl : AlteracaoUserControl
	{
		private IContainer components;
		private TipoHorasComboBox tipoHorasComboBox;
		private System.Windows.Forms.Label label11;

		#region Construtores
		public AlteracaoTipoHorasUserControl()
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
			if( alteracao is AlteracaoEventoTipoHoras )
			{
				this.tipoHorasComboBox.TipoHorasSelecionado = ( (AlteracaoEventoTipoHoras)alteracao ).TipoHoras;
			}
		}

		/// <summary>
		/// Indica ao controle de alteração de evento que deseja retornar o valor da alteração de evento.
		/// </summary>
		/// <param name="alteracao">A alteração de evento retornada.</param>
		public override void Recupera( ref AlteracaoEvento alteracao )
		{
			( (AlteracaoEventoTipoHoras)alteracao ).TipoHoras = this.tipoHorasComboBox.TipoHorasSelecionado;
		}

		protected override bool OnControleValido()
		{
			return true;
		}

		protected override bool OnLimpaCampos()
		{
			// Zero is the cleared hours type.
			this.tipoHorasComboBox.TipoHorasSelecionado = 0;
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
			this.tipoHorasComboBox = new ELDETEC.Radar.Windows.TipoHorasComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// tipoHorasComboBox
			// 
			this.tipoHorasComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoHorasComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.tipoHorasComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoHorasComboBox.Filtro = new string[] {
        "Provisão"};
			this.tipoHorasComboBox.FormattingEnabled = true;
			this.tipoHorasComboBox.Location = new System.Drawing.Point(80, 7);
			this.tipoHorasComboBox.Name = "tipoHorasComboBox";
			this.tipoHorasComboBox.Size = new System.Drawing.Size(74, 21);
			this.tipoHorasComboBox.TabIndex = 0;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(3, 15);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(38, 13);
			this.label11.TabIndex = 1;
			this.label11.Text = "Horas:";
			// 
			// AlteracaoTipoHorasUserControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tipoHorasComboBox);
			this.Controls.Add(this.label11);
			this.Name = "AlteracaoTipoHorasUserControl";
			this.Size = new System.Drawing.Size(398, 150);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
