/*
 * Windows Forms screen for entering and listing collective vacation records (FeriasColetivas). The
 * tree on the left picks a month, a year or the whole viewing window. The editor loads the
 * matching records, FiltroHelper filters them, and the grid draws each cell in
 * wkGrid_LoadCellStyle. The data panel edits one record: OnMostraRegistros fills the branch, the
 * period control and the employee selection, and OnRecuperaRegistros copies them back into the
 * edited record. The OK button runs integration, paid-leave, splitting, start-day and 13th-salary
 * checks, some of which can drop employees, before saving behind a progress form. The editor is
 * created lazily and shared with the grid and the period control, and a process log opened in Load
 * is written in Dispose.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WK;
using WK.Windows;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Filtro.Objetos;
using WK.Windows.Forms;
using ELDETEC.Radar;
using WK.Windows.Filtro;

namespace FPFerias.Controls
{
    [ToolboxBitmap(typeof(UserControl))]
    public class FeriasColetivasUserControl : FeriasUserControl
    {
        /// <summary>
        /// Backing field for the Editor property, created on first read of Editor.
        /// filtroHelper_OnFiltrar uses this field directly.
        /// </summary>
        private FeriasColetivasRegistroEditor editor;

        /// <summary>
        /// Grid of loaded records. Its columns have no mapping names, so every cell text comes from
        /// wkGrid_LoadCellStyle.
        /// </summary>
        private FeriasColetivasGrid wkGrid;
        /// <summary>
        /// Competence tree. Its three selection events each reload the grid with a different range.
        /// </summary>
        private RadarDataTreeView dataTreeView;
        private WK.Windows.Forms.WKSplitter wkVertSplitter;
        private System.Windows.Forms.Button cancelarFeriasColetivasButton;
        private System.Windows.Forms.Button okFeriasColetivasButton;
        private System.Windows.Forms.Label acaoLabel;
        private WK.Windows.Forms.WKGridColumn codigoGridColumn;
        private WK.Windows.Forms.WKGridColumn mesAnoGridColumn;
        private WK.Windows.Forms.WKGridColumn diasGozoGridColumn;
        private WK.Windows.Forms.WKGridColumn dataRetornoGridColumn;
        private WK.Windows.Forms.WKGridColumn dataPagamentoGridColumn;
        private WK.Windows.Forms.WKGridColumn periodoGozoGridColumn;
        private FormDataBinder formDataBinder;
        private WK.Windows.Forms.WKGridColumn diasAbonoGridColumn;
        private WK.Windows.Forms.WKGridColumn periodoAbonoGridColumn;
        private WK.Windows.Forms.WKGridColumn simuladoGridColumn;
        private WK.Windows.Forms.WKGridColumn programacaoGridColumn;
        private System.Windows.Forms.Panel dataPanel;
        /// <summary>
        /// Employee picker. It stays disabled until a branch is chosen, and its Selecionados array
        /// becomes the record's employee list in OnRecuperaRegistros.
        /// </summary>
        private SelecaoFuncionariosControl selecaoFuncionariosControl;
        /// <summary>
        /// Shared period editor. It receives the same Editor in the constructor and is filled and
        /// read back alongside the data binder.
        /// </summary>
        private PeriodoCalculoUserControl periodoFeriasUserControl;
        private ELDETEC.Radar.Windows.FilialTextBox filialTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label filialLabel;
        /// <summary>
        /// Saved on its own through GravaLiberarRadarWeb when the user toggles it, outside the OK
        /// flow.
        /// </summary>
        private CheckBox liberarRadarWebCheckBox;
        private WK.Windows.Forms.WKSplitter wkHorzSplitter;

        private WK.Windows.Forms.WKGridColumn mp927GridColumn;
        private WK.Windows.Forms.Validators.FormValidator formValidator;
        /// <summary>
        /// Fails when no employee is selected. It is the only validator in formValidator, which
        /// okButton_Click checks.
        /// </summary>
        private WK.Windows.Forms.Validators.CustomValidator selecaoFuncionariosCustomValidator;
        /// <summary>
        /// Casts the parent control to MainForm. RecalculoValido and VerificarAdt13 show their
        /// dialogs through it, so this control must sit directly inside a MainForm when those run.
        /// </summary>
        private MainForm DataForm => (MainForm) Parent;

        /// <summary>
        /// Must be assigned from outside before any tree selection, save or delete. Those handlers
        /// call it without a null check.
        /// </summary>
        public FiltroHelper<FeriasColetivas> FiltroHelper { get; set; }

        /// <summary>
        /// Creates the collective-vacation editor on first access and returns the same instance
        /// afterwards, so the grid, the period control and every handler share one editor.
        /// </summary>
        public override FeriasRegistroEditor Editor => editor ?? (editor = new FeriasColetivasRegistroEditor());

        /// <summary>
        /// These overrides hand this control's own label, buttons and grid to the base class.
        /// </summary>
        public override System.Windows.Forms.Label AcaoLabel => acaoLabel;
        public override System.Windows.Forms.Button AcceptButton => okFeriasColetivasButton;
        public override System.Windows.Forms.Button CancelButton => cancelarFeriasColetivasButton;
        public override WK.Windows.Forms.WKGrid Grid => wkGrid;

        /// <summary>
        /// Runs in a fixed order. The designer controls are built first, then the grid gets the
        /// editor and the tree is filled. The period control gets the same editor before its own
        /// initialization. Finally, OK is enabled only when the given form allows inserts. The form
        /// argument is used only for that check and is not kept.
        /// </summary>
        public FeriasColetivasUserControl(MainForm form)
        {
            InitializeComponent();

            WKInitializeForm();
            periodoFeriasUserControl.Editor = Editor;
            periodoFeriasUserControl.WKInitializeForm();

            AcceptButton.Enabled = form.PodeIncluirRegistros();
        }

        /// <summary>
        /// Links the grid to the editor, puts the editor in insert mode and builds the tree. The
        /// grid must have the editor before the tree can trigger a reload.
        /// </summary>
        private void WKInitializeForm()
        {
            wkGrid.Editor = Editor;
            Editor.OnInclusao();
            CriaTree();
        }

        /// <summary>
        /// Designer layout. Controls are added with the fill panel first and the tree last.
        /// WinForms docks the last-added control first, so the tree takes the left edge, the grid
        /// and splitter take the top of what remains, and the data panel fills the rest. It also
        /// wires every event handler used below and makes selecaoFuncionariosCustomValidator the
        /// form validator's only rule.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataTreeView = new ELDETEC.Radar.Windows.RadarDataTreeView();
            this.wkVertSplitter = new WK.Windows.Forms.WKSplitter();
            this.wkGrid = new FeriasColetivasGrid();
            this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.mesAnoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.diasGozoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.periodoGozoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.diasAbonoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.periodoAbonoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.dataRetornoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.dataPagamentoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.simuladoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.programacaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.mp927GridColumn = new WK.Windows.Forms.WKGridColumn();
            this.wkHorzSplitter = new WK.Windows.Forms.WKSplitter();
            this.filialTextBox = new ELDETEC.Radar.Windows.FilialTextBox();
            this.filialLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dataPanel = new System.Windows.Forms.Panel();
            this.liberarRadarWebCheckBox = new System.Windows.Forms.CheckBox();
            this.acaoLabel = new System.Windows.Forms.Label();
            this.periodoFeriasUserControl = new FPFerias.Controls.PeriodoCalculoUserControl();
            this.selecaoFuncionariosControl = new ELDETEC.Radar.Windows.SelecaoFuncionariosControl();
            this.okFeriasColetivasButton = new System.Windows.Forms.Button();
            this.cancelarFeriasColetivasButton = new System.Windows.Forms.Button();
            this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.selecaoFuncionariosCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
            this.dataPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).BeginInit();
            this.SuspendLayout();
            // 
            // dataTreeView
            // 
            this.formDataBinder.SetBindActions(this.dataTreeView, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.dataTreeView, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.dataTreeView, null);
            this.dataTreeView.CausesValidation = false;
            this.dataTreeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataTreeView.HideSelection = false;
            this.dataTreeView.Location = new System.Drawing.Point(0, 0);
            this.dataTreeView.MostrarData = false;
            this.dataTreeView.Name = "dataTreeView";
            this.dataTreeView.RootName = "Competências";
            this.dataTreeView.Size = new System.Drawing.Size(107, 723);
            this.dataTreeView.TabIndex = 0;
            this.dataTreeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.dataTreeView_SelecionouElementoRaiz);
            this.dataTreeView.SelecionouAno += new WK.Windows.Forms.DataTreeViewAnoEventHandler(this.dataTreeView_SelecionouAno);
            this.dataTreeView.SelecionouMesAno += new WK.Windows.Forms.DataTreeViewMesAnoEventHandler(this.dataTreeView_SelecionouMesAno);
            // 
            // wkVertSplitter
            // 
            this.formDataBinder.SetBindActions(this.wkVertSplitter, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.wkVertSplitter, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.wkVertSplitter, null);
            this.wkVertSplitter.Location = new System.Drawing.Point(107, 0);
            this.wkVertSplitter.Name = "wkVertSplitter";
            this.wkVertSplitter.Size = new System.Drawing.Size(3, 723);
            this.wkVertSplitter.TabIndex = 1;
            this.wkVertSplitter.TabStop = false;
            // 
            // wkGrid
            // 
            this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.wkGrid, "");
            this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.mesAnoGridColumn,
            this.diasGozoGridColumn,
            this.periodoGozoGridColumn,
            this.diasAbonoGridColumn,
            this.periodoAbonoGridColumn,
            this.dataRetornoGridColumn,
            this.dataPagamentoGridColumn,
            this.simuladoGridColumn,
            this.programacaoGridColumn,
            this.mp927GridColumn});
            this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkGrid.Location = new System.Drawing.Point(110, 0);
            this.wkGrid.Name = "wkGrid";
            this.wkGrid.Size = new System.Drawing.Size(895, 128);
            this.wkGrid.TabIndex = 2;
            this.wkGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGrid_LoadCellStyle);
            // 
            // codigoGridColumn
            // 
            this.codigoGridColumn.MappingName = null;
            this.codigoGridColumn.Text = "Codigo";
            // 
            // mesAnoGridColumn
            // 
            this.mesAnoGridColumn.DefaultWidth = 75;
            this.mesAnoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.mesAnoGridColumn.MappingName = null;
            this.mesAnoGridColumn.Text = "Mês/Ano";
            // 
            // diasGozoGridColumn
            // 
            this.diasGozoGridColumn.DefaultWidth = 70;
            this.diasGozoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.diasGozoGridColumn.MappingName = null;
            this.diasGozoGridColumn.Text = "Dias Gozo";
            // 
            // periodoGozoGridColumn
            // 
            this.periodoGozoGridColumn.DefaultWidth = 135;
            this.periodoGozoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.periodoGozoGridColumn.MappingName = null;
            this.periodoGozoGridColumn.Text = "Período Gozo";
            // 
            // diasAbonoGridColumn
            // 
            this.diasAbonoGridColumn.DefaultWidth = 70;
            this.diasAbonoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.diasAbonoGridColumn.MappingName = null;
            this.diasAbonoGridColumn.Text = "Dias Abono";
            // 
            // periodoAbonoGridColumn
            // 
            this.periodoAbonoGridColumn.DefaultWidth = 135;
            this.periodoAbonoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.periodoAbonoGridColumn.MappingName = null;
            this.periodoAbonoGridColumn.Text = "Período Abono";
            // 
            // dataRetornoGridColumn
            // 
            this.dataRetornoGridColumn.DefaultWidth = 75;
            this.dataRetornoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.dataRetornoGridColumn.MappingName = null;
            this.dataRetornoGridColumn.Text = "Retorno";
            // 
            // dataPagamentoGridColumn
            // 
            this.dataPagamentoGridColumn.DefaultWidth = 75;
            this.dataPagamentoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.dataPagamentoGridColumn.MappingName = null;
            this.dataPagamentoGridColumn.Text = "Pagamento";
            // 
            // simuladoGridColumn
            // 
            this.simuladoGridColumn.DefaultWidth = 80;
            this.simuladoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.simuladoGridColumn.MappingName = null;
            this.simuladoGridColumn.Text = "Simulado";
            // 
            // programacaoGridColumn
            // 
            this.programacaoGridColumn.DefaultWidth = 90;
            this.programacaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.programacaoGridColumn.MappingName = null;
            this.programacaoGridColumn.Text = "Programação";
            // 
            // mp927GridColumn
            // 
            this.mp927GridColumn.DefaultWidth = 90;
            this.mp927GridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.mp927GridColumn.MappingName = null;
            this.mp927GridColumn.Text = "1/3 após Fér.";
            // 
            // wkHorzSplitter
            // 
            this.formDataBinder.SetBindActions(this.wkHorzSplitter, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.wkHorzSplitter, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.wkHorzSplitter, null);
            this.wkHorzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkHorzSplitter.Location = new System.Drawing.Point(110, 128);
            this.wkHorzSplitter.Name = "wkHorzSplitter";
            this.wkHorzSplitter.Size = new System.Drawing.Size(895, 3);
            this.wkHorzSplitter.TabIndex = 3;
            this.wkHorzSplitter.TabStop = false;
            // 
            // filialTextBox
            // 
            this.filialTextBox.AcceptButton = this.AcceptButton;
            this.formDataBinder.SetBindActions(this.filialTextBox, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.filialTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.filialTextBox, "IdFilial");
            this.filialTextBox.DescricaoLabel = this.filialLabel;
            this.filialTextBox.GeneroMasculino = false;
            this.filialTextBox.Location = new System.Drawing.Point(92, 36);
            this.filialTextBox.Name = "filialTextBox";
            this.filialTextBox.Numerico = true;
            this.filialTextBox.Size = new System.Drawing.Size(56, 20);
            this.filialTextBox.SomenteMatriz = false;
            this.filialTextBox.TabIndex = 2;
            this.filialTextBox.RegistroChanged += new System.EventHandler(this.filialTextBox_RegistroChanged);
            // 
            // filialLabel
            // 
            this.formDataBinder.SetBindActions(this.filialLabel, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.filialLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.filialLabel, null);
            this.filialLabel.Location = new System.Drawing.Point(154, 35);
            this.filialLabel.Name = "filialLabel";
            this.filialLabel.Size = new System.Drawing.Size(338, 20);
            this.filialLabel.TabIndex = 3;
            this.filialLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label1
            // 
            this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label1, null);
            this.label1.Location = new System.Drawing.Point(14, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "Filial:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // dataPanel
            // 
            this.dataPanel.AutoScroll = true;
            this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(670, 366);
            this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataPanel.Controls.Add(this.liberarRadarWebCheckBox);
            this.dataPanel.Controls.Add(this.acaoLabel);
            this.dataPanel.Controls.Add(this.label1);
            this.dataPanel.Controls.Add(this.filialTextBox);
            this.dataPanel.Controls.Add(this.filialLabel);
            this.dataPanel.Controls.Add(this.periodoFeriasUserControl);
            this.dataPanel.Controls.Add(this.selecaoFuncionariosControl);
            this.dataPanel.Controls.Add(this.okFeriasColetivasButton);
            this.dataPanel.Controls.Add(this.cancelarFeriasColetivasButton);
            this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataPanel.Location = new System.Drawing.Point(110, 131);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new System.Drawing.Size(895, 592);
            this.dataPanel.TabIndex = 4;
            // 
            // liberarRadarWebCheckBox
            // 
            this.liberarRadarWebCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.liberarRadarWebCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.liberarRadarWebCheckBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.liberarRadarWebCheckBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.liberarRadarWebCheckBox, null);
            this.liberarRadarWebCheckBox.Location = new System.Drawing.Point(17, 562);
            this.liberarRadarWebCheckBox.Name = "liberarRadarWebCheckBox";
            this.liberarRadarWebCheckBox.Size = new System.Drawing.Size(116, 17);
            this.liberarRadarWebCheckBox.TabIndex = 6;
            this.liberarRadarWebCheckBox.Text = "Liberar Radar Web";
            this.liberarRadarWebCheckBox.UseVisualStyleBackColor = true;
            this.liberarRadarWebCheckBox.CheckedChanged += new System.EventHandler(this.liberarRadarWebCheckBox_CheckedChanged);
            // 
            // acaoLabel
            // 
            this.acaoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.acaoLabel, null);
            this.acaoLabel.Location = new System.Drawing.Point(14, 14);
            this.acaoLabel.Name = "acaoLabel";
            this.acaoLabel.Size = new System.Drawing.Size(47, 13);
            this.acaoLabel.TabIndex = 0;
            this.acaoLabel.Text = "Inclusão";
            // 
            // periodoFeriasUserControl
            // 
            this.periodoFeriasUserControl.AutoScroll = true;
            this.periodoFeriasUserControl.AutoScrollMinSize = new System.Drawing.Size(648, 80);
            this.formDataBinder.SetBindActions(this.periodoFeriasUserControl, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.periodoFeriasUserControl, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.periodoFeriasUserControl, null);
            this.periodoFeriasUserControl.Editor = null;
            this.periodoFeriasUserControl.ExibirAdiantarFerias = true;
            this.periodoFeriasUserControl.HabilitarMP927 = false;
            this.periodoFeriasUserControl.IdFilialEmpregado = ((uint)(0u));
            this.periodoFeriasUserControl.Location = new System.Drawing.Point(14, 60);
            this.periodoFeriasUserControl.Name = "periodoFeriasUserControl";
            this.periodoFeriasUserControl.Size = new System.Drawing.Size(852, 169);
            this.periodoFeriasUserControl.TabIndex = 4;
            this.periodoFeriasUserControl.TipoAcaoItensEditor = default(WK.Windows.Forms.TipoAcaoItensEditor);
            // 
            // selecaoFuncionariosControl
            // 
            this.selecaoFuncionariosControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.selecaoFuncionariosControl, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.selecaoFuncionariosControl, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.selecaoFuncionariosControl, null);
            this.selecaoFuncionariosControl.GrupoEmpresas = false;
            this.selecaoFuncionariosControl.IniciarSelecionados = false;
            this.selecaoFuncionariosControl.Location = new System.Drawing.Point(14, 232);
            this.selecaoFuncionariosControl.MultiEmpresa = false;
            this.selecaoFuncionariosControl.Name = "selecaoFuncionariosControl";
            this.selecaoFuncionariosControl.Size = new System.Drawing.Size(874, 318);
            this.selecaoFuncionariosControl.TabIndex = 5;
            this.selecaoFuncionariosControl.TreeFiliais = false;
            this.selecaoFuncionariosControl.UtilizaFiltroHistorico = false;
            // 
            // okFeriasColetivasButton
            // 
            this.okFeriasColetivasButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.okFeriasColetivasButton, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.okFeriasColetivasButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.okFeriasColetivasButton, null);
            this.okFeriasColetivasButton.Location = new System.Drawing.Point(731, 560);
            this.okFeriasColetivasButton.Name = "okFeriasColetivasButton";
            this.okFeriasColetivasButton.Size = new System.Drawing.Size(75, 23);
            this.okFeriasColetivasButton.TabIndex = 7;
            this.okFeriasColetivasButton.Text = "OK";
            this.okFeriasColetivasButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelarFeriasColetivasButton
            // 
            this.cancelarFeriasColetivasButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.cancelarFeriasColetivasButton, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.cancelarFeriasColetivasButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.cancelarFeriasColetivasButton, null);
            this.cancelarFeriasColetivasButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarFeriasColetivasButton.Location = new System.Drawing.Point(811, 560);
            this.cancelarFeriasColetivasButton.Name = "cancelarFeriasColetivasButton";
            this.cancelarFeriasColetivasButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarFeriasColetivasButton.TabIndex = 8;
            this.cancelarFeriasColetivasButton.Text = "Cancelar";
            this.cancelarFeriasColetivasButton.Click += new System.EventHandler(this.OnSair);
            // 
            // formValidator
            // 
            this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.selecaoFuncionariosCustomValidator});
            // 
            // selecaoFuncionariosCustomValidator
            // 
            this.selecaoFuncionariosCustomValidator.ControlToValidate = this.selecaoFuncionariosControl;
            this.selecaoFuncionariosCustomValidator.CustomMessage = false;
            this.selecaoFuncionariosCustomValidator.Enabled = true;
            this.selecaoFuncionariosCustomValidator.ErrorMessage = "Nenhum empregado foi selecionado para o cálculo de férias";
            this.selecaoFuncionariosCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.selecaoFuncionariosCustomValidator_CustomValidation);
            // 
            // FeriasColetivasUserControl
            // 
            this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this, null);
            this.Controls.Add(this.dataPanel);
            this.Controls.Add(this.wkHorzSplitter);
            this.Controls.Add(this.wkGrid);
            this.Controls.Add(this.wkVertSplitter);
            this.Controls.Add(this.dataTreeView);
            this.Name = "FeriasColetivasUserControl";
            this.Size = new System.Drawing.Size(1005, 723);
            this.Load += new System.EventHandler(this.FeriasIndividualUserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
            this.dataPanel.ResumeLayout(false);
            this.dataPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Rebuilds the competence tree from the editor's business layer, sorted ascending and
        /// limited to the lock period's viewing window. The business periods are then attached and
        /// the root expanded. It is called from the constructor and again whenever a company is
        /// initialized.
        /// </summary>
        private void CriaTree()
        {
            // This period is read from the business layer on each call, so a company change picks
            // up the new window.
            PeriodoMovimentacaoBloqueio periodoMovimentacaoBloqueio = Editor.BizFerias.LePeriodoMovimentacaoBloqueio();
            dataTreeView.Ordenacao = TipoOrdenacao.Ascendente;
            // The tree shows only competences inside the viewing window read from the lock period.
            dataTreeView.SetPeriodo(periodoMovimentacaoBloqueio.InicioVisualizacao, periodoMovimentacaoBloqueio.TerminoVisualizacao);
            PeriodosEmpresarial periodosEmpresarial = Editor.BizFerias.GetPeriodosEmpresarial();
            dataTreeView.PeriodosEmpresarial = periodosEmpresarial;
            dataTreeView.Nodes[0].Expand();
        }

        /// <summary>
        /// Loads the records of the chosen month. Grid repainting is suspended around the reload.
        /// The editor's data source is narrowed to FeriasColetivas items and handed to
        /// FiltroHelper, and any active field filters are applied before the grid reloads.
        /// </summary>
        private void dataTreeView_SelecionouMesAno(object sender, MesAnoSelecionadoEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            FeriasColetivasRegistroEditor editor = Editor as FeriasColetivasRegistroEditor;
            if (editor != null)
            {
                wkGrid.GridControl.BeginUpdate();
                // Switches back to insert mode before loading the month, so the form is cleared
                // instead of editing a record from the earlier list.
                editor.OnInclusao();
                editor.MostraMesAno(e.MesAno);
                var obj = editor.DataSource as IEnumerable;
                // OfType keeps only FeriasColetivas entries, so any other items in the data source
                // are dropped before filtering.
                FiltroHelper.SetDataSource(obj.OfType<FeriasColetivas>());
                FiltroHelper.FiltrarCampos();
                wkGrid.Reload();
                wkGrid.GridControl.EndUpdate();
            }
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Same flow as the month handler, but the editor loads a whole year through MostraAno.
        /// </summary>
        private void dataTreeView_SelecionouAno(object sender, AnoSelecionadoEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            FeriasColetivasRegistroEditor editor = Editor as FeriasColetivasRegistroEditor;
            if (editor != null)
            {
                wkGrid.GridControl.BeginUpdate();
                editor.OnInclusao();
                editor.MostraAno(e.Ano);
                IEnumerable obj = editor.DataSource as IEnumerable;
                FiltroHelper.SetDataSource(obj.OfType<FeriasColetivas>());
                FiltroHelper.FiltrarCampos();
                wkGrid.Reload();
                wkGrid.GridControl.EndUpdate();
            }
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Unlike the month and year handlers, it builds an explicit filter and calls Busca. The
        /// search runs before grid updates are suspended.
        /// </summary>
        private void dataTreeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            FeriasColetivasRegistroEditor editor = Editor as FeriasColetivasRegistroEditor;
            if (editor != null)
            {
                editor.OnInclusao();
                PeriodoMovimentacaoBloqueio periodoMovimentacaoBloqueio = editor.BizFerias.LePeriodoMovimentacaoBloqueio();
                // Selecting the root searches the entire viewing window instead of a single month
                // or year.
                FeriasColetivasFiltro filtroFeriasColetivas = new FeriasColetivasFiltro {InicioFerias = periodoMovimentacaoBloqueio.InicioVisualizacao, TerminoFerias = periodoMovimentacaoBloqueio.TerminoVisualizacao};
                editor.Busca(filtroFeriasColetivas);
                wkGrid.GridControl.BeginUpdate();
                var obj = editor.DataSource as IEnumerable;
                FiltroHelper.SetDataSource(obj.OfType<FeriasColetivas>());
                FiltroHelper.FiltrarCampos();
                wkGrid.Reload();
                wkGrid.GridControl.EndUpdate();
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Starts the process log for this screen. With no process editor it does nothing, and
        /// Dispose then skips writing the log as well.
        /// </summary>
        void FeriasIndividualUserControl_Load(object sender, System.EventArgs e)
        {
            if (Editor.RadarDataFormRegistroEditor == null)
                return;

            // Counters are reset when the screen opens. The process log is written in Dispose with
            // the exit time and the insert and change counts.
            Editor.RadarDataFormRegistroEditor.SetNuloContadores();
            Editor.RadarDataFormRegistroEditor.SetProcessoData(DateTimeHelper.Today);
            Editor.RadarDataFormRegistroEditor.SetProcessoHoraEntrada(DateTimeHelper.Now);
            // Sets the process function code to 44 before SetProcessoFuncao records it.
            Editor.RadarDataFormRegistroEditor.Funcao = 44;
            Editor.RadarDataFormRegistroEditor.SetProcessoFuncao();

            // The user is recorded only when a current company is loaded. Otherwise the process
            // keeps no user.
            if (RadarInstance.EmpresaAtual != null)
            {
                Editor.RadarDataFormRegistroEditor.SetProcessoUsuario(RadarInstance.EmpresaAtual.IdUsuario);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The process is recorded only on a real dispose and only when a process editor
            // exists, matching the early return in the Load handler.
            if (disposing && Editor.RadarDataFormRegistroEditor != null)
            {
                Editor.RadarDataFormRegistroEditor.SetProcessoHoraSaida(DateTimeHelper.Now);
                Editor.RadarDataFormRegistroEditor.GravaProcesso();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Rebuilds the tree for the newly initialized company and recomputes whether inserts are
        /// allowed. This is skipped when the hosting form is not a BaseForm.
        /// </summary>
        protected override void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            CriaTree();
            var form = FindForm() as BaseForm;
            if (form != null)
                AcceptButton.Enabled = form.PodeIncluirRegistros();
        }

        /// <summary>
        /// Reads e.Registros[0], so at least one record must be passed. The employee control stays
        /// inside BeginUpdate/EndUpdate while the binder and period control fill in, so it redraws
        /// once.
        /// </summary>
        protected override void OnMostraRegistros(object sender, RegistroEventArgs e)
        {
            // Uses the first record's initial state to fill the period control and, when editing,
            // the selected employees.
            FeriasColetivas registro = e.Registros[0].Inicial as FeriasColetivas;

            selecaoFuncionariosControl.BeginUpdate();
            formDataBinder.Mostra(e.Registros);

            // Fills the period controls from the record, passing DateTime.MinValue and false as
            // fixed arguments.
            periodoFeriasUserControl.MostraRegistros(registro, DateTime.MinValue, false);

            // Clears the previous selection before either branch below sets a new state.
            selecaoFuncionariosControl.LimpaSelecionados();
            // In insert mode the branch is cleared and employee selection stays disabled until a
            // branch is picked in filialTextBox_RegistroChanged.
            if (Editor.EmInclusao)
            {
                filialTextBox.IdFilial = 0;
                selecaoFuncionariosControl.SetFuncionarios(new FuncionarioSimplificado[0]);
                selecaoFuncionariosControl.Enabled = false;
                filialTextBox.Focus();
                periodoFeriasUserControl.ExibirSimulado = true;
                periodoFeriasUserControl.ExibirProgramacao = true;
                periodoFeriasUserControl.HabilitarMP927 = true;
                periodoFeriasUserControl.HabilitaControles(true);
            }
            else
            {
                // In edit mode the selection is restored from the record's saved employee ids, and
                // the simulated and scheduled options follow the record.
                selecaoFuncionariosControl.Selecionados = registro.GetFuncionarios();
                periodoFeriasUserControl.ExibirSimulado = registro.Simulado;
                periodoFeriasUserControl.ExibirProgramacao = registro.Programacao;
                // MP 927 can be enabled for an existing record only when it has no MP 927
                // information yet.
                periodoFeriasUserControl.HabilitarMP927 = registro.InfosMP927.Tipo == TipoInfoMP927.Nenhuma;
            }

            // The branch can be changed only while inserting. A saved record keeps its branch.
            filialTextBox.ReadOnly = !Editor.EmInclusao;
            selecaoFuncionariosControl.EndUpdate();

            // The web release flag is shown as saved only when the branch permits releasing
            // vacations. Otherwise it is forced off.
            liberarRadarWebCheckBox.Enabled = DeveHabilitarLiberarRadarWeb();
            if (liberarRadarWebCheckBox.Enabled)
            {
                liberarRadarWebCheckBox.Checked = registro.LiberarRadarWeb;
            }
            else
            {
                liberarRadarWebCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Builds the edited record in order: employees first, then the bound fields, then the
        /// period fields. Only e.Registros[0] gets the employee list.
        /// </summary>
        protected override void OnRecuperaRegistros(object sender, RegistroEventArgs e)
        {
            FeriasColetivas feriasColetivas = e.Registros[0].Editado as FeriasColetivas;
            // The employee list is rebuilt from the current selection, so employees removed on
            // screen are dropped from the record.
            feriasColetivas.LimpaFuncionarios();
            feriasColetivas.AdicionaFuncionario(selecaoFuncionariosControl.Selecionados);

            formDataBinder.Recupera(e.Registros);
            periodoFeriasUserControl.RecuperaRegistros(feriasColetivas);
        }

        /// <summary>
        /// For every saved record it stamps the process start and end dates, updates FiltroHelper
        /// and counts the record as an insert or a change. Results are shown afterwards, and the
        /// base handler runs last.
        /// </summary>
        protected override void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            if (e.Registros.Count > 0)
            {
                foreach (Registro registro in e.Registros)
                {
                    var data = registro.Editado as FeriasColetivas;
                    var initial = registro.Inicial as FeriasColetivas;

                    Editor.RadarDataFormRegistroEditor.SetProcessoDataInicialProcesso(data.DataInicio);
                    Editor.RadarDataFormRegistroEditor.SetProcessoDataFinalProcesso(data.DataTermino);
                    // Replaces the record with the same Id in the filter list, so the grid shows
                    // the saved values without a new search.
                    FiltroHelper.AtualizaRegistros(x => x.Id, data);

                    // An initial Id of 0 means the record was new, so it counts as an insert. Any
                    // other Id counts as a change.
                    if (initial.Id == 0)
                        Editor.RadarDataFormRegistroEditor.IncrementaQtdInclusoes();
                    else
                        Editor.RadarDataFormRegistroEditor.IncrementaQtdAlteracoes();
                }
            }
            // The progress form and result screens are touched only on the UI thread. When called
            // from another thread, that part is skipped.
            if (!InvokeRequired)
            {
                // The tag is the one built in okButton_Click. Any other tag type skips the
                // progress and result handling.
                FeriasRegistroEditor.Tag tag = e.Tag as FeriasRegistroEditor.Tag;
                if (tag != null)
                {
                    ProgressBarForm.FinalizaProcesso(tag.RemoteEventHandler);
                    // Each calculation result in the tag opens its own payroll view over this
                    // form.
                    foreach (ResultadoCalculo resultado in tag.Resultados)
                    {
                        ELDETEC.Radar.Folha.Windows.Processos.VisualizaResultadoCalculo.ExibeFolha(FindForm(), resultado);
                    }
                }
            }

            base.OnRegistrosGravados(sender, e);
        }

        /// <summary>
        /// Removes only the first deleted record from the filter list, matched by the Id of its
        /// initial state.
        /// </summary>
        protected override void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
            if (e.Registros.Count > 0)
            {
                FeriasColetivas data = e.Registros[0].Inicial as FeriasColetivas;
                FiltroHelper.ExcluiRegistro(x => x.Id, data);
            }
        }

        /// <summary>
        /// Produces the text for one grid cell from the row's FeriasColetivas. Rows bound to
        /// anything else keep their default style. The columns are matched by reference, so only
        /// one branch applies per cell.
        /// </summary>
        private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            var feriasColetivas = e.DataSource as FeriasColetivas;
            if (feriasColetivas == null)
                return;

            if (e.Column.Equals(codigoGridColumn))
            {
                e.Style.Text = feriasColetivas.Codigo.ToString();
            }
            else if (e.Column.Equals(periodoGozoGridColumn))
            {
                e.Style.Text = feriasColetivas.PeriodoFerias;
            }
            else if (e.Column.Equals(periodoAbonoGridColumn))
            {
                e.Style.Text = feriasColetivas.PeriodoAbono;
            }
            else if (e.Column.Equals(mesAnoGridColumn))
            {
                // Shows the month and year of the calculation start date, not of the vacation
                // start.
                e.Style.Text = new MesAno(feriasColetivas.DataInicioCalculo).ToString(true);
            }
            else if (e.Column.Equals(diasGozoGridColumn))
            {
                e.Style.Text = Conversao.ParaString(feriasColetivas.DiasGozo, 2, true);
            }
            else if (e.Column.Equals(simuladoGridColumn))
            {
                e.Style.Text = StringHelper.FormatObjectToString(feriasColetivas.Simulado, true);
            }
            else if (e.Column.Equals(diasAbonoGridColumn))
            {
                e.Style.Text = Conversao.ParaString(feriasColetivas.DiasAbonoPecuniario);
            }
            else if (e.Column.Equals(dataRetornoGridColumn))
            {
                e.Style.Text = feriasColetivas.DataRetorno.FormatDateTimeToString();
            }
            else if (e.Column.Equals(dataPagamentoGridColumn))
            {
                e.Style.Text = feriasColetivas.DataPagamento.FormatDateTimeToString();
            }
            else if (e.Column.Equals(programacaoGridColumn))
            {
                e.Style.Text = Conversao.ParaString(feriasColetivas.Programacao);
            }
            else if (e.Column.Equals(mp927GridColumn))
            {
                // Shows the description of the MP 927 type when one is set. Rows without MP 927
                // information show "Não".
                if (feriasColetivas.InfosMP927.Tipo != TipoInfoMP927.Nenhuma)
                {
                    e.Style.Text = EnumHelper.GetDescricao(feriasColetivas.InfosMP927.Tipo);
                }
                else
                {
                    e.Style.Text = "Não";
                }
            }

            // Simulated takes precedence over scheduled when both are set: blue, then purple.
            if (feriasColetivas.Simulado)
            {
                e.Style.TextColor = Color.Blue;
            }
            else if (feriasColetivas.Programacao)
            {
                e.Style.TextColor = Color.Purple;
            }
        }

        /// <summary>
        /// Reacts to a branch change. A chosen branch filters the employee list to that branch and
        /// enables it. Clearing the branch empties and disables the list. The cursor is restored in
        /// finally even if a step throws.
        /// </summary>
        private void filialTextBox_RegistroChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                selecaoFuncionariosControl.BeginUpdate();
                if (filialTextBox.FilialSelecionada != null)
                {
                    // Replaces the employee filter with one restricted to the new branch id.
                    // Reload below applies it.
                    selecaoFuncionariosControl.Filtro = new FuncionarioFiltroRegraIdFilial(filialTextBox.IdFilial);
                    selecaoFuncionariosControl.Enabled = true;

                    // Deduction checkboxes are suggested from the branch only in insert mode, so
                    // editing never overrides saved choices.
                    if (Editor.EmInclusao)
                    {
                        periodoFeriasUserControl.SugereDeducaoIRRFDescontoCheckBox(filialTextBox.IdFilial);
                        periodoFeriasUserControl.SugereDeducaoPADescontoCheckBox(filialTextBox.IdFilial);
                    }
                }
                else
                {
                    selecaoFuncionariosControl.SetFuncionarios(new FuncionarioSimplificado[0]);
                    selecaoFuncionariosControl.Enabled = false;
                }
                selecaoFuncionariosControl.Reload();
                selecaoFuncionariosControl.EndUpdate();

                // The editor learns the branch after the employee list has reloaded.
                FeriasColetivasRegistroEditor editor = Editor as FeriasColetivasRegistroEditor;
                if (editor != null)
                {
                    // Can be null when the branch was cleared, which passes that state on to the
                    // editor as well.
                    editor.FilialSelecionada = filialTextBox.FilialSelecionada;
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Save flow. It needs a selected record. It then runs the integration checks, the form and
        /// period validators, the paid-leave clause dialog, the editor's Recupera, and the
        /// per-record rule checks. Only after all of that does it call Grava. Each early return
        /// inside the try leaves cancelar true, so the record stays on screen.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            if (Editor.Selecionados.Count <= 0)
                return;

            // Only the first selected record decides the integration check. The later rule checks
            // loop over all selected records.
            FeriasColetivas arg = Editor.Selecionados[0].Editado as FeriasColetivas;
            if (arg == null)
                return;

            // The integration check runs before the form validators. A record whose linked titles
            // fall inside a blocked integration period is refused without validating anything
            // else.
            var dadosIntegracao = ELDETEC.Radar.Biz.IntegracoesHelper.GetDadosIntegracaoEfetuada(Editor.CalculoBiz.Le(arg.IdCalculo), Editor.FinanceiroBiz, null);
            if (dadosIntegracao.IntegracaoBloqueada())
            {
                MessageBox.Show($"O cálculo não pode ser efetuado pois o mesmo já possui títulos no {dadosIntegracao.GetModulo()} e o período de integração encontra-se bloqueado até {dadosIntegracao.MesAnoBloqueioIntegracao}.",
                    "Radar Folha",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            // When integration was already done, the user must confirm explicitly. The default
            // button is No, so pressing Enter cancels.
            if (dadosIntegracao.GetMensagemIntegracaoEfetuada(out string mensagemIntegracaoEfetuada) 
                && MessageBox.Show(mensagemIntegracaoEfetuada, "Radar Folha", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;

            // Validators run only after both integration prompts. A refused integration never
            // shows validation errors.
            if (!formValidator.IsValid || !periodoFeriasUserControl.IsValid)
                return;

            Cursor = Cursors.WaitCursor;
            // Stays false on a normal save or a WKBizException, and the finally block then resets
            // the editor to insert mode.
            bool cancelar = false;
            try
            {
                // The paid-leave clause check needs both dates and at least one employee.
                // Otherwise it is skipped and the save goes on.
                if (selecaoFuncionariosControl.FuncionariosSelecionados.Length > 0 && 
                    periodoFeriasUserControl.DataInicioFerias > DateTime.MinValue && 
                    periodoFeriasUserControl.DataTerminoFerias > DateTime.MinValue)
                {
                    // Collects the codes of employees with a paid-leave clause in the vacation
                    // range, plus the distinct clause dates across them.
                    ArrayList codigosEmpregados = new ArrayList();
                    ArrayList datas = new ArrayList();
                    foreach (FuncionarioSimplificado funcionario in selecaoFuncionariosControl.FuncionariosSelecionados)
                    {
                        // Called once per selected employee with the same start and end dates
                        // taken from the period control.
                        DiversosLicencaRemuneradaFerias[] clausulasRemuneradaFerias = Editor.BizFerias.GetClausulasLicencaRemuneradaFeriasNoPeriodo(funcionario.Id, 
                                                             periodoFeriasUserControl.DataInicioFerias,
                                                             periodoFeriasUserControl.DataTerminoFerias);
                        if (clausulasRemuneradaFerias.Length > 0)
                        {
                            codigosEmpregados.Add(funcionario.Codigo);
                            foreach (DiversosLicencaRemuneradaFerias dado in clausulasRemuneradaFerias)
                            {
                                // Keeps each clause date only once even when several employees
                                // share it, so the dialog shows each date a single time.
                                if (!datas.Contains(dado.DataLicencaRemuneradaFerias))
                                {
                                    datas.Add(dado.DataLicencaRemuneradaFerias);
                                }
                            }
                        }
                    }
                    // Codes and dates are sorted ascending before being shown. For example, codes
                    // 15 and 12 appear as 12, 15.
                    codigosEmpregados.Sort();
                    datas.Sort();
                    if (codigosEmpregados.Count > 0)
                    {
                        // The ArrayLists hold only uint codes and DateTime values, which is what
                        // the typed ToArray casts require.
                        using (LicencaRemuneradaFeriasForm licencaRemuneradaFeriasForm = new LicencaRemuneradaFeriasForm(
                                   (uint[])codigosEmpregados.ToArray(typeof(uint)),
                                   (DateTime[])datas.ToArray(typeof(DateTime))))
                        {
                            // Only an explicit No stops the save. Any other result continues.
                            if (licencaRemuneradaFeriasForm.ShowDialog() == DialogResult.No)
                            {
                                cancelar = true;
                                // Returning inside using disposes the dialog, and then the finally
                                // block runs with cancelar true.
                                return;
                            }
                        }
                    }
                }

                // Recupera must run before the loop, because the checks below read the editor's
                // Editado copies, filled from the controls through OnRecuperaRegistros.
                Editor.Recupera();
                if (Editor.Selecionados.Count > 0)
                {
                    foreach (Registro registro in Editor.Selecionados)
                    {
                        // Inicial may be null for a record that has no saved state.
                        // RecalculoValido accepts that case.
                        var inicial = (FeriasColetivas) registro.Inicial;
                        var editado = (FeriasColetivas) registro.Editado;

                        if (!RecalculoValido(inicial, editado))
                        {
                            cancelar = true;
                            return;
                        }

                        // The splitting check runs only for records with fewer than 30 days of
                        // leave and a calculation start before 2017-11-11. Records with 30 or more
                        // days, or starting on or after that date, skip it.
                        if (editado.DiasGozo < 30 && editado.DataInicioCalculo < new DateTime(2017, 11, 11))
                        {
                            // May remove flagged employees from editado through the selection
                            // dialog.
                            VerificaPodeFracionar(editado);
                            // The dialog above can remove every employee. The save is then stopped
                            // and the form is left as is, because cancelar prevents the reset in
                            // finally.
                            if (!editado.TemFuncionarios)
                            {
                                MessageBox.Show($"Não há {Funcionario.DescricaoTelaPlural} para efetuar o cálculo de férias.", "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                cancelar = true;
                                return;
                            }
                        }

                        // The two-day rule runs only when a start date is set and it falls on or
                        // after 2017-11-09. Records with only a cash allowance (DataInicio =
                        // MinValue) skip it.
                        if (editado.DataInicio != DateTime.MinValue && editado.DataInicio >= new DateTime(2017, 11, 9))
                        {
                            // May remove employees whose start falls right before a holiday or a
                            // weekly rest day.
                            VerificaInicioFerias(editado);
                            if (!editado.TemFuncionarios)
                            {
                                MessageBox.Show($"Não há {Funcionario.DescricaoTelaPlural} para efetuar o cálculo de férias.", "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                cancelar = true;
                                return;
                            }
                        }

                        // A Cancel in the 13th-salary dialog aborts the whole save. Yes or No
                        // continue, possibly with a shorter employee list.
                        if (!VerificarAdt13(editado))
                        {
                            cancelar = true;
                            return;
                        }
                    }

                    // Grava receives the tag holding the progress form's remote handler.
                    // OnRegistrosGravados later ends the progress form with that handler and shows
                    // the results.
                    using (ProgressBarForm progressBarForm = new ProgressBarForm())
                    {
                        // Sets the progress form to vacation calculation parameters before its
                        // remote handler is taken for the tag.
                        progressBarForm.ParametrosProgressBar = new ParametrosCalculoFeriasProgressBar();

                        var tag = new FeriasRegistroEditor.Tag(progressBarForm.GetRemoteEventHandler());
                        // Grava is called before the dialog is shown, so the handler in the tag
                        // already exists when saving starts.
                        Editor.Grava(tag);

                        progressBarForm.ShowDialog(FindForm());
                    }
                }
            }
            catch (WKBizException exception)
            {
                ((BaseForm)FindForm()).MessageBox(exception.Message);
            }
            finally
            {
                // After a cancelled check the form keeps its data so the user can fix it.
                // Otherwise, including after a WKBizException, the editor returns to insert mode.
                if (!cancelar)
                {
                    Editor.OnInclusao();
                }
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Returns false only when an edit to a saved record must be rejected. A new record, a
        /// change to the simulated or scheduled flags, or a change the editor calls an MP 927
        /// recalculation is always accepted.
        /// </summary>
        private bool RecalculoValido(FeriasColetivas inicial, FeriasColetivas editado)
        {
            // A new record, with no initial state, is accepted, and so is any change to the
            // simulated or scheduled flag, whatever else changed.
            if (inicial == null ||
                inicial.Simulado != editado.Simulado ||
                inicial.Programacao != editado.Programacao)
            {
                return true;
            }

            // When the editor says the change is an MP 927 recalculation, none of the stricter
            // rules below apply.
            if (FeriasColetivasRegistroEditor.RecalculoFeriasMP927(inicial, editado))
                return true;

            // These rules apply only to records that already exist, since Id 0 means a new record.
            if (inicial.Id > 0)
            {
                // A change to the MP 927 information is allowed only if the employee list is left
                // exactly as it was.
                if (inicial.InfosMP927 != editado.InfosMP927)
                {
                    // The comparison covers the whole employee id arrays. Adding or removing any
                    // employee blocks an MP 927 change.
                    if (!CollectionHelper.Equals(inicial.GetFuncionarios(), editado.GetFuncionarios()))
                    {
                        DataForm.MessageBox($"Para alteração do cálculo da MP 927/2020, a lista de {Funcionario.DescricaoTelaPlural} não deve ser alterada.");
                        return false;
                    }
                    return true;
                }
                else if (inicial.CalculoMP927UmTerco && inicial.DataPagamento != editado.DataPagamento)
                {
                    // Each edited employee must already be in the initial record. For example,
                    // initial {1,2} with edited {1} passes, and edited {1,3} fails.
                    if (!editado.GetFuncionarios().All(x => inicial.TemFuncionario(x)))
                    {
                        DataForm.MessageBox($"Para alteração da data de pagamento do cálculo de 1/3 s/ Férias da MP 927/2020, não podem ser incluídos novos {Funcionario.DescricaoTelaPlural} ao cálculo.");
                        return false;
                    }
                    return true;
                }
            }

            // Verifica se foi alterado algo no cálculo
            if (editado.GetFuncionarios().All(x => inicial.GetFuncionarios().Contains(x)))
            {
                DataForm.MessageBox("Nenhuma informação do cálculo selecionado foi alterada.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Receives the filtered list and makes it the editor's data source. It turns the status
        /// bar's filter indicator on when any field is filtered, then reloads the grid with
        /// repainting suspended.
        /// </summary>
        public override void filtroHelper_OnFiltrar(object sender, OnFiltrarEventArgs<FeriasColetivas> args)
        {
            Grid.GridControl.BeginUpdate();
            // The filtered sequence is copied into a new ArrayList before being handed to the
            // editor.
            var obj = new ArrayList(args.ListaFiltrada.ToArray());
            // Writes to the field directly. It is set by the Editor getter, which has already run
            // in the constructor.
            editor.SetDataSource(obj);
            editor.StatusBar.ExibirFiltro = args.CamposFiltrados.Any();
            Grid.GridControl.Reload();
            Grid.GridControl.EndUpdate();
        }

        /// <summary>
        /// Handles the Cancel button by calling Application.Exit, which closes all of the
        /// application's forms, not just this control.
        /// </summary>
        private void OnSair(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Enforces the two-day rule for each employee in the record. It flags employees whose day
        /// after or second day after the start is a holiday or a rest day for that employee. If any
        /// are flagged, it asks which of them to keep and removes the rest from the record.
        /// </summary>
        private void VerificaInicioFerias(FeriasColetivas ferias)
        {
            // Checks the two days after DataInicio, not the start day itself. For a start on the
            // 10th, the 11th and 12th are tested against each employee's holidays and rest days.
            DateTime data1 = ferias.DataInicio.AddDays(1);
            DateTime data2 = ferias.DataInicio.AddDays(2);

            FuncionarioFiltro filtro = new FuncionarioFiltro();
            filtro.AdicionaIdFuncionario(ferias.GetFuncionarios());
            // Loads the full employee data for the record's ids, because holiday and rest-day
            // checks need more than the id.
            Funcionario[] funcionarios = Editor.BizFuncionario.Busca(filtro, false, false);
            List<uint> funcionariosComProblema = new List<uint>();
            foreach(Funcionario funcionario in funcionarios)
            {
                // The checks short-circuit, so once one day matches, the remaining lookups for
                // that employee are skipped.
                if (Editor.FeriadoBiz.EhFeriado(funcionario, data1) ||
                    Editor.EhDSR(funcionario, data1) ||
                    Editor.FeriadoBiz.EhFeriado(funcionario, data2) ||
                    Editor.EhDSR(funcionario, data2))
                {
                    funcionariosComProblema.Add(funcionario.Id);
                }
            }

            if (funcionariosComProblema.Count == 0)
                return;

            string mensagem = $"É vedado o início das férias no período de dois dias que antecede feriado ou dia de repouso semanal remunerado, conforme §3º do artigo 134 da CLT. Redação dada pela Lei nº 13.467/2017.{Environment.NewLine}{Environment.NewLine}" +
                              $"Selecione o(s) {Funcionario.DescricaoTela}(s) que deseja manter no cálculo de Férias Coletivas.";

            uint[] idsSelecionados;
            // The dialog receives only the flagged ids, the message, and whether the picker is
            // currently showing dismissed employees.
            using (FuncionariosFracionadosForm form = new FuncionariosFracionadosForm(funcionariosComProblema.ToArray(), selecaoFuncionariosControl.GridEstaExibindoDemitidos, mensagem))
            {
                form.ShowDialog();
                idsSelecionados = form.IdsSelecionados;
            }

            // A null selection leaves the list untouched. Otherwise every flagged employee missing
            // from the selection is removed, so choosing nobody removes all flagged employees.
            if (idsSelecionados != null)
            {
                // Excluindo do cálculo os funcionários não selecionados.
                foreach (uint idFuncionario in funcionariosComProblema)
                {
                    if (!idsSelecionados.Contains(idFuncionario))
                        ferias.RemoveFuncionario(idFuncionario);
                }
            }
        }

        /// <summary>
        /// Enforces the splitting age rule. Employees whose age is below 18 or above 50 are flagged
        /// and offered in the same keep-or-remove dialog as the two-day rule.
        /// </summary>
        private void VerificaPodeFracionar(FeriasColetivas ferias)
        {
            FuncionarioFiltro filtro = new FuncionarioFiltro();
            filtro.AdicionaIdFuncionario(ferias.GetFuncionarios());
            Funcionario[] funcionarios = Editor.BizFuncionario.Busca(filtro, false, false);
            List<uint> funcionariosComProblema = new List<uint>();
            foreach(Funcionario funcionario in funcionarios)
            {
                // Age is taken on the vacation start date. When no start date is set (MinValue),
                // the start of the cash allowance period is used instead, so pure allowance
                // records are still checked.
                int idade = DateTimeHelper.GetIdade(funcionario.DataNascimento, ferias.DataInicio != DateTime.MinValue ? ferias.DataInicio : ferias.DataInicioAbonoPecuniario);
                // An employee aged exactly 18 or exactly 50 is not flagged. Only ages below 18 or
                // above 50 count as a problem.
                if (idade < 18 || idade > 50)
                {
                    funcionariosComProblema.Add(funcionario.Id);
                }
            }

            if (funcionariosComProblema.Count == 0)
                return;

            string mensagem = $"Conforme Art. 134 §2º da CLT, empregados com idade inferior à 18 anos e superior a 50 anos não poderão ter seu período de gozo de férias fracionado.{Environment.NewLine}{Environment.NewLine}" +
                              $"Selecione o(s) {Funcionario.DescricaoTela}(s) que deseja manter no cálculo de Férias Coletivas.";

            uint[] idsSelecionados;
            using (FuncionariosFracionadosForm form = new FuncionariosFracionadosForm(funcionariosComProblema.ToArray(), selecaoFuncionariosControl.GridEstaExibindoDemitidos, mensagem))
            {
                form.ShowDialog();
                idsSelecionados = form.IdsSelecionados;
            }

            // As in VerificaInicioFerias, a null selection keeps everyone, and flagged employees
            // left out of the selection are removed from this record.
            if (idsSelecionados != null)
            {
                // Excluindo do cálculo os funcionários não selecionados.
                foreach(uint idFuncionario in funcionariosComProblema)
                {
                    if (!idsSelecionados.Contains(idFuncionario))
                        ferias.RemoveFuncionario(idFuncionario);
                }
            }
        }

        /// <summary>
        /// Handles the union rule for the 13th-salary advance. It returns false only when the user
        /// picks Cancel in the partial case. When every employee qualifies and the answer is No,
        /// Adiantar13Salario is left unchanged, not set to false.
        /// </summary>
        private bool VerificarAdt13(FeriasColetivas ferias)
        {
            if (DeveVerificarAdt13NoSindicato(ferias))
            {
                StringBuilder mensagem = new StringBuilder();
                // The message begins with the plural label, followed by the qualifying employees
                // appended in the loop below.
                mensagem.Append($"{Funcionario.DescricaoTelaPluralUpper}: ");
                List<uint> funcionariosAvaliar = new List<uint>();

                uint[] idsFuncionarios = ferias.GetFuncionarios();
                foreach (uint idFuncionario in idsFuncionarios)
                {
                    // Reads each employee one at a time to test eligibility, so the cost grows
                    // with the number of employees in the record.
                    Funcionario funcionario = Editor.BizFuncionario.Le(idFuncionario);
                    if (FuncionarioComDireitoAdt13(ferias, funcionario))
                    {
                        // Separates names with ", " only from the second one on, giving for
                        // example "12 - Ana, 15 - Rui".
                        if (funcionariosAvaliar.Count > 0)
                            mensagem.Append(", ");
                        mensagem.AppendFormat("{0} - {1}", funcionario.Codigo, funcionario.Nome);
                        funcionariosAvaliar.Add(idFuncionario);
                    }
                }

                if (funcionariosAvaliar.Count > 0)
                {
                    // When every employee in the record qualifies, a single Yes/No decides the
                    // advance for all of them. When only some qualify, the qualifying ones can
                    // only be paid through a new record, so Yes removes them here and the rest are
                    // saved without the advance.
                    if (funcionariosAvaliar.Count == idsFuncionarios.Length)
                    {
                        string msgStr = $"Os {Funcionario.DescricaoTelaPlural} possuem direito ao recebimento do adiantamento do 13º salário por ocasião das férias. Deseja efetuar o pagamento?";
                        if (DataForm.MessageBox(msgStr, MessageBoxIcon.Question, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            ferias.Adiantar13Salario = true;
                        }
                    }
                    else
                    {
                        mensagem.AppendLine();
                        mensagem.AppendLine();
                        mensagem.AppendFormat("Conforme determinação sindical, os {0} acima possuem o direito ao recebimento do adiantamento do 13º salário por ocasião das férias. ", Funcionario.DescricaoTelaPlural);
                        mensagem.AppendFormat("Para efetuar o pagamento será necessário a seleção dos {0} em uma nova marcação das férias coletivas. ", Funcionario.DescricaoTelaPlural);
                        mensagem.AppendFormat("Deseja efetuar o pagamento apenas para os {0} que não tem direito ao recebimento?", Funcionario.DescricaoTelaPlural);
                        DialogResult result = DataForm.MessageBox(mensagem.ToString(), MessageBoxIcon.Question, MessageBoxButtons.YesNoCancel);
                        if (result == DialogResult.Cancel)
                            return false;
                        if (result == DialogResult.Yes)
                        {
                            foreach (uint idFuncionario in funcionariosAvaliar)
                            {
                                ferias.RemoveFuncionario(idFuncionario);
                            }
                        }
                    }
                }
            }

            // Also returns true when the union rule does not apply or nobody qualifies, so the
            // save goes on unchanged.
            return true;
        }

        /// <summary>
        /// Valid only when the picker reports a non-null, non-empty selection. Otherwise the
        /// designer's error message about no employee being selected is shown.
        /// </summary>
        private void selecaoFuncionariosCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            e.IsValid = selecaoFuncionariosControl.Selecionados != null && selecaoFuncionariosControl.Selecionados.Length > 0;
        }

        /// <summary>
        /// Reads Selecionados[0], so a record must be selected whenever the user toggles the box.
        /// </summary>
        private void liberarRadarWebCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Ignores changes made while a record is being displayed, because OnMostraRegistros
            // sets Checked itself. This stops programmatic changes from being saved.
            if (Editor.EstaMostrandoRegistro)
                return;

            FeriasColetivas original = (FeriasColetivas)Editor.Selecionados[0].Inicial;
            FeriasColetivas editado = (FeriasColetivas)Editor.Selecionados[0].Editado;
            // Saved right away through the editor, separately from the OK button flow.
            editado.LiberarRadarWeb = liberarRadarWebCheckBox.Checked;

            FeriasColetivasRegistroEditor editor = Editor as FeriasColetivasRegistroEditor;
            // Passes both the initial and edited states, so the editor has the before and after
            // values of the flag.
            editor?.GravaLiberarRadarWeb(original, editado);
        }

        /// <summary>
        /// Decides whether the web release option is available for the branch in the box.
        /// OnMostraRegistros calls it after setting the branch, and in insert mode the branch has
        /// just been reset to 0, so the option starts disabled.
        /// </summary>
        private bool DeveHabilitarLiberarRadarWeb()
        {
            // Branch 0 means no branch is chosen, so the option stays disabled.
            if (filialTextBox.IdFilial == 0)
            {
                return false;
            }

            // Missing branch permissions count the same as a branch without permission to release
            // vacations.
            PermissoesFilialFolha permissoesFilialFolha = Editor.BizFilial.LePermissoes(filialTextBox.IdFilial);
            if (permissoesFilialFolha == null)
            {
                return false;
            }

            return permissoesFilialFolha.EfetuarLiberacaoFerias;
        }
    }
}
