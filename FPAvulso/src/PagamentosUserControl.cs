/*
 * Provides a WinForms screen for entering PagtoAvulso payments: a grid at the top lists the
 * editor's records and the tabbed panel below edits one record at a time. AvulsoRegistroEditor
 * drives the editing cycle through three events: MostraRegistros copies a record into the
 * controls, RecuperaRegistros copies the controls back into it, and RegistrosGravados merges saved
 * records into the listed data. Filtering can only start once the company is initialized, when a
 * FiltroHelper is built whose OnFiltrar handler swaps the editor's data source and reloads the
 * grid. The OK button runs recovery, three validity checks, saving and a new inclusion, in that
 * order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Core;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Filtro;
using WK.Windows.Filtro.Enums;
using WK.Windows.Filtro.Objetos;
using WK.Windows.Forms;
using WK.Windows.Forms.Grid;
using WK.Windows.Forms.Validators;
using TipoDataTextBox = WK.Windows.Forms.TipoDataTextBox;

namespace FPAvulso
{
	/// <summary>
	/// The control owns its editor and reaches the two FPReinteg sub-controls directly; values go
	/// either to the totals control or to the per-worker control depending on the individualizado
	/// checkbox, and both receive the same PagtoAvulso.
	/// </summary>
	public class PagamentosUserControl : DataUserControl
	{
		private System.Windows.Forms.Panel avulsoPanel;
		private AvulsoRegistroEditor editor;
		private WK.Windows.Forms.Validators.FormValidator formValidatorAvulso;
		private System.Windows.Forms.Label acaoLabel;
		private WK.Windows.Forms.WKSplitter wkSplitter;
		/// <summary>
		/// Null until the first InicializouEmpresa event, so every method that may run earlier
		/// checks it before use.
		/// </summary>
		private FiltroHelper<PagtoAvulso> filtroHelper;
		private System.Windows.Forms.Form filtroForm;
		/// <summary>
		/// Public so that code outside the control can reach the grid, which is also exposed
		/// through the Grid property.
		/// </summary>
		public WK.Windows.Forms.WKGrid wkGrid;
		private System.Windows.Forms.Panel buttonsPanel;
		private System.Windows.Forms.Button cancelarButton;
		private System.Windows.Forms.Button okButton;
		private WK.Windows.Forms.Validators.CustomValidator avulsoCustomValidator;
		private WK.Windows.Forms.WKGridColumn codigoGridColumn;
		private WK.Windows.Forms.WKGridColumn filialGridColumn;
		private WK.Windows.Forms.WKGridColumn centroCustoGridColumn;
		private WK.Windows.Forms.WKGridColumn documentoGridColumn;
		private WK.Windows.Forms.WKGridColumn numeroGridColumn;
		private WK.Windows.Forms.WKGridColumn emissaoGridColumn;
		private System.Windows.Forms.Panel panelPrincipal;
		private System.ComponentModel.IContainer components;
		private WK.Windows.Forms.WKGridColumn pagamentoGridColumn;
		private WK.Windows.Forms.WKGridColumn valorMensalGridColumn;
		private WK.Windows.Forms.WKGridColumn valor13GridColumn;
		private WK.Windows.Forms.WKTabControl avulsoTabControl;
		private System.Windows.Forms.TabPage pagtoTabPage;
		private System.Windows.Forms.TabPage avulsosTabPage;
		private WK.Windows.Forms.WKToolTipLabel filialDescricaoLabel;
		private System.Windows.Forms.Label filialLabel;
		private ELDETEC.Radar.Windows.FilialTextBox filialTextBox;
		private System.Windows.Forms.Label labelFinanceiro;
		private System.Windows.Forms.Label labelRetorno;
		private WK.Windows.Forms.DataTextBox pagamentoTextBox;
		private WK.Windows.Forms.DataTextBox emissaoTextBox;
		private System.Windows.Forms.CheckBox individualizadoCheckBox;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private WK.Windows.Forms.WKTextBox numeroTextBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label7;
		private WK.Windows.Forms.WKToolTipLabel centroCustoToolTipLabel;
		private ELDETEC.Radar.Windows.CentroCustoTextBox centroCustoTextBox;
		private WK.Windows.Forms.WKToolTipLabel documentoToolTipLabel;
		private System.Windows.Forms.Label label6;
		private ELDETEC.Radar.Windows.DocumentoTextBox documentoTextBox;
		private FPReinteg.TotalizacaoUserControl totalizacaoUserControl;
		private WK.Windows.Forms.WKGridColumn descontoGridColumn;
		private FPReinteg.AvulsosUserControl avulsosUserControl;

		/// <summary>
		/// Runs InitializeComponent first, because the editor wiring below assigns to the grid and
		/// text box fields that it creates.
		/// </summary>
		public PagamentosUserControl()
		{	
			InitializeComponent();

			// The editor and company events are wired only at run time; in the designer editor
			// stays null.
			if(DesignModeHelper.Nao)
			{
				editor = new AvulsoRegistroEditor();
				Editor.RegistrosGravados += OnRegistrosGravados;
				Editor.MostraRegistros += OnMostraRegistros;
				Editor.RecuperaRegistros += OnRecuperaRegistros;

				// The grid gets the editor before its data source, and is reloaded so that rows
				// appear before any company is loaded.
				wkGrid.Editor = Editor;
				wkGrid.DataSource = (IList)Editor.DataSource;
				wkGrid.Reload();

				// Adds TipoTerceiro.Avulso to the cost-centre box's accepted cost-centre types.
				centroCustoTextBox.AdicionaTipoCentroCusto(TipoTerceiro.Avulso);

				RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
			}

			// This is a static setting, so it turns off the cross-thread access check for every
			// control in the process, not only this one.
			Control.CheckForIllegalCrossThreadCalls = false;
		}

		/// <summary>
		/// Places the cursor in the branch box, the first field of the Pagamento tab.
		/// </summary>
		public void SetFocusInPrimeiroControle()
		{
			filialTextBox.Focus();
		}

		/// <summary>
		/// Order matters here: CriaFiltro must run before FiltraDataSource, which uses filtroHelper
		/// without a null check.
		/// </summary>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			CriaFiltro(e.Empresa);
			FiltraDataSource();
			// The workers tab starts disabled until the per-worker checkbox is ticked.
			avulsoTabControl.EnableTab(avulsosTabPage, false);
			// Rebinds the grid to whatever list the editor holds after filtering, since the
			// handler may have replaced it.
			wkGrid.DataSource = (IList)Editor.DataSource;
			wkGrid.Reload();
		}

		/// <summary>
		/// Hands the editor's current records to the filter helper and applies the filter fields.
		/// Only elements that are PagtoAvulso are passed, because OfType skips any others.
		/// </summary>
		private void FiltraDataSource()
		{
			filtroHelper.SetDataSource((Editor.DataSource as IEnumerable).OfType<PagtoAvulso>());
			filtroHelper.FiltrarCampos();
		}

		/// <summary>
		/// Same work as FiltraDataSource but safe to call before the company is initialized, when
		/// it does nothing.
		/// </summary>
		public void SetDataSourceFiltro()
		{
			if (filtroHelper != null)
			{
				var collectionFiltro = (Editor.DataSource as IEnumerable).OfType<PagtoAvulso>();
				filtroHelper.SetDataSource(collectionFiltro);
				filtroHelper.FiltrarCampos();
			}
		}

		/// <summary>
		/// Null in design mode, because the constructor creates the editor only at run time.
		/// </summary>
		public AvulsoRegistroEditor Editor
		{
			get { return editor; }
		}

		public WKGrid Grid
		{
			get { return wkGrid; }
		}

		public Label AcaoLabel
		{
			get { return acaoLabel; }
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.avulsoPanel = new System.Windows.Forms.Panel();
			this.avulsoTabControl = new WK.Windows.Forms.WKTabControl();
			this.pagtoTabPage = new System.Windows.Forms.TabPage();
			this.totalizacaoUserControl = new FPReinteg.TotalizacaoUserControl();
			this.documentoToolTipLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.centroCustoToolTipLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.label6 = new System.Windows.Forms.Label();
			this.documentoTextBox = new ELDETEC.Radar.Windows.DocumentoTextBox();
			this.filialTextBox = new ELDETEC.Radar.Windows.FilialTextBox();
			this.filialDescricaoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.labelFinanceiro = new System.Windows.Forms.Label();
			this.labelRetorno = new System.Windows.Forms.Label();
			this.pagamentoTextBox = new WK.Windows.Forms.DataTextBox();
			this.emissaoTextBox = new WK.Windows.Forms.DataTextBox();
			this.individualizadoCheckBox = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.numeroTextBox = new WK.Windows.Forms.WKTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.filialLabel = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.centroCustoTextBox = new ELDETEC.Radar.Windows.CentroCustoTextBox();
			this.avulsosTabPage = new System.Windows.Forms.TabPage();
			this.avulsosUserControl = new FPReinteg.AvulsosUserControl();
			this.acaoLabel = new System.Windows.Forms.Label();
			this.formValidatorAvulso = new WK.Windows.Forms.Validators.FormValidator();
			this.avulsoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.wkSplitter = new WK.Windows.Forms.WKSplitter();
			this.wkGrid = new WK.Windows.Forms.WKGrid();
			this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.filialGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.centroCustoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.documentoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.numeroGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.emissaoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.pagamentoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.valorMensalGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.valor13GridColumn = new WK.Windows.Forms.WKGridColumn();
			this.descontoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.cancelarButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.buttonsPanel = new System.Windows.Forms.Panel();
			this.panelPrincipal = new System.Windows.Forms.Panel();
			this.avulsoPanel.SuspendLayout();
			this.avulsoTabControl.SuspendLayout();
			this.pagtoTabPage.SuspendLayout();
			this.avulsosTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
			this.buttonsPanel.SuspendLayout();
			this.panelPrincipal.SuspendLayout();
			this.SuspendLayout();
			// 
			// avulsoPanel
			// 
			this.avulsoPanel.AutoScroll = true;
			this.avulsoPanel.Controls.Add(this.avulsoTabControl);
			this.avulsoPanel.Controls.Add(this.acaoLabel);
			this.avulsoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.avulsoPanel.Location = new System.Drawing.Point(0, 0);
			this.avulsoPanel.MinimumSize = new System.Drawing.Size(670, 550);
			this.avulsoPanel.Name = "avulsoPanel";
			this.avulsoPanel.Size = new System.Drawing.Size(798, 579);
			this.avulsoPanel.TabIndex = 0;
			// 
			// avulsoTabControl
			// 
			this.avulsoTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
			this.avulsoTabControl.Controls.Add(this.pagtoTabPage);
			this.avulsoTabControl.Controls.Add(this.avulsosTabPage);
			this.avulsoTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			this.avulsoTabControl.Location = new System.Drawing.Point(5, 42);
			this.avulsoTabControl.Name = "avulsoTabControl";
			this.avulsoTabControl.SelectedIndex = 0;
			this.avulsoTabControl.Size = new System.Drawing.Size(787, 535);
			this.avulsoTabControl.TabIndex = 0;
			this.avulsoTabControl.SelectedIndexChanged += new System.EventHandler(this.avulsoTabControl_SelectedIndexChanged);
			// 
			// pagtoTabPage
			// 
			this.pagtoTabPage.Controls.Add(this.totalizacaoUserControl);
			this.pagtoTabPage.Controls.Add(this.documentoToolTipLabel);
			this.pagtoTabPage.Controls.Add(this.centroCustoToolTipLabel);
			this.pagtoTabPage.Controls.Add(this.label6);
			this.pagtoTabPage.Controls.Add(this.documentoTextBox);
			this.pagtoTabPage.Controls.Add(this.labelFinanceiro);
			this.pagtoTabPage.Controls.Add(this.labelRetorno);
			this.pagtoTabPage.Controls.Add(this.pagamentoTextBox);
			this.pagtoTabPage.Controls.Add(this.emissaoTextBox);
			this.pagtoTabPage.Controls.Add(this.individualizadoCheckBox);
			this.pagtoTabPage.Controls.Add(this.label3);
			this.pagtoTabPage.Controls.Add(this.label2);
			this.pagtoTabPage.Controls.Add(this.numeroTextBox);
			this.pagtoTabPage.Controls.Add(this.label1);
			this.pagtoTabPage.Controls.Add(this.filialDescricaoLabel);
			this.pagtoTabPage.Controls.Add(this.filialLabel);
			this.pagtoTabPage.Controls.Add(this.filialTextBox);
			this.pagtoTabPage.Controls.Add(this.label7);
			this.pagtoTabPage.Controls.Add(this.centroCustoTextBox);
			this.pagtoTabPage.Location = new System.Drawing.Point(4, 22);
			this.pagtoTabPage.Name = "pagtoTabPage";
			this.pagtoTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.pagtoTabPage.Size = new System.Drawing.Size(779, 509);
			this.pagtoTabPage.TabIndex = 0;
			this.pagtoTabPage.Text = "Pagamento";
			this.pagtoTabPage.UseVisualStyleBackColor = true;
			// 
			// totalizacaoUserControl
			// 
			this.totalizacaoUserControl.Location = new System.Drawing.Point(6, 208);
			this.totalizacaoUserControl.MinimumSize = new System.Drawing.Size(615, 255);
			this.totalizacaoUserControl.Name = "totalizacaoUserControl";
			this.totalizacaoUserControl.Size = new System.Drawing.Size(615, 258);
			this.totalizacaoUserControl.TabIndex = 8;
			// 
			// documentoToolTipLabel
			// 
			this.documentoToolTipLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.documentoToolTipLabel.Location = new System.Drawing.Point(192, 72);
			this.documentoToolTipLabel.Name = "documentoToolTipLabel";
			this.documentoToolTipLabel.Size = new System.Drawing.Size(581, 13);
			this.documentoToolTipLabel.TabIndex = 11;
			// 
			// centroCustoToolTipLabel
			// 
			this.centroCustoToolTipLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.centroCustoToolTipLabel.Location = new System.Drawing.Point(192, 45);
			this.centroCustoToolTipLabel.Name = "centroCustoToolTipLabel";
			this.centroCustoToolTipLabel.Size = new System.Drawing.Size(581, 13);
			this.centroCustoToolTipLabel.TabIndex = 5;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(13, 72);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(65, 13);
			this.label6.TabIndex = 9;
			this.label6.Text = "Documento:";
			// 
			// documentoTextBox
			// 
			this.documentoTextBox.DescricaoLabel = this.documentoToolTipLabel;
			this.documentoTextBox.FilialTextBox = this.filialTextBox;
			this.documentoTextBox.GeneroMasculino = true;
			this.documentoTextBox.IdFilial = ((ushort)(0));
			this.documentoTextBox.Location = new System.Drawing.Point(106, 65);
			this.documentoTextBox.Name = "documentoTextBox";
			this.documentoTextBox.Size = new System.Drawing.Size(76, 20);
			this.documentoTextBox.TabIndex = 3;
			// 
			// filialTextBox
			// 
			this.filialTextBox.DescricaoLabel = this.filialDescricaoLabel;
			this.filialTextBox.GeneroMasculino = true;
			this.filialTextBox.Location = new System.Drawing.Point(106, 12);
			this.filialTextBox.Name = "filialTextBox";
			this.filialTextBox.Size = new System.Drawing.Size(76, 20);
			this.filialTextBox.SomenteMatriz = false;
			this.filialTextBox.TabIndex = 1;
			// 
			// filialDescricaoLabel
			// 
			this.filialDescricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.filialDescricaoLabel.Location = new System.Drawing.Point(192, 19);
			this.filialDescricaoLabel.Name = "filialDescricaoLabel";
			this.filialDescricaoLabel.Size = new System.Drawing.Size(581, 13);
			this.filialDescricaoLabel.TabIndex = 2;
			// 
			// labelFinanceiro
			// 
			this.labelFinanceiro.AutoSize = true;
			this.labelFinanceiro.Location = new System.Drawing.Point(198, 152);
			this.labelFinanceiro.Name = "labelFinanceiro";
			this.labelFinanceiro.Size = new System.Drawing.Size(0, 13);
			this.labelFinanceiro.TabIndex = 19;
			// 
			// labelRetorno
			// 
			this.labelRetorno.AutoSize = true;
			this.labelRetorno.Location = new System.Drawing.Point(198, 126);
			this.labelRetorno.Name = "labelRetorno";
			this.labelRetorno.Size = new System.Drawing.Size(0, 13);
			this.labelRetorno.TabIndex = 16;
			// 
			// pagamentoTextBox
			// 
			this.pagamentoTextBox.DescricaoLabel = this.labelFinanceiro;
			this.pagamentoTextBox.Location = new System.Drawing.Point(106, 145);
			this.pagamentoTextBox.Name = "pagamentoTextBox";
			this.pagamentoTextBox.Size = new System.Drawing.Size(86, 20);
			this.pagamentoTextBox.TabIndex = 6;
			this.pagamentoTextBox.Text = "00/00/0000";
			// 
			// emissaoTextBox
			// 
			this.emissaoTextBox.DescricaoLabel = this.labelRetorno;
			this.emissaoTextBox.Location = new System.Drawing.Point(106, 119);
			this.emissaoTextBox.Name = "emissaoTextBox";
			this.emissaoTextBox.Size = new System.Drawing.Size(86, 20);
			this.emissaoTextBox.TabIndex = 5;
			this.emissaoTextBox.Text = "00/00/0000";
			this.emissaoTextBox.DataChanged += new System.EventHandler(this.emissaoTextBox_DataChanged);
			// 
			// individualizadoCheckBox
			// 
			this.individualizadoCheckBox.AutoSize = true;
			this.individualizadoCheckBox.Location = new System.Drawing.Point(16, 179);
			this.individualizadoCheckBox.Name = "individualizadoCheckBox";
			this.individualizadoCheckBox.Size = new System.Drawing.Size(204, 17);
			this.individualizadoCheckBox.TabIndex = 7;
			this.individualizadoCheckBox.Text = "Lançar valores por trabalhador avulso";
			this.individualizadoCheckBox.UseVisualStyleBackColor = true;
			this.individualizadoCheckBox.CheckedChanged += new System.EventHandler(this.individualizadoCheckBox_CheckedChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(13, 153);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(64, 13);
			this.label3.TabIndex = 17;
			this.label3.Text = "Pagamento:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(13, 126);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(49, 13);
			this.label2.TabIndex = 14;
			this.label2.Text = "Emissão:";
			// 
			// numeroTextBox
			// 
			this.numeroTextBox.Location = new System.Drawing.Point(106, 92);
			this.numeroTextBox.MaxLength = 20;
			this.numeroTextBox.Name = "numeroTextBox";
			this.numeroTextBox.Size = new System.Drawing.Size(139, 20);
			this.numeroTextBox.TabIndex = 4;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(13, 99);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(47, 13);
			this.label1.TabIndex = 12;
			this.label1.Text = "Número:";
			// 
			// filialLabel
			// 
			this.filialLabel.AutoSize = true;
			this.filialLabel.Location = new System.Drawing.Point(13, 19);
			this.filialLabel.Name = "filialLabel";
			this.filialLabel.Size = new System.Drawing.Size(30, 13);
			this.filialLabel.TabIndex = 0;
			this.filialLabel.Text = "Filial:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(13, 45);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(86, 13);
			this.label7.TabIndex = 3;
			this.label7.Text = "Centro de Custo:";
			// 
			// centroCustoTextBox
			// 
			this.centroCustoTextBox.DescricaoLabel = this.centroCustoToolTipLabel;
			this.centroCustoTextBox.GeneroMasculino = true;
			this.centroCustoTextBox.Location = new System.Drawing.Point(106, 38);
			this.centroCustoTextBox.Name = "centroCustoTextBox";
			this.centroCustoTextBox.Size = new System.Drawing.Size(76, 20);
			this.centroCustoTextBox.TabIndex = 2;
			// 
			// avulsosTabPage
			// 
			this.avulsosTabPage.Controls.Add(this.avulsosUserControl);
			this.avulsosTabPage.Location = new System.Drawing.Point(4, 22);
			this.avulsosTabPage.Name = "avulsosTabPage";
			this.avulsosTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.avulsosTabPage.Size = new System.Drawing.Size(779, 509);
			this.avulsosTabPage.TabIndex = 1;
			this.avulsosTabPage.Text = "Avulsos";
			this.avulsosTabPage.UseVisualStyleBackColor = true;
			// 
			// avulsosUserControl
			// 
			this.avulsosUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.avulsosUserControl.Enabled = false;
			this.avulsosUserControl.Location = new System.Drawing.Point(3, 3);
			this.avulsosUserControl.MinimumSize = new System.Drawing.Size(615, 255);
			this.avulsosUserControl.Name = "avulsosUserControl";
			this.avulsosUserControl.Size = new System.Drawing.Size(773, 503);
			this.avulsosUserControl.TabIndex = 0;
			// 
			// acaoLabel
			// 
			this.acaoLabel.Location = new System.Drawing.Point(6, 15);
			this.acaoLabel.Name = "acaoLabel";
			this.acaoLabel.Size = new System.Drawing.Size(248, 16);
			this.acaoLabel.TabIndex = 0;
			this.acaoLabel.Text = "Inclusão";
			// 
			// formValidatorAvulso
			// 
			this.formValidatorAvulso.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.avulsoCustomValidator});
			// 
			// avulsoCustomValidator
			// 
			this.avulsoCustomValidator.ControlToValidate = null;
			this.avulsoCustomValidator.CustomMessage = false;
			this.avulsoCustomValidator.Enabled = true;
			this.avulsoCustomValidator.ErrorMessage = null;
			this.avulsoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.avulsoCustomValidator_CustomValidation);
			// 
			// wkSplitter
			// 
			this.wkSplitter.Dock = System.Windows.Forms.DockStyle.Top;
			this.wkSplitter.Location = new System.Drawing.Point(0, 96);
			this.wkSplitter.Name = "wkSplitter";
			this.wkSplitter.Size = new System.Drawing.Size(802, 3);
			this.wkSplitter.TabIndex = 0;
			this.wkSplitter.TabStop = false;
			// 
			// wkGrid
			// 
			this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.filialGridColumn,
            this.centroCustoGridColumn,
            this.documentoGridColumn,
            this.numeroGridColumn,
            this.emissaoGridColumn,
            this.pagamentoGridColumn,
            this.valorMensalGridColumn,
            this.valor13GridColumn,
            this.descontoGridColumn});
			this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
			this.wkGrid.Location = new System.Drawing.Point(0, 0);
			this.wkGrid.Name = "wkGrid";
			this.wkGrid.Size = new System.Drawing.Size(802, 96);
			this.wkGrid.TabIndex = 0;
			this.wkGrid.TabStop = false;
			this.wkGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGrid_LoadCellStyle);
			// 
			// codigoGridColumn
			// 
			this.codigoGridColumn.DefaultWidth = 80;
			this.codigoGridColumn.MappingName = null;
			this.codigoGridColumn.Text = "Código";
			// 
			// filialGridColumn
			// 
			this.filialGridColumn.DefaultWidth = 200;
			this.filialGridColumn.MappingName = null;
			this.filialGridColumn.Text = "Filial";
			// 
			// centroCustoGridColumn
			// 
			this.centroCustoGridColumn.DefaultWidth = 220;
			this.centroCustoGridColumn.MappingName = null;
			this.centroCustoGridColumn.Text = "Centro Custo";
			// 
			// documentoGridColumn
			// 
			this.documentoGridColumn.DefaultWidth = 120;
			this.documentoGridColumn.MappingName = null;
			this.documentoGridColumn.Text = "Documento";
			// 
			// numeroGridColumn
			// 
			this.numeroGridColumn.DefaultWidth = 110;
			this.numeroGridColumn.MappingName = null;
			this.numeroGridColumn.Text = "Número";
			// 
			// emissaoGridColumn
			// 
			this.emissaoGridColumn.DefaultWidth = 80;
			this.emissaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.emissaoGridColumn.MappingName = null;
			this.emissaoGridColumn.Text = "Emissão";
			// 
			// pagamentoGridColumn
			// 
			this.pagamentoGridColumn.DefaultWidth = 80;
			this.pagamentoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.pagamentoGridColumn.MappingName = null;
			this.pagamentoGridColumn.Text = "Pagamento";
			// 
			// valorMensalGridColumn
			// 
			this.valorMensalGridColumn.DefaultWidth = 110;
			this.valorMensalGridColumn.MappingName = null;
			this.valorMensalGridColumn.Text = "Rem. Mensal";
			// 
			// valor13GridColumn
			// 
			this.valor13GridColumn.DefaultWidth = 110;
			this.valor13GridColumn.MappingName = null;
			this.valor13GridColumn.Text = "Rem. 13º Salário";
			// 
			// descontoGridColumn
			// 
			this.descontoGridColumn.DefaultWidth = 110;
			this.descontoGridColumn.MappingName = null;
			this.descontoGridColumn.Text = "Desconto INSS";
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cancelarButton.CausesValidation = false;
			this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarButton.Location = new System.Drawing.Point(717, 7);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarButton.TabIndex = 1;
			this.cancelarButton.Text = "Cancelar";
			this.cancelarButton.Click += new System.EventHandler(this.cancelarButton_Click);
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.okButton.Location = new System.Drawing.Point(636, 7);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 0;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// buttonsPanel
			// 
			this.buttonsPanel.Controls.Add(this.cancelarButton);
			this.buttonsPanel.Controls.Add(this.okButton);
			this.buttonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.buttonsPanel.Location = new System.Drawing.Point(0, 579);
			this.buttonsPanel.Name = "buttonsPanel";
			this.buttonsPanel.Size = new System.Drawing.Size(798, 33);
			this.buttonsPanel.TabIndex = 1;
			// 
			// panelPrincipal
			// 
			this.panelPrincipal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelPrincipal.Controls.Add(this.avulsoPanel);
			this.panelPrincipal.Controls.Add(this.buttonsPanel);
			this.panelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelPrincipal.Location = new System.Drawing.Point(0, 99);
			this.panelPrincipal.Name = "panelPrincipal";
			this.panelPrincipal.Size = new System.Drawing.Size(802, 616);
			this.panelPrincipal.TabIndex = 1;
			// 
			// PagamentosUserControl
			// 
			this.Controls.Add(this.panelPrincipal);
			this.Controls.Add(this.wkSplitter);
			this.Controls.Add(this.wkGrid);
			this.MinimumSize = new System.Drawing.Size(802, 715);
			this.Name = "PagamentosUserControl";
			this.Size = new System.Drawing.Size(802, 715);
			this.avulsoPanel.ResumeLayout(false);
			this.avulsoTabControl.ResumeLayout(false);
			this.pagtoTabPage.ResumeLayout(false);
			this.pagtoTabPage.PerformLayout();
			this.avulsosTabPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
			this.buttonsPanel.ResumeLayout(false);
			this.panelPrincipal.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		/// <summary>
		/// Copies the control values into the record being edited; only the first entry of
		/// e.Registros is read, so the editor is expected to edit one record at a time.
		/// </summary>
		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			PagtoAvulso atual = e.Registros[0].Editado as PagtoAvulso;

			atual.IdFilial = filialTextBox.IdFilial;
			atual.IdCentroCusto = centroCustoTextBox.IdCentro;
			atual.IdDocumento = documentoTextBox.IdDocumento;
			atual.Numero = numeroTextBox.Text;
			atual.DataEmissao = emissaoTextBox.Data;
			atual.DataPagamento = pagamentoTextBox.Data;
			atual.Individualizado = individualizadoCheckBox.Checked;

			// Only one of the two sub-controls writes its values into the record, chosen by the
			// checkbox just copied, so the record never mixes totals with per-worker values.
			if(atual.Individualizado)
				avulsosUserControl.RecuperaRegistro(atual);
			else
				totalizacaoUserControl.RecuperaRegistro(atual);
		}

		/// <summary>
		/// Moves the first record of e.Registros into the controls, the reverse of
		/// OnRecuperaRegistros.
		/// </summary>
		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			PagtoAvulso atual = e.Registros[0].Editado as PagtoAvulso;

			filialTextBox.IdFilial = atual.IdFilial;
			centroCustoTextBox.IdCentro = atual.IdCentroCusto;
			documentoTextBox.IdDocumento = atual.IdDocumento;
			numeroTextBox.Text = atual.Numero;
			emissaoTextBox.Data = atual.DataEmissao;
			pagamentoTextBox.Data = atual.DataPagamento;
			avulsosUserControl.SetPagto(atual);
			totalizacaoUserControl.SetPagto(atual);
			// The checkbox is set after both sub-controls receive the record, because its
			// CheckedChanged handler enables and switches between them.
			individualizadoCheckBox.Checked = atual.Individualizado;
			// Once a payment holds values the mode checkbox is locked, so switching between totals
			// and per-worker entry cannot leave values that the other mode ignores.
			individualizadoCheckBox.Enabled = !atual.TemValores();
			// The branch can be chosen only while the record is unsaved (Id 0); after saving it is
			// fixed.
			filialTextBox.Enabled = atual.Id == 0;

			// Focus is moved to the first field only for a new record; when an existing record is
			// shown the focus stays where it was.
			if(Editor.EmInclusao)
			{
				SetFocusInPrimeiroControle();
			}
		}

		/// <summary>
		/// Saves through the editor only after the form validator and both sub-controls accept the
		/// data; if any check fails, nothing is written and the form keeps its values.
		/// </summary>
		private void okButton_Click(object sender, EventArgs e)
		{
			Editor.Recupera();

			// Recupera must run first because the custom validator reads the edited PagtoAvulso,
			// not the controls. All three checks must pass before anything is saved.
			if(formValidatorAvulso.IsValid && totalizacaoUserControl.IsValid() && avulsosUserControl.IsValid())
			{
				// The cursor is reset in the finally block, so it returns to the arrow even when
				// Grava throws.
				Cursor = Cursors.WaitCursor;

				try
				{
					Editor.Grava();
					// Saving is followed by a fresh inclusion so the form is cleared for the next
					// payment.
					Editor.OnInclusao();
				}
				finally
				{
					Cursor = Cursors.Arrow;
				}
			}
		}

		/// <summary>
		/// Has the filter helper replace its stored record whose Id equals the edited one; before
		/// the helper exists there is nothing to update.
		/// </summary>
		private void AtualizaRegistroFiltro(PagtoAvulso editado)
		{
			if(filtroHelper != null)
			{
				filtroHelper.AtualizaRegistros(
					x => x.Id,
					editado);
			}
		}

		/// <summary>
		/// Keeps the list behind the grid in step with what the editor just saved, then the filter
		/// helper's copy, for every saved record in the event.
		/// </summary>
		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			IList lista = editor.DataSource as IList;

			foreach(Registro registro in e.Registros)
			{
				PagtoAvulso atual = registro.Editado as PagtoAvulso;

				if(atual != null)
				{
					// IndexOf compares by the record's Equals, so a saved object must match the
					// listed one under that comparison to be replaced rather than appended.
					int posicao = lista.IndexOf(atual);
			        
					// A saved record not yet in the list (a new inclusion) is appended; an
					// existing one is replaced in place so the grid keeps its row position.
					if(posicao == -1)
					{
						lista.Add(atual);
					}
					else
					{
						lista[posicao] = atual;
					}

					// The filter helper keeps its own copy of the records, matched by Id, so it is
					// refreshed too; otherwise the next filter would bring back the stale version.
					AtualizaRegistroFiltro(atual);
				}
			}

			// Focus returns to this control after the list has been updated.
			Focus();
		}

		private void cancelarButton_Click(object sender, EventArgs e)
		{
			// Cancel ends the whole application, not just this screen.
			Application.Exit();
		}

		public Form GetFiltroForm()
		{
			return filtroForm;
		}

		/// <summary>
		/// Describes each filterable PagtoAvulso field: its priority, label, control name and
		/// picker type. It then builds the filter form from those fields.
		/// </summary>
		private void CriaFiltro(AbreEmpresaResult empresa)
		{
			// The helper is built once, so a later company load keeps the fields and the company
			// passed on the first call.
			if(filtroHelper != null) return;

			filtroHelper = new FiltroHelper<PagtoAvulso>("FiltroAvulso", empresa);
			filtroHelper.OnFiltrar += FiltroHelperPeriodoeSocialOnFiltrar;

			// Restricts the terceiro picker to individual persons of the contribuinte individual
			// avulso kind.
			TerceiroFiltro filtro = new TerceiroFiltro
			{
				TipoTerceiro = TipoTerceiro.PessoaFisica,
				TipoContribuinteIndividual = TipoContribuinteIndividual.ContribuinteIndividualAvulso
			};

			filtroHelper.AdicionaCampo(x => x.IdFilial)
				.ComPrioridade(PrioridadeFiltro.Alta)
				.ComDescricao("Filial:")
				.ComControl("trab_fil")
				.F4TextBoxSelecaoMultipla<Filial, FilialTextBoxSelecaoMultipla>(x => x.Id, null);

			filtroHelper.AdicionaCampo(x => x.IdCentroCusto)
				.ComPrioridade(PrioridadeFiltro.Media)
				.ComDescricao("Centro de Custo:")
				.ComControl("trab_cc")
				.F4TextBoxSelecaoMultipla<CentroCusto, CentroCustoTextBoxSelecaoMultipla>(x => x.Id, null);

			// The field is keyed on the payment Id, but membership is decided by
			// OnFiltrarTerceiros, which compares the chosen terceiros with the worker ids inside
			// each payment.
			filtroHelper.AdicionaCampo(x => x.Id)
				.ComPrioridade(PrioridadeFiltro.Media)
				.ComDescricao("Terceiro:")
				.FiltroCustom(OnFiltrarTerceiros)
				.ComControl("trab_ter")
				.F4TextBoxSelecaoMultipla<TerceiroBase, TerceiroTextBoxSelecaoMultipla>(x => x.Id, filtro);

			filtroHelper.AdicionaCampo(x => x.IdDocumento)
				.ComDescricao("Documento:")
				.ComControl("trab_doc")
				.F4TextBox<DocumentoTextBox>();

			// Número must match exactly, while the two date fields below filter by a period.
			filtroHelper.AdicionaCampo(x => x.Numero)
				.ParaFiltragem(TipoFiltro.Exata)
				.ComDescricao("Número:")
				.ComControl("trab_nro")
				.WKTextBox();

			filtroHelper.AdicionaCampo(x => x.DataEmissao)
				.ParaFiltragem(TipoFiltro.Periodo)
				.ComDescricao("Emissão:")
				.ComControl("trab_dte")
				.DataTextBox(TipoDataTextBox.Selecao);

			filtroHelper.AdicionaCampo(x => x.DataPagamento)
				.ParaFiltragem(TipoFiltro.Periodo)
				.ComDescricao("Pagamento:")
				.ComControl("trab_dtp")
				.DataTextBox(TipoDataTextBox.Selecao);

			// Built only once per company load because CriaFiltro returns early when filtroHelper
			// exists; GetFiltroForm returns null until the first InicializouEmpresa event.
			filtroForm = filtroHelper.MontarForm("Filtro de Trabalhadores Avulsos",
				RadarInstalacao.DiretorioAjuda, RadarInstance.Modulo + ".ContextHelp", TamanhoTelaFiltro.Default);
		}

		/// <summary>
		/// Example: with terceiros 5 and 7 chosen, a payment whose values carry IdTerceiro 3 and 7
		/// passes, because 7 is shared, while one carrying only 3 is dropped. The ids query is lazy
		/// and is evaluated again for each payment.
		/// </summary>
		private static IEnumerable<PagtoAvulso> OnFiltrarTerceiros(object sender, OnFiltrarCustomEventArgs<PagtoAvulso> args)
		{
			IEnumerable<uint> ids = args.CampoFiltro.Valores.OfType<TerceiroBase>().Select(x => x.Id);

			// A payment passes when any of its per-worker values names one of the chosen
			// terceiros. A payment with no values never passes, and neither does any payment when
			// nothing is chosen.
			IEnumerable<PagtoAvulso> retorno = args
				.ListaFiltrada.Where(x => ids.Intersect(x.GetValores().Select(y => y.IdTerceiro)).Any());

			return retorno;
		}

		/// <summary>
		/// Receives the filter result whenever the helper filters; the grid's BeginUpdate and
		/// EndUpdate enclose the data swap and reload, so the grid is redrawn once.
		/// </summary>
		private void FiltroHelperPeriodoeSocialOnFiltrar(object sender, OnFiltrarEventArgs<PagtoAvulso> args)
		{
			wkGrid.GridControl.BeginUpdate();
			// The filtered result is copied into a new ArrayList so the editor's data source
			// becomes a list that OnRegistrosGravados can cast to IList and add to.
			ArrayList lista = new ArrayList(args.ListaFiltrada.ToArray());
			Editor.SetDataSource(lista);
			wkGrid.Reload();
			wkGrid.GridControl.EndUpdate();
			// After filtering the editor is put back into inclusion mode, so any record being
			// edited is dropped in favour of a new one.
			Editor.OnInclusao();
		}

		/// <summary>
		/// Validation fills ErrorMessage and ControlToValidate for the first failing rule only, so
		/// the user sees one message at a time, in the order Filial, Centro de Custo, Emissão,
		/// Pagamento, then the totals.
		/// </summary>
		private void avulsoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// Reads the record that okButton_Click has just filled through Recupera. Checks stop
			// at the first failure and point the message at the matching control.
			PagtoAvulso atual = Editor.Selecionados[0].Editado as PagtoAvulso;

			// With no PagtoAvulso selected the handler returns without setting IsValid to false.
			if(atual == null) return;

			// An id of zero means no branch was chosen; the same test is used for the cost centre
			// below.
			if(atual.IdFilial == 0)
			{
				e.IsValid = false;
				avulsoCustomValidator.ControlToValidate = filialTextBox;
				e.ErrorMessage = "Campo 'Filial' deve ser informado.";
				return;
			}

			if(atual.IdCentroCusto == 0)
			{
				e.IsValid = false;
				avulsoCustomValidator.ControlToValidate = centroCustoTextBox;
				e.ErrorMessage = "Campo 'Centro de Custo' deve ser informado.";
				return;
			}

			// DateTime.MinValue is what an empty date box yields, so it means the date was not
			// filled in.
			if(atual.DataEmissao == DateTime.MinValue)
			{
				e.IsValid = false;
				avulsoCustomValidator.ControlToValidate = emissaoTextBox;
				e.ErrorMessage = "Campo 'Emissão' deve ser informado.";
				return;
			}

			if(atual.DataPagamento == DateTime.MinValue)
			{
				e.IsValid = false;
				avulsoCustomValidator.ControlToValidate = pagamentoTextBox;
				e.ErrorMessage = "Campo 'Pagamento' deve ser informado.";
				return;
			}

			// Totals are only required when values are not entered per worker; in per-worker mode
			// avulsosUserControl.IsValid covers them. A zero amount counts as not informed.
			if(!atual.Individualizado)
			{
				if(atual.GetBaseINSS() == 0)
				{
					e.IsValid = false;
					// The totals errors point at the tab control because the totals fields belong
					// to the sub-control and have no field in this class.
					avulsoCustomValidator.ControlToValidate = avulsoTabControl;
					e.ErrorMessage = "Campo 'Base INSS' deve ser informado.";
					return;
				}

				if(atual.GetBaseINSS13() == 0)
				{
					e.IsValid = false;
					avulsoCustomValidator.ControlToValidate = avulsoTabControl;
					e.ErrorMessage = "Campo 'Base INSS 13º Salário' deve ser informado.";
					return;
				}

				if(atual.DescontoINSS == 0)
				{
					e.IsValid = false;
					avulsoCustomValidator.ControlToValidate = avulsoTabControl;
					e.ErrorMessage = "Campo 'Desconto INSS' deve ser informado.";
					return;
				}
				if(atual.GetBaseFGTS() == 0)
				{
					e.IsValid = false;
					avulsoCustomValidator.ControlToValidate = avulsoTabControl;
					e.ErrorMessage = "Campo 'Base FGTS' deve ser informado.";
					return;
				}
			}
		}

		/// <summary>
		/// Every column has a null MappingName, so this handler supplies the text for every cell;
		/// rows whose data is not a PagtoAvulso keep their default style.
		/// </summary>
		private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			PagtoAvulso atual = e.DataSource as PagtoAvulso;

			if (atual == null)
				return;

			if (e.Column == codigoGridColumn)
			{
				e.Style.Text = atual.Codigo.ToString();
			}
			else if (e.Column == centroCustoGridColumn)
			{
				// Name lookups run every time a cell is drawn. An id with no match shows an empty
				// cell instead of failing.
				CentroCusto centroCusto = Editor.CentroCustoBiz.Le(atual.IdCentroCusto);
				e.Style.Text = centroCusto == null ? string.Empty : centroCusto.Nome;
			}
			else if (e.Column == filialGridColumn)
			{
				// The branch column shows the branch's Identificacao, and an unknown id gives an
				// empty cell.
				Filial filial = Editor.FilialBiz.Le(atual.IdFilial);
				e.Style.Text = filial == null ? string.Empty : filial.Identificacao;
			}
			else if (e.Column == documentoGridColumn)
			{
				// Document id 0 means no document, so the lookup is skipped.
				Documento documento = atual.IdDocumento == 0 ? null : documentoTextBox.DocumentoBiz.Le(atual.IdDocumento);
				// Shown as code and description joined by " - ", for example "12 - Recibo" for a
				// document with code 12.
				e.Style.Text = documento == null ? string.Empty : string.Format("{0} - {1}", documento.Codigo, documento.Descricao);
			}
			else if (e.Column == numeroGridColumn)
			{
				e.Style.Text = atual.Numero;
			}
			else if (e.Column == emissaoGridColumn)
			{
				// Dates are compared as dates rather than as their display text, so sorting is
				// chronological.
				e.Column.Comparer = new DateTimeComparer();
				e.Style.Text = StringHelper.FormatDateTimeToString(atual.DataEmissao);
			}
			else if (e.Column == pagamentoGridColumn)
			{
				// The payment date uses Conversao.ParaString and the issue date uses StringHelper,
				// so each column follows its own formatter.
				e.Column.Comparer = new DateTimeComparer();
				e.Style.Text = Conversao.ParaString(atual.DataPagamento);
			}
			else if (e.Column == valorMensalGridColumn)
			{
				// The three money columns read the record's own values and format them as text.
				e.Style.Text = StringHelper.FormatDecimalToString(atual.Remuneracao);
			}
			else if (e.Column == valor13GridColumn)
			{
				e.Style.Text = StringHelper.FormatDecimalToString(atual.Remuneracao13);
			}
			else if (e.Column == descontoGridColumn)
			{
				e.Style.Text = StringHelper.FormatDecimalToString(atual.DescontoINSS);
			}
		}

		/// <summary>
		/// Switches the entry mode: ticking enables the per-worker control and tab, unticking
		/// enables the totals control. This handler runs both on user clicks and when
		/// OnMostraRegistros sets Checked.
		/// </summary>
		private void individualizadoCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			avulsosUserControl.Enabled = individualizadoCheckBox.Checked;
			totalizacaoUserControl.Enabled = !individualizadoCheckBox.Checked;
			// Both the Enabled flag and HabilitaControles are set, so the totals control follows
			// the mode in both respects.
			totalizacaoUserControl.HabilitaControles(individualizadoCheckBox.Checked);
			avulsoTabControl.EnableTab(avulsosTabPage, individualizadoCheckBox.Checked);

			if(individualizadoCheckBox.Checked)
			{
				// The workers tab is opened by itself only while a new payment is being entered,
				// not when an existing one is shown.
				if(Editor.EmInclusao)
				{
					avulsoTabControl.SelectTab(avulsosTabPage);
				}
			}
			else
			{
				// Unticking always brings back the Pagamento tab, since the workers tab is then
				// disabled.
				avulsoTabControl.SelectFirstTabPage();
			}
		}

		private void avulsoTabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The checkbox stays usable only while no per-worker values exist, matching the lock
			// in OnMostraRegistros.
			individualizadoCheckBox.Enabled = !avulsosUserControl.TemValores();

			if(!avulsosUserControl.TemValores()) return;

			PagtoAvulso atual = Editor.Selecionados[0].Editado as PagtoAvulso;

			if (atual == null) return;

			// When per-worker values exist, switching tabs pulls them into the record and
			// refreshes the totals control so it shows figures derived from them.
			avulsosUserControl.RecuperaRegistro(atual);
			totalizacaoUserControl.SetPagto(atual);
		}

		private void emissaoTextBox_DataChanged(object sender, EventArgs e)
		{
			// Per-worker entries follow the issue date whenever it changes.
			avulsosUserControl.AtualizaDataEmissao(emissaoTextBox.Data);
		}
	}
}
