/*
 * Shows BEM agreement records in a grid above a panel of bound fields, and lets the user create or
 * edit one agreement for one employee at a time. A BEMIndividualRegistroEditor holds the records.
 * Its MostraRegistros event pushes the selected record into the controls through formDataBinder,
 * RecuperaRegistros pulls the controls back into the edited BEM, and RegistrosGravados reports a
 * finished save. Pressing OK runs Grava, which recovers the form, runs the validators, checks
 * overlaps, bank details and absences, then saves and returns the editor to inclusion mode.
 * Control events enable or clear dependent fields and recompute the end date from the agreement
 * date and days, while a per-company filter built in AdicionaCamposFiltro swaps the editor's data
 * source through OnFiltrar.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using Syncfusion.Windows.Forms.Grid;
using WK;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using ELDETEC.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Filtro.Campos;
using WK.Windows.Filtro.Enums;
using WK.Windows.Filtro.Objetos;
using WK.Windows.Filtro;
using System.Drawing;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Biz;

namespace FPBEM
{
	/// <summary>
	/// Tela de cadastro individual de BEM.
	/// </summary>
	public sealed class BEMIndividualUserControl : BEMUserControl
	{
		/// <summary>
		/// Created in the constructor only outside design mode, so it stays null when the designer
		/// hosts the control. The Editor property and FiltroHelper both read it.
		/// </summary>
		private readonly BEMIndividualRegistroEditor editor;
		/// <summary>
		/// Runs the three validators added in InitializeComponent. Grava reads IsValid only after
		/// Editor.Recupera has refreshed the edited BEM.
		/// </summary>
		private FormValidator formValidator;
		/// <summary>
		/// Every column with a null MappingName (code, name, admission, branch, scale, days,
		/// processed, cancelled) gets its text from OnLoadCellStyle.
		/// </summary>
		private BEMGrid wkGrid;
		private Panel dataPanel;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Flag indica que controles devem ser atualizados
		/// </summary>
		private bool DeveAtualizarControles { get; set; }

		/// <summary>
		/// Editor de registros de BEM
		/// </summary>
		internal override BEMRegistroEditor Editor
		{
			get
			{
				return editor;
			}
		}

		/// <summary>
		/// Label que indica a ação atual
		/// </summary>
		public override Label AcaoLabel
		{
			get
			{
				return acaoLabel;
			}
		}

		/// <summary>
		/// Botão de confirmação
		/// </summary>
		public override Button AcceptButton
		{
			get
			{
				return okButton;
			}
		}

		/// <summary>
		/// Botão de cancelamento
		/// </summary>
		public override Button CancelButton
		{
			get
			{
				// cancelarButton has CausesValidation set to false, so clicking it does not first
				// run validation on the field being left.
				return cancelarButton;
			}
		}

		/// <summary>
		/// Controle que contém os campos de dados
		/// </summary>
		public override Control DataParentControl
		{
			get
			{
				return dataPanel;
			}
		}

		/// <summary>
		/// Grid de registros
		/// </summary>
		public override WKGrid Grid
		{
			get
			{
				return wkGrid;
			}
		}

		/// <summary>
		/// Maps controls to BEM property paths given with SetBindProperty, including nested ones
		/// such as DadosBancarios.NumeroConta and ValorAjuda.Valor. Mostra copies values into the
		/// controls and Recupera copies them back.
		/// </summary>
		private FormDataBinder formDataBinder;
		private RequiredFieldValidator funcionarioRequiredFieldValidator;
		private CustomValidator funcionarioCustomValidator;
		private Button cancelarButton;
		private Button okButton;
		private WKToolTipLabel empregadoDescricaoLabel;
		private DataTextBox dataAdmissaoTextBox;
		private Label labelDataAdmissao;
		private Label acaoLabel;
		private FuncionarioTextBox funcionarioTextBox;
		private WKGridColumn codigoGridColumn;
		private WKGridColumn nomeGridColumn;
		private WKGridColumn filialGridColumn;
		private WKGridColumn admissaoGridColumn;
		private Label labelFuncionario;
		private WKSplitter horizontalSplitter;
		private GroupBox dadosBancariosGroupBox;
		private WKToolTipLabel labelBanco;
		private TipoContaBancariaComboBox tipoContaBancariaComboBox;
		private Label label8;
		private WKTextBox agenciaTextBox;
		private WKTextBox contaDVTextBox;
		private Label label44;
		private WKTextBox agenciaDVTextBox;
		private Label label41;
		private WKTextBox contaTextBox;
		private Label label14;
		private Label label36;
		private Label label38;
		private PortadoresTextBox portadoresTextBox;
		private Label label2;
		private Label label1;
		private DataTextBox comunicacaoDataTextBox;
		private DataTextBox acordoDataTextBox;
		private ELDETEC.Radar.Folha.Windows.TipoReducaoBEMComboBox tipoReducaoBEMComboBox;
		private ELDETEC.Radar.Folha.Windows.TipoAdesaoBEMComboBox tipoAdesaoBEMComboBox;
		private Label label4;
		private Label label3;
		private WKToolTipLabel acordoDescricaoLabel;
		private WKToolTipLabel comunicacaoDescricaoLabel;
		private Label label5;
		/// <summary>
		/// Typed in only for the Percentual reduction type. For the other types,
		/// tipoReducaoBEMComboBox_SelectedIndexChanged fills it from the selected enum value.
		/// </summary>
		private WKValorTextBox reducaoTextBox;
		private Label label6;
		/// <summary>
		/// No code in this control enables this box. AtualizaTerminoAcordo fills it from the
		/// agreement date, the days and the additional days.
		/// </summary>
		private DataTextBox terminoDataTextBox;
		private WKToolTipLabel terminoDescricaoLabel;
		private Label label7;
		/// <summary>
		/// Holds whole days only, with no decimal places. Its Validated event recomputes the end
		/// date, and a zero fails BEMCustomValidator.
		/// </summary>
		private WKValorTextBox diasTextBox;

		/// <summary>
		/// Filtro de BEM
		/// </summary>
		private FiltroHelper<BEM> FiltroHelper
		{
			get
			{
				// Reads and writes the editor's FiltroHelper, so the filter state is kept on the
				// editor rather than on this control. SetDataSourceFiltro and AdicionaCamposFiltro
				// test it for null.
				return editor.FiltroHelper;
			}
			set
			{
				editor.FiltroHelper = value;
			}
		}

		private CustomValidator BEMCustomValidator;
		private GroupBox ajudaGroupBox;
		private Label label10;
		private WKGridColumn comunicacaoGridColumn;
		private WKGridColumn acordoGridColumn;
		private WKGridColumn tipoAdesaoGridColumn;
		private WKGridColumn tipoReducaoGridColumn;
		private WKGridColumn reducaoGridColumn;
		private WKGridColumn diasGridColumn;
		private WKGridColumn terminoGridColumn;
		private TipoValorBaseComboBox tipoValorBaseComboBox;
		private WKValorTextBox valorBaseTextBox;
		private Label label12;
		private Label label11;
		/// <summary>
		/// Its items come from TipoFaturamento, which the constructor sets as EnumType. The
		/// Suspensao checks read the choice back through SelectedEnumValue.
		/// </summary>
		private BaseEnumComboBox faturamentoComboBox;
		private WKToolTipLabel escalaDescricaoLabel;
		private EscalaTextBox escalaTextBox;
		private Label label13;
		private WKGridColumn escalaGridColumn;
		private WKToolTipLabel antecipacaoDescricaoLabel;
		private DataTextBox antecipacaoDataTextBox;
		private Label dataAntecipacaoLabel;
		private WKValorTextBox diasAdicionaisTextBox;
		private Label diasAdicionaisLabel;
		private CheckBox processadoCheckBox;
		private WKTextBox observacaoTextBox;
		private Label observacaoLabel;
		private CheckBox canceladoCheckBox;
		private WKGridColumn processadoGridColumn;
		private WKGridColumn canceladoGridColumn;
		private WKGridColumn diasAdicionaisGridColumn;
		private WKGridColumn dataAntecipacaoGridColumn;
		private Label label9;

		/// <summary>
		/// Atualiza a fonte de dados do filtro com os registros do editor
		/// </summary>
		public override void SetDataSourceFiltro()
		{
			// With no filter built yet there is nothing to refresh, so the call does nothing.
			if (FiltroHelper != null)
			{
				// OfType keeps only the BEM elements of the editor's data source and skips
				// anything else.
				var bems = (Editor.DataSource as IEnumerable).OfType<BEM>();
				FiltroHelper.SetDataSource(bems);
				// FiltrarCampos then runs over the new source. The same call in
				// GetIdsFuncionariosFiltrados yields the BEMs that pass the current fields.
				FiltroHelper.FiltrarCampos();
			}
		}

		/// <summary>
		/// Construtor
		/// </summary>
		public BEMIndividualUserControl()
		{
			// Cross-thread checks are disabled for the whole control.
			CheckForIllegalCrossThreadCalls = false;

			// Designer hosting skips editor creation and event wiring. The selections at the end
			// still run in both cases.
			if (!DesignMode)
			{
				// Every control field is null until this runs, so it must come before all the
				// wiring below.
				InitializeComponent();

				editor = new BEMIndividualRegistroEditor();

				editor.MostraRegistros += new RegistroEventHandler(OnMostraRegistros);
				editor.RecuperaRegistros += new RegistroEventHandler(OnRecuperaRegistros);
				editor.RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);

				// The grid is handed the same editor whose events are wired above.
				wkGrid.Editor = editor;
				wkGrid.GridControl.ForcarLoadCellStyle = true;

				labelFuncionario.Text = Funcionario.DescricaoTelaUpper + ":";

				formValidator.Modulo = Modulo.BemEmpregador;

				// Assina o evento de inicialização da empresa
				RadarInstance.InicializouEmpresa += OnInicializouEmpresa;

				if (RadarInstance.TemEmpresaAberta)
				{
					// With a company already open, the filter is built now instead of waiting for
					// InicializouEmpresa.
					AdicionaCamposFiltro(RadarInstance.EmpresaAtual);
				}

				// The combo filters hide the listed values from the choices.
				tipoContaBancariaComboBox.Filtro = new[]
				{
					TipoContaBancaria.ContaPoupanca.ToString()
				};

				tipoReducaoBEMComboBox.Filtro = new[]
				{
					TipoReducao.Percentual.ToString()
				};

				// This list replaces the two-entry Filtro that InitializeComponent set.
				tipoValorBaseComboBox.Filtro = new[]
				{
					TipoValorBase.LiquidoRescisao.ToString(),
					TipoValorBase.SalarioPrincipalAcumuladosRescisao.ToString(),
					TipoValorBase.SalarioPrincipalAcumuladosMesRescisao.ToString()
				};

				// EnumType fills the combo with TipoFaturamento values. The SelectedIndex = 0
				// assignment at the end of the constructor then picks the first of them.
				faturamentoComboBox.EnumType = typeof(TipoFaturamento);

				WKInitializeForm();

				// Set here because the text depends on Funcionario.DescricaoTela at run time.
				// InitializeComponent leaves it null.
				funcionarioRequiredFieldValidator.ErrorMessage = "O " + Funcionario.DescricaoTela + " deve ser informado.";
				labelFuncionario.Text = Funcionario.DescricaoTelaUpper + ":";

				// Seta o foco no primeiro controle do form
				SetFocusInPrimeiroControle();
			}

			// Every combo starts in its undefined state, which the validator rejects until the
			// user picks a value.
			faturamentoComboBox.SelectedIndex = 0;
			tipoValorBaseComboBox.TipoValorBaseSelecionado = TipoValorBase.Indefinido;
			tipoAdesaoBEMComboBox.TipoSelecionado = TipoAdesao.Indefinido;
			tipoReducaoBEMComboBox.TipoSelecionado = TipoReducao.Indefinido;
		}

		/// <summary>
		/// Inicializa o form
		/// </summary>
		private void WKInitializeForm()
		{
			// The constructor has already added this handler once. Removing it before adding
			// leaves a single subscription, so OnInicializouEmpresa does not run twice per event.
			RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
		}

		/// <summary>
		/// Libera os recursos alocados
		/// </summary>
		/// <param name="disposing">Indica se os objetos gerenciados devem ser liberados</param>
		protected override void Dispose(bool disposing)
		{
			// Only the managed path detaches from InicializouEmpresa. Until the handler is
			// removed, the event keeps a delegate that refers to this control.
			if (disposing)
			{
				if (components != null) components.Dispose();

				// Remove o ouvinte de inicialização da empresa
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;

			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Método necessário para suporte do Designer - não use o editor de código para modificar
		/// o conteúdo deste método.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Código gerado pelo designer.")]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.wkGrid = new BEMGrid();
			this.codigoGridColumn = new WKGridColumn();
			this.nomeGridColumn = new WKGridColumn();
			this.admissaoGridColumn = new WKGridColumn();
			this.filialGridColumn = new WKGridColumn();
			this.comunicacaoGridColumn = new WKGridColumn();
			this.acordoGridColumn = new WKGridColumn();
			this.tipoAdesaoGridColumn = new WKGridColumn();
			this.tipoReducaoGridColumn = new WKGridColumn();
			this.reducaoGridColumn = new WKGridColumn();
			this.escalaGridColumn = new WKGridColumn();
			this.diasGridColumn = new WKGridColumn();
			this.diasAdicionaisGridColumn = new WKGridColumn();
			this.terminoGridColumn = new WKGridColumn();
			this.dataAntecipacaoGridColumn = new WKGridColumn();
			this.processadoGridColumn = new WKGridColumn();
			this.canceladoGridColumn = new WKGridColumn();
			this.empregadoDescricaoLabel = new WKToolTipLabel(this.components);
			this.dataAdmissaoTextBox = new DataTextBox();
			this.funcionarioTextBox = new FuncionarioTextBox();
			this.labelDataAdmissao = new System.Windows.Forms.Label();
			this.acaoLabel = new System.Windows.Forms.Label();
			this.cancelarButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.labelFuncionario = new System.Windows.Forms.Label();
			this.horizontalSplitter = new WKSplitter();
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.funcionarioRequiredFieldValidator = new RequiredFieldValidator();
			this.funcionarioCustomValidator = new CustomValidator();
			this.BEMCustomValidator = new CustomValidator();
			this.dataPanel = new System.Windows.Forms.Panel();
			this.canceladoCheckBox = new System.Windows.Forms.CheckBox();
			this.processadoCheckBox = new System.Windows.Forms.CheckBox();
			this.observacaoTextBox = new WK.Windows.Forms.WKTextBox();
			this.observacaoLabel = new System.Windows.Forms.Label();
			this.antecipacaoDescricaoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.antecipacaoDataTextBox = new WK.Windows.Forms.DataTextBox();
			this.dataAntecipacaoLabel = new System.Windows.Forms.Label();
			this.diasAdicionaisTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.diasAdicionaisLabel = new System.Windows.Forms.Label();
			this.escalaDescricaoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.escalaTextBox = new ELDETEC.Radar.Windows.EscalaTextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.ajudaGroupBox = new System.Windows.Forms.GroupBox();
			this.valorBaseTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.faturamentoComboBox = new BaseEnumComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.tipoValorBaseComboBox = new ELDETEC.Radar.Windows.TipoValorBaseComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.diasTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.terminoDescricaoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.label6 = new System.Windows.Forms.Label();
			this.terminoDataTextBox = new WK.Windows.Forms.DataTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.reducaoTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.acordoDescricaoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.comunicacaoDescricaoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.tipoReducaoBEMComboBox = new ELDETEC.Radar.Folha.Windows.TipoReducaoBEMComboBox();
			this.tipoAdesaoBEMComboBox = new ELDETEC.Radar.Folha.Windows.TipoAdesaoBEMComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.comunicacaoDataTextBox = new WK.Windows.Forms.DataTextBox();
			this.acordoDataTextBox = new WK.Windows.Forms.DataTextBox();
			this.dadosBancariosGroupBox = new System.Windows.Forms.GroupBox();
			this.labelBanco = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.tipoContaBancariaComboBox = new ELDETEC.Radar.Windows.TipoContaBancariaComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.agenciaTextBox = new WK.Windows.Forms.WKTextBox();
			this.contaDVTextBox = new WK.Windows.Forms.WKTextBox();
			this.label44 = new System.Windows.Forms.Label();
			this.agenciaDVTextBox = new WK.Windows.Forms.WKTextBox();
			this.label41 = new System.Windows.Forms.Label();
			this.contaTextBox = new WK.Windows.Forms.WKTextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.label38 = new System.Windows.Forms.Label();
			this.portadoresTextBox = new ELDETEC.Radar.Windows.PortadoresTextBox();
			this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
			this.dataPanel.SuspendLayout();
			this.ajudaGroupBox.SuspendLayout();
			this.dadosBancariosGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// wkGrid
			// 
			this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.wkGrid, null);
			this.wkGrid.Columns.AddRange(new WKGridColumn[] {
            this.codigoGridColumn,
            this.nomeGridColumn,
            this.admissaoGridColumn,
            this.filialGridColumn,
            this.comunicacaoGridColumn,
            this.acordoGridColumn,
            this.tipoAdesaoGridColumn,
            this.tipoReducaoGridColumn,
            this.reducaoGridColumn,
            this.escalaGridColumn,
            this.diasGridColumn,
            this.diasAdicionaisGridColumn,
            this.terminoGridColumn,
            this.dataAntecipacaoGridColumn,
            this.processadoGridColumn,
            this.canceladoGridColumn});
			this.wkGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wkGrid.Location = new System.Drawing.Point(0, 0);
			this.wkGrid.Name = "wkGrid";
			this.wkGrid.Size = new System.Drawing.Size(890, 127);
			this.wkGrid.TabIndex = 6;
			this.wkGrid.TabStop = false;
			this.wkGrid.LoadCellStyle += new LoadCellStyleEventHandler(this.OnLoadCellStyle);
			// 
			// codigoGridColumn
			// 
			this.codigoGridColumn.DefaultWidth = 50;
			this.codigoGridColumn.MappingName = null;
			this.codigoGridColumn.Text = "Código";
			// 
			// nomeGridColumn
			// 
			this.nomeGridColumn.DefaultWidth = 200;
			this.nomeGridColumn.MappingName = null;
			this.nomeGridColumn.Text = "Nome";
			// 
			// admissaoGridColumn
			// 
			this.admissaoGridColumn.DefaultWidth = 80;
			this.admissaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.admissaoGridColumn.MappingName = null;
			this.admissaoGridColumn.Text = "Admissão";
			// 
			// filialGridColumn
			// 
			this.filialGridColumn.MappingName = null;
			this.filialGridColumn.Text = "Filial";
			// 
			// comunicacaoGridColumn
			// 
			this.comunicacaoGridColumn.DefaultWidth = 90;
			this.comunicacaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.comunicacaoGridColumn.MappingName = "DataComunicacao";
			this.comunicacaoGridColumn.Text = "Comunicação";
			// 
			// acordoGridColumn
			// 
			this.acordoGridColumn.DefaultWidth = 90;
			this.acordoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.acordoGridColumn.MappingName = "DataAcordo";
			this.acordoGridColumn.Text = "Acordo";
			// 
			// tipoAdesaoGridColumn
			// 
			this.tipoAdesaoGridColumn.DefaultWidth = 200;
			this.tipoAdesaoGridColumn.MappingName = "TipoAdesao";
			this.tipoAdesaoGridColumn.Text = "Tipo Adesão";
			// 
			// tipoReducaoGridColumn
			// 
			this.tipoReducaoGridColumn.DefaultWidth = 85;
			this.tipoReducaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.tipoReducaoGridColumn.MappingName = "TipoReducao";
			this.tipoReducaoGridColumn.Text = "Tipo Redução";
			// 
			// reducaoGridColumn
			// 
			this.reducaoGridColumn.DefaultWidth = 60;
			this.reducaoGridColumn.MappingName = "Reducao";
			this.reducaoGridColumn.Text = "Redução";
			// 
			// escalaGridColumn
			// 
			this.escalaGridColumn.DefaultWidth = 120;
			this.escalaGridColumn.MappingName = null;
			this.escalaGridColumn.Text = "Escala";
			// 
			// diasGridColumn
			// 
			this.diasGridColumn.DefaultWidth = 50;
			this.diasGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.diasGridColumn.MappingName = null;
			this.diasGridColumn.Text = "Dias";
			// 
			// diasAdicionaisGridColumn
			// 
			this.diasAdicionaisGridColumn.DefaultWidth = 80;
			this.diasAdicionaisGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.diasAdicionaisGridColumn.MappingName = "DiasAdicionais";
			this.diasAdicionaisGridColumn.Text = "Adicionais";
			// 
			// terminoGridColumn
			// 
			this.terminoGridColumn.DefaultWidth = 90;
			this.terminoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.terminoGridColumn.MappingName = "DataTermino";
			this.terminoGridColumn.Text = "Término";
			// 
			// dataAntecipacaoGridColumn
			// 
			this.dataAntecipacaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.dataAntecipacaoGridColumn.MappingName = "DataAntecipacao";
			this.dataAntecipacaoGridColumn.Text = "Antecipação";
			// 
			// processadoGridColumn
			// 
			this.processadoGridColumn.DefaultWidth = 85;
			this.processadoGridColumn.MappingName = null;
			this.processadoGridColumn.Text = "Processado";
			// 
			// canceladoGridColumn
			// 
			this.canceladoGridColumn.DefaultWidth = 85;
			this.canceladoGridColumn.MappingName = null;
			this.canceladoGridColumn.Text = "Cancelado";
			// 
			// empregadoDescricaoLabel
			// 
			this.formDataBinder.SetBindActions(this.empregadoDescricaoLabel, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.empregadoDescricaoLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.empregadoDescricaoLabel, null);
			this.empregadoDescricaoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.empregadoDescricaoLabel.Location = new System.Drawing.Point(217, 35);
			this.empregadoDescricaoLabel.Name = "empregadoDescricaoLabel";
			this.empregadoDescricaoLabel.Size = new System.Drawing.Size(220, 13);
			this.empregadoDescricaoLabel.TabIndex = 3;
			// 
			// dataAdmissaoTextBox
			// 
			this.formDataBinder.SetBindActions(this.dataAdmissaoTextBox, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.dataAdmissaoTextBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.dataAdmissaoTextBox, "");
			this.dataAdmissaoTextBox.Location = new System.Drawing.Point(557, 28);
			this.dataAdmissaoTextBox.Name = "dataAdmissaoTextBox";
			this.dataAdmissaoTextBox.ReadOnly = true;
			this.dataAdmissaoTextBox.Size = new System.Drawing.Size(88, 20);
			this.dataAdmissaoTextBox.TabIndex = 3;
			this.dataAdmissaoTextBox.TabStop = false;
			this.dataAdmissaoTextBox.Text = "00/00/0000";
			// 
			// funcionarioTextBox
			// 
			this.formDataBinder.SetBindActions(this.funcionarioTextBox, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.funcionarioTextBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.funcionarioTextBox, "IdFuncionario");
			this.funcionarioTextBox.DescricaoLabel = this.empregadoDescricaoLabel;
			this.funcionarioTextBox.ExibirDemitidos = true;
			this.funcionarioTextBox.FilialTextBox = null;
			this.funcionarioTextBox.GeneroMasculino = true;
			this.funcionarioTextBox.Location = new System.Drawing.Point(118, 28);
			this.funcionarioTextBox.Name = "funcionarioTextBox";
			this.funcionarioTextBox.Size = new System.Drawing.Size(88, 20);
			this.funcionarioTextBox.TabIndex = 1;
			this.funcionarioTextBox.RegistroChanged += new System.EventHandler(this.funcionarioTextBox_RegistroChanged);
			this.funcionarioTextBox.Validated += new System.EventHandler(this.funcionarioTextBox_Validated);
			// 
			// labelDataAdmissao
			// 
			this.labelDataAdmissao.AutoSize = true;
			this.formDataBinder.SetBindActions(this.labelDataAdmissao, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.labelDataAdmissao, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.labelDataAdmissao, null);
			this.labelDataAdmissao.Location = new System.Drawing.Point(447, 35);
			this.labelDataAdmissao.Name = "labelDataAdmissao";
			this.labelDataAdmissao.Size = new System.Drawing.Size(80, 13);
			this.labelDataAdmissao.TabIndex = 2;
			this.labelDataAdmissao.Text = "Data admissão:";
			// 
			// acaoLabel
			// 
			this.acaoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.acaoLabel, null);
			this.acaoLabel.Location = new System.Drawing.Point(7, 9);
			this.acaoLabel.Name = "acaoLabel";
			this.acaoLabel.Size = new System.Drawing.Size(47, 13);
			this.acaoLabel.TabIndex = 0;
			this.acaoLabel.Text = "Inclusão";
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.cancelarButton, null);
			this.cancelarButton.CausesValidation = false;
			this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarButton.Location = new System.Drawing.Point(808, 436);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarButton.TabIndex = 31;
			this.cancelarButton.Text = "Cancelar";
			this.cancelarButton.Click += new System.EventHandler(this.OnSair);
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.okButton, null);
			this.okButton.Location = new System.Drawing.Point(727, 436);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 30;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// labelFuncionario
			// 
			this.labelFuncionario.AutoSize = true;
			this.formDataBinder.SetBindActions(this.labelFuncionario, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.labelFuncionario, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.labelFuncionario, null);
			this.labelFuncionario.Location = new System.Drawing.Point(8, 35);
			this.labelFuncionario.Name = "labelFuncionario";
			this.labelFuncionario.Size = new System.Drawing.Size(64, 13);
			this.labelFuncionario.TabIndex = 0;
			this.labelFuncionario.Text = "Empregado:";
			// 
			// horizontalSplitter
			// 
			this.formDataBinder.SetBindActions(this.horizontalSplitter, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.horizontalSplitter, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.horizontalSplitter, null);
			this.horizontalSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.horizontalSplitter.Location = new System.Drawing.Point(0, 127);
			this.horizontalSplitter.Name = "horizontalSplitter";
			this.horizontalSplitter.Size = new System.Drawing.Size(890, 3);
			this.horizontalSplitter.TabIndex = 7;
			this.horizontalSplitter.TabStop = false;
			// 
			// formValidator
			// 
			this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.funcionarioRequiredFieldValidator,
            this.funcionarioCustomValidator,
            this.BEMCustomValidator});
			// 
			// funcionarioRequiredFieldValidator
			// 
			this.funcionarioRequiredFieldValidator.ControlToValidate = this.funcionarioTextBox;
			this.funcionarioRequiredFieldValidator.CustomMessage = false;
			this.funcionarioRequiredFieldValidator.Enabled = true;
			this.funcionarioRequiredFieldValidator.ErrorMessage = null;
			// 
			// funcionarioCustomValidator
			// 
			this.funcionarioCustomValidator.ControlToValidate = this.funcionarioTextBox;
			this.funcionarioCustomValidator.CustomMessage = false;
			this.funcionarioCustomValidator.Enabled = true;
			this.funcionarioCustomValidator.ErrorMessage = null;
			this.funcionarioCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.funcionarioCustomValidator_CustomValidation);
			// 
			// BEMCustomValidator
			// 
			this.BEMCustomValidator.ControlToValidate = null;
			this.BEMCustomValidator.CustomMessage = false;
			this.BEMCustomValidator.Enabled = true;
			this.BEMCustomValidator.ErrorMessage = null;
			this.BEMCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.BEMCustomValidator_CustomValidation);
			// 
			// dataPanel
			// 
			this.dataPanel.AutoScroll = true;
			this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataPanel.Controls.Add(this.canceladoCheckBox);
			this.dataPanel.Controls.Add(this.processadoCheckBox);
			this.dataPanel.Controls.Add(this.observacaoLabel);
			this.dataPanel.Controls.Add(this.antecipacaoDescricaoLabel);
			this.dataPanel.Controls.Add(this.antecipacaoDataTextBox);
			this.dataPanel.Controls.Add(this.dataAntecipacaoLabel);
			this.dataPanel.Controls.Add(this.diasAdicionaisTextBox);
			this.dataPanel.Controls.Add(this.diasAdicionaisLabel);
			this.dataPanel.Controls.Add(this.escalaDescricaoLabel);
			this.dataPanel.Controls.Add(this.escalaTextBox);
			this.dataPanel.Controls.Add(this.label13);
			this.dataPanel.Controls.Add(this.ajudaGroupBox);
			this.dataPanel.Controls.Add(this.label9);
			this.dataPanel.Controls.Add(this.label7);
			this.dataPanel.Controls.Add(this.diasTextBox);
			this.dataPanel.Controls.Add(this.terminoDescricaoLabel);
			this.dataPanel.Controls.Add(this.label6);
			this.dataPanel.Controls.Add(this.terminoDataTextBox);
			this.dataPanel.Controls.Add(this.label5);
			this.dataPanel.Controls.Add(this.reducaoTextBox);
			this.dataPanel.Controls.Add(this.label4);
			this.dataPanel.Controls.Add(this.label3);
			this.dataPanel.Controls.Add(this.acordoDescricaoLabel);
			this.dataPanel.Controls.Add(this.comunicacaoDescricaoLabel);
			this.dataPanel.Controls.Add(this.tipoReducaoBEMComboBox);
			this.dataPanel.Controls.Add(this.tipoAdesaoBEMComboBox);
			this.dataPanel.Controls.Add(this.label2);
			this.dataPanel.Controls.Add(this.label1);
			this.dataPanel.Controls.Add(this.comunicacaoDataTextBox);
			this.dataPanel.Controls.Add(this.acordoDataTextBox);
			this.dataPanel.Controls.Add(this.labelFuncionario);
			this.dataPanel.Controls.Add(this.acaoLabel);
			this.dataPanel.Controls.Add(this.funcionarioTextBox);
			this.dataPanel.Controls.Add(this.labelDataAdmissao);
			this.dataPanel.Controls.Add(this.dataAdmissaoTextBox);
			this.dataPanel.Controls.Add(this.empregadoDescricaoLabel);
			this.dataPanel.Controls.Add(this.cancelarButton);
			this.dataPanel.Controls.Add(this.okButton);
			this.dataPanel.Controls.Add(this.dadosBancariosGroupBox);
			this.dataPanel.Controls.Add(this.observacaoTextBox);
			this.dataPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.dataPanel.Location = new System.Drawing.Point(0, 130);
			this.dataPanel.Name = "dataPanel";
			this.dataPanel.Size = new System.Drawing.Size(890, 466);
			this.dataPanel.TabIndex = 0;
			// 
			// canceladoCheckBox
			// 
			this.canceladoCheckBox.AutoSize = true;
			this.formDataBinder.SetBindActions(this.canceladoCheckBox, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.canceladoCheckBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.canceladoCheckBox, "Cancelado");
			this.canceladoCheckBox.Enabled = false;
			this.canceladoCheckBox.Location = new System.Drawing.Point(20, 430);
			this.canceladoCheckBox.Name = "canceladoCheckBox";
			this.canceladoCheckBox.Size = new System.Drawing.Size(77, 17);
			this.canceladoCheckBox.TabIndex = 29;
			this.canceladoCheckBox.Text = "Cancelado";
			this.canceladoCheckBox.UseVisualStyleBackColor = true;
			this.canceladoCheckBox.CheckedChanged += new System.EventHandler(this.canceladoCheckBox_CheckedChanged);
			// 
			// processadoCheckBox
			// 
			this.processadoCheckBox.AutoSize = true;
			this.formDataBinder.SetBindActions(this.processadoCheckBox, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.processadoCheckBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.processadoCheckBox, "Processado");
			this.processadoCheckBox.Location = new System.Drawing.Point(20, 409);
			this.processadoCheckBox.Name = "processadoCheckBox";
			this.processadoCheckBox.Size = new System.Drawing.Size(82, 17);
			this.processadoCheckBox.TabIndex = 28;
			this.processadoCheckBox.Text = "Processado";
			this.processadoCheckBox.UseVisualStyleBackColor = true;
			this.processadoCheckBox.CheckedChanged += new System.EventHandler(this.processadoCheckBox_CheckedChanged);
			// 
			// observacaoTextBox
			// 
			this.observacaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.observacaoTextBox, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.observacaoTextBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.observacaoTextBox, "Observacao");
			this.observacaoTextBox.Location = new System.Drawing.Point(118, 185);
			this.observacaoTextBox.Name = "observacaoTextBox";
			this.observacaoTextBox.Size = new System.Drawing.Size(764, 20);
			this.observacaoTextBox.TabIndex = 25;
			// 
			// observacaoLabel
			// 
			this.observacaoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.observacaoLabel, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.observacaoLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.observacaoLabel, "");
			this.observacaoLabel.Location = new System.Drawing.Point(7, 192);
			this.observacaoLabel.Name = "observacaoLabel";
			this.observacaoLabel.Size = new System.Drawing.Size(68, 13);
			this.observacaoLabel.TabIndex = 24;
			this.observacaoLabel.Text = "Observação:";
			// 
			// antecipacaoDescricaoLabel
			// 
			this.formDataBinder.SetBindActions(this.antecipacaoDescricaoLabel, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.antecipacaoDescricaoLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.antecipacaoDescricaoLabel, null);
			this.antecipacaoDescricaoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.antecipacaoDescricaoLabel.Location = new System.Drawing.Point(657, 166);
			this.antecipacaoDescricaoLabel.Name = "antecipacaoDescricaoLabel";
			this.antecipacaoDescricaoLabel.Size = new System.Drawing.Size(220, 13);
			this.antecipacaoDescricaoLabel.TabIndex = 23;
			// 
			// antecipacaoDataTextBox
			// 
			this.formDataBinder.SetBindActions(this.antecipacaoDataTextBox, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.antecipacaoDataTextBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.antecipacaoDataTextBox, "DataAntecipacao");
			this.antecipacaoDataTextBox.DescricaoLabel = this.antecipacaoDescricaoLabel;
			this.antecipacaoDataTextBox.Enabled = false;
			this.antecipacaoDataTextBox.Location = new System.Drawing.Point(558, 159);
			this.antecipacaoDataTextBox.Name = "antecipacaoDataTextBox";
			this.antecipacaoDataTextBox.Size = new System.Drawing.Size(88, 20);
			this.antecipacaoDataTextBox.TabIndex = 22;
			this.antecipacaoDataTextBox.Text = "00/00/0000";
			this.antecipacaoDataTextBox.TextChanged += new System.EventHandler(this.antecipacaoDataTextBox_TextChanged);
			// 
			// dataAntecipacaoLabel
			// 
			this.dataAntecipacaoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.dataAntecipacaoLabel, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.dataAntecipacaoLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.dataAntecipacaoLabel, "");
			this.dataAntecipacaoLabel.Location = new System.Drawing.Point(447, 166);
			this.dataAntecipacaoLabel.Name = "dataAntecipacaoLabel";
			this.dataAntecipacaoLabel.Size = new System.Drawing.Size(96, 13);
			this.dataAntecipacaoLabel.TabIndex = 21;
			this.dataAntecipacaoLabel.Text = "Data Antecipação:";
			// 
			// diasAdicionaisTextBox
			// 
			this.formDataBinder.SetBindActions(this.diasAdicionaisTextBox, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.diasAdicionaisTextBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.diasAdicionaisTextBox, "DiasAdicionais");
			this.diasAdicionaisTextBox.CasasDecimais = ((byte)(0));
			this.diasAdicionaisTextBox.Enabled = false;
			this.diasAdicionaisTextBox.Location = new System.Drawing.Point(558, 133);
			this.diasAdicionaisTextBox.MaximoInteiros = 14;
			this.diasAdicionaisTextBox.Name = "diasAdicionaisTextBox";
			this.diasAdicionaisTextBox.Size = new System.Drawing.Size(88, 20);
			this.diasAdicionaisTextBox.SomenteInteiros = true;
			this.diasAdicionaisTextBox.TabIndex = 17;
			this.diasAdicionaisTextBox.Text = "0";
			this.diasAdicionaisTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.diasAdicionaisTextBox.Validated += new System.EventHandler(this.diasAdicionaisTextBox_Validated);
			// 
			// diasAdicionaisLabel
			// 
			this.diasAdicionaisLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.diasAdicionaisLabel, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.diasAdicionaisLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.diasAdicionaisLabel, "");
			this.diasAdicionaisLabel.Location = new System.Drawing.Point(447, 140);
			this.diasAdicionaisLabel.Name = "diasAdicionaisLabel";
			this.diasAdicionaisLabel.Size = new System.Drawing.Size(82, 13);
			this.diasAdicionaisLabel.TabIndex = 16;
			this.diasAdicionaisLabel.Text = "Dias Adicionais:";
			// 
			// escalaDescricaoLabel
			// 
			this.escalaDescricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.escalaDescricaoLabel, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.escalaDescricaoLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.escalaDescricaoLabel, null);
			this.escalaDescricaoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.escalaDescricaoLabel.Location = new System.Drawing.Point(657, 114);
			this.escalaDescricaoLabel.Name = "escalaDescricaoLabel";
			this.escalaDescricaoLabel.Size = new System.Drawing.Size(223, 13);
			this.escalaDescricaoLabel.TabIndex = 65;
			// 
			// escalaTextBox
			// 
			this.formDataBinder.SetBindActions(this.escalaTextBox, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.escalaTextBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.escalaTextBox, "IdEscala");
			this.escalaTextBox.DescricaoLabel = this.escalaDescricaoLabel;
			this.escalaTextBox.Enabled = false;
			this.escalaTextBox.GeneroMasculino = true;
			this.escalaTextBox.Location = new System.Drawing.Point(558, 107);
			this.escalaTextBox.Name = "escalaTextBox";
			this.escalaTextBox.Size = new System.Drawing.Size(87, 20);
			this.escalaTextBox.TabIndex = 14;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label13, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.label13, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.label13, "");
			this.label13.Location = new System.Drawing.Point(447, 114);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(42, 13);
			this.label13.TabIndex = 63;
			this.label13.Text = "Escala:";
			// 
			// ajudaGroupBox
			// 
			this.ajudaGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.ajudaGroupBox, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.ajudaGroupBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.ajudaGroupBox, null);
			this.ajudaGroupBox.Controls.Add(this.valorBaseTextBox);
			this.ajudaGroupBox.Controls.Add(this.label12);
			this.ajudaGroupBox.Controls.Add(this.label11);
			this.ajudaGroupBox.Controls.Add(this.faturamentoComboBox);
			this.ajudaGroupBox.Controls.Add(this.label10);
			this.ajudaGroupBox.Controls.Add(this.tipoValorBaseComboBox);
			this.ajudaGroupBox.Location = new System.Drawing.Point(10, 221);
			this.ajudaGroupBox.Name = "ajudaGroupBox";
			this.ajudaGroupBox.Size = new System.Drawing.Size(883, 100);
			this.ajudaGroupBox.TabIndex = 26;
			this.ajudaGroupBox.TabStop = false;
			this.ajudaGroupBox.Text = "Ajuda Compensatória";
			// 
			// valorBaseTextBox
			// 
			this.formDataBinder.SetBindActions(this.valorBaseTextBox, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.valorBaseTextBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.valorBaseTextBox, "ValorAjuda.Valor");
			this.valorBaseTextBox.CasasDecimais = ((byte)(2));
			this.valorBaseTextBox.Location = new System.Drawing.Point(119, 44);
			this.valorBaseTextBox.MaximoInteiros = 14;
			this.valorBaseTextBox.Name = "valorBaseTextBox";
			this.valorBaseTextBox.Opcoes = WK.Windows.Forms.OpcoesValorTextBox.Percentual;
			this.valorBaseTextBox.Size = new System.Drawing.Size(108, 20);
			this.valorBaseTextBox.TabIndex = 1;
			this.valorBaseTextBox.Text = "0,00";
			this.valorBaseTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.valorBaseTextBox.TipoValorChanged += new System.EventHandler(this.valorBaseTextBox_TipoValorChanged);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label12, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.label12, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.label12, null);
			this.label12.Location = new System.Drawing.Point(8, 51);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(34, 13);
			this.label12.TabIndex = 4;
			this.label12.Text = "Valor:";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label11, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.label11, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.label11, null);
			this.label11.Location = new System.Drawing.Point(8, 25);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(102, 13);
			this.label11.TabIndex = 3;
			this.label11.Text = "Receita Bruta 2019:";
			// 
			// faturamentoComboBox
			// 
			this.faturamentoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.faturamentoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.faturamentoComboBox, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.faturamentoComboBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.faturamentoComboBox, "TipoFaturamento");
			this.faturamentoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.faturamentoComboBox.Filtro = new string[0];
			this.faturamentoComboBox.FormattingEnabled = true;
			this.faturamentoComboBox.Location = new System.Drawing.Point(119, 17);
			this.faturamentoComboBox.Name = "faturamentoComboBox";
			this.faturamentoComboBox.Size = new System.Drawing.Size(403, 21);
			this.faturamentoComboBox.TabIndex = 0;
			this.faturamentoComboBox.SelectedIndexChanged += new System.EventHandler(this.faturamentoComboBox_SelectedIndexChanged);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label10, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.label10, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.label10, null);
			this.label10.Location = new System.Drawing.Point(8, 77);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(86, 13);
			this.label10.TabIndex = 1;
			this.label10.Text = "Base de cálculo:";
			// 
			// tipoValorBaseComboBox
			// 
			this.tipoValorBaseComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoValorBaseComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.tipoValorBaseComboBox, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.tipoValorBaseComboBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.tipoValorBaseComboBox, "BaseCalculo");
			this.tipoValorBaseComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoValorBaseComboBox.Enabled = false;
			this.tipoValorBaseComboBox.Filtro = new string[] {
        "Líquido Rescisão",
        "Remuneração Mês Rescisão"};
			this.tipoValorBaseComboBox.FormattingEnabled = true;
			this.tipoValorBaseComboBox.IncluirAcumuladoresRescisao = false;
			this.tipoValorBaseComboBox.Location = new System.Drawing.Point(119, 69);
			this.tipoValorBaseComboBox.Name = "tipoValorBaseComboBox";
			this.tipoValorBaseComboBox.Size = new System.Drawing.Size(140, 21);
			this.tipoValorBaseComboBox.TabIndex = 2;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label9, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.label9, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.label9, null);
			this.label9.Location = new System.Drawing.Point(213, 114);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(15, 13);
			this.label9.TabIndex = 62;
			this.label9.Text = "%";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label7, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.label7, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.label7, "");
			this.label7.Location = new System.Drawing.Point(9, 140);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(31, 13);
			this.label7.TabIndex = 14;
			this.label7.Text = "Dias:";
			// 
			// diasTextBox
			// 
			this.formDataBinder.SetBindActions(this.diasTextBox, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.diasTextBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.diasTextBox, "Dias");
			this.diasTextBox.CasasDecimais = ((byte)(0));
			this.diasTextBox.Location = new System.Drawing.Point(119, 133);
			this.diasTextBox.MaximoInteiros = 14;
			this.diasTextBox.Name = "diasTextBox";
			this.diasTextBox.Size = new System.Drawing.Size(88, 20);
			this.diasTextBox.SomenteInteiros = true;
			this.diasTextBox.TabIndex = 15;
			this.diasTextBox.Text = "0";
			this.diasTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.diasTextBox.Validated += new System.EventHandler(this.diasTextBox_Validated);
			// 
			// terminoDescricaoLabel
			// 
			this.formDataBinder.SetBindActions(this.terminoDescricaoLabel, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.terminoDescricaoLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.terminoDescricaoLabel, null);
			this.terminoDescricaoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.terminoDescricaoLabel.Location = new System.Drawing.Point(216, 166);
			this.terminoDescricaoLabel.Name = "terminoDescricaoLabel";
			this.terminoDescricaoLabel.Size = new System.Drawing.Size(220, 13);
			this.terminoDescricaoLabel.TabIndex = 20;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.label6, "");
			this.label6.Location = new System.Drawing.Point(8, 166);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(74, 13);
			this.label6.TabIndex = 18;
			this.label6.Text = "Data Término:";
			// 
			// terminoDataTextBox
			// 
			this.formDataBinder.SetBindActions(this.terminoDataTextBox, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.terminoDataTextBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.terminoDataTextBox, "DataTermino");
			this.terminoDataTextBox.DescricaoLabel = this.terminoDescricaoLabel;
			this.terminoDataTextBox.Enabled = false;
			this.terminoDataTextBox.Location = new System.Drawing.Point(119, 159);
			this.terminoDataTextBox.Name = "terminoDataTextBox";
			this.terminoDataTextBox.Size = new System.Drawing.Size(88, 20);
			this.terminoDataTextBox.TabIndex = 19;
			this.terminoDataTextBox.Text = "00/00/0000";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.label5, "");
			this.label5.Location = new System.Drawing.Point(9, 114);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(54, 13);
			this.label5.TabIndex = 12;
			this.label5.Text = "Redução:";
			// 
			// reducaoTextBox
			// 
			this.formDataBinder.SetBindActions(this.reducaoTextBox, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.reducaoTextBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.reducaoTextBox, "Reducao");
			this.reducaoTextBox.CasasDecimais = ((byte)(2));
			this.reducaoTextBox.Enabled = false;
			this.reducaoTextBox.Location = new System.Drawing.Point(119, 107);
			this.reducaoTextBox.MaximoInteiros = 14;
			this.reducaoTextBox.Name = "reducaoTextBox";
			this.reducaoTextBox.Size = new System.Drawing.Size(88, 20);
			this.reducaoTextBox.TabIndex = 13;
			this.reducaoTextBox.Text = "0,00";
			this.reducaoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.label4, null);
			this.label4.Location = new System.Drawing.Point(447, 88);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(78, 13);
			this.label4.TabIndex = 10;
			this.label4.Text = "Tipo Redução:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.label3, null);
			this.label3.Location = new System.Drawing.Point(9, 88);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(70, 13);
			this.label3.TabIndex = 8;
			this.label3.Text = "Tipo Adesão:";
			// 
			// acordoDescricaoLabel
			// 
			this.formDataBinder.SetBindActions(this.acordoDescricaoLabel, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.acordoDescricaoLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.acordoDescricaoLabel, null);
			this.acordoDescricaoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.acordoDescricaoLabel.Location = new System.Drawing.Point(657, 61);
			this.acordoDescricaoLabel.Name = "acordoDescricaoLabel";
			this.acordoDescricaoLabel.Size = new System.Drawing.Size(220, 13);
			this.acordoDescricaoLabel.TabIndex = 61;
			// 
			// comunicacaoDescricaoLabel
			// 
			this.formDataBinder.SetBindActions(this.comunicacaoDescricaoLabel, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.comunicacaoDescricaoLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.comunicacaoDescricaoLabel, null);
			this.comunicacaoDescricaoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.comunicacaoDescricaoLabel.Location = new System.Drawing.Point(217, 61);
			this.comunicacaoDescricaoLabel.Name = "comunicacaoDescricaoLabel";
			this.comunicacaoDescricaoLabel.Size = new System.Drawing.Size(220, 13);
			this.comunicacaoDescricaoLabel.TabIndex = 60;
			// 
			// tipoReducaoBEMComboBox
			// 
			this.tipoReducaoBEMComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoReducaoBEMComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.tipoReducaoBEMComboBox, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.tipoReducaoBEMComboBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.tipoReducaoBEMComboBox, "TipoReducao");
			this.tipoReducaoBEMComboBox.Enabled = false;
			this.tipoReducaoBEMComboBox.Filtro = new string[0];
			this.tipoReducaoBEMComboBox.FormattingEnabled = true;
			this.tipoReducaoBEMComboBox.Location = new System.Drawing.Point(557, 80);
			this.tipoReducaoBEMComboBox.Name = "tipoReducaoBEMComboBox";
			this.tipoReducaoBEMComboBox.Size = new System.Drawing.Size(88, 21);
			this.tipoReducaoBEMComboBox.TabIndex = 11;
			this.tipoReducaoBEMComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoReducaoBEMComboBox_SelectedIndexChanged);
			// 
			// tipoAdesaoBEMComboBox
			// 
			this.tipoAdesaoBEMComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoAdesaoBEMComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.tipoAdesaoBEMComboBox, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.tipoAdesaoBEMComboBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.tipoAdesaoBEMComboBox, "TipoAdesao");
			this.tipoAdesaoBEMComboBox.Filtro = new string[0];
			this.tipoAdesaoBEMComboBox.FormattingEnabled = true;
			this.tipoAdesaoBEMComboBox.Location = new System.Drawing.Point(119, 80);
			this.tipoAdesaoBEMComboBox.Name = "tipoAdesaoBEMComboBox";
			this.tipoAdesaoBEMComboBox.Size = new System.Drawing.Size(205, 21);
			this.tipoAdesaoBEMComboBox.TabIndex = 9;
			this.tipoAdesaoBEMComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoAdesaoBEMComboBox_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.label2, "");
			this.label2.Location = new System.Drawing.Point(8, 61);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(75, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "Comunicação:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.label1, null);
			this.label1.Location = new System.Drawing.Point(447, 61);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(44, 13);
			this.label1.TabIndex = 6;
			this.label1.Text = "Acordo:";
			// 
			// comunicacaoDataTextBox
			// 
			this.formDataBinder.SetBindActions(this.comunicacaoDataTextBox, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.comunicacaoDataTextBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.comunicacaoDataTextBox, "DataComunicacao");
			this.comunicacaoDataTextBox.DescricaoLabel = this.comunicacaoDescricaoLabel;
			this.comunicacaoDataTextBox.Location = new System.Drawing.Point(118, 54);
			this.comunicacaoDataTextBox.Name = "comunicacaoDataTextBox";
			this.comunicacaoDataTextBox.Size = new System.Drawing.Size(88, 20);
			this.comunicacaoDataTextBox.TabIndex = 5;
			this.comunicacaoDataTextBox.Text = "00/00/0000";
			// 
			// acordoDataTextBox
			// 
			this.formDataBinder.SetBindActions(this.acordoDataTextBox, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.acordoDataTextBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.acordoDataTextBox, "DataAcordo");
			this.acordoDataTextBox.DescricaoLabel = this.acordoDescricaoLabel;
			this.acordoDataTextBox.Location = new System.Drawing.Point(557, 54);
			this.acordoDataTextBox.Name = "acordoDataTextBox";
			this.acordoDataTextBox.Size = new System.Drawing.Size(88, 20);
			this.acordoDataTextBox.TabIndex = 7;
			this.acordoDataTextBox.Text = "00/00/0000";
			this.acordoDataTextBox.Validated += new System.EventHandler(this.acordoDataTextBox_Validated);
			// 
			// dadosBancariosGroupBox
			// 
			this.dadosBancariosGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.dadosBancariosGroupBox, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.dadosBancariosGroupBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.dadosBancariosGroupBox, null);
			this.dadosBancariosGroupBox.Controls.Add(this.labelBanco);
			this.dadosBancariosGroupBox.Controls.Add(this.tipoContaBancariaComboBox);
			this.dadosBancariosGroupBox.Controls.Add(this.label8);
			this.dadosBancariosGroupBox.Controls.Add(this.agenciaTextBox);
			this.dadosBancariosGroupBox.Controls.Add(this.contaDVTextBox);
			this.dadosBancariosGroupBox.Controls.Add(this.label44);
			this.dadosBancariosGroupBox.Controls.Add(this.agenciaDVTextBox);
			this.dadosBancariosGroupBox.Controls.Add(this.label41);
			this.dadosBancariosGroupBox.Controls.Add(this.contaTextBox);
			this.dadosBancariosGroupBox.Controls.Add(this.label14);
			this.dadosBancariosGroupBox.Controls.Add(this.label36);
			this.dadosBancariosGroupBox.Controls.Add(this.label38);
			this.dadosBancariosGroupBox.Controls.Add(this.portadoresTextBox);
			this.dadosBancariosGroupBox.Location = new System.Drawing.Point(10, 329);
			this.dadosBancariosGroupBox.Name = "dadosBancariosGroupBox";
			this.dadosBancariosGroupBox.Size = new System.Drawing.Size(883, 74);
			this.dadosBancariosGroupBox.TabIndex = 27;
			this.dadosBancariosGroupBox.TabStop = false;
			this.dadosBancariosGroupBox.Text = "Dados Bancários";
			// 
			// labelBanco
			// 
			this.labelBanco.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.labelBanco, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.labelBanco, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.labelBanco, null);
			this.labelBanco.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelBanco.Location = new System.Drawing.Point(673, 20);
			this.labelBanco.Name = "labelBanco";
			this.labelBanco.Size = new System.Drawing.Size(203, 16);
			this.labelBanco.TabIndex = 3;
			// 
			// tipoContaBancariaComboBox
			// 
			this.tipoContaBancariaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoContaBancariaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.tipoContaBancariaComboBox, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.tipoContaBancariaComboBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.tipoContaBancariaComboBox, "DadosBancarios.TipoContaBancaria");
			this.tipoContaBancariaComboBox.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.tipoContaBancariaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoContaBancariaComboBox.Filtro = new string[0];
			this.tipoContaBancariaComboBox.FormattingEnabled = true;
			this.tipoContaBancariaComboBox.Location = new System.Drawing.Point(118, 17);
			this.tipoContaBancariaComboBox.Name = "tipoContaBancariaComboBox";
			this.tipoContaBancariaComboBox.Size = new System.Drawing.Size(141, 21);
			this.tipoContaBancariaComboBox.TabIndex = 1;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label8, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.label8, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.label8, null);
			this.label8.Location = new System.Drawing.Point(8, 25);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(80, 13);
			this.label8.TabIndex = 0;
			this.label8.Text = "Tipo de Conta: ";
			// 
			// agenciaTextBox
			// 
			this.formDataBinder.SetBindActions(this.agenciaTextBox, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.agenciaTextBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.agenciaTextBox, "DadosBancarios.CodigoAgencia");
			this.agenciaTextBox.Location = new System.Drawing.Point(119, 44);
			this.agenciaTextBox.MaxLength = 10;
			this.agenciaTextBox.Name = "agenciaTextBox";
			this.agenciaTextBox.Numerico = true;
			this.agenciaTextBox.Size = new System.Drawing.Size(104, 20);
			this.agenciaTextBox.TabIndex = 5;
			// 
			// contaDVTextBox
			// 
			this.formDataBinder.SetBindActions(this.contaDVTextBox, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.contaDVTextBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.contaDVTextBox, "DadosBancarios.NumeroContaDV");
			this.contaDVTextBox.Location = new System.Drawing.Point(722, 44);
			this.contaDVTextBox.MaxLength = 5;
			this.contaDVTextBox.Name = "contaDVTextBox";
			this.contaDVTextBox.Size = new System.Drawing.Size(40, 20);
			this.contaDVTextBox.TabIndex = 10;
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label44, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.label44, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.label44, null);
			this.label44.Location = new System.Drawing.Point(676, 51);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(39, 13);
			this.label44.TabIndex = 9;
			this.label44.Text = "Dígito:";
			// 
			// agenciaDVTextBox
			// 
			this.formDataBinder.SetBindActions(this.agenciaDVTextBox, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.agenciaDVTextBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.agenciaDVTextBox, "DadosBancarios.CodigoAgenciaDV");
			this.agenciaDVTextBox.Location = new System.Drawing.Point(284, 44);
			this.agenciaDVTextBox.MaxLength = 5;
			this.agenciaDVTextBox.Name = "agenciaDVTextBox";
			this.agenciaDVTextBox.Size = new System.Drawing.Size(40, 20);
			this.agenciaDVTextBox.TabIndex = 7;
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label41, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.label41, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.label41, null);
			this.label41.Location = new System.Drawing.Point(237, 51);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(39, 13);
			this.label41.TabIndex = 6;
			this.label41.Text = "Dígito:";
			// 
			// contaTextBox
			// 
			this.formDataBinder.SetBindActions(this.contaTextBox, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.contaTextBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.contaTextBox, "DadosBancarios.NumeroConta");
			this.contaTextBox.Location = new System.Drawing.Point(557, 44);
			this.contaTextBox.MaxLength = 15;
			this.contaTextBox.Name = "contaTextBox";
			this.contaTextBox.Size = new System.Drawing.Size(104, 20);
			this.contaTextBox.TabIndex = 8;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label14, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.label14, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.label14, null);
			this.label14.Location = new System.Drawing.Point(9, 51);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(49, 13);
			this.label14.TabIndex = 4;
			this.label14.Text = "Agência:";
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label36, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.label36, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.label36, null);
			this.label36.Location = new System.Drawing.Point(486, 51);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(38, 13);
			this.label36.TabIndex = 25;
			this.label36.Text = "Conta:";
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label38, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.label38, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.label38, null);
			this.label38.Location = new System.Drawing.Point(486, 24);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(41, 13);
			this.label38.TabIndex = 16;
			this.label38.Text = "Banco:";
			// 
			// portadoresTextBox
			// 
			this.formDataBinder.SetBindActions(this.portadoresTextBox, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this.portadoresTextBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.portadoresTextBox, "DadosBancarios.CodigoBanco");
			this.portadoresTextBox.DescricaoLabel = this.labelBanco;
			this.portadoresTextBox.GeneroMasculino = true;
			this.portadoresTextBox.Location = new System.Drawing.Point(557, 17);
			this.portadoresTextBox.Name = "portadoresTextBox";
			this.portadoresTextBox.Size = new System.Drawing.Size(104, 20);
			this.portadoresTextBox.TabIndex = 2;
			// 
			// BEMIndividualUserControl
			// 
			this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.LeCampoConvertDado);
			this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this, null);
			this.Controls.Add(this.wkGrid);
			this.Controls.Add(this.horizontalSplitter);
			this.Controls.Add(this.dataPanel);
			this.Name = "BEMIndividualUserControl";
			this.Size = new System.Drawing.Size(890, 596);
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
			this.dataPanel.ResumeLayout(false);
			this.dataPanel.PerformLayout();
			this.ajudaGroupBox.ResumeLayout(false);
			this.ajudaGroupBox.PerformLayout();
			this.dadosBancariosGroupBox.ResumeLayout(false);
			this.dadosBancariosGroupBox.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Ouvinte para o evento de click no botão cancelar
		/// </summary>
		/// <param name="sender">Quem disparou o evento</param>
		/// <param name="e">Parametros do evento</param>
		private void OnSair(object sender, EventArgs e)
		{
			// Application.Exit asks every open form to close and ends the message loops, so
			// Cancelar shuts down the application rather than just this screen.
			Application.Exit();
		}

		/// <summary>
		/// Seta o foco no primeiro control do form
		/// </summary>
		public override void SetFocusInPrimeiroControle()
		{
			// Called from the constructor and from OnMostraRegistros in inclusion mode, so each
			// new record starts at the employee field.
			funcionarioTextBox.Focus();
		}

		/// <summary>
		/// Ouvinte para o evento de RecuperaRegistros
		/// </summary>
		/// <param name="sender">Quem disparou o evento</param>
		/// <param name="e">Parametros do evento</param>
		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			// Only the first record is used. The aid's value type lives on the text box, not in a
			// bound property, so it is copied over before the binder reads the other fields.
			var bem = (BEM)e.Registros[0].Editado;
			bem.ValorAjuda.TipoValor = valorBaseTextBox.TipoValor;
			// The binder writes each bound control into its property path on bem, for example
			// contaTextBox into DadosBancarios.NumeroConta.
			formDataBinder.Recupera(bem);
		}

		/// <summary>
		/// Ouvinte para o evento de MostraRegistros
		/// </summary>
		/// <param name="sender">Quem disparou o evento</param>
		/// <param name="e">Parametros do evento</param>
		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			// Inicial is the record as loaded. The enable rules below follow its stored values,
			// not later edits.
			var bem = (BEM)e.Registros[0].Inicial;
			// Id 0 marks a record that is not yet saved, and such a record cannot be deleted.
			PodeExcluir = bem.Id != 0;
			// The value type must be set before Mostra binds ValorAjuda.Valor, so the value is
			// shown with its matching type.
			valorBaseTextBox.TipoValor = bem.ValorAjuda.TipoValor;
			// Mostra receives the whole list, although only the first record drives the rules in
			// this handler.
			formDataBinder.Mostra(e.Registros);

			// The adhesion type can be chosen only for records not yet saved.
			tipoAdesaoBEMComboBox.Enabled = bem.Id == 0;

			if (Editor.EmInclusao)
			{
				funcionarioTextBox.Enabled = true;
				// For a new record the grid selection is dropped, so no existing row stays
				// highlighted.
				wkGrid.Selections.Clear();

				// Seta o foco no primeiro controle do form
				SetFocusInPrimeiroControle();
			}

			// The admission date is read-only and not bound, so it is looked up here. It is
			// MinValue when no employee is selected.
			dataAdmissaoTextBox.Data = funcionarioTextBox.IdFuncionario != 0 ? Editor.BuscaFuncionario(funcionarioTextBox.IdFuncionario).DataAdmissao : DateTime.MinValue;

			// Runs after Mostra. For the reduction type, reduction and end date fields, its values
			// therefore win over whatever the SelectedIndexChanged handlers set while Mostra
			// filled the combos.
			HabilitaDesabilitaCampos(bem);

			// Indica que os controles não precisam ser atualizados
			DeveAtualizarControles = false;
		}

		/// <summary>
		/// Ouvinte para o evento de clique no botao OK
		/// </summary>
		/// <param name="sender">Quem disparou o evento</param>
		/// <param name="e">Parametros do evento</param>
		private void okButton_Click(object sender, EventArgs e)
		{
			// Exceptions from Grava, including the WKConsistenciaException checks, are not caught
			// here.
			Grava();
		}

		/// <summary>
		/// Each failure or declined warning returns or throws before Editor.Grava is reached, so
		/// nothing is written unless every step passes.
		/// </summary>
		private void Grava()
		{
			Editor.Recupera();

			var inicial = (BEM)Editor.Selecionados[0].Inicial;
			var editado = (BEM)Editor.Selecionados[0].Editado;

			// Editor.Recupera must run first so the edited BEM holds the form values that the
			// validators and the checks below read.
			if (!formValidator.IsValid)
			{
				return;
			}

			// ValidaInformacoesAcordo throws for hard errors and returns false when the user
			// declines a warning. Only a true result reaches the employee-limit check.
			if (ValidaInformacoesAcordo(editado))
			{
				Tuple<bool, string> resultadoLimiteEmpregado = Editor.VerificaLimiteEmpregado(editado);

				string mensagem = resultadoLimiteEmpregado.Item2;

				// An empty message means the employee limit passed. When Item1 is true the limit
				// is blocking and an exception is thrown. Otherwise the user may choose to
				// continue, and any answer other than Yes cancels.
				if (mensagem != string.Empty)
				{
					// Focus moves to the days field whether the limit then blocks or only warns.
					diasTextBox.Focus();

					if (resultadoLimiteEmpregado.Item1)
					{
						throw new WKConsistenciaException(mensagem);
					}
					else if (MessageBox.Show(FindForm(), mensagem + "\n\nDeseja continuar?", "Radar Folha", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes)
					{
						return;
					}
				}

				// The wait cursor is restored in finally, so a failure inside Editor.Grava does
				// not leave it set.
				Cursor = Cursors.WaitCursor;

				try
				{
					// After saving, the editor returns to inclusion mode so the form is ready for
					// a new agreement.
					Editor.Grava(editado);
					Editor.OnInclusao();
				}
				finally
				{
					Cursor = Cursors.Default;
				}
			}
		}


		/// <summary>
		/// Returns true when every rule passes or every warning is accepted. Hard rules throw
		/// WKConsistenciaException: an overlapping agreement, missing bank fields once any bank
		/// field is given, and absences in the period. The communication date and day-count
		/// warnings return false when declined.
		/// </summary>
		private bool ValidaInformacoesAcordo(BEM editado)
		{
			var filtroBem = new BEMFiltro();
			// The employee comes from funcionarioTextBox and the period below from the date boxes,
			// not from editado.
			filtroBem.AdicionaFuncionario(funcionarioTextBox.IdFuncionario);

			// Every agreement of the same employee is checked, except the record being edited. A
			// new record, with Id 0, is compared with all of them.
			foreach (var item in Editor.BEMBiz.Busca(filtroBem))
			{
				if (editado.Id == 0 || editado.Id != item.Id)
				{
					// The overlap uses the stored effective end date, but the message shows the
					// nominal end date.
					if (DateTimeHelper.TemInterseccaoPeriodo(acordoDataTextBox.Data, terminoDataTextBox.Data, item.DataAcordo, item.DataTerminoEfetivo))
					{
						// The throw ends the method, so only the first conflicting agreement found
						// is named, with its adhesion type and period.
						throw new WKConsistenciaException("O " + Funcionario.DescricaoTela + " já possui um acordo de '" + item.TipoAdesao.GetDescricao() + "' no período de " + item.DataAcordo.ToShortDateString() + " à " + item.DataTermino.ToShortDateString() + ".");
					}
				}
			}

			// Bank details are optional. Once any of them is entered, all of them except the
			// agency digit become mandatory.
			if (editado.TemDadosBancarios())
			{
				if (tipoContaBancariaComboBox.Selecionada == TipoContaBancaria.Indefinido)
				{
					tipoContaBancariaComboBox.Focus();
					throw new WKConsistenciaException("Campo 'Tipo Conta' deve ser informado.");
				}
				if (portadoresTextBox.PortadorSelecionado == null)
				{
					portadoresTextBox.Focus();
					throw new WKConsistenciaException("Campo 'Banco' deve ser informado.");
				}
				if (string.IsNullOrEmpty(agenciaTextBox.Text))
				{
					agenciaTextBox.Focus();
					throw new WKConsistenciaException("Campo 'Agência' deve ser informado.");
				}
				if (string.IsNullOrEmpty(contaTextBox.Text))
				{
					contaTextBox.Focus();
					throw new WKConsistenciaException("Campo 'Conta' deve ser informado.");
				}
				if (string.IsNullOrEmpty(contaDVTextBox.Text))
				{
					contaDVTextBox.Focus();
					throw new WKConsistenciaException("Campo 'Dígito Conta' deve ser informado.");
				}
			}

			// Only Yes continues. No and Cancel both return false, so Grava saves nothing.
			if (comunicacaoDataTextBox.Data < ConstantesDF.InicioBEM)
			{
				if (MessageBox.Show(FindForm(), "Campo 'Comunicação' deve ser posterior à data de publicação da MP 936/2020 (01/04/2020).\n\nDeseja Continuar?", "Radar Folha", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes)
				{
					return false;
				}
			}

			// Fewer than 10 days is only a warning. Any answer other than Yes aborts without
			// saving.
			if (diasTextBox.Valor < 10m && MessageBox.Show(FindForm(), "Campo 'Dias' deve ser igual ou superior a 10 dias.\n\nDeseja Continuar?", "Radar Folha", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				diasTextBox.Focus();

				return false;
			}

			// The absence search covers this employee over the agreement period, using the dates
			// as typed in the form.
			var afastamentoFiltro = new AfastamentoFiltro();
			afastamentoFiltro.DataInicial = acordoDataTextBox.Data;
			afastamentoFiltro.DataFinal = terminoDataTextBox.Data;
			afastamentoFiltro.TipoPeriodo = AfastamentoFiltro.TipoPeriodoAfastamento.DataPagamentoEfetivo;
			afastamentoFiltro.AdicionaFuncionario(funcionarioTextBox.IdFuncionario);

			// When an anticipation date exists, absences are searched only up to that date instead
			// of the end date.
			if (antecipacaoDataTextBox.Data > DateTime.MinValue)
			{
				afastamentoFiltro.DataFinal = antecipacaoDataTextBox.Data;
			}

			// Adhesion types other than Suspensao and Reducao match no case and pass without an
			// absence check.
			switch (tipoAdesaoBEMComboBox.TipoSelecionado)
			{
				case TipoAdesao.Suspensao:
					foreach (var afastamento in Editor.AfastamentoBiz.Busca(afastamentoFiltro))
					{
						// For a suspension, any absence in the period blocks saving except the one
						// already linked to this agreement.
						if (afastamento.Codigo != editado.Afastamento)
						{
							// One absence not linked to this agreement is enough, and the throw
							// ends the loop.
							throw new WKConsistenciaException("O acordo de suspensão não pode ser gravado devido a afastamentos do " + Funcionario.DescricaoTela + " no período.");
						}
					}
					break;
				case TipoAdesao.Reducao:
					// For a reduction, only the absence situations in SituacoesBloqueioReducao
					// block saving.
					afastamentoFiltro.AdicionaTipoSituacao(Situacao.SituacoesBloqueioReducao);

					// Any stops at the first matching absence, since one is enough to block
					// saving.
					if (Editor.AfastamentoBiz.Busca(afastamentoFiltro).Any())
					{
						throw new WKConsistenciaException("O acordo de redução não pode ser gravado devido a afastamentos do " + Funcionario.DescricaoTela + " no período.");
					}
					break;
			}

			// Reaching here means every check passed or was accepted, and Grava goes on to the
			// employee limit.
			return true;
		}

		/// <summary>
		/// Ouvinte para o evento de AposGravacao.
		/// </summary>
		/// <param name="sender">Quem disparou o evento</param>
		/// <param name="e">Parametros do evento</param>
		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			// Clears the saving flag once the editor reports that the records were written.
			EstaGravando = false;
		}

		/// <summary>
		/// Mostra a tela de ocorrências
		/// </summary>
		/// <param name="resultado">Resultado do cálculo</param>
		private void MostraOcorrencia(ResultadoCalculo resultado)
		{
			Editor.MostraOcorrencias(resultado.Ocorrencias);
		}

		/// <summary>
		/// Realiza a consistências no funcionario
		/// </summary>
		/// <param name="sender">objeto chamador</param>
		/// <param name="e">evento</param>
		private void funcionarioCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			var funcionario = funcionarioTextBox.FuncionarioSelecionado;

			// Fails when the dismissal date is before the agreement end date. With no employee
			// selected, the null-conditional checks skip every rule.
			if (funcionario?.DataDemissao > DateTime.MinValue && funcionario.DataDemissao < terminoDataTextBox.Data)
			{
				// A DataDemissao equal to MinValue means no dismissal, and that case passes. The
				// comparison is strict: with the agreement ending on day 30, a dismissal on day 29
				// fails and one on day 30 passes.
				e.ErrorMessage = Funcionario.DescricaoTelaUpper + " possui data de demissão anterior à data de término do acordo.";
				e.IsValid = false;
				return;
			}

			// Intermittent and director status are evaluated on the agreement date, not on the
			// current date.
			if (funcionario?.EhIntermitente(acordoDataTextBox.Data) == true)
			{
				// Each failing rule returns at once, so only the first problem found is reported.
				e.ErrorMessage = "O " + Funcionario.DescricaoTelaUpper + " intermitente não deve participar do acordo de suspensão/redução. Este profissional já esta contemplado em beneficio do Governo.";
				e.IsValid = false;
				return;
			}

			if (funcionario?.EhDiretor(acordoDataTextBox.Data) == true)
			{
				e.ErrorMessage = "O " + Funcionario.DescricaoTelaUpper + " não deve participar do acordo de suspensão/redução, conforme regras da MP 936/2020 e Portaria n.º 10.486/2020.";
				e.IsValid = false;
				return;
			}
		}

		/// <summary>
		/// Ocorre quando o registro é alterado
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void funcionarioTextBox_RegistroChanged(object sender, EventArgs e)
		{
			// During display the employee of an existing record is locked. In inclusion mode
			// OnMostraRegistros enables it again.
			if (Editor.EstaMostrandoRegistro)
			{
				funcionarioTextBox.Enabled = false;
			}
		}

		/// <summary>
		/// Habilita ou desabilita os campos de redução e tipo de redução
		/// </summary>
		/// <param name="bem">bem editado</param>
		private void HabilitaDesabilitaCampos(BEM bem)
		{
			// Uses the stored values of the shown record rather than the current combo selections.
			tipoReducaoBEMComboBox.Enabled = bem.TipoAdesao == TipoAdesao.Reducao;
			reducaoTextBox.Enabled = bem.TipoReducao == TipoReducao.Percentual;
			// The end date is always derived from the agreement date and the days, never typed in.
			terminoDataTextBox.Enabled = false;
		}

		/// <summary>
		/// Ouvinte para o evento de LoadCellStyle.
		/// </summary>
		/// <param name="sender">Quem disparou o evento</param>
		/// <param name="e">Parametros do evento</param>
		private void OnLoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			// Cells whose data source is not a BEM are left as the grid painted them.
			var bem = e.DataSource as BEM;

			if (bem == null)
			{
				return;
			}

			// One employee lookup is made per cell painted. ForcarLoadCellStyle in the constructor
			// makes every cell go through this handler.
			FuncionarioSimplificado funcionario = Editor.FuncionarioBiz.LeSimplificado(bem.IdFuncionario);

			if (funcionario != null)
			{
				if (e.Column.Equals(codigoGridColumn))
				{
					// Code, name and admission come from the employee lookup, not from the BEM
					// itself.
					e.Style.Text = funcionario.Codigo.ToString();
				}
				else if (e.Column.Equals(nomeGridColumn))
				{
					e.Style.Text = funcionario.Nome;
				}
				else if (e.Column.Equals(admissaoGridColumn))
				{
					// Sorts the admission column as dates instead of as formatted text.
					e.Column.Comparer = new WK.Windows.Forms.Grid.DateTimeComparer();
					e.Style.Text = funcionario.DataAdmissao.FormatDateTimeToString();
				}
				else if (e.Column.Equals(filialGridColumn))
				{
					// A branch that cannot be found is shown in red as not found, instead of
					// leaving the cell blank.
					Filial filial = Editor.GetFilial(funcionario.IdFilial);

					if (filial != null)
					{
						e.Style.Text = filial.Identificacao;
					}
					else
					{
						e.Style.TextColor = Color.Red;
						e.Style.Text = "Não encontrado";
					}
				}
				else if (e.Column.Equals(escalaGridColumn))
				{
					// When no scale is found, the cell is left unchanged.
					var escala = Editor.EscalaBiz.Le(bem.IdEscala);

					if(escala != null)
					{
						e.Style.Text = string.Format("{0} - {1}", escala.CodEscala, escala.Descricao);
					}
				}
			}
			else
			{
				// This text goes into whatever column is being painted. The whole row therefore
				// shows it, except where the Dias, Processado and Cancelado blocks below write
				// their own text.
				e.Style.Text = string.Format("O {0} com id {1} não foi encontrado", Funcionario.DescricaoTela, bem.IdFuncionario);
			}

			// This block and the two after it run whether or not the employee was found. Dias is
			// shown with no decimal places.
			if (e.Column.Equals(diasGridColumn))
			{
				e.Style.Text = StringHelper.FormatDecimalToString(bem.Dias, 0);
			}

			if (e.Column.Equals(processadoGridColumn))
			{
				// Boolean flags are shown as Sim or Não instead of true or false.
				e.Style.Text = bem.Processado ? "Sim" : "Não";
			}

			if (e.Column.Equals(canceladoGridColumn))
			{
				e.Style.Text = bem.Cancelado ? "Sim" : "Não";
			}

			// Deleted rows are shown in dark red. Rows created by a collective agreement
			// (IdColetivo not zero) are shown in green.
			if (bem.Excluido)
			{
				e.Style.TextColor = Color.DarkRed;
			}
			else if (bem.IdColetivo != 0)
			{
				e.Style.TextColor = Color.Green;
			}
		}

		private void funcionarioTextBox_Validated(object sender, EventArgs e)
		{

		}

		private void dataDemissaoTextBox_TextChanged(object sender, EventArgs e)
		{
			DeveAtualizarControles = true;
		}
		
		private static IEnumerable<BEM> OnFiltrarFuncs(object sender, OnFiltrarCustomEventArgs<BEM> args)
		{
			// OfType drops any Valores entries that are not FuncionarioSimplificado. The query is
			// deferred, so it is evaluated again for each BEM the Where tests.
			var ids = args.CampoFiltro
				.Valores
				.OfType<FuncionarioSimplificado>()
				.Select(x => x.Id);

			// Keeps the agreements whose employee is among those selected in the multi-selection
			// filter.
			return args.ListaFiltrada.Where(bem => ids.ContemGeneric(bem.IdFuncionario));
		}
		/// <summary>
		/// Chave para a alteração na lista de filtrados
		/// </summary>
		public Func<BEM, IComparable> ChaveAlteracaoFiltro
		{
			get
			{
				return x => x.Id;
			}
		}
		/// <summary>
		/// Adiciona os campos de filtros 
		/// </summary>
		/// <param name="empresa">Empresa a ser adicionada</param>
		[SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods", Justification = "Método precisa ter o mesmo nome de UserControlBase.")]
		public override void AdicionaCamposFiltro(AbreEmpresaResult empresa)
		{
			// Rebuilding is skipped when the filter already belongs to the open company. This
			// method is called from the constructor and again on company initialization.
			if (FiltroHelper != null && ((AbreEmpresaResult)FiltroHelper.EmpresaAtual).Empresa == empresa.Empresa)
			{
				return;
			}

			// A new helper is created for the newly opened company under the key FiltroBEM, and
			// OnFiltrar receives its results.
			FiltroHelper = new FiltroHelper<BEM>("FiltroBEM", empresa);
			FiltroHelper.OnFiltrar += OnFiltrar;

			// Each chain registers one BEM property: the label, the filtering mode where one is
			// given, a control key distinct from the others, and the kind of input control.
			FiltroHelper
				.AdicionaCampo(x => x.DataComunicacao)
				.ComDescricao("Data comunicação: ")
				.ParaFiltragem(TipoFiltro.SimNao)
				.ComControl("bem_dtc")
				.DataTextBox();

			FiltroHelper
				.AdicionaCampo(x => x.DataAcordo)
				.ComDescricao("Data acordo: ")
				.ParaFiltragem(TipoFiltro.SimNao)
				.ComControl("bem_dta")
				.DataTextBox();

			FiltroHelper
				.AdicionaCampo(x => x.DataTermino)
				.ComDescricao("Data término: ")
				.ParaFiltragem(TipoFiltro.SimNao)
				.ComControl("bem_dtt")
				.DataTextBox();

			FiltroHelper
				.AdicionaCampo(x => x.DataAntecipacao)
				.ComDescricao("Data antecipação: ")
				.ParaFiltragem(TipoFiltro.SimNao)
				.ComControl("bem_dtan")
				.DataTextBox();

			// The employee field filters through OnFiltrarFuncs, using a multi-selection box whose
			// items are matched by employee Id.
			FiltroHelper
				.AdicionaCampo(x => x.IdFuncionario)
				.ComDescricao(Funcionario.DescricaoTelaUpper + ": ")
				.FiltroCustom(OnFiltrarFuncs)
				.ComControl("bem_emp")
				.F4TextBoxSelecaoMultipla<FuncionarioSimplificado, FuncionarioTextBoxSelecaoMultipla>(x => x.Id);

			FiltroHelper
				.AdicionaCampo(x => x.TipoAdesao)
				.ComDescricao("Tipo adesão: ")
				.ComControl("bem_tpa")
				.BaseEnumComboBox<TipoAdesao>(ordernarPorSetorDesigner: true);

			FiltroHelper
				.AdicionaCampo(x => x.TipoReducao)
				.ComDescricao("Tipo redução: ")
				.ComControl("bem_tpr")
				.BaseEnumComboBox<TipoReducao>(ordernarPorSetorDesigner: true);

			// Dias and DiasAdicionais use ushort boxes for whole day counts. Reducao uses a
			// decimal box because it holds a percentage with decimals.
			FiltroHelper
				.AdicionaCampo(x => x.Dias)
				.ComDescricao("Dias: ")
				.ParaFiltragem(TipoFiltro.SimNao)
				.ComControl("bem_d")
				.NumericTextBox<ushort>();

			FiltroHelper
				.AdicionaCampo(x => x.DiasAdicionais)
				.ComDescricao("Dias Adicionais: ")
				.ParaFiltragem(TipoFiltro.SimNao)
				.ComControl("bem_dad")
				.NumericTextBox<ushort>();

			FiltroHelper
				.AdicionaCampo(x => x.Reducao)
				.ComDescricao("Redução: ")
				.ParaFiltragem(TipoFiltro.SimNao)
				.ComControl("bem_rd")
				.NumericTextBox<decimal>();

			FiltroHelper
				.AdicionaCampo(x => x.Observacao)
				.ComDescricao("Observação: ")
				.ParaFiltragem(TipoFiltro.Ocorrencia)
				.ComControl("bem_obs")
				.WKTextBox();

			FiltroHelper
				.AdicionaCampo(x => x.Processado)
				.ComDescricao("Processado: ")
				.ComControl("bem_proc")
				.TipoDecisaoComboBox();

			FiltroHelper
				.AdicionaCampo(x => x.Cancelado)
				.ComDescricao("Cancelado: ")
				.ComControl("bem_canc")
				.TipoDecisaoComboBox();

			// FiltroForm is built last, from the fields registered above.
			FiltroForm = FiltroHelper.MontarForm("Filtro de BEM", RadarInstalacao.DiretorioAjuda, RadarInstance.Modulo + ".ContextHelp",
				TamanhoTelaFiltro.PadraoSuperiorEsquerdo);
		}
		/// <summary>
		/// Ouvinte para o evento de filtrar
		/// </summary>
		/// <param name="sender">Quem disparou o evento</param>
		/// <param name="args">Args do evento</param>
		public void OnFiltrar(object sender, OnFiltrarEventArgs<BEM> args)
		{
			// Grid painting is suspended while the data source is swapped, then the form returns
			// to inclusion mode.
			wkGrid.GridControl.BeginUpdate();

			// The filtered BEMs are copied into a new ArrayList, which becomes the editor's data
			// source.
			var bems = new ArrayList(args.ListaFiltrada.ToArray());

			Editor.SetDataSource(bems);
			// The status bar shows the filter indicator only when at least one field was used.
			Editor.StatusBar.ExibirFiltro = args.CamposFiltrados.Any();

			wkGrid.Reload();
			// EndUpdate pairs with the BeginUpdate above, and Reload runs while painting is
			// suspended.
			wkGrid.GridControl.EndUpdate();

			Editor.OnInclusao();
		}

		/// <summary>
		/// Busca os ids de funcionários filtrados
		/// </summary>
		/// <returns>Lista de ids</returns>
		public override uint[] GetIdsFuncionariosFiltrados()
		{
			// Yields one Id per filtered BEM, so an employee with several agreements appears
			// several times in the array.
			return FiltroHelper.FiltrarCampos().Select(x => x.IdFuncionario).ToArray();
		}

		private void tipoAdesaoBEMComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The reduction type and the scale apply only to Reducao agreements.
			tipoReducaoBEMComboBox.Enabled = tipoAdesaoBEMComboBox.TipoSelecionado == TipoAdesao.Reducao;
			escalaTextBox.Enabled = tipoAdesaoBEMComboBox.TipoSelecionado == TipoAdesao.Reducao;

			// Leaving Reducao clears the reduction type and the scale, so stale values are not
			// saved with another adhesion type.
			if (tipoAdesaoBEMComboBox.TipoSelecionado != TipoAdesao.Reducao)
			{
				tipoReducaoBEMComboBox.TipoSelecionado = TipoReducao.Indefinido;
				escalaTextBox.IdEscala = 0;
			}

			// The revenue field does not apply to the combined reduction/suspension type or to
			// vacation anticipation.
			faturamentoComboBox.Enabled = tipoAdesaoBEMComboBox.TipoSelecionado != TipoAdesao.ReducaoSuspensao && tipoAdesaoBEMComboBox.TipoSelecionado != TipoAdesao.AntecipacaoFerias;
		}

		private void tipoReducaoBEMComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The enabled state is updated even while a record is shown. Only the value reset
			// below is skipped then.
			reducaoTextBox.Enabled = tipoReducaoBEMComboBox.TipoSelecionado == TipoReducao.Percentual;

			// Verifica se está mostrando o registro
			if (Editor.EstaMostrandoRegistro)
			{
				return;
			}

			// Percentual is typed in by the user, so the field is reset to zero. The zero is then
			// rejected by the validator until a value is entered.
			if (tipoReducaoBEMComboBox.TipoSelecionado == TipoReducao.Percentual)
			{
				reducaoTextBox.Valor = 0;
				return;
			}

			// For the fixed reduction types the percentage is the enum's own integer value, so
			// these enum values must stay equal to the percentages they stand for.
			reducaoTextBox.Valor = WK.Conversao.ParaDecimal((int)tipoReducaoBEMComboBox.TipoSelecionado);
		}

		private void diasTextBox_Validated(object sender, EventArgs e)
		{
			// The days, agreement date and additional days boxes all recompute the end date from
			// their Validated events.
			AtualizaTerminoAcordo();
		}

		private void AtualizaTerminoAcordo()
		{
			// Verifica se está mostrando o registro
			if (Editor.EstaMostrandoRegistro)
			{
				// During display the stored DataTermino is kept instead of being recomputed from
				// the controls.
				return;
			}

			// Zero days clears the end date. A missing agreement date leaves the end date as it
			// was instead of computing it from MinValue.
			if (diasTextBox.Valor == 0)
			{
				terminoDataTextBox.Data = DateTime.MinValue;
			}
			else if (acordoDataTextBox.Data > DateTime.MinValue)
			{
				// The end date counts the agreement day itself, hence the -1. For example, an
				// agreement on 01/05 with 30 days and 0 additional days ends on 30/05. With 5
				// additional days it ends on 04/06.
				terminoDataTextBox.Data = acordoDataTextBox.Data.AddDays((double)diasTextBox.Valor + (double)diasAdicionaisTextBox.Valor).AddDays(-1);
			}
		}


		/// <summary>
		/// Checks run in order and stop at the first failure. ControlToValidate is pointed at the
		/// failing control so the validator can report against it.
		/// </summary>
		private void BEMCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// A date box reads MinValue when it is left empty.
			if (comunicacaoDataTextBox.Data == DateTime.MinValue)
			{
				e.ErrorMessage = "Campo 'Data Comunicação' deve ser informado.";
				BEMCustomValidator.ControlToValidate = comunicacaoDataTextBox;
				e.IsValid = false;
				return;
			}

			// Only dates before the day preceding InicioBEM are a hard error. The day itself still
			// reaches Grava, which only warns about dates before InicioBEM and lets the user
			// continue.
			if (comunicacaoDataTextBox.Data < ConstantesDF.InicioBEM.AddDays(-1))
			{
				e.ErrorMessage = "Campo 'Data Comunicação' deve ser maior ou igual à data de publicação da MP 936/2020 (01/04/2020).";
				BEMCustomValidator.ControlToValidate = comunicacaoDataTextBox;
				e.IsValid = false;
				return;
			}

			if (acordoDataTextBox.Data == DateTime.MinValue)
			{
				e.ErrorMessage = "Campo 'Data Acordo' deve ser informado.";
				BEMCustomValidator.ControlToValidate = acordoDataTextBox;
				e.IsValid = false;
				return;
			}

			//Campo data do acordo obrigatoriamente dever ser maior ou igual a data de comunicação + 2 dias.
			var dataMinimaAcordo = comunicacaoDataTextBox.Data.AddDays(2);
			// For example, a communication on day 10 makes day 12 the earliest agreement date. An
			// agreement on day 11 fails and one on day 12 passes.
			if (acordoDataTextBox.Data < dataMinimaAcordo)
			{
				e.ErrorMessage = "Campo 'Data Acordo' deve ser igual ou posterior a '" + dataMinimaAcordo.ToShortDateString() + "'.";
				BEMCustomValidator.ControlToValidate = acordoDataTextBox;
				e.IsValid = false;
				return;
			}

			if (tipoReducaoBEMComboBox.TipoSelecionado == TipoReducao.Percentual)
			{
				// Zero counts as not filled in.
				if (reducaoTextBox.Valor == 0)
				{
					e.ErrorMessage = "Campo 'Redução' deve ser informado.";
					BEMCustomValidator.ControlToValidate = reducaoTextBox;
					e.IsValid = false;
					return;
				}

				// Any percentage above 24.99 is rejected. Larger reductions are only reachable
				// through the fixed reduction types.
				if (reducaoTextBox.Valor > 24.99m)
				{
					e.ErrorMessage = "A MP 936/2020 permite redução de jornada e de salário inferior a vinte e cinco por cento ou nos percentual pré-estabelecidos.";
					BEMCustomValidator.ControlToValidate = reducaoTextBox;
					e.IsValid = false;
					return;
				}
			}

			// The first switch checks that an adhesion type is chosen and, for Reducao, that a
			// reduction type is chosen. Other types pass on.
			switch (tipoAdesaoBEMComboBox.TipoSelecionado)
			{
				case TipoAdesao.Indefinido:
					e.ErrorMessage = "Campo 'Tipo Adesão' deve ser informado.";
					BEMCustomValidator.ControlToValidate = tipoAdesaoBEMComboBox;
					e.IsValid = false;
					return;
				case TipoAdesao.Reducao:
					if (tipoReducaoBEMComboBox.TipoSelecionado == TipoReducao.Indefinido)
					{
						e.ErrorMessage = "Campo 'Tipo Redução' deve ser informado.";
						BEMCustomValidator.ControlToValidate = tipoReducaoBEMComboBox;
						e.IsValid = false;
						return;
					}
					break;
			}

			// Days are checked only after the type checks, so a missing type is reported first.
			if (diasTextBox.Valor == 0)
			{
				e.ErrorMessage = "Campo 'Dias' deve ser informado.";
				BEMCustomValidator.ControlToValidate = diasTextBox;
				e.IsValid = false;
				return;
			}

			// The second switch adds per-type requirements: revenue for Suspensao and a scale for
			// Reducao.
			switch (tipoAdesaoBEMComboBox.TipoSelecionado)
			{
				case TipoAdesao.Suspensao:
					// SelectedEnumValue is cast back to TipoFaturamento, and Indefinido means no
					// revenue range was picked.
					if ((TipoFaturamento)faturamentoComboBox.SelectedEnumValue == TipoFaturamento.Indefinido)
					{
						e.ErrorMessage = "Campo 'Receita Bruta 2019' deve ser informado.";
						BEMCustomValidator.ControlToValidate = faturamentoComboBox;
						e.IsValid = false;
						return;
					}
					break;
				case TipoAdesao.Reducao:
					if (escalaTextBox.IdEscala == 0)
					{
						e.ErrorMessage = "Campo 'Escala' deve ser informados.";
						BEMCustomValidator.ControlToValidate = escalaTextBox;
						e.IsValid = false;
						return;
					}
					break;
			}

			// The 100% cap and the calculation base apply only to a percentage aid. A fixed amount
			// needs no base.
			if (valorBaseTextBox.Valor > 0 && valorBaseTextBox.TipoValor == TipoValor.Percentual)
			{
				// The value has two decimals, so 100.00 passes and 100.01 fails.
				if (valorBaseTextBox.Valor > 100)
				{
					e.ErrorMessage = "Limite máximo de 100% permitido para o campo 'Valor'.";
					BEMCustomValidator.ControlToValidate = valorBaseTextBox;
					e.IsValid = false;
					return;
				}
				else if (tipoValorBaseComboBox.TipoValorBaseSelecionado == TipoValorBase.Indefinido)
				{
					e.ErrorMessage = "Campo 'Base de Cálculo' deve ser informado.";
					BEMCustomValidator.ControlToValidate = tipoValorBaseComboBox;
					e.IsValid = false;
					return;
				}
			}

			// For a suspension when gross revenue is above the threshold, the aid must be at least
			// 30. AtualizaAjudaCompensatoria presets this value, but the user can still lower it,
			// so it is checked again here.
			if (tipoAdesaoBEMComboBox.TipoSelecionado == TipoAdesao.Suspensao && (TipoFaturamento)faturamentoComboBox.SelectedEnumValue == TipoFaturamento.ReceitaBrutaSuperior && valorBaseTextBox.Valor < 30m)
			{
				// This test does not look at TipoValor, so a fixed amount below 30 also fails. For
				// example, 29.99 fails and 30.00 passes.
				e.ErrorMessage = "A ajuda compensatória não poderá ser acordada em valor inferior a 30% do salário do empregado, quando Suspensão do Contato, e a empresa tiver auferido, no ano-calendário de 2019, receita bruta superior a R$ 4.800.000,00 (quatro milhões e oitocentos mil reais).";
				BEMCustomValidator.ControlToValidate = valorBaseTextBox;
				e.IsValid = false;
				return;
			}
		}

		private void acordoDataTextBox_Validated(object sender, EventArgs e)
		{
			AtualizaTerminoAcordo();
		}

		private void valorBaseTextBox_TipoValorChanged(object sender, EventArgs e)
		{
			// The calculation base applies only to a percentage aid. Switching to a fixed amount
			// clears it.
			tipoValorBaseComboBox.Enabled = valorBaseTextBox.TipoValor == TipoValor.Percentual;

			if (!tipoValorBaseComboBox.Enabled)
			{
				tipoValorBaseComboBox.TipoValorBaseSelecionado = TipoValorBase.Indefinido;
			}
		}

		private void faturamentoComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			AtualizaAjudaCompensatoria();
		}

		private void AtualizaAjudaCompensatoria()
		{
			if (Editor.EstaMostrandoRegistro)
			{
				return;
			}

			// The percentage and 30 are filled in only when the user changes the revenue type,
			// never while a stored record is shown.
			if (tipoAdesaoBEMComboBox.TipoSelecionado == TipoAdesao.Suspensao && (TipoFaturamento)faturamentoComboBox.SelectedEnumValue == TipoFaturamento.ReceitaBrutaSuperior)
			{
				valorBaseTextBox.TipoValor = TipoValor.Percentual;
				valorBaseTextBox.Valor = 30m;
			}
		}

		private void processadoCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// Additional days, anticipation and cancellation can be edited only for processed
			// agreements.
			diasAdicionaisTextBox.Enabled = processadoCheckBox.Checked;

			if (diasAdicionaisTextBox.Enabled)
			{
				// The field is enabled first, and HabilitaDiasAdicionais may turn it off again
				// when an anticipation date is set.
				HabilitaDiasAdicionais();
			}

			antecipacaoDataTextBox.Enabled = processadoCheckBox.Checked;
			canceladoCheckBox.Enabled = processadoCheckBox.Checked;
		}

		private void canceladoCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// Cancelling locks every agreement field. Unchecking restores each field under its
			// usual rule, with the adhesion type enabled only in inclusion mode.
			if (canceladoCheckBox.Checked)
			{
				comunicacaoDataTextBox.Enabled = false;
				acordoDataTextBox.Enabled = false;
				tipoAdesaoBEMComboBox.Enabled = false;
				tipoReducaoBEMComboBox.Enabled = false;
				reducaoTextBox.Enabled = false;
				diasTextBox.Enabled = false;
				diasAdicionaisTextBox.Enabled = false;
				terminoDataTextBox.Enabled = false;
				antecipacaoDataTextBox.Enabled = false;
				processadoCheckBox.Enabled = false;
			}
			else
			{
				tipoAdesaoBEMComboBox.Enabled = Editor.EmInclusao;
				tipoReducaoBEMComboBox.Enabled = tipoAdesaoBEMComboBox.TipoSelecionado == TipoAdesao.Reducao;
				reducaoTextBox.Enabled = tipoReducaoBEMComboBox.TipoSelecionado == TipoReducao.Percentual;
				diasAdicionaisTextBox.Enabled = processadoCheckBox.Checked;

				if (diasAdicionaisTextBox.Enabled)
				{
					HabilitaDiasAdicionais();
				}

				antecipacaoDataTextBox.Enabled = processadoCheckBox.Checked;

				// The end date box is left disabled in both branches.
				comunicacaoDataTextBox.Enabled = true;
				acordoDataTextBox.Enabled = true;
				diasTextBox.Enabled = true;
				processadoCheckBox.Enabled = true;
			}
		}

		private void diasAdicionaisTextBox_Validated(object sender, EventArgs e)
		{
			AtualizaTerminoAcordo();
		}

		private void antecipacaoDataTextBox_TextChanged(object sender, EventArgs e)
		{
			// Each edit of the anticipation date re-checks whether additional days may be edited.
			HabilitaDiasAdicionais();
		}

		private void HabilitaDiasAdicionais()
		{
			// Additional days and an anticipation date exclude each other. Additional days can be
			// edited only while no anticipation date is set.
			diasAdicionaisTextBox.Enabled = antecipacaoDataTextBox.Data == DateTime.MinValue;
		}
	}
}
