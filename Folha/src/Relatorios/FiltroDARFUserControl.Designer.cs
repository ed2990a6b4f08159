using System;

using ELDETEC.Radar;
using ELDETEC.Radar.Relatorio;
using WK.Windows.Forms;

using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;

using ELDETEC.Radar.Folha.Biz.Relatorio;

namespace Folha.Relatorios {
	partial class FiltroDARFUserControl {

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.inicioApuracaoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.terminoApuracaoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.codigoReceitaGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.tipoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.filialGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.centroCustoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.funcionarioGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.vlrPrincipalGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.valorMultaGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.valorJurosGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.valorTotalGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.pagamentoColumn = new WK.Windows.Forms.WKGridColumn();
			this.DARFCodBarrasCheckBox = new System.Windows.Forms.CheckBox();
			this.observacoesTextBox = new WK.Windows.Forms.WKTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.emitidasGroupBox = new System.Windows.Forms.GroupBox();
			this.removerButton = new System.Windows.Forms.Button();
			this.wkGrid = new WK.Windows.Forms.WKGrid();
			this.vencimentoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.emitidasGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// codigoGridColumn
			// 
			this.codigoGridColumn.DefaultWidth = 90;
			this.codigoGridColumn.MappingName = "Codigo";
			this.codigoGridColumn.Text = "Código";
			// 
			// inicioApuracaoGridColumn
			// 
			this.inicioApuracaoGridColumn.DefaultWidth = 80;
			this.inicioApuracaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.inicioApuracaoGridColumn.MappingName = "DataInicioApuracao";
			this.inicioApuracaoGridColumn.Text = "Início";
			// 
			// terminoApuracaoGridColumn
			// 
			this.terminoApuracaoGridColumn.DefaultWidth = 80;
			this.terminoApuracaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.terminoApuracaoGridColumn.MappingName = "DataFimApuracao";
			this.terminoApuracaoGridColumn.Text = "Término";
			// 
			// codigoReceitaGridColumn
			// 
			this.codigoReceitaGridColumn.DefaultWidth = 90;
			this.codigoReceitaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.codigoReceitaGridColumn.MappingName = "CodigoReceita";
			this.codigoReceitaGridColumn.Text = "Cód. Receita";
			// 
			// tipoGridColumn
			// 
			this.tipoGridColumn.DefaultWidth = 160;
			this.tipoGridColumn.MappingName = null;
			this.tipoGridColumn.Text = "Tipo";
			// 
			// filialGridColumn
			// 
			this.filialGridColumn.DefaultWidth = 150;
			this.filialGridColumn.MappingName = null;
			this.filialGridColumn.Text = "Filial";
			// 
			// centroCustoGridColumn
			// 
			this.centroCustoGridColumn.DefaultWidth = 140;
			this.centroCustoGridColumn.MappingName = null;
			this.centroCustoGridColumn.Text = "Centro Custo";
			// 
			// funcionarioGridColumn
			// 
			this.funcionarioGridColumn.DefaultWidth = 135;
			this.funcionarioGridColumn.MappingName = null;
			this.funcionarioGridColumn.Text = "Empregado";
			// 
			// vlrPrincipalGridColumn
			// 
			this.vlrPrincipalGridColumn.DefaultVisible = false;
			this.vlrPrincipalGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.vlrPrincipalGridColumn.MappingName = "ValorPrincipal";
			this.vlrPrincipalGridColumn.Text = "Valor Principal";
			// 
			// valorMultaGridColumn
			// 
			this.valorMultaGridColumn.DefaultVisible = false;
			this.valorMultaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.valorMultaGridColumn.MappingName = "ValorMulta";
			this.valorMultaGridColumn.Text = "Valor Multa";
			// 
			// valorJurosGridColumn
			// 
			this.valorJurosGridColumn.DefaultVisible = false;
			this.valorJurosGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.valorJurosGridColumn.MappingName = "ValorJurosEncargos";
			this.valorJurosGridColumn.Text = "Valor Juros";
			// 
			// valorTotalGridColumn
			// 
			this.valorTotalGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.valorTotalGridColumn.MappingName = "ValorTotal";
			this.valorTotalGridColumn.Text = "Valor Total";
			// 
			// pagamentoColumn
			// 
			this.pagamentoColumn.DefaultWidth = 80;
			this.pagamentoColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.pagamentoColumn.MappingName = "DataPagamento";
			this.pagamentoColumn.Text = "Pagamento";
			// 
			// DARFCodBarrasCheckBox
			// 
			this.DARFCodBarrasCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.DARFCodBarrasCheckBox.AutoSize = true;
			this.DARFCodBarrasCheckBox.Location = new System.Drawing.Point(16, 347);
			this.DARFCodBarrasCheckBox.Name = "DARFCodBarrasCheckBox";
			this.DARFCodBarrasCheckBox.Size = new System.Drawing.Size(188, 17);
			this.DARFCodBarrasCheckBox.TabIndex = 14;
			this.DARFCodBarrasCheckBox.Text = "Emitir DARF com código de barras";
			this.DARFCodBarrasCheckBox.UseVisualStyleBackColor = true;
			// 
			// observacoesTextBox
			// 
			this.observacoesTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.observacoesTextBox.Location = new System.Drawing.Point(104, 373);
			this.observacoesTextBox.Multiline = true;
			this.observacoesTextBox.Name = "observacoesTextBox";
			this.observacoesTextBox.Size = new System.Drawing.Size(966, 59);
			this.observacoesTextBox.TabIndex = 16;
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(13, 373);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(73, 13);
			this.label2.TabIndex = 15;
			this.label2.Text = "Observações:";
			// 
			// emitidasGroupBox
			// 
			this.emitidasGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.emitidasGroupBox.Controls.Add(this.removerButton);
			this.emitidasGroupBox.Controls.Add(this.wkGrid);
			this.emitidasGroupBox.Location = new System.Drawing.Point(4, 4);
			this.emitidasGroupBox.Name = "emitidasGroupBox";
			this.emitidasGroupBox.Size = new System.Drawing.Size(1071, 334);
			this.emitidasGroupBox.TabIndex = 17;
			this.emitidasGroupBox.TabStop = false;
			this.emitidasGroupBox.Text = "DARF Emitidas:";
			// 
			// removerButton
			// 
			this.removerButton.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.removerButton.Enabled = false;
			this.removerButton.Location = new System.Drawing.Point(989, 306);
			this.removerButton.Name = "removerButton";
			this.removerButton.Size = new System.Drawing.Size(75, 23);
			this.removerButton.TabIndex = 6;
			this.removerButton.Text = "&Remover";
			this.removerButton.UseVisualStyleBackColor = true;
			this.removerButton.Click += new System.EventHandler(this.btnRemover_Click);
			// 
			// wkGrid
			// 
			this.wkGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.inicioApuracaoGridColumn,
            this.terminoApuracaoGridColumn,
            this.codigoReceitaGridColumn,
            this.tipoGridColumn,
            this.filialGridColumn,
            this.centroCustoGridColumn,
            this.funcionarioGridColumn,
            this.vlrPrincipalGridColumn,
            this.valorMultaGridColumn,
            this.valorJurosGridColumn,
            this.valorTotalGridColumn,
            this.vencimentoGridColumn,
            this.pagamentoColumn});
			this.wkGrid.Location = new System.Drawing.Point(7, 18);
			this.wkGrid.Name = "wkGrid";
			this.wkGrid.Size = new System.Drawing.Size(1058, 281);
			this.wkGrid.TabIndex = 5;
			this.wkGrid.RowSelectionChanged += new WK.Windows.Forms.RowSelectionChangedEventHandler(this.wkGrid_RowSelectionChanged);
			this.wkGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGrid_LoadCellStyle);
			this.wkGrid.DoubleClick += new EventHandler(this.wkGrid_DoubleClick);
			// 
			// vencimentoGridColumn
			// 
			this.vencimentoGridColumn.DefaultVisible = false;
			this.vencimentoGridColumn.DefaultWidth = 80;
			this.vencimentoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.vencimentoGridColumn.MappingName = "DataVencimento";
			this.vencimentoGridColumn.Text = "Vencimento";
			// 
			// FiltroDARFUserControl
			// 
			this.Controls.Add(this.emitidasGroupBox);
			this.Controls.Add(this.DARFCodBarrasCheckBox);
			this.Controls.Add(this.observacoesTextBox);
			this.Controls.Add(this.label2);
			this.Name = "FiltroDARFUserControl";
			this.Size = new System.Drawing.Size(1082, 439);
			this.emitidasGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private WKGridColumn pagamentoColumn;
		private WKGridColumn filialGridColumn;
		private WKGridColumn codigoReceitaGridColumn;
		private WKGridColumn inicioApuracaoGridColumn;
		private WKGridColumn terminoApuracaoGridColumn;
		private WKGridColumn funcionarioGridColumn;
		private WKGridColumn tipoGridColumn;
		private WKGridColumn vlrPrincipalGridColumn;
		private WKGridColumn valorMultaGridColumn;
		private WKGridColumn valorJurosGridColumn;
		private WKGridColumn valorTotalGridColumn;
		private WKGridColumn codigoGridColumn;
		private System.Windows.Forms.CheckBox DARFCodBarrasCheckBox;
		private WKTextBox observacoesTextBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox emitidasGroupBox;
		private System.Windows.Forms.Button removerButton;
		private WKGrid wkGrid;
		private WKGridColumn vencimentoGridColumn;
		private WKGridColumn centroCustoGridColumn;
		private DARF[] darfs;
		private DARFBiz darfBiz;
		private FilialBiz filialBiz;
		private FuncionarioBiz funcionarioBiz;
		private CentroCustoBiz centroCustoBiz;
	}
}
