/*
 * Shows and reads back the calculation base of an item change. Mostra fills the base kind, item
 * id, value kind and operation controls from an AlteracaoEventoBase, and Recupera builds a new
 * BaseCalculoEvento from them and stores it on the change. The id box is enabled only while the
 * base kind is EVENTO, and it is emptied when disabled, so an id is kept only for a base that is a
 * pay item.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace ElvoVan
{
	/// <summary>
	/// Panel of a calculation base added to or taken from the item: the kind of base (for a base
	/// that is a pay item, the item of the system table), the kind of value and the operation.
	/// </summary>
	public class AlteracaoBaseUserControl : AlteracaoUserControl
	{
		private IContainer components;
		private Label label18;
		private Label label21;
		private Label label22;
		private TipoBaseEventoComboBox tipoBaseEventoComboBox;
		private WKTextBox idEventoTextBox;
		private TipoValorEventoComboBox tipoValorEventoComboBox;
		private TipoOperacaoComboBox tipoOperacaoComboBox;

		public AlteracaoBaseUserControl()
		{
			InitializeComponent();
		}

		public override void Mostra(ref AlteracaoEvento alteracao)
		{
			// Any other kind of change, or a base change that has no base yet, leaves the fields
			// as they are.
			if (alteracao is AlteracaoEventoBase && ((AlteracaoEventoBase)alteracao).BaseCalculo != null)
			{
				BaseCalculoEvento baseCalculo = ((AlteracaoEventoBase)alteracao).BaseCalculo;
				tipoBaseEventoComboBox.TipoBaseEventoSelecionado = baseCalculo.TipoBaseEvento;
				idEventoTextBox.Text = baseCalculo.EhEventoBase ? baseCalculo.IdEvento.ToString() : string.Empty;
				tipoValorEventoComboBox.SelectedItem = baseCalculo.TipoValorEvento;
				tipoOperacaoComboBox.TipoOperacaoSelecionado = baseCalculo.TipoOperacao;
			}
		}

		/// <summary>
		/// The change must be an AlteracaoEventoBase, since the last step casts to it, and its base
		/// is replaced by a new object rather than edited in place.
		/// </summary>
		public override void Recupera(ref AlteracaoEvento alteracao)
		{
			BaseCalculoEvento baseCalculo = new BaseCalculoEvento();
			baseCalculo.TipoBaseEvento = tipoBaseEventoComboBox.TipoBaseEventoSelecionado;
			ushort idEvento;
			// An empty or non-numeric id, or one above 65535, fails TryParse and leaves IdEvento
			// unset.
			if (baseCalculo.EhEventoBase && ushort.TryParse(idEventoTextBox.Text, out idEvento))
				baseCalculo.IdEvento = idEvento;
			// With nothing selected, SelectedItem is null, the type test fails and TipoValorEvento
			// is not set.
			if (tipoValorEventoComboBox.SelectedItem is TipoValorEvento)
				baseCalculo.TipoValorEvento = (TipoValorEvento)tipoValorEventoComboBox.SelectedItem;
			baseCalculo.TipoOperacao = tipoOperacaoComboBox.TipoOperacaoSelecionado;
			((AlteracaoEventoBase)alteracao).BaseCalculo = baseCalculo;
		}

		protected override bool OnLimpaCampos()
		{
			tipoBaseEventoComboBox.TipoBaseEventoSelecionado = TipoBaseEvento.Nenhum;
			idEventoTextBox.Text = string.Empty;
			tipoValorEventoComboBox.Text = string.Empty;
			tipoOperacaoComboBox.TipoOperacaoSelecionado = TipoOperacao.Nenhuma;
			return true;
		}

		// The item's id is asked only for a base that is a pay item.
		private void tipoBaseEventoComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			idEventoTextBox.Enabled = tipoBaseEventoComboBox.TipoBaseEventoSelecionado == TipoBaseEvento.EVENTO;
			if (!idEventoTextBox.Enabled)
				idEventoTextBox.Text = string.Empty;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.components = new Container();
			this.label18 = new Label();
			this.label21 = new Label();
			this.label22 = new Label();
			this.tipoBaseEventoComboBox = new TipoBaseEventoComboBox();
			this.idEventoTextBox = new WKTextBox();
			this.tipoValorEventoComboBox = new TipoValorEventoComboBox();
			this.tipoOperacaoComboBox = new TipoOperacaoComboBox();
			this.SuspendLayout();
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(3, 10);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(34, 13);
			this.label18.TabIndex = 4;
			this.label18.Text = "Base:";
			// 
			// tipoBaseEventoComboBox
			// 
			this.tipoBaseEventoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.tipoBaseEventoComboBox.Location = new System.Drawing.Point(80, 7);
			this.tipoBaseEventoComboBox.Name = "tipoBaseEventoComboBox";
			this.tipoBaseEventoComboBox.Size = new System.Drawing.Size(150, 21);
			this.tipoBaseEventoComboBox.TabIndex = 0;
			this.tipoBaseEventoComboBox.SelectedIndexChanged += new EventHandler(this.tipoBaseEventoComboBox_SelectedIndexChanged);
			// 
			// idEventoTextBox
			// 
			this.idEventoTextBox.Enabled = false;
			this.idEventoTextBox.Location = new System.Drawing.Point(236, 7);
			this.idEventoTextBox.Name = "idEventoTextBox";
			this.idEventoTextBox.Numerico = true;
			this.idEventoTextBox.Size = new System.Drawing.Size(49, 20);
			this.idEventoTextBox.TabIndex = 1;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(3, 34);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(61, 13);
			this.label21.TabIndex = 5;
			this.label21.Text = "Tipo Valor:";
			// 
			// tipoValorEventoComboBox
			// 
			this.tipoValorEventoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.tipoValorEventoComboBox.Location = new System.Drawing.Point(80, 31);
			this.tipoValorEventoComboBox.Name = "tipoValorEventoComboBox";
			this.tipoValorEventoComboBox.Size = new System.Drawing.Size(150, 21);
			this.tipoValorEventoComboBox.TabIndex = 2;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(292, 34);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(57, 13);
			this.label22.TabIndex = 6;
			this.label22.Text = "Operação:";
			// 
			// tipoOperacaoComboBox
			// 
			this.tipoOperacaoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.tipoOperacaoComboBox.Location = new System.Drawing.Point(355, 31);
			this.tipoOperacaoComboBox.Name = "tipoOperacaoComboBox";
			this.tipoOperacaoComboBox.Size = new System.Drawing.Size(110, 21);
			this.tipoOperacaoComboBox.TabIndex = 3;
			// 
			// AlteracaoBaseUserControl
			// 
			this.Controls.Add(this.tipoOperacaoComboBox);
			this.Controls.Add(this.label22);
			this.Controls.Add(this.tipoValorEventoComboBox);
			this.Controls.Add(this.label21);
			this.Controls.Add(this.idEventoTextBox);
			this.Controls.Add(this.tipoBaseEventoComboBox);
			this.Controls.Add(this.label18);
			this.Name = "AlteracaoBaseUserControl";
			this.Size = new System.Drawing.Size(470, 55);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
