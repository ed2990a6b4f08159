/*
 * A Windows Forms screen for collective vacation records, docked in three parts: a competence tree
 * on the left, a grid of records at the top, and an edit panel below it for branch, vacation
 * period and employee selection. Picking a tree node makes the editor load records for that month,
 * year or the whole visible window; the filter helper then filters them and the grid repaints. The
 * OK button runs several confirmations and then saves through the editor, passing a progress-form
 * tag that OnRegistrosGravados uses to show the calculation result. The Load handler fills in the
 * process counters and Dispose records them. The FiltroHelper property must be set before any tree
 * selection, save or delete runs.
 */
using System;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using WK;
using WK.Collections;
using WK.Objetos;
using WK.Windows;
using WK.Windows.Forms;
using WK.Windows.Filtro;
using WK.Windows.Filtro.Objetos;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Selecoes;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows.Processos;

using BizFerias = ELDETEC.Radar.Folha.Biz.BizFerias;

namespace FPFerias.Controls
{
	/// <summary>
  /// Description for FeriasColetivasUserControl.
	/// </summary>
  [ToolboxBitmap(typeof(UserControl))]
  public class FeriasColetivasUserControl : FeriasUserControl
	{
  #region Atributos

    /// <summary>
    /// Created on first read of the Editor property. filtroHelper_OnFiltrar reads this field
    /// directly, which works because the constructor has already read Editor.
    /// </summary>
    private FeriasColetivasRegistroEditor editor;
    /// <summary>
    /// Set only through the FiltroHelper property. The tree, save and delete handlers use it
    /// without a null check, so it must be assigned before they run.
    /// </summary>
    private FiltroHelper<FeriasColetivas> filtroHelper;

  #endregion

  #region Atributos Visuais

    private FeriasColetivasGrid wkGrid;
    private RadarDataTreeView dataTreeView;
    private WK.Windows.Forms.WKSplitter wkVertSplitter;
    private WK.Windows.Forms.WKGridColumn codigoGridColumn;
    private WK.Windows.Forms.WKGridColumn mesAnoGridColumn;
    private WK.Windows.Forms.WKGridColumn diasGozoGridColumn;
    private WK.Windows.Forms.WKGridColumn dataRetornoGridColumn;
    private WK.Windows.Forms.WKGridColumn dataPagamentoGridColumn;
    private WK.Windows.Forms.WKSplitter wkHorzSplitter;
    private System.Windows.Forms.Panel dataPanel;
    private System.Windows.Forms.Label acaoLabel;
    private ELDETEC.Radar.Windows.FilialTextBox filialTextBox;
    private Label label1;
    private Label filialLabel;
    private PeriodoCalculoUserControl periodoFeriasUserControl;
    private SelecaoFuncionariosControl selecaoFuncionariosControl;
    private Button okFeriasColetivasButton;
    private Button cancelarFeriasColetivasButton;
    private WKGridColumn periodoGozoGridColumn;
    private WKGridColumn diasAbonoGridColumn;
    private WKGridColumn periodoAbonoGridColumn;
    private WKGridColumn simuladoGridColumn;
    private FormDataBinder formDataBinder;
    private WK.Windows.Forms.Validators.FormValidator formValidator;
    private WK.Windows.Forms.Validators.CustomValidator selecaoFuncionariosCustomValidator;

    #endregion

  #region Construtor e Destrutor

    /// <summary>
    /// Construtor para criação de um objeto da classe FeriasColetivasUserControl.
    /// </summary>
    public FeriasColetivasUserControl(MainForm form)
		{
      // Initialize the form.
			InitializeComponent();	
			// Must follow InitializeComponent, because it uses wkGrid and dataTreeView, which are
			// created there.
			WKInitializeForm();

      // Inicializa alguns componentes.
      periodoFeriasUserControl.Editor = this.Editor;
      // The period control gets the same editor instance before its own initialisation, so both
      // controls work on the same records.
      periodoFeriasUserControl.WKInitializeForm();

      // Inicializa as permissões da lista.
      AcceptButton.Enabled = form.PodeIncluirRegistros();
    }

    /// <summary>
    /// Inicializa o formulário.
    /// </summary>
    private void WKInitializeForm()
    {
      // Configurações da WKGrid de férias.
      wkGrid.Editor = this.Editor;

      // Atualiza os dados contador do processo de folha.
      this.Editor.OnInclusao();
      
      // Cria a propriedade PeriodosEmpresarial/PeriodosMovimentacao na TreeView.
      CriaTree();
    }

    /// <summary>
    /// Initialize the form.
    /// </summary>
    private void InitializeComponent()
    {
      this.Load += new System.EventHandler(this.FeriasIndividualUserControl_Load);

      this.components = new System.ComponentModel.Container();
      this.dataTreeView = new RadarDataTreeView();
      this.wkVertSplitter = new WK.Windows.Forms.WKSplitter();
      this.wkGrid = new FeriasColetivasGrid();
      this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.mesAnoGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.diasGozoGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.dataRetornoGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.dataPagamentoGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.periodoGozoGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.simuladoGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.diasAbonoGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.periodoAbonoGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.wkHorzSplitter = new WK.Windows.Forms.WKSplitter();
      this.filialTextBox = new ELDETEC.Radar.Windows.FilialTextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.filialLabel = new System.Windows.Forms.Label();
      this.dataPanel = new System.Windows.Forms.Panel();
      this.acaoLabel = new System.Windows.Forms.Label();
      this.periodoFeriasUserControl = new PeriodoCalculoUserControl();
      this.selecaoFuncionariosControl = new ELDETEC.Radar.Windows.SelecaoFuncionariosControl();
      this.okFeriasColetivasButton = new Button();
      this.cancelarFeriasColetivasButton = new Button();
      ((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
      this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
      this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
      this.selecaoFuncionariosCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
      this.dataPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // dataTreeView
      // 
      this.formDataBinder.SetBindActions(this.dataTreeView, WK.Windows.Forms.DataBindActions.Mostra);
      this.formDataBinder.SetBindFormat(this.dataTreeView, WK.Windows.Forms.DataBindFormat.Nenhum);
      this.formDataBinder.SetBindProperty(this.dataTreeView, null);
      this.dataTreeView.CausesValidation = false;
      this.dataTreeView.Dock = System.Windows.Forms.DockStyle.Left;
      this.dataTreeView.HideSelection = false;
      this.dataTreeView.ImageIndex = -1;
      this.dataTreeView.MostrarData = false;
      this.dataTreeView.Name = "dataTreeView";
      this.dataTreeView.RootName = "Competências";
      this.dataTreeView.SelectedImageIndex = -1;
      this.dataTreeView.Size = new System.Drawing.Size(107, 600);
      this.dataTreeView.TabIndex = 0;
      this.dataTreeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.dataTreeView_SelecionouElementoRaiz);
      this.dataTreeView.SelecionouMesAno += new WK.Windows.Forms.DataTreeViewMesAnoEventHandler(this.dataTreeView_SelecionouMesAno);
      this.dataTreeView.SelecionouAno += new WK.Windows.Forms.DataTreeViewAnoEventHandler(this.dataTreeView_SelecionouAno);
      // 
      // wkVertSplitter
      // 
      this.wkVertSplitter.Location = new System.Drawing.Point(107, 0);
      this.wkVertSplitter.Name = "wkVertSplitter";
      this.wkVertSplitter.Size = new System.Drawing.Size(3, 600);
      this.wkVertSplitter.TabIndex = 1;
      this.wkVertSplitter.TabStop = false;
      // 
      // wkGrid
      // 
      this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.Todas);
      this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.Nenhum);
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
            this.simuladoGridColumn});
      this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
      this.wkGrid.Location = new System.Drawing.Point(110, 0);
      this.wkGrid.Name = "wkGrid";
      this.wkGrid.Size = new System.Drawing.Size(690, 128);
      this.wkGrid.TabIndex = 2;
      this.wkGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGrid_LoadCellStyle);
      // 
      // codigoGridColumn
      // 
      this.codigoGridColumn.DefaultWidth = 100;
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
      // simuladoGridColumn
      // 
      this.simuladoGridColumn.DefaultWidth = 80;
      this.simuladoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
      this.simuladoGridColumn.MappingName = null;
      this.simuladoGridColumn.Text = "Simulado";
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
      // wkHorzSplitter
      // 
      this.wkHorzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
      this.wkHorzSplitter.Location = new System.Drawing.Point(110, 128);
      this.wkHorzSplitter.Name = "wkHorzSplitter";
      this.wkHorzSplitter.Size = new System.Drawing.Size(690, 3);
      this.wkHorzSplitter.TabIndex = 3;
      this.wkHorzSplitter.TabStop = false;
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
      this.selecaoFuncionariosCustomValidator.ErrorMessage = "Nenhum " + ELDETEC.Radar.Objetos.Funcionario.DescricaoTela + " foi selecionado para o cá" +
          "lculo de férias";
      this.selecaoFuncionariosCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.selecaoFuncionariosCustomValidator_CustomValidation);
      // 
      // dataPanel
      // 
      this.dataPanel.AutoScroll = true;
      this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(670, 366);
      this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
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
      this.dataPanel.Size = new System.Drawing.Size(690, 469);
      this.dataPanel.TabIndex = 4;
      // 
      // acaoLabel
      // 
      this.acaoLabel.AutoSize = true;
      this.acaoLabel.Location = new System.Drawing.Point(14, 14);
      this.acaoLabel.Name = "acaoLabel";
      this.acaoLabel.Size = new System.Drawing.Size(46, 13);
      this.acaoLabel.TabIndex = 0;
      this.acaoLabel.Text = "Inclusão";
      // 
      // label1
      // 
      this.label1.Location = new System.Drawing.Point(14, 35);
      this.label1.Name = "label1";
      this.label1.Text = "Filial:";
      this.label1.Size = new System.Drawing.Size(40, 20);
      this.label1.TabIndex = 1;
      this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // filialTextBox
      // 
      this.formDataBinder.SetBindActions(this.filialTextBox, WK.Windows.Forms.DataBindActions.Todas);
      this.formDataBinder.SetBindFormat(this.filialTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
      this.formDataBinder.SetBindProperty(this.filialTextBox, "IdFilial");
      this.filialTextBox.AcceptButton = this.AcceptButton;
      this.filialTextBox.DescricaoLabel = this.filialLabel;
      this.filialTextBox.Location = new System.Drawing.Point(92, 36);
      this.filialTextBox.Name = "filialTextBox";
      this.filialTextBox.Numerico = true;
      this.filialTextBox.Size = new System.Drawing.Size(56, 20);
      this.filialTextBox.TabIndex = 2;
      this.filialTextBox.TabStop = true;
      this.filialTextBox.Text = "";
      this.filialTextBox.RegistroChanged += new System.EventHandler(this.filialTextBox_RegistroChanged);
      // 
      // filialLabel
      // 
      this.filialLabel.Location = new System.Drawing.Point(154, 35);
      this.filialLabel.Name = "filialLabel";
      this.filialLabel.Size = new System.Drawing.Size(338, 20);
      this.filialLabel.TabIndex = 3;
      this.filialLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // periodoFeriasUserControl
      // 
      this.periodoFeriasUserControl.Location = new System.Drawing.Point(14, 60);
      this.periodoFeriasUserControl.Name = "periodoFeriasUserControl";
      this.periodoFeriasUserControl.TabIndex = 4;
      this.periodoFeriasUserControl.ExibirAdiantarFerias = true;
      // 
      // selecaoFuncionariosControl
      // 
      this.selecaoFuncionariosControl.Location = new System.Drawing.Point(14, 180);
      this.selecaoFuncionariosControl.Anchor =  System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.selecaoFuncionariosControl.Filtro = null;
      this.selecaoFuncionariosControl.IniciarSelecionados = false;
      this.selecaoFuncionariosControl.Name = "selecaoFuncionariosControl";
      this.selecaoFuncionariosControl.Size = new System.Drawing.Size(664, 240);
      this.selecaoFuncionariosControl.TabIndex = 5;
      this.selecaoFuncionariosControl.TabStop = true;
      this.selecaoFuncionariosControl.TreeFiliais = false;
      // 
      // okFeriasColetivasButton
      // 
      this.okFeriasColetivasButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
      this.okFeriasColetivasButton.Location = new System.Drawing.Point(518, 431);
      this.okFeriasColetivasButton.Name = "okFeriasColetivasButton";
      this.okFeriasColetivasButton.Size = new System.Drawing.Size(72, 25);
      this.okFeriasColetivasButton.TabIndex = 6;
      this.okFeriasColetivasButton.Text = "OK";
      this.okFeriasColetivasButton.Click += new System.EventHandler(this.okButton_Click);
      // 
      // cancelarFeriasColetivasButton
      // 
      this.cancelarFeriasColetivasButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
      this.cancelarFeriasColetivasButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cancelarFeriasColetivasButton.Location = new System.Drawing.Point(598, 430);
      this.cancelarFeriasColetivasButton.Name = "cancelarFeriasColetivasButton";
      this.cancelarFeriasColetivasButton.Size = new System.Drawing.Size(73, 26);
      this.cancelarFeriasColetivasButton.TabIndex = 7;
      this.cancelarFeriasColetivasButton.Text = "Cancelar";
      this.cancelarFeriasColetivasButton.Click += new System.EventHandler(this.OnSair);
      // 
      // FeriasColetivasUserControl
      // 
      this.Controls.Add(this.dataPanel);
      this.Controls.Add(this.wkHorzSplitter);
      this.Controls.Add(this.wkGrid);
      this.Controls.Add(this.wkVertSplitter);
      this.Controls.Add(this.dataTreeView);
      this.Name = "FeriasColetivasUserControl";
      this.Size = new System.Drawing.Size(800, 600);
      ((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
      this.dataPanel.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

    #region Métodos

    /// <summary>
    /// Cria a TreeView com a propriedade PeriodosEmpresarial/PeriodosMovimentacao.
    /// </summary>
    private void CriaTree()
    {
      // The visible window sets the range of competences the tree offers. Descending order lists
      // the newest first.
      PeriodoMovimentacaoBloqueio periodos = this.Editor.BizFerias.LePeriodoMovimentacaoBloqueio();
      dataTreeView.Ordenacao = TipoOrdenacao.Descendente;
      dataTreeView.SetPeriodo(periodos.InicioVisualizacao, periodos.TerminoVisualizacao);

      // Busca os períodos empresariais.
      PeriodosEmpresarial pe = this.Editor.BizFerias.GetPeriodosEmpresarial();
      // Hands the company periods to the tree.
      dataTreeView.PeriodosEmpresarial = pe;

      //Expande os anos
      TreeNode raiz = dataTreeView.Nodes[0];
      // Nodes[0] is the root built from RootName ("Competências"). Expanding it shows the years at
      // once.
      raiz.Expand();
    }
    #endregion

    #region Eventos

    /// <summary>
    /// Resets the editor to inclusion, loads the chosen month and pushes the records through the
    /// filter helper. BeginUpdate/EndUpdate make the grid repaint once instead of once per row.
    /// </summary>
    private void dataTreeView_SelecionouMesAno(object sender, MesAnoSelecionadoEventArgs e)
    {
      this.Cursor = Cursors.WaitCursor;

      FeriasColetivasRegistroEditor re = this.Editor as FeriasColetivasRegistroEditor;
      if (re != null)
      {
        wkGrid.GridControl.BeginUpdate();
        re.OnInclusao();
        re.MostraMesAno(e.MesAno);
        // OfType keeps only FeriasColetivas entries from the editor's untyped data source before
        // they reach the typed filter helper.
        filtroHelper.SetDataSource((re.DataSource as IEnumerable).OfType<FeriasColetivas>());
        filtroHelper.FiltrarCampos();
        wkGrid.Reload();
        wkGrid.GridControl.EndUpdate();
      }

      this.Cursor = Cursors.Arrow;
    }

    /// <summary>
    /// Same sequence as the month handler, but MostraAno loads a whole year.
    /// </summary>
    private void dataTreeView_SelecionouAno(object sender, AnoSelecionadoEventArgs e)
    {
      this.Cursor = Cursors.WaitCursor;

      FeriasColetivasRegistroEditor re = this.Editor as FeriasColetivasRegistroEditor;
      if (re != null)
      {
        wkGrid.GridControl.BeginUpdate();
        re.OnInclusao();
        re.MostraAno(e.Ano);
        filtroHelper.SetDataSource((re.DataSource as IEnumerable).OfType<FeriasColetivas>());
        filtroHelper.FiltrarCampos();
        wkGrid.Reload();
        wkGrid.GridControl.EndUpdate();
      }

      this.Cursor = Cursors.Arrow;
    }

    /// <summary>
    /// Choosing the root does not use MostraMesAno/MostraAno. It searches with a filter bounded by
    /// the same visible window the tree was built from, so every listed competence is covered.
    /// </summary>
    private void dataTreeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
    {
      this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

      FeriasColetivasRegistroEditor re = this.Editor as FeriasColetivasRegistroEditor;
      if (re != null)
      {

        re.OnInclusao();

        PeriodoMovimentacaoBloqueio periodos = re.BizFerias.LePeriodoMovimentacaoBloqueio();
        FeriasColetivasFiltro filtro = new FeriasColetivasFiltro();
        filtro.InicioFerias = periodos.InicioVisualizacao;
        filtro.TerminoFerias = periodos.TerminoVisualizacao;
        // The search runs before BeginUpdate, so only the filter and reload steps are inside the
        // suspended-paint block.
        re.Busca(filtro);

        wkGrid.GridControl.BeginUpdate();
        filtroHelper.SetDataSource((re.DataSource as IEnumerable).OfType<FeriasColetivas>());
        filtroHelper.FiltrarCampos();
        wkGrid.Reload();
        wkGrid.GridControl.EndUpdate();
      }

      this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Inicializa controles relacionados aos dados do processo de folha.
    /// </summary>
    private void FeriasIndividualUserControl_Load(object sender, EventArgs e)
    {
      // Counters are cleared, then today's date, the entry time and this screen's function code
      // are stamped. Dispose later adds the exit time and saves them.
      this.Editor.RadarDataFormRegistroEditor.SetNuloContadores();
      this.Editor.RadarDataFormRegistroEditor.SetProcessoData(DateTime.Today);
      this.Editor.RadarDataFormRegistroEditor.SetProcessoHoraEntrada(DateTime.Now);
      this.Editor.RadarDataFormRegistroEditor.Funcao = (byte)Funcoes.OpMovimentoCalendarioFeriasColetivas;
      this.Editor.RadarDataFormRegistroEditor.SetProcessoFuncao();

      // The user is set only when a company is loaded. Otherwise the process keeps no user.
      if (RadarInstance.EmpresaAtual != null)
      {
        this.Editor.RadarDataFormRegistroEditor.SetProcessoUsuario(RadarInstance.EmpresaAtual.IdUsuario);
      }
    }

    /// <summary>
    /// Libera os recursos utilizados pelo controle.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Atualiza a hora de saída do processo.
      this.Editor.RadarDataFormRegistroEditor.SetProcessoHoraSaida(DateTime.Now);

      // Grava os dados do processo.
      this.Editor.RadarDataFormRegistroEditor.GravaProcesso();

      // The exit time is stamped and the process saved before base.Dispose, while the editor is
      // still usable.
      base.Dispose(disposing);
    }

    /// <summary>
    /// As 'configurações' dependentes da empresa precisam ser atualizadas sempre que 
    /// a empresa for alterada.
    /// </summary>
    protected override void OnInicializouEmpresa(object sender, ELDETEC.Radar.EmpresaEventArgs e)
    {
      // Company-dependent settings change, so the tree is rebuilt from that company's periods.
      CriaTree();

      // Atualiza as permissões da lista.

      BaseForm form = FindForm() as BaseForm;
      // If the control is not hosted in a BaseForm, the OK button keeps its current enabled state.
      if (form != null)
      {
        AcceptButton.Enabled = form.PodeIncluirRegistros();
      }
    }

    /// <summary>
    /// Distribui os valores para os controles da tela.
    /// </summary>
    protected override void OnMostraRegistros(object sender, RegistroEventArgs e)
    {
      // Only the first record is shown. Its Inicial (unedited) copy feeds the period control and
      // the employee selection.
      FeriasColetivas ferias = e.Registros[0].Inicial as FeriasColetivas;

      // Desabilita pintura/validações durante atualização dos campos
      selecaoFuncionariosControl.BeginUpdate();

      formDataBinder.Mostra(e.Registros);
      periodoFeriasUserControl.MostraRegistros(ferias, DateTime.MinValue, false);

      selecaoFuncionariosControl.LimpaSelecionados();
      // A new record starts with branch 0 and an empty, disabled employee list.
      // filialTextBox_RegistroChanged fills and enables the list once a valid branch is chosen.
      if (this.Editor.EmInclusao)
      {
        // Exibe o IDFilial e atualiza o controle de filiais...
        filialTextBox.IdFilial = 0;
        // An empty array clears the list without leaving a null source.
        selecaoFuncionariosControl.SetFuncionarios(new FuncionarioSimplificado[0]);
        this.selecaoFuncionariosControl.Enabled = false;

        filialTextBox.Focus();

        // Na inclusão apenas férias simuladas são permitidas...
        this.periodoFeriasUserControl.ExibirSimulado = true;
      }
      else
      {
        // Seleciona os registros nos controles...
        selecaoFuncionariosControl.Seleciona(ferias.GetFuncionarios(), true);

        // For an existing record, the simulated option is shown only if that record is simulated.
        this.periodoFeriasUserControl.ExibirSimulado = ferias.Simulado;
      }
      // The branch can be edited only while including. After that it stays fixed.
      filialTextBox.ReadOnly = !this.Editor.EmInclusao;

      // Habilita pintura/validações novamente.
      selecaoFuncionariosControl.EndUpdate();
    }

    /// <summary>
    /// Recupera os valores para o registro.
    /// </summary>
    protected override void OnRecuperaRegistros(object sender, RegistroEventArgs e)
    {
      // Values are written to the Editado copy. The employee list is fully replaced by the current
      // selection, then the bound fields and period fields are read.
      FeriasColetivas ferias = e.Registros[0].Editado as FeriasColetivas;

      // Recupera os funcionários selecionados.
      ferias.LimpaFuncionarios();
      ferias.AdicionaFuncionario(selecaoFuncionariosControl.Selecionados);

      // Recupera o controle de período para férias.
      formDataBinder.Recupera(e.Registros);
      periodoFeriasUserControl.RecuperaRegistros(ferias);
    }

    /// <summary>
    /// Atualiza a tela depois que a operação foi executada
    /// </summary>
    protected override void OnRegistrosGravados(object sender, RegistroEventArgs e)
    {
      // Atualiza a lista de alterados/gravados.
      if (e.Registros.Count > 0)
      {
        // Editado holds the saved values. Inicial tells whether the record is new.
        FeriasColetivas ferias = e.Registros[0].Editado as FeriasColetivas;

        FeriasColetivas inicial = e.Registros[0].Inicial as FeriasColetivas;

        // Atualiza o início e fim das férias no contador do processo.
        this.Editor.RadarDataFormRegistroEditor.SetProcessoDataInicialProcesso(ferias.DataInicio);
        // The process counter records the vacation start and end of the first saved record.
        this.Editor.RadarDataFormRegistroEditor.SetProcessoDataFinalProcesso(ferias.DataTermino);

        // The grid's list entry with the same Id is replaced by the saved record.
        filtroHelper.AtualizaRegistros(x => x.Id, ferias);

        // An Inicial Id of 0 means the record had not been stored before, so this save counts as
        // an inclusion. Any other Id counts as a change.
        if (inicial.Id == 0)
          this.Editor.RadarDataFormRegistroEditor.IncrementaQtdInclusoes();
        else
          this.Editor.RadarDataFormRegistroEditor.IncrementaQtdAlteracoes();
      }

      // The result window opens only on the UI thread. The tag is the one okButton_Click built
      // around the progress form's remote handler.
      if (!this.InvokeRequired)
      {
        // Exibe a janela com o resultado do cálculo.
        FeriasRegistroEditor.Tag tag = e.Tag as FeriasRegistroEditor.Tag;
        if (tag != null)
        {
          ELDETEC.Radar.Folha.Biz.ResultadoCalculo resultado = tag.Resultado;
          // Signals the progress form through the tag's handler, then shows the calculation result
          // over the hosting form.
          WK.Windows.ProgressBarForm.FinalizaProcesso(tag.RemoteEventHandler);
          VisualizaResultadoCalculo.ExibeFolha(FindForm(), resultado);
        }
      }

      base.OnRegistrosGravados(sender, e);
    }

    /// <summary>
    /// Atualiza a tela depois que a operação foi executada
    /// </summary>
    protected override void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
    {
      // Deletion removes the matching Id from the filter helper's list, so the grid stops showing
      // it.
      if (e.Registros.Count > 0)
      {
        FeriasColetivas ferias = e.Registros[0].Inicial as FeriasColetivas;
        filtroHelper.ExcluiRegistro(x => x.Id, ferias);
      }
    }

    /// <summary>
    /// Fills each cell's text from the row's record, choosing the format by column. Rows whose data
    /// is not FeriasColetivas are left unstyled.
    /// </summary>
    private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
    {
      FeriasColetivas ferias = e.DataSource as FeriasColetivas;
      if (ferias == null)
        return;

      if (e.Column.Equals(this.codigoGridColumn))
        e.Style.Text = ferias.Codigo.ToString();
      else if (e.Column.Equals(periodoGozoGridColumn))
      {
        // Period columns read "start - end". Each date is formatted by StringHelper.
        e.Style.Text = string.Format("{0} - {1}", StringHelper.FormatDateTimeToString(ferias.DataInicio),
          StringHelper.FormatDateTimeToString(ferias.DataTermino));
      }
      else if (e.Column.Equals(periodoAbonoGridColumn))
      {
        e.Style.Text = string.Format("{0} - {1}", StringHelper.FormatDateTimeToString(ferias.DataInicioAbonoPecuniario),
          StringHelper.FormatDateTimeToString(ferias.DataTerminoAbonoPecuniario));
      }
      else if (e.Column.Equals(this.mesAnoGridColumn))
      {
        DateTime data;

        // The month/year column uses the enjoyment start unless that date is zeroed. For example,
        // a record with only a cash allowance has a zeroed DataInicio and so shows the allowance's
        // month.
        if (!DateTimeHelper.EhDataZerada(ferias.DataInicio))
          data = ferias.DataInicio;
        else
          data = ferias.DataInicioAbonoPecuniario;

        // ToString(true) is this MesAno's formatting overload.
        e.Style.Text = new MesAno(data).ToString(true);
      }
      else if (e.Column.Equals(this.diasGozoGridColumn))
        e.Style.Text = WK.Conversao.ParaString(ferias.DiasGozo, 2);
      else if (e.Column.Equals(simuladoGridColumn))
        e.Style.Text = StringHelper.FormatObjectToString(ferias.Simulado);
      else if (e.Column.Equals(this.diasAbonoGridColumn))
        e.Style.Text = WK.Conversao.ParaString(ferias.DiasAbonoPecuniario);
      else if (e.Column.Equals(this.dataRetornoGridColumn))
        e.Style.Text = StringHelper.FormatDateTimeToString(ferias.DataRetorno);
      else if (e.Column.Equals(this.dataPagamentoGridColumn))
        e.Style.Text = StringHelper.FormatDateTimeToString(ferias.DataPagamento);

      // Exibe o cálculo simulado com a cor diferente.
      if (ferias.Simulado)
        e.Style.TextColor = Color.Blue;
    }

    /// <summary>
    /// Swaps the employee source to match the branch. A valid branch filters employees to its Id
    /// and enables the list. No branch empties and disables it. The editor is then told the
    /// selected branch.
    /// </summary>
    private void filialTextBox_RegistroChanged(object sender, EventArgs e)
    {
      this.Cursor = Cursors.WaitCursor;

      try
      {
        // Updates are suspended so the filter change and Reload repaint only once.
        selecaoFuncionariosControl.BeginUpdate();
        if (filialTextBox.FilialSelecionada != null)
        {
          selecaoFuncionariosControl.Filtro =
            new FuncionarioFiltroRegraIdFilial(new ushort[] { filialTextBox.IdFilial });
          selecaoFuncionariosControl.Enabled = true;

          // Aplica a sugestão de último valor informado de IRRF para a filial nos campos.
          if (this.Editor.EmInclusao)
            periodoFeriasUserControl.SugereDeducaoIRRFDescontoCheckBox(filialTextBox.IdFilial);
        }
        else
        {
          selecaoFuncionariosControl.SetFuncionarios(new FuncionarioSimplificado[0]);
          selecaoFuncionariosControl.Enabled = false;
        }
        selecaoFuncionariosControl.Reload();
        selecaoFuncionariosControl.EndUpdate();

        FeriasColetivasRegistroEditor re = this.Editor as FeriasColetivasRegistroEditor;
        if (re != null)
          re.FilialSelecionada = filialTextBox.FilialSelecionada;
      }
      finally
      {
        // The cursor is restored even if loading employees throws.
        this.Cursor = Cursors.Default;
      }
    }

    /// <summary>
    /// Save sequence: validate the screen, confirm paid-leave clauses, read the screen into the
    /// records, run the split and 13th-salary checks on each selected record, then save with a
    /// progress form.
    /// </summary>
    private void okButton_Click(object sender, EventArgs e)
    {
      // Verifica se os campos da tela são válidos
      if (!formValidator.IsValid || !periodoFeriasUserControl.IsValid)
        return;

      this.Cursor = Cursors.WaitCursor;

      // Marks a user-cancelled run so finally skips OnInclusao and keeps the entered data on
      // screen.
      bool cancelada = false;
      try
      {
        FeriasColetivasRegistroEditor re = this.Editor as FeriasColetivasRegistroEditor;

        // Verifica se há funcionários com direito a licença remunerada e pagamento de férias.
        if (selecaoFuncionariosControl.FuncionariosSelecionados.Length > 0
          && periodoFeriasUserControl.DataInicioFerias > DateTime.MinValue
          && periodoFeriasUserControl.DataTerminoFerias > DateTime.MinValue)
        {
          // Collects the codes of employees with paid-leave clauses inside the vacation dates,
          // plus each distinct clause date. Both lists are sorted before the dialog shows them.
          ArrayList matriculas = new ArrayList();
          ArrayList periodos = new ArrayList();
          foreach (FuncionarioSimplificado funcionario in selecaoFuncionariosControl.FuncionariosSelecionados)
          {
            // Verifica se há alguma cláusula de licença remunerada no período.
            DiversosLicencaRemuneradaFerias[] licencas =
              re.BizFerias.GetClausulasLicencaRemuneradaFeriasNoPeriodo(funcionario.Id,
                periodoFeriasUserControl.DataInicioFerias, periodoFeriasUserControl.DataTerminoFerias);
            if (licencas.Length > 0)
            {
              // Alimenta as matrículas...
              matriculas.Add(funcionario.Codigo);

              // Alimenta os períodos...
              foreach (DiversosLicencaRemuneradaFerias licenca in licencas)
                if (!periodos.Contains(licenca.DataLicencaRemuneradaFerias))
                  periodos.Add(licenca.DataLicencaRemuneradaFerias);
            }
          }
          matriculas.Sort();
          periodos.Sort();
          if (matriculas.Count > 0)
          {
            DialogResult resultado =
              new LicencaRemuneradaFeriasForm(
                (uint[])matriculas.ToArray(typeof(uint)),
                (DateTime[])periodos.ToArray(typeof(DateTime))).ShowDialog();
            // Only No cancels. Any other result goes on to save.
            if (resultado == DialogResult.No)
            {
              cancelada = true;
              return;
            }
          }
        }

        // Moves screen values into the editor's records before they are checked.
        re.Recupera();

        // Grava os itens selecionados na grid
        if (re.Selecionados.Count > 0)
        {
          foreach (Registro registro in re.Selecionados)
          {
            FeriasColetivas ferias = (FeriasColetivas)registro.Editado;

            // Only records with fewer than 30 days of enjoyment get the split check. For example,
            // 20 days is checked and 30 is not. Only here is a record left without employees
            // rejected.
            if (ferias.DiasGozo < 30)
            {
              VerificaPodeFracionar(ferias);
              
              // Caso não haja funcionarios para esse cálculo, não deixa calcular.
              if (!ferias.TemFuncionarios)
              {
                MessageBox.Show(string.Format("Não há {0} para efetuar o cálculo de férias.", Funcionario.DescricaoTelaPlural), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cancelada = true;
                return;
              }
            }

            // The 13th-salary check runs for every selected record. A false result means the user
            // cancelled.
            if (!VerificarAdt13(ferias))
            {
              cancelada = true;
              return;
            }
          }

          // The progress form exists before Grava so its remote handler can travel inside the tag.
          // The form is shown modally after Grava returns.
          WK.Windows.ProgressBarForm frm = new WK.Windows.ProgressBarForm();
          frm.ParametrosProgressBar = new ELDETEC.Radar.Folha.Biz.ParametrosCalculoFeriasProgressBar();

          // Grava os dados na tela de calendário de férias.
          FeriasRegistroEditor.Tag tag = new FeriasRegistroEditor.Tag(frm.GetRemoteEventHandler());
          re.Grava(tag);

          // Exibe o resultado em um formulário de progresso.
          frm.ShowDialog(FindForm());
        }
      }
      catch (WKBizException ex)
      {
        ((BaseForm)FindForm()).MessageBox(ex.Message);
      }
      finally
      {
        // Atualiza o contador de inclusões para essa tela.
        if (!cancelada)
          this.Editor.OnInclusao();

        this.Cursor = Cursors.Arrow;
      }
    }

    /// <summary>
    /// Verifica quais funcionários da lista necessitam que as férias sejam fracionadas.
    /// </summary>
    /// <param name="ferias">Parâmetros de férias que serão analizados.</param>
    private void VerificaPodeFracionar(FeriasColetivas ferias)
    {
      // Loads the full employee records for every Id in the vacation record, because birth dates
      // are needed.
      FuncionarioFiltro filtro = new FuncionarioFiltro();
      filtro.AdicionaIdFuncionario(ferias.GetFuncionarios());
      Funcionario[] funcionarios = this.Editor.BizFuncionario.Busca(filtro);
      List<uint> idFuncionariosFracionaveis = new List<uint>();

      foreach (Funcionario funcionario in funcionarios)
      {
        // Age is taken at the vacation start, or at the allowance start when DataInicio is
        // MinValue.
        int idade = DateTimeHelper.GetIdade(funcionario.DataNascimento,
          ferias.DataInicio != DateTime.MinValue ? ferias.DataInicio : ferias.DataInicioAbonoPecuniario);

        // Employees under 18 or over 50 become candidates. For example, ages 17 and 51 qualify,
        // while 18 and 50 do not.
        if (idade < 18 || idade > 50)
          idFuncionariosFracionaveis.Add(funcionario.Id);
      }

      if (idFuncionariosFracionaveis.Count <= 0)
        return;

      uint[] idFuncionariosAFracionar;
      // The form lists the candidates and lets the user choose which to keep.
      using (FuncionariosFracionadosForm formulario = new FuncionariosFracionadosForm(idFuncionariosFracionaveis.ToArray(), this.selecaoFuncionariosControl.GridEstaExibindoDemitidos))
      {
        formulario.ShowDialog();
        idFuncionariosAFracionar = formulario.IdsSelecionados;
      }

      // A null selection leaves the record unchanged. Otherwise candidates not chosen are removed.
      // Non-candidates are never removed.
      if (idFuncionariosAFracionar != null)
      {
        foreach (uint idFuncionario in idFuncionariosFracionaveis)
        {
          if (!idFuncionariosAFracionar.Contains(idFuncionario))
            ferias.RemoveFuncionario(idFuncionario);
        }
      }
    }

    /// <summary>
    /// Returns false only when the user cancels the partial-entitlement question. Every other path
    /// lets the save go on.
    /// </summary>
    private bool VerificarAdt13(ELDETEC.Radar.Folha.Objetos.FeriasColetivas ferias)
    {
      //Se não tiver selecionado o adt no sindicato, não entra no if de verificacao.
      if (DeveVerificarAdt13NoSindicato(ferias))
      {
        StringBuilder mensagemParcial = new StringBuilder();
        mensagemParcial.AppendFormat("{0}: ", Funcionario.DescricaoTelaPluralUpper);
        List<uint> idFuncionariosSemCalculo = new List<uint>();
        // Each employee is read one at a time with BizFuncionario.Le.
        uint[] idFuncionarios = ferias.GetFuncionarios();

        foreach (uint idF in idFuncionarios)
        {
          Funcionario func = Editor.BizFuncionario.Le(idF);

          if (FuncionarioComDireitoAdt13(ferias, func))
          {
            // A comma goes before every name except the first, building "code - name, code -
            // name".
            if (idFuncionariosSemCalculo.Count > 0)
              mensagemParcial.Append(", ");

            mensagemParcial.AppendFormat("{0} - {1}", func.Codigo, func.Nome);
            idFuncionariosSemCalculo.Add(idF);
          }
        }
        if (idFuncionariosSemCalculo.Count > 0)
        {          
          // When every employee is entitled, Yes sets the advance on the whole record. No leaves
          // the record as is and the save still goes on.
          if (idFuncionariosSemCalculo.Count == idFuncionarios.Length)
          {
            String mensagem = string.Format("Os {0} possuem direito ao recebimento do adiantamento do 13º salário por ocasião das férias. Deseja efetuar o pagamento?", Funcionario.DescricaoTelaPlural);
            
            if (DataForm.MessageBox(mensagem, MessageBoxIcon.Question, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
              ferias.Adiantar13Salario = true;
            }
          }
          else
          {
            mensagemParcial.AppendLine();
            mensagemParcial.AppendLine();

            mensagemParcial.AppendFormat("Conforme determinação sindical, os {0} acima possuem o direito ao recebimento do adiantamento do 13º salário por ocasião das férias. ", Funcionario.DescricaoTelaPlural);            
            mensagemParcial.AppendFormat("Para efetuar o pagamento será necessário a seleção dos {0} em uma nova marcação das férias coletivas. ", Funcionario.DescricaoTelaPlural);
            mensagemParcial.AppendFormat("Deseja efetuar o pagamento apenas para os {0} que não tem direito ao recebimento?", Funcionario.DescricaoTelaPlural);

            // With only some entitled, Cancel aborts the save. Yes removes the entitled employees
            // from this record. No keeps everyone without the advance.
            DialogResult retorno = DataForm.MessageBox(mensagemParcial.ToString(), MessageBoxIcon.Question, MessageBoxButtons.YesNoCancel);

            if (retorno == DialogResult.Cancel)
              return false;

            if (retorno == DialogResult.Yes)
            {
              foreach (uint idSemCalculo in idFuncionariosSemCalculo)
              {
                ferias.RemoveFuncionario(idSemCalculo);
              }
            }
          }
        }
      }
      return true;
    }

    private void selecaoFuncionariosCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
    {
      // Valid only when at least one employee is selected. A null selection counts as empty.
      e.IsValid = selecaoFuncionariosControl.Selecionados != null && selecaoFuncionariosControl.Selecionados.Length > 0;
    }

    #endregion

    #region Atributos
    /// <summary>
    /// A direct cast, so it throws if the parent is not a MainForm.
    /// </summary>
    private MainForm DataForm
    {
      get { return (MainForm)Parent; }
    }

    public FiltroHelper<FeriasColetivas> FiltroHelper
    {
      get { return filtroHelper; }
      set { filtroHelper = value; }
    }

    #endregion

    #region Overrides RegistroControl
    /// <summary>
    /// Retorna o editor de registros associado ao controle.
    /// </summary>
    public override FeriasRegistroEditor Editor
    {
      // Created on first access. The constructor's calls create it before any handler runs.
      get { return editor ?? (editor = new FeriasColetivasRegistroEditor()); }
    }

    /// <summary>
    /// Retorna o label do editor da tela.
    /// </summary>
    public override System.Windows.Forms.Label AcaoLabel
    {
      get { return acaoLabel; }
    }

    /// <summary>
    /// Retorna o botão de ok da tela.
    /// </summary>
    public override Button AcceptButton
    {
      // This button is also passed to filialTextBox as its AcceptButton. The constructor and
      // OnInicializouEmpresa enable it according to the insert permission.
      get { return okFeriasColetivasButton; }
    }

    public override Button CancelButton
    {
      get { return cancelarFeriasColetivasButton; }
    }

    public override WK.Windows.Forms.WKGrid Grid
    {
      get { return wkGrid; }
    }

    #endregion
    #region Eventos Filtro
    /// <summary>
    /// The filtered list replaces the editor's data. The status bar shows the filter indicator
    /// whenever any field is filtered, and the grid reloads inside a single update block.
    /// </summary>
    public override void filtroHelper_OnFiltrar(object sender, OnFiltrarEventArgs<FeriasColetivas> args)
    {
      wkGrid.GridControl.BeginUpdate();

      // Atualiza o editor...
      ArrayList dataSource = new ArrayList(args.ListaFiltrada.ToArray());
      editor.SetDataSource(dataSource);
      editor.StatusBar.ExibirFiltro = args.CamposFiltrados.Any();
      Grid.GridControl.Reload();

      wkGrid.GridControl.EndUpdate();
    }
    #endregion
  }
}
