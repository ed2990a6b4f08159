/*
 * Provides a WinForms screen for maintaining INSS table records, each identified by a competence
 * (month/year) and a start date. A tree on the left lists the saved records, and the right-hand
 * panel edits one record through the base class's RegistroEditor. The editor's MostraRegistros
 * event is handled by OnMostraRegistros, which fills the bound fields, the anticipate/postpone
 * radio pairs and three item grids: rate brackets, family-salary brackets and contribution
 * intervals. Each grid has its own ItensEditor, and its Acao handler changes the record in
 * Editor.Selecionados[0].Editado directly, so that object is the state every grid handler shares.
 * OK runs formValidatorINSS and then Editor.Recupera, Grava and OnInclusao in that order. The
 * RecuperaRegistros and RegistrosGravados handlers copy the radio flags into the record and
 * rebuild the tree from the updated list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

using WK;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using ELDETEC.Radar;
using WK.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Objetos.Comparers;

namespace FPTabGov
{
	/// <summary>
	/// The overridden properties below hand the base class this screen's record editor, action
	/// label, OK and Cancel buttons and data panel.
	/// </summary>
	public class INSSUserControl : FPTabGov.TabelaGovernoUserControl
	{
		private WK.Windows.Forms.WKSplitter splitterINSS;
		private System.Windows.Forms.Panel panelINSS;
		private System.Windows.Forms.Label acaoLabel;
		private System.Windows.Forms.GroupBox dataVencimentosINSSBox;
		private System.Windows.Forms.GroupBox limitadoresINSSBox;
		private System.Windows.Forms.Label labelRecolhimentoMinimoINSS;
		private System.Windows.Forms.Label labelSalarioBaseINSS;
		private System.Windows.Forms.Label labelSalarioMinimo;
		private System.Windows.Forms.Button cancelarINSSButton;
		private System.Windows.Forms.Button okINSSButton;
		private System.Windows.Forms.GroupBox salariosBaseINSSBox;
		private System.Windows.Forms.Label labelValorLimiteINSS;
		private WK.Windows.Forms.WKValorTextBox valorLimiteINSSTextBox;
		private System.Windows.Forms.Label labelAliquotasINSS;
		private System.Windows.Forms.Label labelPercentualINSS;
		private WK.Windows.Forms.WKValorTextBox aliquotaINSSTextBox;
		private WK.Windows.Forms.WKGrid salariosBaseINSSGrid;
		/// <summary>
		/// The only record editor for this screen. It is created at the start of the constructor
		/// because the Editor event subscriptions there need it.
		/// </summary>
		private INSSRegistroEditor editor;
		/// <summary>
		/// Validators checked by the OK button: the competence and start-date required fields, the
		/// three due days and the three limit values.
		/// </summary>
		private WK.Windows.Forms.Validators.FormValidator formValidatorINSS;
		/// <summary>
		/// Checked before a rate bracket is included or altered; it covers only the limit value and
		/// percentage boxes.
		/// </summary>
		private WK.Windows.Forms.Validators.FormValidator formValidatorSalariosBase;
		/// <summary>
		/// Checked before a family-salary bracket is included or altered; it covers the salary
		/// ceiling and the per-child amount boxes.
		/// </summary>
		private WK.Windows.Forms.Validators.FormValidator formValidatorSalarioFamilia;
		/// <summary>
		/// Binds the header, due-day and limit boxes to INSS properties such as Competencia,
		/// Vigencia, DiaVencimentoGPS and SalarioMinimo. The item boxes have no bound property in
		/// this binder.
		/// </summary>
		private FormDataBinder formDataBinderINSS;
		private WK.Windows.Forms.WKTreeView competenciasINSSTreeView;
		private WK.Windows.Forms.WKTabControl previdenciaSocialTabControl;
		private System.Windows.Forms.TabPage previdenciaSocialTabPage;
		private System.Windows.Forms.TabPage salarioFamiliaTabPage;
		private System.Windows.Forms.Label labelCompetenciaINSS;
		private WK.Windows.Forms.DataTextBox competenciaTextBox;
		private System.Windows.Forms.Button removerSalarioBaseINSSButton;
		private System.Windows.Forms.Button adicionarSalarioBaseINSSButton;
		private WK.Windows.Forms.WKGridColumn valorLimiteINSSGridColumn;
		private WK.Windows.Forms.WKGridColumn aliquotaINSSGridColumn;
		private WK.Windows.Forms.WKGridColumn tetoSalarialINSSGridColumn;
		private WK.Windows.Forms.WKGridColumn valorCotaFilhoINSSGridColumn;
		private WK.Windows.Forms.WKValorTextBox recolhimentoMinimoINSSTextBox;
		private WK.Windows.Forms.WKValorTextBox salarioBaseINSSTextBox;
		private WK.Windows.Forms.WKValorTextBox salarioMinimoINSSTextBox;
		private WK.Windows.Forms.WKValorTextBox tetoSalarialINSSTextBox;
		private WK.Windows.Forms.WKValorTextBox valorCotaFilhoINSSTextBox;
		private System.Windows.Forms.Button adicionarSalarioFamiliaINSSButton;
		private System.Windows.Forms.Button removerSalarioFamiliaINSSButton;
		private System.Windows.Forms.Label labelValorCotaFilhoINSS;
		private System.Windows.Forms.Label labelTetoSalarialINSS;
		private WK.Windows.Forms.WKGrid salarioFamiliaINSSGrid;
		private WK.Windows.Forms.Validators.RequiredFieldValidator requiredCompetenciaValidator;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Built in the constructor rather than in InitializeComponent, with AliquotaINSS as its
		/// item type and the rate grid and its three buttons attached.
		/// </summary>
		private WK.Windows.Forms.ItensEditor edicaoAliquotaINSS;
		private System.Windows.Forms.Button alterarSalarioFamiliaINSSButton;
		private System.Windows.Forms.Button alterarSalarioBaseINSSButton;
		private WK.Windows.Forms.Validators.CustomValidator customValidatorGPS;
		private WK.Windows.Forms.Validators.CustomValidator customValidator13;
		private WK.Windows.Forms.Validators.CustomValidator customValidatorCarne;
		private WK.Windows.Forms.Validators.CustomValidator customValidatorRecolhimento;
		private WK.Windows.Forms.Validators.CustomValidator customValidatorSalarioBase;
		private WK.Windows.Forms.Validators.CustomValidator customValidatorSalarioMinimo;
		private WK.Windows.Forms.Validators.CustomValidator customValidatorValorLimite;
		private WK.Windows.Forms.Validators.CustomValidator customValidatorAliquota;
		private WK.Windows.Forms.Validators.CustomValidator customValidatorTetoSalarial;
		private WK.Windows.Forms.Validators.CustomValidator customValidatorValorCota;
		private System.Windows.Forms.Label labelVigenciaINSS;
		private WK.Windows.Forms.DataTextBox vigenciaTextBox;
		private WK.Windows.Forms.Validators.RequiredFieldValidator requiredVigenciaValidator;
		private System.Windows.Forms.TabPage escalaSalariosBaseTabPage;
		private WK.Windows.Forms.WKGrid contribIndGrid;
		private System.Windows.Forms.Button alterarContribIndButton;
		private System.Windows.Forms.Label labelAliquotaContribInd;
		private WK.Windows.Forms.WKValorTextBox aliquotaContribIndTextBox;
		private System.Windows.Forms.Label labelPercentualContribInd;
		private System.Windows.Forms.Label labelContribInd;
		private WK.Windows.Forms.WKValorTextBox contribIndInicialTextBox;
		private System.Windows.Forms.Label labelB;
		private WK.Windows.Forms.WKValorTextBox contribIndFinalTextBox;
		private System.Windows.Forms.Button adicionarContribIndButton;
		private System.Windows.Forms.Button removerContribIndButton;
		private WK.Windows.Forms.WKValorTextBox salarioBaseInicialContribIndTextBox;
		private System.Windows.Forms.Label labelIntersticiosContribInd;
		private WK.Windows.Forms.WKValorTextBox salarioBaseFinalContribIndTextBox;
		private WK.Windows.Forms.WKTextBox classeContribIndTextBox;
		private WK.Windows.Forms.WKTextBox intersticiosContribIndTextBox;
		private System.Windows.Forms.Label labelSalarioBaseContribInd;
		private System.Windows.Forms.Label labelMesesContribInd;
		private System.Windows.Forms.Label labelA;
		private System.Windows.Forms.Label labelClasseContribInd;
		private WK.Windows.Forms.WKGridColumn classeGridColumn;
		private WK.Windows.Forms.WKGridColumn intersticiosGridColumn;
		private WK.Windows.Forms.WKGridColumn salarioBaseGridColumn;
		private WK.Windows.Forms.WKGridColumn aliquotaGridColumn;
		private WK.Windows.Forms.WKGridColumn contribuicaoGridColumn;
		/// <summary>
		/// Binds the interval boxes (ClasseInicial, Intersticios, SalarioBaseInicial/Final,
		/// Aliquota, ContribuicaoInicial/Final) to whichever Intersticio object is passed to Mostra
		/// or Recupera.
		/// </summary>
		private WK.Windows.Forms.FormDataBinder formDataBinderIntersticio;
		/// <summary>
		/// Unlike the other two item editors, this one is created in InitializeComponent; its item
		/// type is set in the constructor.
		/// </summary>
		private WK.Windows.Forms.ItensEditor edicaoIntersticio;
		/// <summary>
		/// Checked before an interval is included or altered: class, initial and final base salary,
		/// and rate.
		/// </summary>
		private WK.Windows.Forms.Validators.FormValidator formValidatorRecolhimentos;
		private WK.Windows.Forms.Validators.CustomValidator customValidatorClasse;
		private WK.Windows.Forms.Validators.CustomValidator customValidatorSalarioBaseInicial;
		private WK.Windows.Forms.Validators.CustomValidator customValidatorSalarioBaseFinal;
		private WK.Windows.Forms.Validators.CustomValidator customValidatorAliquotaEsc;
		private WK.Windows.Forms.Validators.FormValidator formValidatorContribInd;
		private WK.Windows.Forms.Validators.RequiredFieldValidator competenciaRequiredFieldValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator vigenciaRequiredFieldValidator;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.RadioButton postergarMensalRadioButton;
		private System.Windows.Forms.RadioButton anteciparMensalRadioButton;
		private System.Windows.Forms.Label labelGpsINSS;
		private WK.Windows.Forms.WKTextBox gpsINSSTextBox;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.RadioButton postergarCarneRadioButton;
		private System.Windows.Forms.RadioButton anteciparCarneRadioButton;
		private System.Windows.Forms.Label labelCarneINSS;
		private WK.Windows.Forms.WKTextBox carneINSSTextBox;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.RadioButton postergar13RadioButton;
		private System.Windows.Forms.RadioButton antecipar13RadioButton;
		private System.Windows.Forms.Label labelSalario13INSS;
		private WK.Windows.Forms.WKTextBox salario13INSSTextBox;
		/// <summary>
		/// Built in the constructor with SalarioFamilia as its item type and the family-salary grid
		/// and buttons attached.
		/// </summary>
		private WK.Windows.Forms.ItensEditor edicaoSalarioFamilia;

		/// <summary>
		/// The setup order matters: the editor is created, then the controls, then the event and
		/// item-editor wiring. Last comes the initial tree fill and the switch into inclusion mode.
		/// </summary>
		public INSSUserControl()
		{
			this.editor = new INSSRegistroEditor();

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// These alignments are set after InitializeComponent, so they override anything
			// configured for these columns there; the limit column is left-aligned and the value
			// columns right-aligned.
			this.valorLimiteINSSGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Left;
			this.aliquotaINSSGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.valorCotaFilhoINSSGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;

			// RegistrosGravados rebuilds the tree, MostraRegistros fills the screen from records,
			// and RecuperaRegistros reads the screen back into them.
			this.Editor.RegistrosGravados += this.OnRegistrosGravados;
			this.Editor.MostraRegistros += this.OnMostraRegistros;
			this.Editor.RecuperaRegistros += this.OnRecuperaRegistros;
			// This static event is unsubscribed in Dispose; without that, the application-wide
			// instance would keep this control alive and keep calling it.
			RadarInstance.InicializouEmpresa += new EmpresaEventHandler(this.OnInicializouEmpresa);

			// The type passed here is the item type this editor creates and edits. Adicionar,
			// Remover and Alterar clicks and grid selections then arrive as actions in
			// edicaoAliquotaINSS_Acao.
			this.edicaoAliquotaINSS = new ItensEditor(typeof(AliquotaINSS));
			this.edicaoAliquotaINSS.AdicionarButton = this.adicionarSalarioBaseINSSButton;
			this.edicaoAliquotaINSS.RemoverButton = this.removerSalarioBaseINSSButton;
			this.edicaoAliquotaINSS.AlterarButton = this.alterarSalarioBaseINSSButton;
			this.edicaoAliquotaINSS.Grid = this.salariosBaseINSSGrid;
			this.edicaoAliquotaINSS.Acao += new ItensEditorEventHandler(this.edicaoAliquotaINSS_Acao);

			// Same wiring as the rate editor, but for SalarioFamilia items and the family-salary
			// tab.
			this.edicaoSalarioFamilia = new ItensEditor(typeof(SalarioFamilia));
			this.edicaoSalarioFamilia.AdicionarButton = this.adicionarSalarioFamiliaINSSButton;
			this.edicaoSalarioFamilia.RemoverButton = this.removerSalarioFamiliaINSSButton;
			this.edicaoSalarioFamilia.AlterarButton = this.alterarSalarioFamiliaINSSButton;
			this.edicaoSalarioFamilia.Grid = this.salarioFamiliaINSSGrid;
			this.edicaoSalarioFamilia.Acao += new ItensEditorEventHandler(this.edicaoSalarioFamilia_Acao);

			// The item type for the interval editor is set here because the designer assigns null
			// to it.
			this.edicaoIntersticio.TipoDadoEdicao = typeof(ELDETEC.Radar.Folha.Objetos.Intersticio);

			// The tree is filled here only when a company is already open; otherwise
			// OnInicializouEmpresa fills it once a company is initialised.
			if (ELDETEC.Radar.RadarInstance.TemEmpresaAberta)
			{
				this.PreencherTreeINSS();
			}

			// The screen always opens ready for a new record.
			this.Editor.OnInclusao();
		}

		/// <summary>
		/// Returns the INSSRegistroEditor built in the constructor, typed as the base
		/// RegistroEditor.
		/// </summary>
		public override WK.Windows.Forms.RegistroEditor Editor
		{
			get
			{
				return this.editor;
			}
		}
	
		public override Label AcaoLabel
		{
			get
			{
				return this.acaoLabel;
			}
		}

		public override System.Windows.Forms.Button AcceptButton
		{
			get
			{
				return this.okINSSButton;
			}
		}

		public override System.Windows.Forms.Button CancelButton
		{
			get
			{
				return this.cancelarINSSButton;
			}
		}

		/// <summary>
		/// The panel with the editable fields and the OK and Cancel buttons; the competence tree
		/// and splitter lie outside it.
		/// </summary>
		public override System.Windows.Forms.Panel DataPanel
		{
			get
			{
				return this.panelINSS;
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed cleanup happens only when called with disposing true; the static event
			// handler is removed in that same branch.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				// A newly built delegate for the same method and target compares equal, so this
				// removes the handler added in the constructor.
				RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(this.OnInicializouEmpresa);
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.valorLimiteINSSGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.aliquotaINSSGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.tetoSalarialINSSGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.valorCotaFilhoINSSGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.classeGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.intersticiosGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.salarioBaseGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.aliquotaGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.contribuicaoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.formValidatorINSS = new WK.Windows.Forms.Validators.FormValidator();
			this.requiredCompetenciaValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.requiredVigenciaValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.customValidatorGPS = new WK.Windows.Forms.Validators.CustomValidator();
			this.customValidator13 = new WK.Windows.Forms.Validators.CustomValidator();
			this.customValidatorCarne = new WK.Windows.Forms.Validators.CustomValidator();
			this.customValidatorRecolhimento = new WK.Windows.Forms.Validators.CustomValidator();
			this.customValidatorSalarioBase = new WK.Windows.Forms.Validators.CustomValidator();
			this.customValidatorSalarioMinimo = new WK.Windows.Forms.Validators.CustomValidator();
			this.formValidatorSalariosBase = new WK.Windows.Forms.Validators.FormValidator();
			this.customValidatorValorLimite = new WK.Windows.Forms.Validators.CustomValidator();
			this.customValidatorAliquota = new WK.Windows.Forms.Validators.CustomValidator();
			this.formValidatorSalarioFamilia = new WK.Windows.Forms.Validators.FormValidator();
			this.customValidatorTetoSalarial = new WK.Windows.Forms.Validators.CustomValidator();
			this.customValidatorValorCota = new WK.Windows.Forms.Validators.CustomValidator();
			this.formDataBinderINSS = new WK.Windows.Forms.FormDataBinder();
			this.edicaoIntersticio = new WK.Windows.Forms.ItensEditor();
			this.formDataBinderIntersticio = new WK.Windows.Forms.FormDataBinder();
			this.formValidatorRecolhimentos = new WK.Windows.Forms.Validators.FormValidator();
			this.customValidatorClasse = new WK.Windows.Forms.Validators.CustomValidator();
			this.customValidatorSalarioBaseInicial = new WK.Windows.Forms.Validators.CustomValidator();
			this.customValidatorSalarioBaseFinal = new WK.Windows.Forms.Validators.CustomValidator();
			this.customValidatorAliquotaEsc = new WK.Windows.Forms.Validators.CustomValidator();
			this.formValidatorContribInd = new WK.Windows.Forms.Validators.FormValidator();
			this.competenciaRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.vigenciaRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.panelINSS = new System.Windows.Forms.Panel();
			this.vigenciaTextBox = new WK.Windows.Forms.DataTextBox();
			this.previdenciaSocialTabControl = new WK.Windows.Forms.WKTabControl();
			this.previdenciaSocialTabPage = new System.Windows.Forms.TabPage();
			this.dataVencimentosINSSBox = new System.Windows.Forms.GroupBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.postergarCarneRadioButton = new System.Windows.Forms.RadioButton();
			this.anteciparCarneRadioButton = new System.Windows.Forms.RadioButton();
			this.labelCarneINSS = new System.Windows.Forms.Label();
			this.carneINSSTextBox = new WK.Windows.Forms.WKTextBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.postergar13RadioButton = new System.Windows.Forms.RadioButton();
			this.antecipar13RadioButton = new System.Windows.Forms.RadioButton();
			this.labelSalario13INSS = new System.Windows.Forms.Label();
			this.salario13INSSTextBox = new WK.Windows.Forms.WKTextBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.postergarMensalRadioButton = new System.Windows.Forms.RadioButton();
			this.anteciparMensalRadioButton = new System.Windows.Forms.RadioButton();
			this.labelGpsINSS = new System.Windows.Forms.Label();
			this.gpsINSSTextBox = new WK.Windows.Forms.WKTextBox();
			this.limitadoresINSSBox = new System.Windows.Forms.GroupBox();
			this.salarioMinimoINSSTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.salarioBaseINSSTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.recolhimentoMinimoINSSTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.labelRecolhimentoMinimoINSS = new System.Windows.Forms.Label();
			this.labelSalarioBaseINSS = new System.Windows.Forms.Label();
			this.labelSalarioMinimo = new System.Windows.Forms.Label();
			this.salariosBaseINSSBox = new System.Windows.Forms.GroupBox();
			this.alterarSalarioBaseINSSButton = new System.Windows.Forms.Button();
			this.removerSalarioBaseINSSButton = new System.Windows.Forms.Button();
			this.adicionarSalarioBaseINSSButton = new System.Windows.Forms.Button();
			this.valorLimiteINSSTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.labelAliquotasINSS = new System.Windows.Forms.Label();
			this.aliquotaINSSTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.labelPercentualINSS = new System.Windows.Forms.Label();
			this.salariosBaseINSSGrid = new WK.Windows.Forms.WKGrid();
			this.labelValorLimiteINSS = new System.Windows.Forms.Label();
			this.salarioFamiliaTabPage = new System.Windows.Forms.TabPage();
			this.alterarSalarioFamiliaINSSButton = new System.Windows.Forms.Button();
			this.salarioFamiliaINSSGrid = new WK.Windows.Forms.WKGrid();
			this.removerSalarioFamiliaINSSButton = new System.Windows.Forms.Button();
			this.adicionarSalarioFamiliaINSSButton = new System.Windows.Forms.Button();
			this.labelTetoSalarialINSS = new System.Windows.Forms.Label();
			this.tetoSalarialINSSTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.valorCotaFilhoINSSTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.labelValorCotaFilhoINSS = new System.Windows.Forms.Label();
			this.escalaSalariosBaseTabPage = new System.Windows.Forms.TabPage();
			this.alterarContribIndButton = new System.Windows.Forms.Button();
			this.contribIndGrid = new WK.Windows.Forms.WKGrid();
			this.labelAliquotaContribInd = new System.Windows.Forms.Label();
			this.aliquotaContribIndTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.labelClasseContribInd = new System.Windows.Forms.Label();
			this.labelPercentualContribInd = new System.Windows.Forms.Label();
			this.labelA = new System.Windows.Forms.Label();
			this.labelContribInd = new System.Windows.Forms.Label();
			this.labelMesesContribInd = new System.Windows.Forms.Label();
			this.contribIndInicialTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.labelSalarioBaseContribInd = new System.Windows.Forms.Label();
			this.labelB = new System.Windows.Forms.Label();
			this.intersticiosContribIndTextBox = new WK.Windows.Forms.WKTextBox();
			this.contribIndFinalTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.classeContribIndTextBox = new WK.Windows.Forms.WKTextBox();
			this.adicionarContribIndButton = new System.Windows.Forms.Button();
			this.salarioBaseFinalContribIndTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.removerContribIndButton = new System.Windows.Forms.Button();
			this.labelIntersticiosContribInd = new System.Windows.Forms.Label();
			this.salarioBaseInicialContribIndTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.labelVigenciaINSS = new System.Windows.Forms.Label();
			this.okINSSButton = new System.Windows.Forms.Button();
			this.cancelarINSSButton = new System.Windows.Forms.Button();
			this.labelCompetenciaINSS = new System.Windows.Forms.Label();
			this.competenciaTextBox = new WK.Windows.Forms.DataTextBox();
			this.acaoLabel = new System.Windows.Forms.Label();
			this.splitterINSS = new WK.Windows.Forms.WKSplitter();
			this.competenciasINSSTreeView = new WK.Windows.Forms.WKTreeView();
			this.panelINSS.SuspendLayout();
			this.previdenciaSocialTabControl.SuspendLayout();
			this.previdenciaSocialTabPage.SuspendLayout();
			this.dataVencimentosINSSBox.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.limitadoresINSSBox.SuspendLayout();
			this.salariosBaseINSSBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.salariosBaseINSSGrid)).BeginInit();
			this.salarioFamiliaTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.salarioFamiliaINSSGrid)).BeginInit();
			this.escalaSalariosBaseTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.contribIndGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// valorLimiteINSSGridColumn
			// 
			this.valorLimiteINSSGridColumn.DefaultWidth = 200;
			this.valorLimiteINSSGridColumn.MappingName = null;
			this.valorLimiteINSSGridColumn.Text = "Valor Limite";
			// 
			// aliquotaINSSGridColumn
			// 
			this.aliquotaINSSGridColumn.DefaultWidth = 200;
			this.aliquotaINSSGridColumn.MappingName = "Percentual";
			this.aliquotaINSSGridColumn.Text = "Alíquota (%)";
			// 
			// tetoSalarialINSSGridColumn
			// 
			this.tetoSalarialINSSGridColumn.DefaultWidth = 200;
			this.tetoSalarialINSSGridColumn.MappingName = null;
			this.tetoSalarialINSSGridColumn.Text = "Teto Salarial";
			// 
			// valorCotaFilhoINSSGridColumn
			// 
			this.valorCotaFilhoINSSGridColumn.DefaultWidth = 200;
			this.valorCotaFilhoINSSGridColumn.MappingName = "ValorPagamento";
			this.valorCotaFilhoINSSGridColumn.Text = "Valor da Cota por Filho";
			// 
			// classeGridColumn
			// 
			this.classeGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.classeGridColumn.MappingName = null;
			this.classeGridColumn.Text = "Classe";
			// 
			// intersticiosGridColumn
			// 
			this.intersticiosGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.intersticiosGridColumn.MappingName = "Intersticios";
			this.intersticiosGridColumn.Text = "Interstícios";
			// 
			// salarioBaseGridColumn
			// 
			this.salarioBaseGridColumn.MappingName = null;
			this.salarioBaseGridColumn.Text = "Salário-base";
			// 
			// aliquotaGridColumn
			// 
			this.aliquotaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.aliquotaGridColumn.MappingName = "Aliquota";
			this.aliquotaGridColumn.Text = "Alíquota (%)";
			// 
			// contribuicaoGridColumn
			// 
			this.contribuicaoGridColumn.MappingName = null;
			this.contribuicaoGridColumn.Text = "Contribuição";
			// 
			// formValidatorINSS
			// 
			this.formValidatorINSS.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.requiredCompetenciaValidator,
            this.requiredVigenciaValidator,
            this.customValidatorGPS,
            this.customValidator13,
            this.customValidatorCarne,
            this.customValidatorRecolhimento,
            this.customValidatorSalarioBase,
            this.customValidatorSalarioMinimo});
			// 
			// requiredCompetenciaValidator
			// 
			this.requiredCompetenciaValidator.ControlToValidate = this.competenciaTextBox;
			this.requiredCompetenciaValidator.CustomMessage = false;
			this.requiredCompetenciaValidator.Enabled = true;
			this.requiredCompetenciaValidator.ErrorMessage = "A competência deve ser informada.";
			// 
			// requiredVigenciaValidator
			// 
			this.requiredVigenciaValidator.ControlToValidate = this.vigenciaTextBox;
			this.requiredVigenciaValidator.CustomMessage = false;
			this.requiredVigenciaValidator.Enabled = true;
			this.requiredVigenciaValidator.ErrorMessage = "A vigência deve ser informada.";
			// 
			// customValidatorGPS
			// 
			this.customValidatorGPS.ControlToValidate = this.gpsINSSTextBox;
			this.customValidatorGPS.CustomMessage = false;
			this.customValidatorGPS.Enabled = true;
			this.customValidatorGPS.ErrorMessage = "";
			this.customValidatorGPS.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.customValidatorDia_CustomValidation);
			// 
			// customValidator13
			// 
			this.customValidator13.ControlToValidate = this.salario13INSSTextBox;
			this.customValidator13.CustomMessage = false;
			this.customValidator13.Enabled = true;
			this.customValidator13.ErrorMessage = "";
			this.customValidator13.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.customValidatorDia_CustomValidation);
			// 
			// customValidatorCarne
			// 
			this.customValidatorCarne.ControlToValidate = this.carneINSSTextBox;
			this.customValidatorCarne.CustomMessage = false;
			this.customValidatorCarne.Enabled = true;
			this.customValidatorCarne.ErrorMessage = "";
			this.customValidatorCarne.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.customValidatorDia_CustomValidation);
			// 
			// customValidatorRecolhimento
			// 
			this.customValidatorRecolhimento.ControlToValidate = this.recolhimentoMinimoINSSTextBox;
			this.customValidatorRecolhimento.CustomMessage = false;
			this.customValidatorRecolhimento.Enabled = true;
			this.customValidatorRecolhimento.ErrorMessage = "";
			this.customValidatorRecolhimento.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.customValidatorValor_CustomValidation);
			// 
			// customValidatorSalarioBase
			// 
			this.customValidatorSalarioBase.ControlToValidate = this.salarioBaseINSSTextBox;
			this.customValidatorSalarioBase.CustomMessage = false;
			this.customValidatorSalarioBase.Enabled = true;
			this.customValidatorSalarioBase.ErrorMessage = "";
			this.customValidatorSalarioBase.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.customValidatorValor_CustomValidation);
			// 
			// customValidatorSalarioMinimo
			// 
			this.customValidatorSalarioMinimo.ControlToValidate = this.salarioMinimoINSSTextBox;
			this.customValidatorSalarioMinimo.CustomMessage = false;
			this.customValidatorSalarioMinimo.Enabled = true;
			this.customValidatorSalarioMinimo.ErrorMessage = "";
			this.customValidatorSalarioMinimo.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.customValidatorValor_CustomValidation);
			// 
			// formValidatorSalariosBase
			// 
			this.formValidatorSalariosBase.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.customValidatorValorLimite,
            this.customValidatorAliquota});
			// 
			// customValidatorValorLimite
			// 
			this.customValidatorValorLimite.ControlToValidate = this.valorLimiteINSSTextBox;
			this.customValidatorValorLimite.CustomMessage = false;
			this.customValidatorValorLimite.Enabled = true;
			this.customValidatorValorLimite.ErrorMessage = "";
			this.customValidatorValorLimite.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.customValidatorValor_CustomValidation);
			// 
			// customValidatorAliquota
			// 
			this.customValidatorAliquota.ControlToValidate = this.aliquotaINSSTextBox;
			this.customValidatorAliquota.CustomMessage = false;
			this.customValidatorAliquota.Enabled = true;
			this.customValidatorAliquota.ErrorMessage = "";
			this.customValidatorAliquota.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.customValidatorValor_CustomValidation);
			// 
			// formValidatorSalarioFamilia
			// 
			this.formValidatorSalarioFamilia.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.customValidatorTetoSalarial,
            this.customValidatorValorCota});
			// 
			// customValidatorTetoSalarial
			// 
			this.customValidatorTetoSalarial.ControlToValidate = this.tetoSalarialINSSTextBox;
			this.customValidatorTetoSalarial.CustomMessage = false;
			this.customValidatorTetoSalarial.Enabled = true;
			this.customValidatorTetoSalarial.ErrorMessage = "";
			this.customValidatorTetoSalarial.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.customValidatorValor_CustomValidation);
			// 
			// customValidatorValorCota
			// 
			this.customValidatorValorCota.ControlToValidate = this.valorCotaFilhoINSSTextBox;
			this.customValidatorValorCota.CustomMessage = false;
			this.customValidatorValorCota.Enabled = true;
			this.customValidatorValorCota.ErrorMessage = "";
			this.customValidatorValorCota.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.customValidatorValor_CustomValidation);
			// 
			// edicaoIntersticio
			// 
			this.edicaoIntersticio.AdicionarButton = this.adicionarContribIndButton;
			this.edicaoIntersticio.AlterarButton = this.alterarContribIndButton;
			this.edicaoIntersticio.Grid = this.contribIndGrid;
			this.edicaoIntersticio.RemoverButton = this.removerContribIndButton;
			this.edicaoIntersticio.TipoDadoEdicao = null;
			this.edicaoIntersticio.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.edicaoIntersticio_Acao);
			// 
			// formValidatorRecolhimentos
			// 
			this.formValidatorRecolhimentos.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.customValidatorClasse,
            this.customValidatorSalarioBaseInicial,
            this.customValidatorSalarioBaseFinal,
            this.customValidatorAliquotaEsc});
			// 
			// customValidatorClasse
			// 
			this.customValidatorClasse.ControlToValidate = this.classeContribIndTextBox;
			this.customValidatorClasse.CustomMessage = false;
			this.customValidatorClasse.Enabled = true;
			this.customValidatorClasse.ErrorMessage = null;
			this.customValidatorClasse.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.customValidatorClasse_CustomValidation);
			// 
			// customValidatorSalarioBaseInicial
			// 
			this.customValidatorSalarioBaseInicial.ControlToValidate = this.salarioBaseInicialContribIndTextBox;
			this.customValidatorSalarioBaseInicial.CustomMessage = false;
			this.customValidatorSalarioBaseInicial.Enabled = true;
			this.customValidatorSalarioBaseInicial.ErrorMessage = null;
			this.customValidatorSalarioBaseInicial.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.customValidatorSalarioBaseInicial_CustomValidation);
			// 
			// customValidatorSalarioBaseFinal
			// 
			this.customValidatorSalarioBaseFinal.ControlToValidate = this.salarioBaseFinalContribIndTextBox;
			this.customValidatorSalarioBaseFinal.CustomMessage = false;
			this.customValidatorSalarioBaseFinal.Enabled = true;
			this.customValidatorSalarioBaseFinal.ErrorMessage = null;
			this.customValidatorSalarioBaseFinal.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.customValidatorValor_CustomValidation);
			// 
			// customValidatorAliquotaEsc
			// 
			this.customValidatorAliquotaEsc.ControlToValidate = this.aliquotaContribIndTextBox;
			this.customValidatorAliquotaEsc.CustomMessage = false;
			this.customValidatorAliquotaEsc.Enabled = true;
			this.customValidatorAliquotaEsc.ErrorMessage = null;
			this.customValidatorAliquotaEsc.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.customValidatorValor_CustomValidation);
			// 
			// formValidatorContribInd
			// 
			this.formValidatorContribInd.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.competenciaRequiredFieldValidator,
            this.vigenciaRequiredFieldValidator});
			// 
			// competenciaRequiredFieldValidator
			// 
			this.competenciaRequiredFieldValidator.ControlToValidate = null;
			this.competenciaRequiredFieldValidator.CustomMessage = false;
			this.competenciaRequiredFieldValidator.Enabled = true;
			this.competenciaRequiredFieldValidator.ErrorMessage = "A competência deve ser informada.";
			// 
			// vigenciaRequiredFieldValidator
			// 
			this.vigenciaRequiredFieldValidator.ControlToValidate = null;
			this.vigenciaRequiredFieldValidator.CustomMessage = false;
			this.vigenciaRequiredFieldValidator.Enabled = true;
			this.vigenciaRequiredFieldValidator.ErrorMessage = "A vigência deve ser informada.";
			// 
			// panelINSS
			// 
			this.panelINSS.AutoScroll = true;
			this.panelINSS.AutoScrollMinSize = new System.Drawing.Size(630, 425);
			this.panelINSS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelINSS.CausesValidation = false;
			this.panelINSS.Controls.Add(this.vigenciaTextBox);
			this.panelINSS.Controls.Add(this.previdenciaSocialTabControl);
			this.panelINSS.Controls.Add(this.labelVigenciaINSS);
			this.panelINSS.Controls.Add(this.okINSSButton);
			this.panelINSS.Controls.Add(this.cancelarINSSButton);
			this.panelINSS.Controls.Add(this.labelCompetenciaINSS);
			this.panelINSS.Controls.Add(this.competenciaTextBox);
			this.panelINSS.Controls.Add(this.acaoLabel);
			this.panelINSS.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelINSS.Location = new System.Drawing.Point(124, 0);
			this.panelINSS.Name = "panelINSS";
			this.panelINSS.Size = new System.Drawing.Size(646, 487);
			this.panelINSS.TabIndex = 0;
			// 
			// vigenciaTextBox
			// 
			this.formDataBinderIntersticio.SetBindActions(this.vigenciaTextBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.vigenciaTextBox, WK.Windows.Forms.DataBindActions.GetSet);
			this.formDataBinderIntersticio.SetBindFormat(this.vigenciaTextBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderINSS.SetBindFormat(this.vigenciaTextBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderINSS.SetBindProperty(this.vigenciaTextBox, "Vigencia");
			this.formDataBinderIntersticio.SetBindProperty(this.vigenciaTextBox, "");
			this.vigenciaTextBox.Location = new System.Drawing.Point(303, 28);
			this.vigenciaTextBox.Name = "vigenciaTextBox";
			this.vigenciaTextBox.Size = new System.Drawing.Size(88, 20);
			this.vigenciaTextBox.TabIndex = 4;
			this.vigenciaTextBox.Text = "00/00/0000";
			this.vigenciaTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.vigenciaTextBox_Validating);
			// 
			// previdenciaSocialTabControl
			// 
			this.previdenciaSocialTabControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.formDataBinderIntersticio.SetBindActions(this.previdenciaSocialTabControl, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.previdenciaSocialTabControl, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.previdenciaSocialTabControl, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.previdenciaSocialTabControl, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderINSS.SetBindProperty(this.previdenciaSocialTabControl, null);
			this.formDataBinderIntersticio.SetBindProperty(this.previdenciaSocialTabControl, null);
			this.previdenciaSocialTabControl.CausesValidation = false;
			this.previdenciaSocialTabControl.Controls.Add(this.previdenciaSocialTabPage);
			this.previdenciaSocialTabControl.Controls.Add(this.salarioFamiliaTabPage);
			this.previdenciaSocialTabControl.Controls.Add(this.escalaSalariosBaseTabPage);
			this.previdenciaSocialTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			this.previdenciaSocialTabControl.Location = new System.Drawing.Point(16, 57);
			this.previdenciaSocialTabControl.Name = "previdenciaSocialTabControl";
			this.previdenciaSocialTabControl.SelectedIndex = 0;
			this.previdenciaSocialTabControl.Size = new System.Drawing.Size(610, 385);
			this.previdenciaSocialTabControl.TabIndex = 5;
			this.previdenciaSocialTabControl.TabStop = false;
			// 
			// previdenciaSocialTabPage
			// 
			this.previdenciaSocialTabPage.CausesValidation = false;
			this.previdenciaSocialTabPage.Controls.Add(this.dataVencimentosINSSBox);
			this.previdenciaSocialTabPage.Controls.Add(this.limitadoresINSSBox);
			this.previdenciaSocialTabPage.Controls.Add(this.salariosBaseINSSBox);
			this.previdenciaSocialTabPage.Location = new System.Drawing.Point(4, 22);
			this.previdenciaSocialTabPage.Name = "previdenciaSocialTabPage";
			this.previdenciaSocialTabPage.Size = new System.Drawing.Size(602, 359);
			this.previdenciaSocialTabPage.TabIndex = 0;
			this.previdenciaSocialTabPage.Text = "Previdência Social";
			this.previdenciaSocialTabPage.UseVisualStyleBackColor = true;
			// 
			// dataVencimentosINSSBox
			// 
			this.dataVencimentosINSSBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.formDataBinderIntersticio.SetBindActions(this.dataVencimentosINSSBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.dataVencimentosINSSBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.dataVencimentosINSSBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.dataVencimentosINSSBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.dataVencimentosINSSBox, null);
			this.formDataBinderINSS.SetBindProperty(this.dataVencimentosINSSBox, null);
			this.dataVencimentosINSSBox.CausesValidation = false;
			this.dataVencimentosINSSBox.Controls.Add(this.panel3);
			this.dataVencimentosINSSBox.Controls.Add(this.panel2);
			this.dataVencimentosINSSBox.Controls.Add(this.panel1);
			this.dataVencimentosINSSBox.Location = new System.Drawing.Point(8, 3);
			this.dataVencimentosINSSBox.Name = "dataVencimentosINSSBox";
			this.dataVencimentosINSSBox.Size = new System.Drawing.Size(585, 95);
			this.dataVencimentosINSSBox.TabIndex = 0;
			this.dataVencimentosINSSBox.TabStop = false;
			this.dataVencimentosINSSBox.Text = "Dia Vencimento GPS";
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.postergarCarneRadioButton);
			this.panel3.Controls.Add(this.anteciparCarneRadioButton);
			this.panel3.Controls.Add(this.labelCarneINSS);
			this.panel3.Controls.Add(this.carneINSSTextBox);
			this.panel3.Location = new System.Drawing.Point(16, 64);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(373, 24);
			this.panel3.TabIndex = 15;
			// 
			// postergarCarneRadioButton
			// 
			this.postergarCarneRadioButton.AutoSize = true;
			this.formDataBinderINSS.SetBindActions(this.postergarCarneRadioButton, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderIntersticio.SetBindActions(this.postergarCarneRadioButton, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.postergarCarneRadioButton, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.postergarCarneRadioButton, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderINSS.SetBindProperty(this.postergarCarneRadioButton, null);
			this.formDataBinderIntersticio.SetBindProperty(this.postergarCarneRadioButton, null);
			this.postergarCarneRadioButton.Location = new System.Drawing.Point(232, 6);
			this.postergarCarneRadioButton.Name = "postergarCarneRadioButton";
			this.postergarCarneRadioButton.Size = new System.Drawing.Size(100, 17);
			this.postergarCarneRadioButton.TabIndex = 15;
			this.postergarCarneRadioButton.Text = "Dia útil posterior";
			this.postergarCarneRadioButton.UseVisualStyleBackColor = true;
			// 
			// anteciparCarneRadioButton
			// 
			this.anteciparCarneRadioButton.AutoSize = true;
			this.formDataBinderINSS.SetBindActions(this.anteciparCarneRadioButton, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderIntersticio.SetBindActions(this.anteciparCarneRadioButton, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.anteciparCarneRadioButton, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.anteciparCarneRadioButton, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderINSS.SetBindProperty(this.anteciparCarneRadioButton, null);
			this.formDataBinderIntersticio.SetBindProperty(this.anteciparCarneRadioButton, null);
			this.anteciparCarneRadioButton.Checked = true;
			this.anteciparCarneRadioButton.Location = new System.Drawing.Point(116, 6);
			this.anteciparCarneRadioButton.Name = "anteciparCarneRadioButton";
			this.anteciparCarneRadioButton.Size = new System.Drawing.Size(95, 17);
			this.anteciparCarneRadioButton.TabIndex = 14;
			this.anteciparCarneRadioButton.TabStop = true;
			this.anteciparCarneRadioButton.Text = "Dia útil anterior";
			this.anteciparCarneRadioButton.UseVisualStyleBackColor = true;
			// 
			// labelCarneINSS
			// 
			this.labelCarneINSS.AutoSize = true;
			this.formDataBinderIntersticio.SetBindActions(this.labelCarneINSS, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.labelCarneINSS, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.labelCarneINSS, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.labelCarneINSS, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.labelCarneINSS, null);
			this.formDataBinderINSS.SetBindProperty(this.labelCarneINSS, null);
			this.labelCarneINSS.Location = new System.Drawing.Point(2, 9);
			this.labelCarneINSS.Name = "labelCarneINSS";
			this.labelCarneINSS.Size = new System.Drawing.Size(60, 13);
			this.labelCarneINSS.TabIndex = 12;
			this.labelCarneINSS.Text = "Doméstica:";
			// 
			// carneINSSTextBox
			// 
			this.formDataBinderINSS.SetBindActions(this.carneINSSTextBox, WK.Windows.Forms.DataBindActions.GetSet);
			this.formDataBinderIntersticio.SetBindActions(this.carneINSSTextBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderIntersticio.SetBindFormat(this.carneINSSTextBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderINSS.SetBindFormat(this.carneINSSTextBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderINSS.SetBindProperty(this.carneINSSTextBox, "DiaVencimentoCarne");
			this.formDataBinderIntersticio.SetBindProperty(this.carneINSSTextBox, null);
			this.carneINSSTextBox.Location = new System.Drawing.Point(84, 2);
			this.carneINSSTextBox.MaxLength = 2;
			this.carneINSSTextBox.Name = "carneINSSTextBox";
			this.carneINSSTextBox.Numerico = true;
			this.carneINSSTextBox.Size = new System.Drawing.Size(24, 20);
			this.carneINSSTextBox.TabIndex = 13;
			this.carneINSSTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.postergar13RadioButton);
			this.panel2.Controls.Add(this.antecipar13RadioButton);
			this.panel2.Controls.Add(this.labelSalario13INSS);
			this.panel2.Controls.Add(this.salario13INSSTextBox);
			this.panel2.Location = new System.Drawing.Point(16, 39);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(373, 24);
			this.panel2.TabIndex = 14;
			// 
			// postergar13RadioButton
			// 
			this.postergar13RadioButton.AutoSize = true;
			this.formDataBinderINSS.SetBindActions(this.postergar13RadioButton, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderIntersticio.SetBindActions(this.postergar13RadioButton, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.postergar13RadioButton, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.postergar13RadioButton, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderINSS.SetBindProperty(this.postergar13RadioButton, null);
			this.formDataBinderIntersticio.SetBindProperty(this.postergar13RadioButton, null);
			this.postergar13RadioButton.Location = new System.Drawing.Point(232, 6);
			this.postergar13RadioButton.Name = "postergar13RadioButton";
			this.postergar13RadioButton.Size = new System.Drawing.Size(100, 17);
			this.postergar13RadioButton.TabIndex = 11;
			this.postergar13RadioButton.Text = "Dia útil posterior";
			this.postergar13RadioButton.UseVisualStyleBackColor = true;
			// 
			// antecipar13RadioButton
			// 
			this.antecipar13RadioButton.AutoSize = true;
			this.formDataBinderINSS.SetBindActions(this.antecipar13RadioButton, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderIntersticio.SetBindActions(this.antecipar13RadioButton, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.antecipar13RadioButton, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.antecipar13RadioButton, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderINSS.SetBindProperty(this.antecipar13RadioButton, null);
			this.formDataBinderIntersticio.SetBindProperty(this.antecipar13RadioButton, null);
			this.antecipar13RadioButton.Checked = true;
			this.antecipar13RadioButton.Location = new System.Drawing.Point(116, 6);
			this.antecipar13RadioButton.Name = "antecipar13RadioButton";
			this.antecipar13RadioButton.Size = new System.Drawing.Size(95, 17);
			this.antecipar13RadioButton.TabIndex = 10;
			this.antecipar13RadioButton.TabStop = true;
			this.antecipar13RadioButton.Text = "Dia útil anterior";
			this.antecipar13RadioButton.UseVisualStyleBackColor = true;
			// 
			// labelSalario13INSS
			// 
			this.labelSalario13INSS.AutoSize = true;
			this.formDataBinderIntersticio.SetBindActions(this.labelSalario13INSS, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.labelSalario13INSS, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.labelSalario13INSS, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.labelSalario13INSS, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.labelSalario13INSS, null);
			this.formDataBinderINSS.SetBindProperty(this.labelSalario13INSS, null);
			this.labelSalario13INSS.Location = new System.Drawing.Point(2, 9);
			this.labelSalario13INSS.Name = "labelSalario13INSS";
			this.labelSalario13INSS.Size = new System.Drawing.Size(61, 13);
			this.labelSalario13INSS.TabIndex = 8;
			this.labelSalario13INSS.Text = "13º Salário:";
			// 
			// salario13INSSTextBox
			// 
			this.formDataBinderINSS.SetBindActions(this.salario13INSSTextBox, WK.Windows.Forms.DataBindActions.GetSet);
			this.formDataBinderIntersticio.SetBindActions(this.salario13INSSTextBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderIntersticio.SetBindFormat(this.salario13INSSTextBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderINSS.SetBindFormat(this.salario13INSSTextBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderINSS.SetBindProperty(this.salario13INSSTextBox, "DiaVencimento13");
			this.formDataBinderIntersticio.SetBindProperty(this.salario13INSSTextBox, null);
			this.salario13INSSTextBox.Location = new System.Drawing.Point(84, 2);
			this.salario13INSSTextBox.MaxLength = 2;
			this.salario13INSSTextBox.Name = "salario13INSSTextBox";
			this.salario13INSSTextBox.Numerico = true;
			this.salario13INSSTextBox.Size = new System.Drawing.Size(24, 20);
			this.salario13INSSTextBox.TabIndex = 9;
			this.salario13INSSTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.postergarMensalRadioButton);
			this.panel1.Controls.Add(this.anteciparMensalRadioButton);
			this.panel1.Controls.Add(this.labelGpsINSS);
			this.panel1.Controls.Add(this.gpsINSSTextBox);
			this.panel1.Location = new System.Drawing.Point(16, 14);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(373, 24);
			this.panel1.TabIndex = 13;
			// 
			// postergarMensalRadioButton
			// 
			this.postergarMensalRadioButton.AutoSize = true;
			this.formDataBinderINSS.SetBindActions(this.postergarMensalRadioButton, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderIntersticio.SetBindActions(this.postergarMensalRadioButton, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.postergarMensalRadioButton, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.postergarMensalRadioButton, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderINSS.SetBindProperty(this.postergarMensalRadioButton, null);
			this.formDataBinderIntersticio.SetBindProperty(this.postergarMensalRadioButton, null);
			this.postergarMensalRadioButton.Location = new System.Drawing.Point(232, 6);
			this.postergarMensalRadioButton.Name = "postergarMensalRadioButton";
			this.postergarMensalRadioButton.Size = new System.Drawing.Size(100, 17);
			this.postergarMensalRadioButton.TabIndex = 11;
			this.postergarMensalRadioButton.Text = "Dia útil posterior";
			this.postergarMensalRadioButton.UseVisualStyleBackColor = true;
			// 
			// anteciparMensalRadioButton
			// 
			this.anteciparMensalRadioButton.AutoSize = true;
			this.formDataBinderINSS.SetBindActions(this.anteciparMensalRadioButton, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderIntersticio.SetBindActions(this.anteciparMensalRadioButton, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.anteciparMensalRadioButton, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.anteciparMensalRadioButton, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderINSS.SetBindProperty(this.anteciparMensalRadioButton, null);
			this.formDataBinderIntersticio.SetBindProperty(this.anteciparMensalRadioButton, null);
			this.anteciparMensalRadioButton.Checked = true;
			this.anteciparMensalRadioButton.Location = new System.Drawing.Point(116, 6);
			this.anteciparMensalRadioButton.Name = "anteciparMensalRadioButton";
			this.anteciparMensalRadioButton.Size = new System.Drawing.Size(95, 17);
			this.anteciparMensalRadioButton.TabIndex = 10;
			this.anteciparMensalRadioButton.TabStop = true;
			this.anteciparMensalRadioButton.Text = "Dia útil anterior";
			this.anteciparMensalRadioButton.UseVisualStyleBackColor = true;
			// 
			// labelGpsINSS
			// 
			this.labelGpsINSS.AutoSize = true;
			this.formDataBinderIntersticio.SetBindActions(this.labelGpsINSS, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.labelGpsINSS, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.labelGpsINSS, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.labelGpsINSS, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.labelGpsINSS, null);
			this.formDataBinderINSS.SetBindProperty(this.labelGpsINSS, null);
			this.labelGpsINSS.Location = new System.Drawing.Point(2, 9);
			this.labelGpsINSS.Name = "labelGpsINSS";
			this.labelGpsINSS.Size = new System.Drawing.Size(44, 13);
			this.labelGpsINSS.TabIndex = 8;
			this.labelGpsINSS.Text = "Mensal:";
			// 
			// gpsINSSTextBox
			// 
			this.formDataBinderINSS.SetBindActions(this.gpsINSSTextBox, WK.Windows.Forms.DataBindActions.GetSet);
			this.formDataBinderIntersticio.SetBindActions(this.gpsINSSTextBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderIntersticio.SetBindFormat(this.gpsINSSTextBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderINSS.SetBindFormat(this.gpsINSSTextBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderINSS.SetBindProperty(this.gpsINSSTextBox, "DiaVencimentoGPS");
			this.formDataBinderIntersticio.SetBindProperty(this.gpsINSSTextBox, null);
			this.gpsINSSTextBox.Location = new System.Drawing.Point(84, 2);
			this.gpsINSSTextBox.MaxLength = 2;
			this.gpsINSSTextBox.Name = "gpsINSSTextBox";
			this.gpsINSSTextBox.Numerico = true;
			this.gpsINSSTextBox.Size = new System.Drawing.Size(24, 20);
			this.gpsINSSTextBox.TabIndex = 9;
			this.gpsINSSTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// limitadoresINSSBox
			// 
			this.limitadoresINSSBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.formDataBinderIntersticio.SetBindActions(this.limitadoresINSSBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.limitadoresINSSBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.limitadoresINSSBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.limitadoresINSSBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.limitadoresINSSBox, null);
			this.formDataBinderINSS.SetBindProperty(this.limitadoresINSSBox, null);
			this.limitadoresINSSBox.CausesValidation = false;
			this.limitadoresINSSBox.Controls.Add(this.salarioMinimoINSSTextBox);
			this.limitadoresINSSBox.Controls.Add(this.salarioBaseINSSTextBox);
			this.limitadoresINSSBox.Controls.Add(this.recolhimentoMinimoINSSTextBox);
			this.limitadoresINSSBox.Controls.Add(this.labelRecolhimentoMinimoINSS);
			this.limitadoresINSSBox.Controls.Add(this.labelSalarioBaseINSS);
			this.limitadoresINSSBox.Controls.Add(this.labelSalarioMinimo);
			this.limitadoresINSSBox.Location = new System.Drawing.Point(8, 100);
			this.limitadoresINSSBox.Name = "limitadoresINSSBox";
			this.limitadoresINSSBox.Size = new System.Drawing.Size(585, 51);
			this.limitadoresINSSBox.TabIndex = 1;
			this.limitadoresINSSBox.TabStop = false;
			this.limitadoresINSSBox.Text = "Limites em R$";
			// 
			// salarioMinimoINSSTextBox
			// 
			this.formDataBinderIntersticio.SetBindActions(this.salarioMinimoINSSTextBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.salarioMinimoINSSTextBox, WK.Windows.Forms.DataBindActions.GetSet);
			this.formDataBinderINSS.SetBindFormat(this.salarioMinimoINSSTextBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.salarioMinimoINSSTextBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderINSS.SetBindProperty(this.salarioMinimoINSSTextBox, "SalarioMinimo");
			this.formDataBinderIntersticio.SetBindProperty(this.salarioMinimoINSSTextBox, null);
			this.salarioMinimoINSSTextBox.CasasDecimais = 2;
			this.salarioMinimoINSSTextBox.Location = new System.Drawing.Point(487, 19);
			this.salarioMinimoINSSTextBox.MaximoInteiros = 14;
			this.salarioMinimoINSSTextBox.Name = "salarioMinimoINSSTextBox";
			this.salarioMinimoINSSTextBox.Size = new System.Drawing.Size(64, 20);
			this.salarioMinimoINSSTextBox.TabIndex = 5;
			this.salarioMinimoINSSTextBox.Text = "0,00";
			this.salarioMinimoINSSTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// salarioBaseINSSTextBox
			// 
			this.formDataBinderIntersticio.SetBindActions(this.salarioBaseINSSTextBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.salarioBaseINSSTextBox, WK.Windows.Forms.DataBindActions.GetSet);
			this.formDataBinderINSS.SetBindFormat(this.salarioBaseINSSTextBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.salarioBaseINSSTextBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderINSS.SetBindProperty(this.salarioBaseINSSTextBox, "SalarioBase");
			this.formDataBinderIntersticio.SetBindProperty(this.salarioBaseINSSTextBox, null);
			this.salarioBaseINSSTextBox.CasasDecimais = 2;
			this.salarioBaseINSSTextBox.Location = new System.Drawing.Point(313, 19);
			this.salarioBaseINSSTextBox.MaximoInteiros = 14;
			this.salarioBaseINSSTextBox.Name = "salarioBaseINSSTextBox";
			this.salarioBaseINSSTextBox.Size = new System.Drawing.Size(64, 20);
			this.salarioBaseINSSTextBox.TabIndex = 3;
			this.salarioBaseINSSTextBox.Text = "0,00";
			this.salarioBaseINSSTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// recolhimentoMinimoINSSTextBox
			// 
			this.formDataBinderIntersticio.SetBindActions(this.recolhimentoMinimoINSSTextBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.recolhimentoMinimoINSSTextBox, WK.Windows.Forms.DataBindActions.GetSet);
			this.formDataBinderINSS.SetBindFormat(this.recolhimentoMinimoINSSTextBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.recolhimentoMinimoINSSTextBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderINSS.SetBindProperty(this.recolhimentoMinimoINSSTextBox, "RecolhimentoMinimo");
			this.formDataBinderIntersticio.SetBindProperty(this.recolhimentoMinimoINSSTextBox, null);
			this.recolhimentoMinimoINSSTextBox.CasasDecimais = 2;
			this.recolhimentoMinimoINSSTextBox.Location = new System.Drawing.Point(144, 19);
			this.recolhimentoMinimoINSSTextBox.MaximoInteiros = 14;
			this.recolhimentoMinimoINSSTextBox.Name = "recolhimentoMinimoINSSTextBox";
			this.recolhimentoMinimoINSSTextBox.Size = new System.Drawing.Size(64, 20);
			this.recolhimentoMinimoINSSTextBox.TabIndex = 1;
			this.recolhimentoMinimoINSSTextBox.Text = "0,00";
			this.recolhimentoMinimoINSSTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// labelRecolhimentoMinimoINSS
			// 
			this.labelRecolhimentoMinimoINSS.AutoSize = true;
			this.formDataBinderIntersticio.SetBindActions(this.labelRecolhimentoMinimoINSS, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.labelRecolhimentoMinimoINSS, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.labelRecolhimentoMinimoINSS, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.labelRecolhimentoMinimoINSS, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.labelRecolhimentoMinimoINSS, null);
			this.formDataBinderINSS.SetBindProperty(this.labelRecolhimentoMinimoINSS, null);
			this.labelRecolhimentoMinimoINSS.Location = new System.Drawing.Point(8, 26);
			this.labelRecolhimentoMinimoINSS.Name = "labelRecolhimentoMinimoINSS";
			this.labelRecolhimentoMinimoINSS.Size = new System.Drawing.Size(113, 13);
			this.labelRecolhimentoMinimoINSS.TabIndex = 0;
			this.labelRecolhimentoMinimoINSS.Text = "Recolhimento Mínimo:";
			// 
			// labelSalarioBaseINSS
			// 
			this.labelSalarioBaseINSS.AutoSize = true;
			this.formDataBinderIntersticio.SetBindActions(this.labelSalarioBaseINSS, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.labelSalarioBaseINSS, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.labelSalarioBaseINSS, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.labelSalarioBaseINSS, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.labelSalarioBaseINSS, null);
			this.formDataBinderINSS.SetBindProperty(this.labelSalarioBaseINSS, null);
			this.labelSalarioBaseINSS.Location = new System.Drawing.Point(224, 26);
			this.labelSalarioBaseINSS.Name = "labelSalarioBaseINSS";
			this.labelSalarioBaseINSS.Size = new System.Drawing.Size(68, 13);
			this.labelSalarioBaseINSS.TabIndex = 2;
			this.labelSalarioBaseINSS.Text = "Salário-base:";
			// 
			// labelSalarioMinimo
			// 
			this.labelSalarioMinimo.AutoSize = true;
			this.formDataBinderIntersticio.SetBindActions(this.labelSalarioMinimo, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.labelSalarioMinimo, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.labelSalarioMinimo, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.labelSalarioMinimo, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.labelSalarioMinimo, null);
			this.formDataBinderINSS.SetBindProperty(this.labelSalarioMinimo, null);
			this.labelSalarioMinimo.Location = new System.Drawing.Point(392, 26);
			this.labelSalarioMinimo.Name = "labelSalarioMinimo";
			this.labelSalarioMinimo.Size = new System.Drawing.Size(80, 13);
			this.labelSalarioMinimo.TabIndex = 4;
			this.labelSalarioMinimo.Text = "Salário Mínimo:";
			// 
			// salariosBaseINSSBox
			// 
			this.salariosBaseINSSBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.formDataBinderIntersticio.SetBindActions(this.salariosBaseINSSBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.salariosBaseINSSBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.salariosBaseINSSBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.salariosBaseINSSBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.salariosBaseINSSBox, null);
			this.formDataBinderINSS.SetBindProperty(this.salariosBaseINSSBox, null);
			this.salariosBaseINSSBox.CausesValidation = false;
			this.salariosBaseINSSBox.Controls.Add(this.alterarSalarioBaseINSSButton);
			this.salariosBaseINSSBox.Controls.Add(this.removerSalarioBaseINSSButton);
			this.salariosBaseINSSBox.Controls.Add(this.adicionarSalarioBaseINSSButton);
			this.salariosBaseINSSBox.Controls.Add(this.valorLimiteINSSTextBox);
			this.salariosBaseINSSBox.Controls.Add(this.labelAliquotasINSS);
			this.salariosBaseINSSBox.Controls.Add(this.aliquotaINSSTextBox);
			this.salariosBaseINSSBox.Controls.Add(this.labelPercentualINSS);
			this.salariosBaseINSSBox.Controls.Add(this.salariosBaseINSSGrid);
			this.salariosBaseINSSBox.Controls.Add(this.labelValorLimiteINSS);
			this.salariosBaseINSSBox.Location = new System.Drawing.Point(8, 154);
			this.salariosBaseINSSBox.Name = "salariosBaseINSSBox";
			this.salariosBaseINSSBox.Size = new System.Drawing.Size(585, 202);
			this.salariosBaseINSSBox.TabIndex = 2;
			this.salariosBaseINSSBox.TabStop = false;
			this.salariosBaseINSSBox.Text = "Salários Bases Recolhimento";
			// 
			// alterarSalarioBaseINSSButton
			// 
			this.alterarSalarioBaseINSSButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinderINSS.SetBindActions(this.alterarSalarioBaseINSSButton, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderIntersticio.SetBindActions(this.alterarSalarioBaseINSSButton, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.alterarSalarioBaseINSSButton, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.alterarSalarioBaseINSSButton, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.alterarSalarioBaseINSSButton, null);
			this.formDataBinderINSS.SetBindProperty(this.alterarSalarioBaseINSSButton, null);
			this.alterarSalarioBaseINSSButton.CausesValidation = false;
			this.alterarSalarioBaseINSSButton.Location = new System.Drawing.Point(416, 170);
			this.alterarSalarioBaseINSSButton.Name = "alterarSalarioBaseINSSButton";
			this.alterarSalarioBaseINSSButton.Size = new System.Drawing.Size(75, 23);
			this.alterarSalarioBaseINSSButton.TabIndex = 7;
			this.alterarSalarioBaseINSSButton.Text = "Alterar";
			// 
			// removerSalarioBaseINSSButton
			// 
			this.removerSalarioBaseINSSButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinderINSS.SetBindActions(this.removerSalarioBaseINSSButton, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderIntersticio.SetBindActions(this.removerSalarioBaseINSSButton, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.removerSalarioBaseINSSButton, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.removerSalarioBaseINSSButton, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.removerSalarioBaseINSSButton, null);
			this.formDataBinderINSS.SetBindProperty(this.removerSalarioBaseINSSButton, null);
			this.removerSalarioBaseINSSButton.CausesValidation = false;
			this.removerSalarioBaseINSSButton.Location = new System.Drawing.Point(498, 170);
			this.removerSalarioBaseINSSButton.Name = "removerSalarioBaseINSSButton";
			this.removerSalarioBaseINSSButton.Size = new System.Drawing.Size(75, 23);
			this.removerSalarioBaseINSSButton.TabIndex = 8;
			this.removerSalarioBaseINSSButton.Text = "Remover";
			// 
			// adicionarSalarioBaseINSSButton
			// 
			this.adicionarSalarioBaseINSSButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinderINSS.SetBindActions(this.adicionarSalarioBaseINSSButton, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderIntersticio.SetBindActions(this.adicionarSalarioBaseINSSButton, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.adicionarSalarioBaseINSSButton, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.adicionarSalarioBaseINSSButton, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.adicionarSalarioBaseINSSButton, null);
			this.formDataBinderINSS.SetBindProperty(this.adicionarSalarioBaseINSSButton, null);
			this.adicionarSalarioBaseINSSButton.Location = new System.Drawing.Point(337, 170);
			this.adicionarSalarioBaseINSSButton.Name = "adicionarSalarioBaseINSSButton";
			this.adicionarSalarioBaseINSSButton.Size = new System.Drawing.Size(72, 23);
			this.adicionarSalarioBaseINSSButton.TabIndex = 6;
			this.adicionarSalarioBaseINSSButton.Text = "Adicionar";
			// 
			// valorLimiteINSSTextBox
			// 
			this.valorLimiteINSSTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.formDataBinderIntersticio.SetBindActions(this.valorLimiteINSSTextBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.valorLimiteINSSTextBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.valorLimiteINSSTextBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.valorLimiteINSSTextBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderINSS.SetBindProperty(this.valorLimiteINSSTextBox, null);
			this.formDataBinderIntersticio.SetBindProperty(this.valorLimiteINSSTextBox, null);
			this.valorLimiteINSSTextBox.CasasDecimais = 2;
			this.valorLimiteINSSTextBox.Location = new System.Drawing.Point(90, 172);
			this.valorLimiteINSSTextBox.MaximoInteiros = 14;
			this.valorLimiteINSSTextBox.Name = "valorLimiteINSSTextBox";
			this.valorLimiteINSSTextBox.Size = new System.Drawing.Size(78, 20);
			this.valorLimiteINSSTextBox.TabIndex = 2;
			this.valorLimiteINSSTextBox.Text = "0,00";
			this.valorLimiteINSSTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// labelAliquotasINSS
			// 
			this.labelAliquotasINSS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelAliquotasINSS.AutoSize = true;
			this.formDataBinderIntersticio.SetBindActions(this.labelAliquotasINSS, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.labelAliquotasINSS, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.labelAliquotasINSS, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.labelAliquotasINSS, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.labelAliquotasINSS, null);
			this.formDataBinderINSS.SetBindProperty(this.labelAliquotasINSS, null);
			this.labelAliquotasINSS.Location = new System.Drawing.Point(192, 179);
			this.labelAliquotasINSS.Name = "labelAliquotasINSS";
			this.labelAliquotasINSS.Size = new System.Drawing.Size(50, 13);
			this.labelAliquotasINSS.TabIndex = 3;
			this.labelAliquotasINSS.Text = "Alíquota:";
			// 
			// aliquotaINSSTextBox
			// 
			this.aliquotaINSSTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.formDataBinderIntersticio.SetBindActions(this.aliquotaINSSTextBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.aliquotaINSSTextBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.aliquotaINSSTextBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.aliquotaINSSTextBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderINSS.SetBindProperty(this.aliquotaINSSTextBox, null);
			this.formDataBinderIntersticio.SetBindProperty(this.aliquotaINSSTextBox, null);
			this.aliquotaINSSTextBox.CasasDecimais = 2;
			this.aliquotaINSSTextBox.Location = new System.Drawing.Point(252, 172);
			this.aliquotaINSSTextBox.MaximoInteiros = 14;
			this.aliquotaINSSTextBox.Name = "aliquotaINSSTextBox";
			this.aliquotaINSSTextBox.Size = new System.Drawing.Size(40, 20);
			this.aliquotaINSSTextBox.TabIndex = 4;
			this.aliquotaINSSTextBox.Text = "0,00";
			this.aliquotaINSSTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// labelPercentualINSS
			// 
			this.labelPercentualINSS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelPercentualINSS.AutoSize = true;
			this.formDataBinderIntersticio.SetBindActions(this.labelPercentualINSS, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.labelPercentualINSS, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.labelPercentualINSS, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.labelPercentualINSS, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.labelPercentualINSS, null);
			this.formDataBinderINSS.SetBindProperty(this.labelPercentualINSS, null);
			this.labelPercentualINSS.Location = new System.Drawing.Point(296, 179);
			this.labelPercentualINSS.Name = "labelPercentualINSS";
			this.labelPercentualINSS.Size = new System.Drawing.Size(15, 13);
			this.labelPercentualINSS.TabIndex = 5;
			this.labelPercentualINSS.Text = "%";
			// 
			// salariosBaseINSSGrid
			// 
			this.salariosBaseINSSGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinderINSS.SetBindActions(this.salariosBaseINSSGrid, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderIntersticio.SetBindActions(this.salariosBaseINSSGrid, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderIntersticio.SetBindFormat(this.salariosBaseINSSGrid, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderINSS.SetBindFormat(this.salariosBaseINSSGrid, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.salariosBaseINSSGrid, null);
			this.formDataBinderINSS.SetBindProperty(this.salariosBaseINSSGrid, null);
			this.salariosBaseINSSGrid.CanSort = false;
			this.salariosBaseINSSGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.valorLimiteINSSGridColumn,
            this.aliquotaINSSGridColumn});
			this.salariosBaseINSSGrid.Location = new System.Drawing.Point(8, 16);
			this.salariosBaseINSSGrid.Name = "salariosBaseINSSGrid";
			this.salariosBaseINSSGrid.Size = new System.Drawing.Size(566, 146);
			this.salariosBaseINSSGrid.TabIndex = 0;
			this.salariosBaseINSSGrid.TabStop = false;
			this.salariosBaseINSSGrid.RowSelectionChanged += new WK.Windows.Forms.RowSelectionChangedEventHandler(this.salariosBaseINSSGrid_RowSelectionChanged);
			this.salariosBaseINSSGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.salariosBaseINSSGrid_LoadCellStyle);
			// 
			// labelValorLimiteINSS
			// 
			this.labelValorLimiteINSS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelValorLimiteINSS.AutoSize = true;
			this.formDataBinderIntersticio.SetBindActions(this.labelValorLimiteINSS, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.labelValorLimiteINSS, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.labelValorLimiteINSS, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.labelValorLimiteINSS, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.labelValorLimiteINSS, null);
			this.formDataBinderINSS.SetBindProperty(this.labelValorLimiteINSS, null);
			this.labelValorLimiteINSS.Location = new System.Drawing.Point(8, 179);
			this.labelValorLimiteINSS.Name = "labelValorLimiteINSS";
			this.labelValorLimiteINSS.Size = new System.Drawing.Size(64, 13);
			this.labelValorLimiteINSS.TabIndex = 1;
			this.labelValorLimiteINSS.Text = "Valor Limite:";
			// 
			// salarioFamiliaTabPage
			// 
			this.salarioFamiliaTabPage.CausesValidation = false;
			this.salarioFamiliaTabPage.Controls.Add(this.alterarSalarioFamiliaINSSButton);
			this.salarioFamiliaTabPage.Controls.Add(this.salarioFamiliaINSSGrid);
			this.salarioFamiliaTabPage.Controls.Add(this.removerSalarioFamiliaINSSButton);
			this.salarioFamiliaTabPage.Controls.Add(this.adicionarSalarioFamiliaINSSButton);
			this.salarioFamiliaTabPage.Controls.Add(this.labelTetoSalarialINSS);
			this.salarioFamiliaTabPage.Controls.Add(this.tetoSalarialINSSTextBox);
			this.salarioFamiliaTabPage.Controls.Add(this.valorCotaFilhoINSSTextBox);
			this.salarioFamiliaTabPage.Controls.Add(this.labelValorCotaFilhoINSS);
			this.salarioFamiliaTabPage.Location = new System.Drawing.Point(4, 22);
			this.salarioFamiliaTabPage.Name = "salarioFamiliaTabPage";
			this.salarioFamiliaTabPage.Size = new System.Drawing.Size(602, 359);
			this.salarioFamiliaTabPage.TabIndex = 1;
			this.salarioFamiliaTabPage.Text = "Salário-família";
			this.salarioFamiliaTabPage.UseVisualStyleBackColor = true;
			// 
			// alterarSalarioFamiliaINSSButton
			// 
			this.alterarSalarioFamiliaINSSButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinderINSS.SetBindActions(this.alterarSalarioFamiliaINSSButton, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderIntersticio.SetBindActions(this.alterarSalarioFamiliaINSSButton, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.alterarSalarioFamiliaINSSButton, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.alterarSalarioFamiliaINSSButton, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.alterarSalarioFamiliaINSSButton, null);
			this.formDataBinderINSS.SetBindProperty(this.alterarSalarioFamiliaINSSButton, null);
			this.alterarSalarioFamiliaINSSButton.Location = new System.Drawing.Point(437, 329);
			this.alterarSalarioFamiliaINSSButton.Name = "alterarSalarioFamiliaINSSButton";
			this.alterarSalarioFamiliaINSSButton.Size = new System.Drawing.Size(75, 23);
			this.alterarSalarioFamiliaINSSButton.TabIndex = 3;
			this.alterarSalarioFamiliaINSSButton.Text = "Alterar";
			// 
			// salarioFamiliaINSSGrid
			// 
			this.salarioFamiliaINSSGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinderINSS.SetBindActions(this.salarioFamiliaINSSGrid, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderIntersticio.SetBindActions(this.salarioFamiliaINSSGrid, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderIntersticio.SetBindFormat(this.salarioFamiliaINSSGrid, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderINSS.SetBindFormat(this.salarioFamiliaINSSGrid, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.salarioFamiliaINSSGrid, null);
			this.formDataBinderINSS.SetBindProperty(this.salarioFamiliaINSSGrid, null);
			this.salarioFamiliaINSSGrid.CausesValidation = false;
			this.salarioFamiliaINSSGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.tetoSalarialINSSGridColumn,
            this.valorCotaFilhoINSSGridColumn});
			this.salarioFamiliaINSSGrid.Location = new System.Drawing.Point(8, 8);
			this.salarioFamiliaINSSGrid.Name = "salarioFamiliaINSSGrid";
			this.salarioFamiliaINSSGrid.Size = new System.Drawing.Size(587, 313);
			this.salarioFamiliaINSSGrid.TabIndex = 7;
			this.salarioFamiliaINSSGrid.TabStop = false;
			this.salarioFamiliaINSSGrid.RowSelectionChanged += new WK.Windows.Forms.RowSelectionChangedEventHandler(this.salarioFamiliaINSSGrid_RowSelectionChanged);
			this.salarioFamiliaINSSGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.salarioFamiliaINSSGrid_LoadCellStyle);
			// 
			// removerSalarioFamiliaINSSButton
			// 
			this.removerSalarioFamiliaINSSButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinderINSS.SetBindActions(this.removerSalarioFamiliaINSSButton, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderIntersticio.SetBindActions(this.removerSalarioFamiliaINSSButton, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.removerSalarioFamiliaINSSButton, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.removerSalarioFamiliaINSSButton, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.removerSalarioFamiliaINSSButton, null);
			this.formDataBinderINSS.SetBindProperty(this.removerSalarioFamiliaINSSButton, null);
			this.removerSalarioFamiliaINSSButton.Location = new System.Drawing.Point(518, 329);
			this.removerSalarioFamiliaINSSButton.Name = "removerSalarioFamiliaINSSButton";
			this.removerSalarioFamiliaINSSButton.Size = new System.Drawing.Size(75, 23);
			this.removerSalarioFamiliaINSSButton.TabIndex = 4;
			this.removerSalarioFamiliaINSSButton.Text = "Remover";
			// 
			// adicionarSalarioFamiliaINSSButton
			// 
			this.adicionarSalarioFamiliaINSSButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinderINSS.SetBindActions(this.adicionarSalarioFamiliaINSSButton, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderIntersticio.SetBindActions(this.adicionarSalarioFamiliaINSSButton, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.adicionarSalarioFamiliaINSSButton, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.adicionarSalarioFamiliaINSSButton, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.adicionarSalarioFamiliaINSSButton, null);
			this.formDataBinderINSS.SetBindProperty(this.adicionarSalarioFamiliaINSSButton, null);
			this.adicionarSalarioFamiliaINSSButton.Location = new System.Drawing.Point(355, 329);
			this.adicionarSalarioFamiliaINSSButton.Name = "adicionarSalarioFamiliaINSSButton";
			this.adicionarSalarioFamiliaINSSButton.Size = new System.Drawing.Size(75, 23);
			this.adicionarSalarioFamiliaINSSButton.TabIndex = 2;
			this.adicionarSalarioFamiliaINSSButton.Text = "Adicionar";
			// 
			// labelTetoSalarialINSS
			// 
			this.labelTetoSalarialINSS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelTetoSalarialINSS.AutoSize = true;
			this.formDataBinderIntersticio.SetBindActions(this.labelTetoSalarialINSS, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.labelTetoSalarialINSS, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.labelTetoSalarialINSS, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.labelTetoSalarialINSS, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.labelTetoSalarialINSS, null);
			this.formDataBinderINSS.SetBindProperty(this.labelTetoSalarialINSS, null);
			this.labelTetoSalarialINSS.Location = new System.Drawing.Point(1, 337);
			this.labelTetoSalarialINSS.Name = "labelTetoSalarialINSS";
			this.labelTetoSalarialINSS.Size = new System.Drawing.Size(69, 13);
			this.labelTetoSalarialINSS.TabIndex = 5;
			this.labelTetoSalarialINSS.Text = "Teto Salarial:";
			// 
			// tetoSalarialINSSTextBox
			// 
			this.tetoSalarialINSSTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.formDataBinderIntersticio.SetBindActions(this.tetoSalarialINSSTextBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.tetoSalarialINSSTextBox, WK.Windows.Forms.DataBindActions.GetSet);
			this.formDataBinderINSS.SetBindFormat(this.tetoSalarialINSSTextBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.tetoSalarialINSSTextBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderINSS.SetBindProperty(this.tetoSalarialINSSTextBox, "");
			this.formDataBinderIntersticio.SetBindProperty(this.tetoSalarialINSSTextBox, null);
			this.tetoSalarialINSSTextBox.CasasDecimais = 2;
			this.tetoSalarialINSSTextBox.Location = new System.Drawing.Point(85, 329);
			this.tetoSalarialINSSTextBox.MaximoInteiros = 14;
			this.tetoSalarialINSSTextBox.Name = "tetoSalarialINSSTextBox";
			this.tetoSalarialINSSTextBox.Size = new System.Drawing.Size(62, 20);
			this.tetoSalarialINSSTextBox.TabIndex = 0;
			this.tetoSalarialINSSTextBox.Text = "0,00";
			this.tetoSalarialINSSTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// valorCotaFilhoINSSTextBox
			// 
			this.valorCotaFilhoINSSTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.formDataBinderIntersticio.SetBindActions(this.valorCotaFilhoINSSTextBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.valorCotaFilhoINSSTextBox, WK.Windows.Forms.DataBindActions.GetSet);
			this.formDataBinderINSS.SetBindFormat(this.valorCotaFilhoINSSTextBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.valorCotaFilhoINSSTextBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderINSS.SetBindProperty(this.valorCotaFilhoINSSTextBox, "");
			this.formDataBinderIntersticio.SetBindProperty(this.valorCotaFilhoINSSTextBox, null);
			this.valorCotaFilhoINSSTextBox.CasasDecimais = 2;
			this.valorCotaFilhoINSSTextBox.Location = new System.Drawing.Point(294, 329);
			this.valorCotaFilhoINSSTextBox.MaximoInteiros = 14;
			this.valorCotaFilhoINSSTextBox.Name = "valorCotaFilhoINSSTextBox";
			this.valorCotaFilhoINSSTextBox.Size = new System.Drawing.Size(58, 20);
			this.valorCotaFilhoINSSTextBox.TabIndex = 1;
			this.valorCotaFilhoINSSTextBox.Text = "0,00";
			this.valorCotaFilhoINSSTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// labelValorCotaFilhoINSS
			// 
			this.labelValorCotaFilhoINSS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelValorCotaFilhoINSS.AutoSize = true;
			this.formDataBinderIntersticio.SetBindActions(this.labelValorCotaFilhoINSS, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.labelValorCotaFilhoINSS, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.labelValorCotaFilhoINSS, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.labelValorCotaFilhoINSS, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.labelValorCotaFilhoINSS, null);
			this.formDataBinderINSS.SetBindProperty(this.labelValorCotaFilhoINSS, null);
			this.labelValorCotaFilhoINSS.Location = new System.Drawing.Point(151, 337);
			this.labelValorCotaFilhoINSS.Name = "labelValorCotaFilhoINSS";
			this.labelValorCotaFilhoINSS.Size = new System.Drawing.Size(117, 13);
			this.labelValorCotaFilhoINSS.TabIndex = 6;
			this.labelValorCotaFilhoINSS.Text = "Valor da Cota por Filho:";
			// 
			// escalaSalariosBaseTabPage
			// 
			this.escalaSalariosBaseTabPage.Controls.Add(this.alterarContribIndButton);
			this.escalaSalariosBaseTabPage.Controls.Add(this.contribIndGrid);
			this.escalaSalariosBaseTabPage.Controls.Add(this.labelAliquotaContribInd);
			this.escalaSalariosBaseTabPage.Controls.Add(this.aliquotaContribIndTextBox);
			this.escalaSalariosBaseTabPage.Controls.Add(this.labelClasseContribInd);
			this.escalaSalariosBaseTabPage.Controls.Add(this.labelPercentualContribInd);
			this.escalaSalariosBaseTabPage.Controls.Add(this.labelA);
			this.escalaSalariosBaseTabPage.Controls.Add(this.labelContribInd);
			this.escalaSalariosBaseTabPage.Controls.Add(this.labelMesesContribInd);
			this.escalaSalariosBaseTabPage.Controls.Add(this.contribIndInicialTextBox);
			this.escalaSalariosBaseTabPage.Controls.Add(this.labelSalarioBaseContribInd);
			this.escalaSalariosBaseTabPage.Controls.Add(this.labelB);
			this.escalaSalariosBaseTabPage.Controls.Add(this.intersticiosContribIndTextBox);
			this.escalaSalariosBaseTabPage.Controls.Add(this.contribIndFinalTextBox);
			this.escalaSalariosBaseTabPage.Controls.Add(this.classeContribIndTextBox);
			this.escalaSalariosBaseTabPage.Controls.Add(this.adicionarContribIndButton);
			this.escalaSalariosBaseTabPage.Controls.Add(this.salarioBaseFinalContribIndTextBox);
			this.escalaSalariosBaseTabPage.Controls.Add(this.removerContribIndButton);
			this.escalaSalariosBaseTabPage.Controls.Add(this.labelIntersticiosContribInd);
			this.escalaSalariosBaseTabPage.Controls.Add(this.salarioBaseInicialContribIndTextBox);
			this.escalaSalariosBaseTabPage.Location = new System.Drawing.Point(4, 22);
			this.escalaSalariosBaseTabPage.Name = "escalaSalariosBaseTabPage";
			this.escalaSalariosBaseTabPage.Size = new System.Drawing.Size(602, 359);
			this.escalaSalariosBaseTabPage.TabIndex = 2;
			this.escalaSalariosBaseTabPage.Text = "Escala de Salários-base";
			this.escalaSalariosBaseTabPage.UseVisualStyleBackColor = true;
			// 
			// alterarContribIndButton
			// 
			this.alterarContribIndButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinderINSS.SetBindActions(this.alterarContribIndButton, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderIntersticio.SetBindActions(this.alterarContribIndButton, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.alterarContribIndButton, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.alterarContribIndButton, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.alterarContribIndButton, null);
			this.formDataBinderINSS.SetBindProperty(this.alterarContribIndButton, null);
			this.alterarContribIndButton.CausesValidation = false;
			this.alterarContribIndButton.Location = new System.Drawing.Point(437, 329);
			this.alterarContribIndButton.Name = "alterarContribIndButton";
			this.alterarContribIndButton.Size = new System.Drawing.Size(75, 23);
			this.alterarContribIndButton.TabIndex = 8;
			this.alterarContribIndButton.Text = "A&lterar";
			// 
			// contribIndGrid
			// 
			this.contribIndGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinderINSS.SetBindActions(this.contribIndGrid, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderIntersticio.SetBindActions(this.contribIndGrid, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderIntersticio.SetBindFormat(this.contribIndGrid, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderINSS.SetBindFormat(this.contribIndGrid, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.contribIndGrid, null);
			this.formDataBinderINSS.SetBindProperty(this.contribIndGrid, null);
			this.contribIndGrid.CanSort = false;
			this.contribIndGrid.CausesValidation = false;
			this.contribIndGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.classeGridColumn,
            this.intersticiosGridColumn,
            this.salarioBaseGridColumn,
            this.aliquotaGridColumn,
            this.contribuicaoGridColumn});
			this.contribIndGrid.Location = new System.Drawing.Point(8, 8);
			this.contribIndGrid.Name = "contribIndGrid";
			this.contribIndGrid.Size = new System.Drawing.Size(587, 214);
			this.contribIndGrid.TabIndex = 19;
			this.contribIndGrid.TabStop = false;
			this.contribIndGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.contribIndGrid_LoadCellStyle);
			// 
			// labelAliquotaContribInd
			// 
			this.labelAliquotaContribInd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelAliquotaContribInd.AutoSize = true;
			this.formDataBinderIntersticio.SetBindActions(this.labelAliquotaContribInd, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.labelAliquotaContribInd, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.labelAliquotaContribInd, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.labelAliquotaContribInd, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.labelAliquotaContribInd, null);
			this.formDataBinderINSS.SetBindProperty(this.labelAliquotaContribInd, null);
			this.labelAliquotaContribInd.Location = new System.Drawing.Point(11, 313);
			this.labelAliquotaContribInd.Name = "labelAliquotaContribInd";
			this.labelAliquotaContribInd.Size = new System.Drawing.Size(50, 13);
			this.labelAliquotaContribInd.TabIndex = 15;
			this.labelAliquotaContribInd.Text = "Alíquota:";
			// 
			// aliquotaContribIndTextBox
			// 
			this.aliquotaContribIndTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.formDataBinderIntersticio.SetBindActions(this.aliquotaContribIndTextBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.aliquotaContribIndTextBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.aliquotaContribIndTextBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.aliquotaContribIndTextBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderINSS.SetBindProperty(this.aliquotaContribIndTextBox, null);
			this.formDataBinderIntersticio.SetBindProperty(this.aliquotaContribIndTextBox, "Aliquota");
			this.aliquotaContribIndTextBox.CasasDecimais = 2;
			this.aliquotaContribIndTextBox.Location = new System.Drawing.Point(106, 306);
			this.aliquotaContribIndTextBox.MaximoInteiros = 14;
			this.aliquotaContribIndTextBox.Name = "aliquotaContribIndTextBox";
			this.aliquotaContribIndTextBox.Size = new System.Drawing.Size(64, 20);
			this.aliquotaContribIndTextBox.TabIndex = 4;
			this.aliquotaContribIndTextBox.Text = "0,00";
			this.aliquotaContribIndTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.aliquotaContribIndTextBox.Validated += new System.EventHandler(this.aliquotaContribIndTextBox_Validated);
			// 
			// labelClasseContribInd
			// 
			this.labelClasseContribInd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelClasseContribInd.AutoSize = true;
			this.formDataBinderIntersticio.SetBindActions(this.labelClasseContribInd, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.labelClasseContribInd, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.labelClasseContribInd, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.labelClasseContribInd, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.labelClasseContribInd, null);
			this.formDataBinderINSS.SetBindProperty(this.labelClasseContribInd, null);
			this.labelClasseContribInd.Location = new System.Drawing.Point(11, 233);
			this.labelClasseContribInd.Name = "labelClasseContribInd";
			this.labelClasseContribInd.Size = new System.Drawing.Size(71, 13);
			this.labelClasseContribInd.TabIndex = 10;
			this.labelClasseContribInd.Text = "Classe Inicial:";
			// 
			// labelPercentualContribInd
			// 
			this.labelPercentualContribInd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelPercentualContribInd.AutoSize = true;
			this.formDataBinderIntersticio.SetBindActions(this.labelPercentualContribInd, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.labelPercentualContribInd, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.labelPercentualContribInd, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.labelPercentualContribInd, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.labelPercentualContribInd, null);
			this.formDataBinderINSS.SetBindProperty(this.labelPercentualContribInd, null);
			this.labelPercentualContribInd.Location = new System.Drawing.Point(171, 313);
			this.labelPercentualContribInd.Name = "labelPercentualContribInd";
			this.labelPercentualContribInd.Size = new System.Drawing.Size(15, 13);
			this.labelPercentualContribInd.TabIndex = 16;
			this.labelPercentualContribInd.Text = "%";
			// 
			// labelA
			// 
			this.labelA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelA.AutoSize = true;
			this.formDataBinderIntersticio.SetBindActions(this.labelA, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.labelA, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.labelA, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.labelA, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.labelA, null);
			this.formDataBinderINSS.SetBindProperty(this.labelA, null);
			this.labelA.Location = new System.Drawing.Point(178, 287);
			this.labelA.Name = "labelA";
			this.labelA.Size = new System.Drawing.Size(13, 13);
			this.labelA.TabIndex = 14;
			this.labelA.Text = "a";
			// 
			// labelContribInd
			// 
			this.labelContribInd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelContribInd.AutoSize = true;
			this.formDataBinderIntersticio.SetBindActions(this.labelContribInd, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.labelContribInd, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.labelContribInd, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.labelContribInd, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.labelContribInd, null);
			this.formDataBinderINSS.SetBindProperty(this.labelContribInd, null);
			this.labelContribInd.Location = new System.Drawing.Point(11, 339);
			this.labelContribInd.Name = "labelContribInd";
			this.labelContribInd.Size = new System.Drawing.Size(69, 13);
			this.labelContribInd.TabIndex = 17;
			this.labelContribInd.Text = "Contribuição:";
			// 
			// labelMesesContribInd
			// 
			this.labelMesesContribInd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelMesesContribInd.AutoSize = true;
			this.formDataBinderIntersticio.SetBindActions(this.labelMesesContribInd, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.labelMesesContribInd, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.labelMesesContribInd, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.labelMesesContribInd, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.labelMesesContribInd, null);
			this.formDataBinderINSS.SetBindProperty(this.labelMesesContribInd, null);
			this.labelMesesContribInd.Location = new System.Drawing.Point(178, 259);
			this.labelMesesContribInd.Name = "labelMesesContribInd";
			this.labelMesesContribInd.Size = new System.Drawing.Size(38, 13);
			this.labelMesesContribInd.TabIndex = 12;
			this.labelMesesContribInd.Text = "Meses";
			// 
			// contribIndInicialTextBox
			// 
			this.contribIndInicialTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.formDataBinderIntersticio.SetBindActions(this.contribIndInicialTextBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.contribIndInicialTextBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.contribIndInicialTextBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.contribIndInicialTextBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderINSS.SetBindProperty(this.contribIndInicialTextBox, null);
			this.formDataBinderIntersticio.SetBindProperty(this.contribIndInicialTextBox, "ContribuicaoInicial");
			this.contribIndInicialTextBox.CasasDecimais = 2;
			this.contribIndInicialTextBox.Location = new System.Drawing.Point(106, 332);
			this.contribIndInicialTextBox.MaximoInteiros = 14;
			this.contribIndInicialTextBox.Name = "contribIndInicialTextBox";
			this.contribIndInicialTextBox.ReadOnly = true;
			this.contribIndInicialTextBox.Size = new System.Drawing.Size(64, 20);
			this.contribIndInicialTextBox.TabIndex = 5;
			this.contribIndInicialTextBox.TabStop = false;
			this.contribIndInicialTextBox.Text = "0,00";
			this.contribIndInicialTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// labelSalarioBaseContribInd
			// 
			this.labelSalarioBaseContribInd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelSalarioBaseContribInd.AutoSize = true;
			this.formDataBinderIntersticio.SetBindActions(this.labelSalarioBaseContribInd, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.labelSalarioBaseContribInd, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.labelSalarioBaseContribInd, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.labelSalarioBaseContribInd, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.labelSalarioBaseContribInd, null);
			this.formDataBinderINSS.SetBindProperty(this.labelSalarioBaseContribInd, null);
			this.labelSalarioBaseContribInd.Location = new System.Drawing.Point(11, 287);
			this.labelSalarioBaseContribInd.Name = "labelSalarioBaseContribInd";
			this.labelSalarioBaseContribInd.Size = new System.Drawing.Size(68, 13);
			this.labelSalarioBaseContribInd.TabIndex = 13;
			this.labelSalarioBaseContribInd.Text = "Salário-base:";
			// 
			// labelB
			// 
			this.labelB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelB.AutoSize = true;
			this.formDataBinderIntersticio.SetBindActions(this.labelB, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.labelB, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.labelB, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.labelB, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.labelB, null);
			this.formDataBinderINSS.SetBindProperty(this.labelB, null);
			this.labelB.Location = new System.Drawing.Point(177, 339);
			this.labelB.Name = "labelB";
			this.labelB.Size = new System.Drawing.Size(13, 13);
			this.labelB.TabIndex = 18;
			this.labelB.Text = "a";
			// 
			// intersticiosContribIndTextBox
			// 
			this.intersticiosContribIndTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.formDataBinderINSS.SetBindActions(this.intersticiosContribIndTextBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderIntersticio.SetBindActions(this.intersticiosContribIndTextBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderIntersticio.SetBindFormat(this.intersticiosContribIndTextBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderINSS.SetBindFormat(this.intersticiosContribIndTextBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderINSS.SetBindProperty(this.intersticiosContribIndTextBox, null);
			this.formDataBinderIntersticio.SetBindProperty(this.intersticiosContribIndTextBox, "Intersticios");
			this.intersticiosContribIndTextBox.CausesValidation = false;
			this.intersticiosContribIndTextBox.Location = new System.Drawing.Point(106, 252);
			this.intersticiosContribIndTextBox.Name = "intersticiosContribIndTextBox";
			this.intersticiosContribIndTextBox.Numerico = true;
			this.intersticiosContribIndTextBox.Size = new System.Drawing.Size(64, 20);
			this.intersticiosContribIndTextBox.TabIndex = 1;
			this.intersticiosContribIndTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// contribIndFinalTextBox
			// 
			this.contribIndFinalTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.formDataBinderIntersticio.SetBindActions(this.contribIndFinalTextBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.contribIndFinalTextBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.contribIndFinalTextBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.contribIndFinalTextBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderINSS.SetBindProperty(this.contribIndFinalTextBox, null);
			this.formDataBinderIntersticio.SetBindProperty(this.contribIndFinalTextBox, "ContribuicaoFinal");
			this.contribIndFinalTextBox.CasasDecimais = 2;
			this.contribIndFinalTextBox.Location = new System.Drawing.Point(194, 332);
			this.contribIndFinalTextBox.MaximoInteiros = 14;
			this.contribIndFinalTextBox.Name = "contribIndFinalTextBox";
			this.contribIndFinalTextBox.ReadOnly = true;
			this.contribIndFinalTextBox.Size = new System.Drawing.Size(64, 20);
			this.contribIndFinalTextBox.TabIndex = 6;
			this.contribIndFinalTextBox.TabStop = false;
			this.contribIndFinalTextBox.Text = "0,00";
			this.contribIndFinalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// classeContribIndTextBox
			// 
			this.classeContribIndTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.formDataBinderINSS.SetBindActions(this.classeContribIndTextBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderIntersticio.SetBindActions(this.classeContribIndTextBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderIntersticio.SetBindFormat(this.classeContribIndTextBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderINSS.SetBindFormat(this.classeContribIndTextBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderINSS.SetBindProperty(this.classeContribIndTextBox, null);
			this.formDataBinderIntersticio.SetBindProperty(this.classeContribIndTextBox, "ClasseInicial");
			this.classeContribIndTextBox.Location = new System.Drawing.Point(106, 226);
			this.classeContribIndTextBox.MaxLength = 2;
			this.classeContribIndTextBox.Name = "classeContribIndTextBox";
			this.classeContribIndTextBox.Numerico = true;
			this.classeContribIndTextBox.Size = new System.Drawing.Size(64, 20);
			this.classeContribIndTextBox.TabIndex = 0;
			this.classeContribIndTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.classeContribIndTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.classeContribIndTextBox_Validating);
			// 
			// adicionarContribIndButton
			// 
			this.adicionarContribIndButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinderINSS.SetBindActions(this.adicionarContribIndButton, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderIntersticio.SetBindActions(this.adicionarContribIndButton, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.adicionarContribIndButton, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.adicionarContribIndButton, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.adicionarContribIndButton, null);
			this.formDataBinderINSS.SetBindProperty(this.adicionarContribIndButton, null);
			this.adicionarContribIndButton.Location = new System.Drawing.Point(355, 329);
			this.adicionarContribIndButton.Name = "adicionarContribIndButton";
			this.adicionarContribIndButton.Size = new System.Drawing.Size(75, 23);
			this.adicionarContribIndButton.TabIndex = 7;
			this.adicionarContribIndButton.Text = "Adicionar";
			// 
			// salarioBaseFinalContribIndTextBox
			// 
			this.salarioBaseFinalContribIndTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.formDataBinderIntersticio.SetBindActions(this.salarioBaseFinalContribIndTextBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.salarioBaseFinalContribIndTextBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.salarioBaseFinalContribIndTextBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.salarioBaseFinalContribIndTextBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderINSS.SetBindProperty(this.salarioBaseFinalContribIndTextBox, null);
			this.formDataBinderIntersticio.SetBindProperty(this.salarioBaseFinalContribIndTextBox, "SalarioBaseFinal");
			this.salarioBaseFinalContribIndTextBox.CasasDecimais = 2;
			this.salarioBaseFinalContribIndTextBox.Location = new System.Drawing.Point(194, 280);
			this.salarioBaseFinalContribIndTextBox.MaximoInteiros = 14;
			this.salarioBaseFinalContribIndTextBox.Name = "salarioBaseFinalContribIndTextBox";
			this.salarioBaseFinalContribIndTextBox.Size = new System.Drawing.Size(64, 20);
			this.salarioBaseFinalContribIndTextBox.TabIndex = 3;
			this.salarioBaseFinalContribIndTextBox.Text = "0,00";
			this.salarioBaseFinalContribIndTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.salarioBaseFinalContribIndTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.salarioBaseFinalContribIndTextBox_Validating);
			// 
			// removerContribIndButton
			// 
			this.removerContribIndButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinderINSS.SetBindActions(this.removerContribIndButton, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderIntersticio.SetBindActions(this.removerContribIndButton, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.removerContribIndButton, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.removerContribIndButton, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.removerContribIndButton, null);
			this.formDataBinderINSS.SetBindProperty(this.removerContribIndButton, null);
			this.removerContribIndButton.CausesValidation = false;
			this.removerContribIndButton.Location = new System.Drawing.Point(518, 329);
			this.removerContribIndButton.Name = "removerContribIndButton";
			this.removerContribIndButton.Size = new System.Drawing.Size(75, 23);
			this.removerContribIndButton.TabIndex = 9;
			this.removerContribIndButton.Text = "&Remover";
			// 
			// labelIntersticiosContribInd
			// 
			this.labelIntersticiosContribInd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelIntersticiosContribInd.AutoSize = true;
			this.formDataBinderIntersticio.SetBindActions(this.labelIntersticiosContribInd, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.labelIntersticiosContribInd, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.labelIntersticiosContribInd, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.labelIntersticiosContribInd, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.labelIntersticiosContribInd, null);
			this.formDataBinderINSS.SetBindProperty(this.labelIntersticiosContribInd, null);
			this.labelIntersticiosContribInd.Location = new System.Drawing.Point(11, 259);
			this.labelIntersticiosContribInd.Name = "labelIntersticiosContribInd";
			this.labelIntersticiosContribInd.Size = new System.Drawing.Size(62, 13);
			this.labelIntersticiosContribInd.TabIndex = 11;
			this.labelIntersticiosContribInd.Text = "Interstícios:";
			// 
			// salarioBaseInicialContribIndTextBox
			// 
			this.salarioBaseInicialContribIndTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.formDataBinderIntersticio.SetBindActions(this.salarioBaseInicialContribIndTextBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.salarioBaseInicialContribIndTextBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.salarioBaseInicialContribIndTextBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.salarioBaseInicialContribIndTextBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderINSS.SetBindProperty(this.salarioBaseInicialContribIndTextBox, null);
			this.formDataBinderIntersticio.SetBindProperty(this.salarioBaseInicialContribIndTextBox, "SalarioBaseInicial");
			this.salarioBaseInicialContribIndTextBox.CasasDecimais = 2;
			this.salarioBaseInicialContribIndTextBox.Location = new System.Drawing.Point(106, 280);
			this.salarioBaseInicialContribIndTextBox.MaximoInteiros = 14;
			this.salarioBaseInicialContribIndTextBox.Name = "salarioBaseInicialContribIndTextBox";
			this.salarioBaseInicialContribIndTextBox.Size = new System.Drawing.Size(64, 20);
			this.salarioBaseInicialContribIndTextBox.TabIndex = 2;
			this.salarioBaseInicialContribIndTextBox.Text = "0,00";
			this.salarioBaseInicialContribIndTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.salarioBaseInicialContribIndTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.salarioBaseInicialContribIndTextBox_Validating);
			// 
			// labelVigenciaINSS
			// 
			this.labelVigenciaINSS.AutoSize = true;
			this.formDataBinderIntersticio.SetBindActions(this.labelVigenciaINSS, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.labelVigenciaINSS, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.labelVigenciaINSS, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.labelVigenciaINSS, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.labelVigenciaINSS, null);
			this.formDataBinderINSS.SetBindProperty(this.labelVigenciaINSS, null);
			this.labelVigenciaINSS.Location = new System.Drawing.Point(188, 35);
			this.labelVigenciaINSS.Name = "labelVigenciaINSS";
			this.labelVigenciaINSS.Size = new System.Drawing.Size(96, 13);
			this.labelVigenciaINSS.TabIndex = 3;
			this.labelVigenciaINSS.Text = "Início da Vigência:";
			// 
			// okINSSButton
			// 
			this.okINSSButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinderINSS.SetBindActions(this.okINSSButton, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderIntersticio.SetBindActions(this.okINSSButton, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.okINSSButton, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.okINSSButton, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.okINSSButton, null);
			this.formDataBinderINSS.SetBindProperty(this.okINSSButton, null);
			this.okINSSButton.Location = new System.Drawing.Point(471, 451);
			this.okINSSButton.Name = "okINSSButton";
			this.okINSSButton.Size = new System.Drawing.Size(75, 23);
			this.okINSSButton.TabIndex = 6;
			this.okINSSButton.Text = "OK";
			this.okINSSButton.Click += new System.EventHandler(this.okINSSButton_Click);
			// 
			// cancelarINSSButton
			// 
			this.cancelarINSSButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinderINSS.SetBindActions(this.cancelarINSSButton, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderIntersticio.SetBindActions(this.cancelarINSSButton, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.cancelarINSSButton, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.cancelarINSSButton, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.cancelarINSSButton, null);
			this.formDataBinderINSS.SetBindProperty(this.cancelarINSSButton, null);
			this.cancelarINSSButton.CausesValidation = false;
			this.cancelarINSSButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarINSSButton.Location = new System.Drawing.Point(551, 451);
			this.cancelarINSSButton.Name = "cancelarINSSButton";
			this.cancelarINSSButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarINSSButton.TabIndex = 7;
			this.cancelarINSSButton.Text = "Cancelar";
			this.cancelarINSSButton.Click += new System.EventHandler(this.cancelarINSSButton_Click);
			// 
			// labelCompetenciaINSS
			// 
			this.labelCompetenciaINSS.AutoSize = true;
			this.formDataBinderIntersticio.SetBindActions(this.labelCompetenciaINSS, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.labelCompetenciaINSS, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.labelCompetenciaINSS, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.labelCompetenciaINSS, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.labelCompetenciaINSS, null);
			this.formDataBinderINSS.SetBindProperty(this.labelCompetenciaINSS, null);
			this.labelCompetenciaINSS.Location = new System.Drawing.Point(19, 35);
			this.labelCompetenciaINSS.Name = "labelCompetenciaINSS";
			this.labelCompetenciaINSS.Size = new System.Drawing.Size(72, 13);
			this.labelCompetenciaINSS.TabIndex = 1;
			this.labelCompetenciaINSS.Text = "Competência:";
			// 
			// competenciaTextBox
			// 
			this.formDataBinderIntersticio.SetBindActions(this.competenciaTextBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.competenciaTextBox, WK.Windows.Forms.DataBindActions.GetSet);
			this.formDataBinderIntersticio.SetBindFormat(this.competenciaTextBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderINSS.SetBindFormat(this.competenciaTextBox, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderINSS.SetBindProperty(this.competenciaTextBox, "Competencia");
			this.formDataBinderIntersticio.SetBindProperty(this.competenciaTextBox, "");
			this.competenciaTextBox.Location = new System.Drawing.Point(111, 28);
			this.competenciaTextBox.Name = "competenciaTextBox";
			this.competenciaTextBox.Size = new System.Drawing.Size(68, 20);
			this.competenciaTextBox.TabIndex = 2;
			this.competenciaTextBox.Text = "00/0000";
			this.competenciaTextBox.Tipo = WK.Windows.Forms.TipoDataTextBox.MesAno;
			this.competenciaTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.competenciaINSSTextBox_Validating);
			// 
			// acaoLabel
			// 
			this.acaoLabel.AutoSize = true;
			this.formDataBinderIntersticio.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.acaoLabel, null);
			this.formDataBinderINSS.SetBindProperty(this.acaoLabel, null);
			this.acaoLabel.Location = new System.Drawing.Point(16, 8);
			this.acaoLabel.Name = "acaoLabel";
			this.acaoLabel.Size = new System.Drawing.Size(47, 13);
			this.acaoLabel.TabIndex = 0;
			this.acaoLabel.Text = "Inclusão";
			// 
			// splitterINSS
			// 
			this.formDataBinderINSS.SetBindActions(this.splitterINSS, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderIntersticio.SetBindActions(this.splitterINSS, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderINSS.SetBindFormat(this.splitterINSS, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindFormat(this.splitterINSS, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.splitterINSS, null);
			this.formDataBinderINSS.SetBindProperty(this.splitterINSS, null);
			this.splitterINSS.Location = new System.Drawing.Point(121, 0);
			this.splitterINSS.Name = "splitterINSS";
			this.splitterINSS.Size = new System.Drawing.Size(3, 487);
			this.splitterINSS.TabIndex = 2;
			this.splitterINSS.TabStop = false;
			// 
			// competenciasINSSTreeView
			// 
			this.formDataBinderINSS.SetBindActions(this.competenciasINSSTreeView, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderIntersticio.SetBindActions(this.competenciasINSSTreeView, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderIntersticio.SetBindFormat(this.competenciasINSSTreeView, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderINSS.SetBindFormat(this.competenciasINSSTreeView, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this.competenciasINSSTreeView, null);
			this.formDataBinderINSS.SetBindProperty(this.competenciasINSSTreeView, null);
			this.competenciasINSSTreeView.CausesValidation = false;
			this.competenciasINSSTreeView.Dock = System.Windows.Forms.DockStyle.Left;
			this.competenciasINSSTreeView.HideSelection = false;
			this.competenciasINSSTreeView.Location = new System.Drawing.Point(0, 0);
			this.competenciasINSSTreeView.Name = "competenciasINSSTreeView";
			this.competenciasINSSTreeView.Size = new System.Drawing.Size(121, 487);
			this.competenciasINSSTreeView.TabIndex = 1;
			this.competenciasINSSTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.competenciasINSSTreeView_AfterSelect);
			// 
			// INSSUserControl
			// 
			this.formDataBinderINSS.SetBindActions(this, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderIntersticio.SetBindActions(this, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinderIntersticio.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderINSS.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.TwoWay);
			this.formDataBinderIntersticio.SetBindProperty(this, null);
			this.formDataBinderINSS.SetBindProperty(this, null);
			this.Controls.Add(this.panelINSS);
			this.Controls.Add(this.splitterINSS);
			this.Controls.Add(this.competenciasINSSTreeView);
			this.Name = "INSSUserControl";
			this.Size = new System.Drawing.Size(770, 487);
			this.panelINSS.ResumeLayout(false);
			this.panelINSS.PerformLayout();
			this.previdenciaSocialTabControl.ResumeLayout(false);
			this.previdenciaSocialTabPage.ResumeLayout(false);
			this.dataVencimentosINSSBox.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.limitadoresINSSBox.ResumeLayout(false);
			this.limitadoresINSSBox.PerformLayout();
			this.salariosBaseINSSBox.ResumeLayout(false);
			this.salariosBaseINSSBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.salariosBaseINSSGrid)).EndInit();
			this.salarioFamiliaTabPage.ResumeLayout(false);
			this.salarioFamiliaTabPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.salarioFamiliaINSSGrid)).EndInit();
			this.escalaSalariosBaseTabPage.ResumeLayout(false);
			this.escalaSalariosBaseTabPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.contribIndGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Handles every action of the rate-bracket item editor. Include, alter and remove change
		/// the INSS record and then rebind the grid from a fresh GetAliquotas array; Editar and
		/// LimparEdicao move values between the two boxes and the item object.
		/// </summary>
		private void edicaoAliquotaINSS_Acao(object sender, WK.Windows.Forms.ItensEditorEventArgs e)
		{
			// The sub-grids edit the record currently being edited, Selecionados[0].Editado, not
			// its initial copy. This assumes one record is selected.
			INSS inss = this.Editor.Selecionados[0].Editado
				as INSS;
			// The ItensEditor chooses the action; this switch has no default branch, so any other
			// action does nothing.
			switch(e.Acao)
			{
				// Include and alter share one path; the record method gets e.ItemIndex and the
				// item object.
				case TipoAcaoItensEditor.Incluir:
				case TipoAcaoItensEditor.Alterar:
					try
					{
						// When validation fails, nothing is added and the item editor stays in its
						// current state, so the user can correct the boxes.
						if(this.formValidatorSalariosBase.IsValid)
						{
							// AdicionaAliquota receives the editor's ItemIndex, which presumably
							// distinguishes inclusion from alteration. Business rule failures are
							// shown as messages and the edit stays open.
							inss.AdicionaAliquota(e.ItemIndex, e.ObjetoEmEdicao as AliquotaINSS);
							// The grid gets a new DataSource array and Reload after every change,
							// because it does not watch the record's list.
							this.salariosBaseINSSGrid.DataSource = inss.GetAliquotas();
							this.salariosBaseINSSGrid.Reload();
							this.edicaoAliquotaINSS.OnInclusao();
						}
					}
					catch(WK.WKBizException ex)
					{
						((WK.Windows.Forms.BaseForm)this.FindForm()).MessageBox(ex.Message);
					}
					break;
				// Removal runs without validation and without catching business exceptions.
				case TipoAcaoItensEditor.Remover:
					inss.RemoveAliquota(e.ItemIndex);
					this.salariosBaseINSSGrid.DataSource = inss.GetAliquotas();
					this.salariosBaseINSSGrid.Reload();
					this.edicaoAliquotaINSS.OnInclusao();
					break;
				// Copies the chosen bracket's limit and percentage into the edit boxes.
				case TipoAcaoItensEditor.Editar:
					AliquotaINSS aliquota = e.ObjetoEmEdicao as AliquotaINSS;
					this.valorLimiteINSSTextBox.Valor = aliquota.ValorLimite;
					this.aliquotaINSSTextBox.Valor = aliquota.Percentual;
					break;
				// Writes the current box values into the item object held by the item editor.
				case TipoAcaoItensEditor.LimparEdicao:
					AliquotaINSS editada = e.ObjetoEmEdicao as AliquotaINSS;
					editada.ValorLimite = this.valorLimiteINSSTextBox.Valor;
					editada.Percentual = this.aliquotaINSSTextBox.Valor;
					break;
			}
		}

		/// <summary>
		/// The binder copies the bound fields into the records first. The due-date flags are then
		/// set by hand from the anticipate buttons only: a postpone choice is stored as false.
		/// </summary>
		private void OnRecuperaRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			this.formDataBinderINSS.Recupera(e.Registros);

			// Only the first record is updated; this screen edits one record at a time.
			INSS inss = e.Registros[0].Editado as INSS;
			inss.AnteciparVencimentoGPS = this.anteciparMensalRadioButton.Checked;
			inss.AnteciparVencimento13 = this.antecipar13RadioButton.Checked;
			inss.AnteciparVencimentoCarne = this.anteciparCarneRadioButton.Checked;
		}

		/// <summary>
		/// Fills the screen from the records: bound fields via the binder, then the grids, the
		/// radio pairs and the inclusion focus, and it finally resets all three item editors.
		/// </summary>
		private void OnMostraRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			this.formDataBinderINSS.Mostra(e.Registros);

			// The grids are filled from the Inicial copy here, while the item editors and cell
			// styles read Editado.
			INSS inss = e.Registros[0].Inicial as INSS;
			this.salariosBaseINSSGrid.DataSource = inss.GetAliquotas();
			this.salariosBaseINSSGrid.Reload();
			this.salarioFamiliaINSSGrid.DataSource = inss.GetSalariosFamilia();
			this.salarioFamiliaINSSGrid.Reload();
			this.contribIndGrid.DataSource = inss.GetIntersticios();
			this.contribIndGrid.Reload();

			// Each anticipate/postpone pair is set explicitly because the flags are not bound by
			// the form data binder; OnRecuperaRegistros reads back only the anticipate buttons.
			this.anteciparMensalRadioButton.Checked = inss.AnteciparVencimentoGPS;
			// Each postpone button is set to the opposite of its anticipate button, so exactly one
			// button in each pair is checked whatever the earlier state.
			this.postergarMensalRadioButton.Checked = !this.anteciparMensalRadioButton.Checked;
			this.antecipar13RadioButton.Checked = inss.AnteciparVencimento13;
			this.postergar13RadioButton.Checked = !this.antecipar13RadioButton.Checked;
			this.anteciparCarneRadioButton.Checked = inss.AnteciparVencimentoCarne;
			this.postergarCarneRadioButton.Checked = !this.anteciparCarneRadioButton.Checked;

			if(this.Editor.EmInclusao)
			{
				// The tree selection is cleared in inclusion so no saved record looks selected
				// while a new one is being entered.
				this.competenciasINSSTreeView.SelectedNode = null;

				// faz o foco do form para o primeiro campo da tela
				WK.Windows.Forms.DataForm dataForm = this.FindForm() as WK.Windows.Forms.DataForm;
				if (dataForm != null)
					dataForm.SetFocusIn(this.competenciaTextBox);
			}

			// Every item editor is reset to inclusion so no item from the previous record remains
			// in the item boxes.
			this.edicaoAliquotaINSS.OnInclusao();
			this.edicaoSalarioFamilia.OnInclusao();
			this.edicaoIntersticio.OnInclusao();
		}

		/// <summary>
		/// Nothing is saved unless every validator in formValidatorINSS passes.
		/// </summary>
		private void okINSSButton_Click(object sender, System.EventArgs e)
		{
			if(this.formValidatorINSS.IsValid == true)
			{
				// The finally block restores the arrow cursor even when Recupera or Grava throws;
				// the exception itself still propagates.
				this.Cursor = Cursors.WaitCursor;
				try
				{
					// Order matters: form values must be recovered into the record before Grava
					// saves it, and OnInclusao then resets the screen for a new entry.
					this.Editor.Recupera();

					this.Editor.Grava();
					this.Editor.OnInclusao();
				}
				finally
				{
					this.Cursor = Cursors.Arrow;
				}
			}
		}

		/// <summary>
		/// Copies the editor's DataSource, treated as an IList of INSS, into a typed array.
		/// AtualizaTree sorts that copy, so the list's own order is left unchanged.
		/// </summary>
		private void PreencherTreeINSS()
		{
			IList lista = this.editor.DataSource as IList;
			INSS[] inss = (INSS[])Array.CreateInstance(typeof(INSS), lista.Count);
			lista.CopyTo(inss, 0);

			this.AtualizaTree(inss);
		}

		/// <summary>
		/// Raised by the application-wide RadarInstance when a company is initialised; the tree is
		/// filled from the editor's data source at that point.
		/// </summary>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			this.PreencherTreeINSS();
		}
		
		/// <summary>
		/// Only nodes whose Tag holds an INSS start editing. The root, year nodes and competence
		/// nodes with several start dates carry no record and are ignored.
		/// </summary>
		private void competenciasINSSTreeView_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			INSS inss = e.Node.Tag as INSS;
			if(inss != null)
				this.Editor.EditaRegistros(new object[]{inss});
		}

		/// <summary>
		/// Keeps the editor's data source in step with the saved record and rebuilds the tree. The
		/// tree is rebuilt from a sorted copy of the list.
		/// </summary>
		private void OnRegistrosGravados(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			IList lista = this.editor.DataSource as IList;
			INSS inss = e.Registros[0].Editado as INSS;
			// A saved record replaces its existing entry in the data source or is appended, and
			// then the whole tree is rebuilt from the list.
			int index = lista.IndexOf(inss);
			// IndexOf relies on INSS equality. A record not found is appended; one found replaces
			// the entry at its position.
			if(index == -1)
				lista.Add(inss);
			else
				lista[index] = inss;

			INSS[] arrayInss = (INSS[])Array.CreateInstance(typeof(INSS), lista.Count);
			lista.CopyTo(arrayInss, 0);

			this.AtualizaTree(arrayInss);
		}

		/// <summary>
		/// Cancel closes the whole application through Application.Exit rather than only discarding
		/// the current edit.
		/// </summary>
		private void cancelarINSSButton_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// An empty selection does nothing. The item is read from the record being edited, not from
		/// the grid's data source.
		/// </summary>
		private void salariosBaseINSSGrid_RowSelectionChanged(object sender, WK.Windows.Forms.RowSelectionChangedEventArgs e)
		{
			if(e.SelectedRows.Length == 0)
				return;

			INSS inss = this.Editor.Selecionados[0].Editado as INSS;
			// Selected row numbers are 1-based, hence the -1 when indexing the item array.
			AliquotaINSS aliquotaInss = inss.GetAliquotas()[e.SelectedRows[0] - 1];
			this.valorLimiteINSSTextBox.Valor = aliquotaInss.ValorLimite;
			this.aliquotaINSSTextBox.Valor = aliquotaInss.Percentual;
		}

		/// <summary>
		/// Rewrites the displayed text of rate-grid cells; cells with no AliquotaINSS data item are
		/// left as they are.
		/// </summary>
		private void salariosBaseINSSGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
		{
			AliquotaINSS auxAliquotaInss = e.DataSource as AliquotaINSS;
			if(auxAliquotaInss == null)
				return;

			INSS inss = this.Editor.Selecionados[0].Editado as INSS;
			AliquotaINSS[] aliquotasInss = inss.GetAliquotas();
			// Grid rows are 1-based here (row 1 is the first bracket), so row N maps to
			// GetAliquotas()[N - 1] and the previous bracket to [N - 2]; eUltimo is true when the
			// row is the grid's last row.
			bool eUltimo = (this.salariosBaseINSSGrid.RowCount == e.RowIndex);
			if(e.Column == this.valorLimiteINSSGridColumn)
			{
				// Brackets are shown as consecutive ranges built from each item's ValorLimite
				// alone. Example with limits 1000.00, 2000.00, 3000.00: row 1 "Até 1000,00", row 2
				// "De 1000,01 a 2000,00", row 3 "De 2000,01 em diante"; the last bracket's own
				// limit is never displayed.
				if(e.RowIndex == 1)
					e.Style.Text = "Até " + StringHelper.FormatDecimalToString(auxAliquotaInss.ValorLimite);
				else if(eUltimo)
				{
					// The lower bound of a bracket is the previous bracket's limit plus one cent,
					// so brackets must be ordered by ValorLimite for the text to read as
					// contiguous ranges.
					decimal valor = aliquotasInss[e.RowIndex - 2].ValorLimite + .01M;
					e.Style.Text = "De " + StringHelper.FormatDecimalToString(valor) + " em diante";
				}
				else
				{
					// Middle rows show a closed range: one cent above the previous limit up to
					// this row's own limit.
					AliquotaINSS auxiliar = aliquotasInss[e.RowIndex - 1];
					AliquotaINSS anterior = aliquotasInss[e.RowIndex - 2];
					decimal valor = auxiliar.ValorLimite;
					decimal valorRow = anterior.ValorLimite + .01M;
					e.Style.Text = "De " + StringHelper.FormatDecimalToString(valorRow) + " a " + StringHelper.FormatDecimalToString(valor);
				}
			}
			else
			{
				// A zero percentage is displayed as "Isento" instead of "0,00".
				if(auxAliquotaInss.Percentual == 0)
					e.Style.Text = "Isento";
			}
		}

		#region Salário Família
		/// <summary>
		/// Same pattern as the rate handler, for family-salary brackets. Here only
		/// WKConsistenciaException is caught and shown; any other exception propagates.
		/// </summary>
		private void edicaoSalarioFamilia_Acao(object sender, WK.Windows.Forms.ItensEditorEventArgs e)
		{
			INSS inss = this.Editor.Selecionados[0].Editado as INSS;
			switch (e.Acao)
			{
				case WK.Windows.Forms.TipoAcaoItensEditor.Incluir:
				case WK.Windows.Forms.TipoAcaoItensEditor.Alterar:
					try
					{
						// When the ceiling or per-child validators fail, the bracket is not added
						// and the boxes keep their values.
						if (this.formValidatorSalarioFamilia.IsValid)
						{
							inss.AdicionaSalarioFamilia(e.ItemIndex, e.ObjetoEmEdicao as SalarioFamilia);
							this.salarioFamiliaINSSGrid.DataSource = inss.GetSalariosFamilia();
							this.salarioFamiliaINSSGrid.Reload();
							this.edicaoSalarioFamilia.OnInclusao();
						}
					}
					catch(WK.WKConsistenciaException ex)
					{
						((WK.Windows.Forms.BaseForm)this.FindForm()).MessageBox(ex.Message);
					}
					break;
				case WK.Windows.Forms.TipoAcaoItensEditor.Remover:
					// Removes the item at the editor's index and rebinds the grid from a fresh
					// GetSalariosFamilia array.
					inss.RemoveSalarioFamilia(e.ItemIndex);
					this.salarioFamiliaINSSGrid.DataSource = inss.GetSalariosFamilia();
					this.salarioFamiliaINSSGrid.Reload();
					this.edicaoSalarioFamilia.OnInclusao();
					break;
				case WK.Windows.Forms.TipoAcaoItensEditor.Editar:
					SalarioFamilia salarioFamilia = e.ObjetoEmEdicao as SalarioFamilia;
					// Loads the chosen bracket's ceiling and per-child amount into the edit boxes.
					this.tetoSalarialINSSTextBox.Valor = salarioFamilia.ValorTetoSalario;
					this.valorCotaFilhoINSSTextBox.Valor = salarioFamilia.ValorPagamento;
					break;
				case WK.Windows.Forms.TipoAcaoItensEditor.LimparEdicao:
					// Copies the two box values back into the item object held by the item editor.
					SalarioFamilia editado = e.ObjetoEmEdicao as SalarioFamilia;
					editado.ValorTetoSalario = this.tetoSalarialINSSTextBox.Valor;
					editado.ValorPagamento = this.valorCotaFilhoINSSTextBox.Valor;
					break;
			}
		}

		/// <summary>
		/// The returned item is not added to the INSS record or to the grid.
		/// </summary>
		private SalarioFamilia GravaSalarioParaObjeto()
		{
			SalarioFamilia sinss = new SalarioFamilia();
			sinss.ValorTetoSalario = this.tetoSalarialINSSTextBox.Valor;
			sinss.ValorPagamento = this.valorCotaFilhoINSSTextBox.Valor;

			// This builds a new item from the text boxes and moves focus back to the ceiling field
			// for the next entry.
			this.tetoSalarialINSSTextBox.Focus();

			return sinss;
		}

		/// <summary>
		/// An empty selection does nothing. Row N of the grid maps to GetSalariosFamilia()[N - 1]
		/// on the record being edited.
		/// </summary>
		private void salarioFamiliaINSSGrid_RowSelectionChanged(object sender, WK.Windows.Forms.RowSelectionChangedEventArgs e)
		{
			if(e.SelectedRows.Length == 0)
				return;

			INSS inss = this.Editor.Selecionados[0].Editado as INSS;
			SalarioFamilia salarioFamilia = inss.GetSalariosFamilia()[e.SelectedRows[0] - 1];
			this.tetoSalarialINSSTextBox.Valor = salarioFamilia.ValorTetoSalario;
			this.valorCotaFilhoINSSTextBox.Valor = salarioFamilia.ValorPagamento;
		}

		/// <summary>
		/// Only the ceiling column is rewritten; the per-child column keeps the text of its bound
		/// ValorPagamento value.
		/// </summary>
		private void salarioFamiliaINSSGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
		{
			SalarioFamilia auxSalario = e.DataSource as SalarioFamilia;
			if(auxSalario == null)
				return;

			INSS inss = this.Editor.Selecionados[0].Editado as INSS;
			SalarioFamilia[] salariosInss = inss.GetSalariosFamilia();
			// Same 1-based row mapping as the rate grid: row N is GetSalariosFamilia()[N - 1], and
			// the last row is open-ended, starting one cent above the previous ceiling.
			bool eUltimo = (this.salarioFamiliaINSSGrid.RowCount == e.RowIndex);
			// With ceilings 500.00 and 800.00, row 1 reads "Até" 500.00 and row 2, the last, reads
			// "De" 500.01 "em diante". The second ceiling itself is not shown.
			if(e.Column == this.tetoSalarialINSSGridColumn)
			{
				if(e.RowIndex == 1)
					e.Style.Text = "Até " + StringHelper.FormatDecimalToString(auxSalario.ValorTetoSalario);
				else if(eUltimo)
				{
					decimal valor = salariosInss[e.RowIndex - 2].ValorTetoSalario + .01M;
					e.Style.Text = "De " + StringHelper.FormatDecimalToString(valor) + " em diante";
				}
				else
				{
					SalarioFamilia auxiliar = salariosInss[e.RowIndex - 1];
					SalarioFamilia anterior = salariosInss[e.RowIndex - 2];
					decimal valor = auxiliar.ValorTetoSalario;
					decimal valorRow = anterior.ValorTetoSalario + .01M;
					e.Style.Text = "De " + StringHelper.FormatDecimalToString(valorRow) + " a " + StringHelper.FormatDecimalToString(valor);
				}
			}
		}

		#endregion

		/// <summary>
		/// Checks one due-day box, treating sender as the box being validated. The checks run in
		/// order: empty first, then zero, then over 31, each with its own message. A sender that is
		/// not a WKTextBox passes.
		/// </summary>
		private bool ValidaCamposDia(object sender, out string mensagem)
		{
			mensagem = "";

			// This uses the same index pairing between boxes and names as ValidaCamposValor. A day
			// must be 1 to 31; the value is not checked against the actual length of any month.
			TextBox[] textBoxes = new TextBox[]{gpsINSSTextBox, salario13INSSTextBox, carneINSSTextBox};
			string[] nomesCampos   = new string[]{"gps", "13º salário", "carnê" };

			WKTextBox MaskField = sender as WKTextBox;
			if(MaskField != null)
			{
				if(MaskField.TextLength == 0)
				{
					mensagem = mensagem + "O dia do campo ";
					mensagem = mensagem + nomesCampos[Array.IndexOf(textBoxes, MaskField)];
					mensagem = mensagem + " deve ser informado.";
					return false;
				}
				// The boxes allow two digits, so values from 0 to 99 reach these checks; for
				// example "45" fails the upper bound and "00" fails the zero check.
				if(Conversao.ParaInt(MaskField.Text) == 0)
				{
					mensagem = mensagem + "O dia do campo ";
					mensagem = mensagem + nomesCampos[Array.IndexOf(textBoxes, MaskField)];
					mensagem = mensagem + " não pode ser zero";
					return false;
				}
                if (Conversao.ParaInt(MaskField.Text) > 31)
				{
					mensagem = mensagem + "O dia do campo ";
					mensagem = mensagem + nomesCampos[Array.IndexOf(textBoxes, MaskField)];
					mensagem = mensagem + " excede o tamanho permitido";
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Adapter shared by the three due-day validators. A passing value leaves an empty error
		/// message.
		/// </summary>
		private void customValidatorDia_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			string mensagemErro;
			e.IsValid = this.ValidaCamposDia(sender, out mensagemErro);
			e.ErrorMessage = mensagemErro;
		}

		/// <summary>
		/// Checks one money or rate box for being empty or zero; the field name for the message
		/// comes from the parallel array.
		/// </summary>
		private bool ValidaCamposValor(object sender, out string mensagem)
		{
			mensagem = "";
			// Both arrays are matched by position: the name used in the message is the one at the
			// same index as the validated box, so the two lists must be kept in the same order.
			TextBox[] textBoxes   = new TextBox[]{this.recolhimentoMinimoINSSTextBox, this.salarioBaseINSSTextBox, this.salarioMinimoINSSTextBox, this.valorLimiteINSSTextBox, this.aliquotaINSSTextBox, this.tetoSalarialINSSTextBox, this.valorCotaFilhoINSSTextBox, this.salarioBaseInicialContribIndTextBox, this.salarioBaseFinalContribIndTextBox};
			string[]    nomesCampos   = new string[]{   "recolhimento mínimo", "salário base", "salário mínimo", "valor limite", "alíquota", "teto salarial", "valor cota filho", "salário base inicial", "salário base final"}; 

			WKValorTextBox MaskField = sender as WKValorTextBox;

			// This returns valid for any sender not in the list, including null.
			if(!textBoxes.Contains(MaskField))
				return true;
			
			// After the Contains check, MaskField is one of the listed boxes, so this test always
			// succeeds here.
			if(MaskField != null)
			{
				if(MaskField.TextLength == 0)
				{
					mensagem = mensagem + "O valor do campo ";
					mensagem = mensagem + nomesCampos[Array.IndexOf(textBoxes, MaskField)];
					mensagem = mensagem + " deve ser informado.";
					return false;
				}
				// Only empty and zero are rejected here; negative values are not checked.
				if(Conversao.ParaDecimal(MaskField.Text) == 0)
				{
					mensagem = mensagem + "O valor do campo ";
					mensagem = mensagem + nomesCampos[Array.IndexOf(textBoxes, MaskField)];
					mensagem = mensagem + " não pode ser zero";
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Adapter for every value validator except the class one; it passes the result and message
		/// from ValidaCamposValor on to the validator.
		/// </summary>
		private void customValidatorValor_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			string mensagemErro;
			e.IsValid = this.ValidaCamposValor(sender, out mensagemErro);
			e.ErrorMessage = mensagemErro;
		}

		#region métodos f11 - trata tree de competências
		/// <summary>
		/// Builds or refreshes a three-level tree, root "Competências", then year, then competence,
		/// with start dates added as a fourth level when a competence has more than one. Year and
		/// competence nodes are only found or added here, never removed. Example: records 03/2024
		/// with two start dates and 05/2024 with one give root, then 2024, then 03/2024 with two
		/// start-date children and 05/2024 with none.
		/// </summary>
		private void AtualizaTree(INSS[] inss)
		{
			// Sorting by competence lets the loop below skip consecutive entries from the same
			// year, so each year node is filled only once.
			Array.Sort(inss, new INSSCompetenciaComparer());

			TreeView tree = this.competenciasINSSTreeView;
			// The previous selection is kept so it can be restored after the rebuild. On the very
			// first fill nothing is selected.
			TreeNode node = null;
			tree.BeginUpdate();
			// The root node is created only on the first call; later calls reuse it and its
			// children.
			if (tree.Nodes.Count == 0)
				tree.Nodes.Add(new TreeNode("Competências"));
			else
				node = tree.SelectedNode;
			
			for (int i = 0; i < inss.Length; i++)
			{
				INSS atual = inss[i];
				if (i > 0 && atual.Competencia.Ano == inss[i-1].Competencia.Ano)
					continue;

				TreeNode nodeAno = null;
				// Year nodes are matched by parsing their text back to a number, so their text
				// must stay the bare year.
				for (int j = 0; j < tree.Nodes[0].Nodes.Count; j++)
				{
					ushort ano = Conversao.ParaUshort(tree.Nodes[0].Nodes[j].Text);
					if (ano == atual.Competencia.Ano)
					{
						nodeAno = tree.Nodes[0].Nodes[j];
						break;
					}
				}
				
				if (nodeAno == null)
				{
					nodeAno = new TreeNode(atual.Competencia.Ano.ToString());
					tree.Nodes[0].Nodes.Add(nodeAno);
				}
				
				// AdicionaCompetencias scans the whole array, not just the current year's slice,
				// and filters it by the parent node's year text.
				this.AdicionaCompetencias(nodeAno, inss);
			}
			// Updates are suspended between BeginUpdate and EndUpdate so the rebuild draws once;
			// the root is then expanded and the earlier selection restored.
			tree.EndUpdate();
			tree.Nodes[0].Expand();
			tree.SelectedNode = node;
		}

		/// <summary>
		/// Adds or finds a competence node for each distinct competence in the parent's year, then
		/// fills its start dates and sets its Tag.
		/// </summary>
		private void AdicionaCompetencias(TreeNode parent, INSS[] inss)
		{
			ushort ano = Conversao.ParaUshort(parent.Text);
			for (int i = 0; i < inss.Length; i++)
			{
				INSS atual = inss[i];
				if (atual.Competencia.Ano == ano)
				{
					if (i > 0)
					{
						// Adjacent duplicates of a competence are skipped; this relies on the
						// array being sorted by competence.
						if(atual.Competencia == inss[i-1].Competencia)
						{
							continue;
						}
					}
					
					TreeNode nodeComp = null;
					for (int j = 0; j < parent.Nodes.Count; j++)
					{
						// Competence nodes are matched by parsing their text with MesAno.Parse, so
						// a node's text must remain a valid competence string.
						MesAno mesAno = MesAno.Parse(parent.Nodes[j].Text);
						if (mesAno == atual.Competencia)
						{
							nodeComp = parent.Nodes[j];
						}
					}
					
					if (nodeComp == null)
					{
						nodeComp = new TreeNode(atual.Competencia.ToString());
						parent.Nodes.Add(nodeComp);
					}
					
					this.AdicionaVigencias(nodeComp, inss);

					// A competence with several start dates has no Tag, so selecting it edits
					// nothing and the user must pick a start-date child. With a single start date
					// the competence node itself edits that record.
					if (nodeComp.Nodes != null && nodeComp.Nodes.Count > 1)
						nodeComp.Tag = null;
					else
						nodeComp.Tag = atual;
				}
			}
		}

		/// <summary>
		/// Collects one node per record whose competence equals the parent's, each tagged with its
		/// record; it reuses a child already showing the same start date.
		/// </summary>
		private void AdicionaVigencias(TreeNode parent, INSS[] inss)
		{
			MesAno compInserir = Conversao.ParaMesAno(parent.Text);
			// Existing start-date nodes are reused by matching their date text so they keep their
			// identity across rebuilds. Child nodes replace the collection only when there are two
			// or more.
			ArrayList nodes = new ArrayList();
			for (int i = 0; i < inss.Length; i++)
			{
				INSS atual = inss[i];
				if (atual.Competencia == compInserir)
				{
					TreeNode nodeComp = null;
					for (int j = 0; j < parent.Nodes.Count; j++)
					{
						// Existing children are matched by converting their text back to a date
						// and comparing it with the record's Vigencia.
						if (Conversao.ParaData(parent.Nodes[j].Text) == atual.Vigencia)
						{
							nodeComp = parent.Nodes[j];
							break;
						}
					}

					if (nodeComp == null)
					{
						nodeComp = new TreeNode(Conversao.ParaString(atual.Vigencia));
					}

					nodeComp.Tag = atual;
					nodes.Add(nodeComp);
				}
			}

			nodes.Sort(new INSSCompetenciaComparer());
			// With a single start date, no child is added, so the competence node alone represents
			// that record.
			if (nodes.Count > 1)
			{
				// The children are replaced in one pass; reused nodes are the same objects, so a
				// selected start-date node stays valid.
				TreeNodeCollection tnc = parent.Nodes;
				tnc.Clear();
				tnc.AddRange((TreeNode[])nodes.ToArray(typeof(TreeNode)));
			}
		}
		#endregion

		/// <summary>
		/// Runs only in inclusion, where the start date is derived from the competence; when
		/// editing a saved record the box is left alone.
		/// </summary>
		private void competenciaINSSTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(!this.Editor.EmInclusao)
				return;
			// The mask placeholder and empty text are treated as "not entered" and left to the
			// required-field validator.
			if(this.competenciaTextBox.Text == "00/0000")
				return;
			if(this.competenciaTextBox.TextLength == 0)
				return;
			
			// Text that does not parse cancels the focus change without a message.
			try
			{
				MesAno mesAno = MesAno.Parse(this.competenciaTextBox.Text);

				// A month or year of zero is rejected with a message, and the focus change is
				// cancelled.
				if(mesAno.Ano > 0 && mesAno.Mes > 0)
				{
					// During inclusion, a valid competence fills the start date with the first day
					// of that month. Example: 03/2024 becomes 01/03/2024.
					this.vigenciaTextBox.Data = new DateTime((int)mesAno.Ano, (int)mesAno.Mes, 1);
				}
				else
				{
					((WK.Windows.Forms.BaseForm)this.FindForm()).MessageBox("O mês ano informado é inválido.");
					e.Cancel = true;
				}
			}
			catch(FormatException)
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Only the three item grids are emptied here; the bound header and limit fields are not
		/// touched by this override.
		/// </summary>
		protected override bool OnLimpaCampos()
		{
			this.salariosBaseINSSGrid.DataSource = null;
			this.salariosBaseINSSGrid.Reload();
			this.salarioFamiliaINSSGrid.DataSource = null;
			this.salarioFamiliaINSSGrid.Reload();
			this.contribIndGrid.DataSource = null;
			this.contribIndGrid.Reload();

			return true;
		}

		/// <summary>
		/// Interval actions follow the same pattern as the other two item editors, but values move
		/// between the boxes and the item through formDataBinderIntersticio (Mostra to show,
		/// Recupera to read back).
		/// </summary>
		private void edicaoIntersticio_Acao(object sender, WK.Windows.Forms.ItensEditorEventArgs e)
		{
			INSS inss = this.Editor.Selecionados[0].Editado as INSS;
			switch (e.Acao)
			{
				case WK.Windows.Forms.TipoAcaoItensEditor.Incluir:
				case WK.Windows.Forms.TipoAcaoItensEditor.Alterar:
					try
					{
						// Validation covers class, initial and final base salary and rate.
						if (this.formValidatorRecolhimentos.IsValid)
						{
							inss.AdicionaIntersticio(e.ItemIndex, e.ObjetoEmEdicao as ELDETEC.Radar.Folha.Objetos.Intersticio);
							this.contribIndGrid.DataSource = inss.GetIntersticios();
							this.contribIndGrid.Reload();
							this.edicaoIntersticio.OnInclusao();
						}
					}
					catch(WK.WKBizException ex)
					{
						((WK.Windows.Forms.BaseForm)this.FindForm()).MessageBox(ex.Message);
					}
					break;
				case WK.Windows.Forms.TipoAcaoItensEditor.Remover:
					inss.RemoveIntersticio(e.ItemIndex);
					this.contribIndGrid.DataSource = inss.GetIntersticios();
					this.contribIndGrid.Reload();
					this.edicaoIntersticio.OnInclusao();
					break;
				case WK.Windows.Forms.TipoAcaoItensEditor.Editar:
					ELDETEC.Radar.Folha.Objetos.Intersticio contribInd=  e.ObjetoEmEdicao as ELDETEC.Radar.Folha.Objetos.Intersticio;
					this.formDataBinderIntersticio.Mostra(contribInd);
					// An interval with class zero is treated as new, so focus goes to its first
					// field.
					if (contribInd.ClasseInicial == 0)
						this.classeContribIndTextBox.Focus();
					break;
				case WK.Windows.Forms.TipoAcaoItensEditor.LimparEdicao:
					ELDETEC.Radar.Folha.Objetos.Intersticio contribInd1=  e.ObjetoEmEdicao as ELDETEC.Radar.Folha.Objetos.Intersticio;
					this.formDataBinderIntersticio.Recupera(contribInd1);
					break;
			}
		}

		/// <summary>
		/// Rewrites the displayed text of the interval grid's salary, contribution and class
		/// columns. Cells with no Intersticio data item are left as they are.
		/// </summary>
		private void contribIndGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
		{
			ELDETEC.Radar.Folha.Objetos.Intersticio intersticio = e.DataSource as ELDETEC.Radar.Folha.Objetos.Intersticio;
			if(intersticio == null)
				return;

			if(e.Column == this.salarioBaseGridColumn)
			{
				// Only the first row shows both ends of the base-salary range; every later row
				// shows just its final value.
				if(e.RowIndex==1)
					e.Style.Text  = "De " + StringHelper.FormatDecimalToString(intersticio.SalarioBaseInicial) + " a " + StringHelper.FormatDecimalToString(intersticio.SalarioBaseFinal);
				else
					e.Style.Text = StringHelper.FormatDecimalToString(intersticio.SalarioBaseFinal);
			}
			else if(e.Column == this.contribuicaoGridColumn)
			{
				// Like the salary column, but the first row has no leading "De".
				if(e.RowIndex == 1)
					e.Style.Text = StringHelper.FormatDecimalToString(intersticio.ContribuicaoInicial) + " a " + StringHelper.FormatDecimalToString(intersticio.ContribuicaoFinal);
				else
					e.Style.Text = StringHelper.FormatDecimalToString(intersticio.ContribuicaoFinal);
			}
			
			else if(e.Column == this.classeGridColumn)
			{
				// The class column shows a range running from this interval's ClasseInicial to one
				// less than the next interval's ClasseInicial. Example: classes 1, 3, 4 give "De 1
				// a 2", "3", "4"; the last row always shows just its own class.
				Intersticio intersticioAtual       =  null;
				Intersticio intersticioProximo     =  null; 
				String      classeIntersticioFinal =  "";
				INSS inss = this.Editor.Selecionados[0].Editado as INSS;
			
				Intersticio[] intersticios  = inss.GetIntersticios();
				int           rowIndex      = e.RowIndex;

				// rowIndex is 1-based, so the current interval is at rowIndex - 1 and the next one
				// at rowIndex.
				if (rowIndex > 0)
					intersticioAtual = intersticios[rowIndex -1];

				if(rowIndex < intersticios.Length)
					intersticioProximo = intersticios[rowIndex];

				if(intersticioProximo != null)
					classeIntersticioFinal = (intersticioProximo.ClasseInicial - 1).ToString();

				if(intersticioAtual.ClasseInicial.ToString() == classeIntersticioFinal || intersticioProximo == null)
				{e.Style.Text = intersticioAtual.ClasseInicial.ToString();}
				else
                {e.Style.Text = "De " + intersticioAtual.ClasseInicial.ToString() + " a " + classeIntersticioFinal;}
			}
		}

		/// <summary>
		/// Unlike the two salary Validating handlers, this recomputes even when a value is zero.
		/// Math.Round on decimals rounds a midpoint to the even digit, so 100.25 at 10% gives
		/// 10.025 and becomes 10.02.
		/// </summary>
		private void aliquotaContribIndTextBox_Validated(object sender, System.EventArgs e)
		{
			// Contribution = base salary × rate / 100, rounded to 2 places. Example: 1500.00 at
			// 20% gives 300.00. Both ends are recomputed whenever the rate changes.
			decimal valorInicial = this.salarioBaseInicialContribIndTextBox.Valor * this.aliquotaContribIndTextBox.Valor / 100;
			this.contribIndInicialTextBox.Valor = Math.Round(valorInicial, 2);
			decimal valorFinal   = this.salarioBaseFinalContribIndTextBox.Valor * this.aliquotaContribIndTextBox.Valor / 100;
			this.contribIndFinalTextBox.Valor   = Math.Round(valorFinal, 2);
		}

		/// <summary>
		/// Checks the class box only: empty or zero is rejected, and the two-character limit caps
		/// the value at 99.
		/// </summary>
		private bool ValidaCamposInteiros(object sender, out string mensagem)
		{
			mensagem = "";
			TextBox[] textBoxes   = new TextBox[]{classeContribIndTextBox};
			string[]    nomesCampos   = new string[]{"classe inicial"}; 

			WKTextBox maskField = sender as WKTextBox;
			if(maskField != null)
			{
				if(maskField.TextLength == 0)
				{
					mensagem = mensagem + "O valor do campo ";
					mensagem = mensagem + nomesCampos[Array.IndexOf(textBoxes, maskField)];
					mensagem = mensagem + " deve ser informado.";
					return false;
				}
				if(Conversao.ParaInt(maskField.Text) == 0)
				{
					mensagem = mensagem + "O valor do campo ";
					mensagem = mensagem + nomesCampos[Array.IndexOf(textBoxes, maskField)];
					mensagem = mensagem + " não pode ser zero";
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Adapter that passes the class-box check result and message to its validator.
		/// </summary>
		private void customValidatorClasse_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			string mensagemErro;
			e.IsValid = this.ValidaCamposInteiros(sender, out mensagemErro);
			e.ErrorMessage = mensagemErro;
		}

		/// <summary>
		/// Runs for any positive class, whether the interval is new or edited.
		/// </summary>
		private void classeContribIndTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(this.classeContribIndTextBox.TextLength > 0 &&
				Conversao.ParaInt(this.classeContribIndTextBox.Text) > 0)
			{
				INSS inss = this.Editor.Selecionados[0].Editado as INSS;
				// Entering an initial class asks the business object to propose the next interval
				// for that class and shows it for editing when one is returned.
				Intersticio contribInd = inss.GeraProximoIntersticio(Conversao.ParaUshort(this.classeContribIndTextBox.Text));
				// A proposed interval overwrites all bound interval boxes; when none is returned,
				// the boxes keep what the user typed.
				if(contribInd != null)
				{
					this.formDataBinderIntersticio.Mostra(contribInd);					
				}
			}
		}

		/// <summary>
		/// Recomputes only the initial contribution from the initial base salary and the current
		/// rate. Example: 1200.00 at 8% gives 96.00.
		/// </summary>
		private void salarioBaseInicialContribIndTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			decimal aliquota = this.aliquotaContribIndTextBox.Valor;
			decimal salarioBase = this.salarioBaseInicialContribIndTextBox.Valor;

			// This is recomputed only when both rate and salary are positive, so a zero in either
			// leaves the previous contribution shown.
			if(aliquota > 0 && salarioBase > 0)
			{
				decimal valor = salarioBase * aliquota / 100;
				this.contribIndInicialTextBox.Valor = Math.Round(valor, 2);
			}
		}

		/// <summary>
		/// Same as the initial case but for the final base salary and contribution. Example:
		/// 2500.00 at 11% gives 275.00.
		/// </summary>
		private void salarioBaseFinalContribIndTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			decimal aliquota = this.aliquotaContribIndTextBox.Valor;
			decimal salarioBase = this.salarioBaseFinalContribIndTextBox.Valor;
			if(aliquota > 0 && salarioBase > 0)
			{
				decimal valor = salarioBase * aliquota / 100;
				this.contribIndFinalTextBox.Valor = Math.Round(valor, 2);
			}
		}

		/// <summary>
		/// The initial base salary is checked with the same empty-or-zero rule as the other value
		/// boxes.
		/// </summary>
		private void customValidatorSalarioBaseInicial_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			string mensagemErro;
			e.IsValid      = this.ValidaCamposValor(sender, out mensagemErro);
			e.ErrorMessage = mensagemErro;
		}

		private void vigenciaTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// This applies only during inclusion: if the competence and start date entered match a
			// saved record, the screen switches to editing that record and selects its node in the
			// tree.
			if(!this.Editor.EmInclusao)
				return;
			MesAno competencia = this.competenciaTextBox.MesAno;
			if(competencia == MesAno.MinValue)
				return;
			DateTime vigencia = this.vigenciaTextBox.Data;
			if(vigencia == DateTime.MinValue)
				return;

			// The editor's business object is cast to INSSBiz to look up a saved record by
			// competence and start date.
			INSSBiz biz = (INSSBiz) this.editor.Biz;
			INSS inss = biz.Existe(competencia, vigencia);
			if(inss == null)
				return;

			// The lookup hit is loaded into the editor for editing before the tree selection is
			// updated.
			this.Editor.EditaRegistros(new object[]{inss}, true);

			// The node held in nodeAno is found by the competence's text, not by the year.
			TreeNode nodeAno = this.competenciasINSSTreeView.GetNode(competencia.ToString());
			if(nodeAno == null)
				return;

			TreeNode nodeVigencia = this.competenciasINSSTreeView.GetNode(nodeAno, vigencia.ToShortDateString());
			// If no start-date child node exists, the competence node is selected instead, since a
			// single start date has no child.
			this.competenciasINSSTreeView.SelectedNode = nodeVigencia ?? nodeAno;
		}

		/// <summary>
		/// Called with false, it locks adding, altering and removing items in all three grids; with
		/// true it unlocks them.
		/// </summary>
		public override void HabilitarItensEditors(bool habilitar)
		{
			// One switch makes all three item editors read-only or editable together.
			this.edicaoIntersticio.ReadOnly     = !habilitar;
			this.edicaoAliquotaINSS.ReadOnly = !habilitar;
			this.edicaoSalarioFamilia.ReadOnly = !habilitar;
		}
	}
}
