/*
 * Edits the base-situation part of an event change. Mostra puts the change's SituacaoBase id and
 * operation into situacaoTextBox and tipoOperacaoComboBox. Recupera builds a new
 * SituacaoBaseEvento from those two controls and stores it in the change. The text box shows its
 * description through descSituacaoLabel.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ElvoVan
{
	public class AlteracaoSituacaoBaseUserControl : AlteracaoUserControl
	{
		private IContainer components;
		private Label label28;
		private Label label19;
		private TipoOperacaoComboBox tipoOperacaoComboBox;
		private SituacaoTextBox situacaoTextBox;
		private WK.Windows.Forms.WKToolTipLabel descSituacaoLabel;

		#region Construtores
		public AlteracaoSituacaoBaseUserControl()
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
			if( alteracao is AlteracaoEventoSituacaoBase )
			{
				SituacaoBaseEvento sitBase = ( (AlteracaoEventoSituacaoBase)alteracao ).SituacaoBase;

				// If SituacaoBase is null, or the change is of another kind, both controls keep
				// their current values.
				if( sitBase != null )
				{
					this.situacaoTextBox.IdSituacao = sitBase.IdSituacao;
					this.tipoOperacaoComboBox.TipoOperacaoSelecionado = sitBase.Operacao;
				}
			}
		}

		/// <summary>
		/// Indica ao controle de alteração de evento que deseja retornar o valor da alteração de evento.
		/// </summary>
		/// <param name="alteracao">A alteração de evento retornada.</param>
		public override void Recupera( ref AlteracaoEvento alteracao )
		{
			// A fresh SituacaoBaseEvento is built on each call rather than changing the one Mostra
			// read. If the change is not an AlteracaoEventoSituacaoBase, the cast below throws
			// InvalidCastException.
			SituacaoBaseEvento situacaoBase = new SituacaoBaseEvento();
			situacaoBase.IdSituacao = this.situacaoTextBox.IdSituacao;
			situacaoBase.Operacao = this.tipoOperacaoComboBox.TipoOperacaoSelecionado;

			( (AlteracaoEventoSituacaoBase)alteracao ).SituacaoBase = situacaoBase;
		}

		protected override bool OnControleValido()
		{
			return true;
		}

		protected override bool OnLimpaCampos()
		{
			// Zero is the cleared value for both the situation id and the operation.
			this.situacaoTextBox.IdSituacao = 0;
			this.tipoOperacaoComboBox.TipoOperacaoSelecionado = 0;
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
		/// Designer layout. situacaoTextBox is given descSituacaoLabel as its DescricaoLabel. The
		/// operation combo box gets an empty Filtro and DropDownList style, so a value can only be
		/// picked from its items.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label28 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.tipoOperacaoComboBox = new ELDETEC.Radar.Windows.TipoOperacaoComboBox();
			this.situacaoTextBox = new ELDETEC.Radar.Windows.SituacaoTextBox();
			this.descSituacaoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.SuspendLayout();
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(3, 15);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(76, 13);
			this.label28.TabIndex = 2;
			this.label28.Text = "SituacaoBase:";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(281, 15);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(57, 13);
			this.label19.TabIndex = 4;
			this.label19.Text = "Operacao:";
			// 
			// tipoOperacaoComboBox
			// 
			this.tipoOperacaoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoOperacaoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.tipoOperacaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoOperacaoComboBox.Filtro = new string[0];
			this.tipoOperacaoComboBox.FormattingEnabled = true;
			this.tipoOperacaoComboBox.Location = new System.Drawing.Point(340, 7);
			this.tipoOperacaoComboBox.Name = "tipoOperacaoComboBox";
			this.tipoOperacaoComboBox.Size = new System.Drawing.Size(80, 21);
			this.tipoOperacaoComboBox.TabIndex = 1;
			// 
			// situacaoTextBox
			// 
			this.situacaoTextBox.DescricaoLabel = this.descSituacaoLabel;
			this.situacaoTextBox.GeneroMasculino = true;
			this.situacaoTextBox.Location = new System.Drawing.Point(80, 7);
			this.situacaoTextBox.Name = "situacaoTextBox";
			this.situacaoTextBox.ObjetosSelecionados = null;
			this.situacaoTextBox.Size = new System.Drawing.Size(60, 20);
			this.situacaoTextBox.TabIndex = 0;
			// 
			// descSituacaoLabel
			// 
			this.descSituacaoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.descSituacaoLabel.Location = new System.Drawing.Point(146, 15);
			this.descSituacaoLabel.Name = "descSituacaoLabel";
			this.descSituacaoLabel.Size = new System.Drawing.Size(129, 23);
			this.descSituacaoLabel.TabIndex = 3;
			// 
			// AlteracaoSituacaoBaseUserControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this.descSituacaoLabel);
			this.Controls.Add(this.label28);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.tipoOperacaoComboBox);
			this.Controls.Add(this.situacaoTextBox);
			this.Name = "AlteracaoSituacaoBaseUserControl";
			this.Size = new System.Drawing.Size(435, 63);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
