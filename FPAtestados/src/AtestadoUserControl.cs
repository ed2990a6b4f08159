/*
 * Provides an editing screen for certificate or exam records, with a grid of records above a
 * splitter and an edit panel below it. The record type passed to the constructor decides which
 * fields are shown and bound, which grid columns appear, and which filter helper is built. The
 * editor drives the flow through events. OnMostraRegistros copies a record into the controls,
 * OnRecuperaRegistros copies the controls back into the record, and OnRegistrosGravados puts the
 * saved record into the grid list and the filter helper. Filtering replaces the editor's data
 * source with the matching records and reloads the grid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Filtro.Campos;
using WK.Windows.Forms;
using WK.Windows.Filtro;
using WK.Windows.Filtro.Enums;
using WK.Windows.Filtro.Objetos;
using WK.Windows.Forms.Validators;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Folha.Biz;

namespace FPAtestados
{
	public class AtestadoUserControl : DataUserControl
	{
		private System.Windows.Forms.Panel panelAtestado;
		private WK.Windows.Forms.WKTextBox codigoTextBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label acaoLabel;
		private System.Windows.Forms.Button cancelarButton;
		/// <summary>
		/// Created only outside design mode, so it is null in the designer; the handlers below
		/// reach it through the Editor property.
		/// </summary>
		private AtestadoRegistroEditor editor;
		private WK.Windows.Forms.Validators.FormValidator formValidatorAtestado;
		private FormDataBinder formDataBinderAtestados;
		private System.ComponentModel.Container components;
		private WKGridColumn codigoGridColumn;
		/// <summary>
		/// This column and cargosGridColumn have no MappingName, so their cell text comes only from
		/// wkGrid_LoadCellStyle.
		/// </summary>
		private WKGridColumn tipoGridColumn;
		private WKGridColumn cargosGridColumn;
		private WKGridColumn validadeGridColumn;
		private System.Windows.Forms.Panel panel1;
		public WKGrid wkGrid;
		private WKSplitter wkSplitter;
		private CustomValidator atestadosCustomValidator;
		private System.Windows.Forms.Panel atestadoPanel;
		/// <summary>
		/// mesesNumericValidator limits this box to whole numbers from 0 to 11. Like anosTextBox,
		/// it is bound to no property, and the two are combined into Validade by hand.
		/// </summary>
		private WKValorTextBox mesesTextBox;
		private WKValorTextBox anosTextBox;
		private Label descricaoCargoLabel;
		private TipoAtestadoComboBox tipoAtestadoComboBox;
		private Label label6;
		private Label label2;
		private Label label5;
		private Label label4;
		private Label label3;
		/// <summary>
		/// Bound to no property; its selected roles are copied to and from the record's role ids in
		/// OnMostraRegistros and OnRecuperaRegistros.
		/// </summary>
		private CargoTextBoxSelecaoMultipla cargosTextBox;
		private WKTextBox descricaoTextBox;
		private Label descricaoLabel;
		private WKGridColumn obrigatorioGridColumn;
		private WKGridColumn descricaoGridColumn;
		private NumericValidator mesesNumericValidator;
		private WKTextBox finalidadeTextBox;
		private Label finalidadeLabel;
		private Button okButton;
		/// <summary>
		/// CriaFiltro creates only the helper that matches the editor's record type, so the other
		/// one stays null; AtualizaRegistroFiltro checks for that.
		/// </summary>
		private FiltroHelper<Atestado> filtroHelperAtestado;
		private FiltroHelper<Exame> filtroHelperExame;
		private Label anosLabel;
		private WKValorTextBox idadeTextBox;
		private CheckBox obrigatorioCheckBox;
		/// <summary>
		/// Built by CriaFiltro together with the helper, so it stays null until a company is open.
		/// </summary>
		private Form filtroForm;

		/// <summary>
		/// tipo is the record type the editor works with; this class compares it with
		/// typeof(Atestado) and typeof(Exame) to choose fields and filters.
		/// </summary>
		public AtestadoUserControl(Type tipo)
		{
			InitializeComponent();

			// Everything below needs the running application, so in the designer only the controls
			// built by InitializeComponent exist.
			if (DesignModeHelper.Nao)
			{
				editor = new AtestadoRegistroEditor(tipo);

				// The editor calls these handlers to show a record, to read the controls back into
				// it, and after saving it.
				Editor.RegistrosGravados += OnRegistrosGravados;
				Editor.MostraRegistros += OnMostraRegistros;
				Editor.RecuperaRegistros += OnRecuperaRegistros;

				// Plain certificates have no description, purpose or mandatory age. Those controls
				// are hidden and unbound so the binder neither reads nor writes properties for
				// them, and the panel with the shared fields moves up into the freed space.
				if (tipo == typeof(Atestado))
				{
					// y = 64 places the shared panel just under the code row, in the space the
					// description and purpose rows would take.
					atestadoPanel.Location = new Point(0, 64);

					descricaoTextBox.Hide();
					descricaoLabel.Hide();
					finalidadeTextBox.Hide();
					finalidadeLabel.Hide();
					obrigatorioCheckBox.Hide();
					idadeTextBox.Hide();
					anosLabel.Hide();

					// Unbinding matters as well as hiding, because the binder still visits
					// controls that are hidden.
					formDataBinderAtestados.SetBindProperty(descricaoTextBox, null);
					formDataBinderAtestados.SetBindProperty(finalidadeTextBox, null);
					formDataBinderAtestados.SetBindProperty(obrigatorioCheckBox, null);
					formDataBinderAtestados.SetBindProperty(idadeTextBox, null);

					// Hiding these grid columns keeps the list in step with the hidden fields.
					wkGrid.GridControl.MostraColuna(descricaoGridColumn, false);
					wkGrid.GridControl.MostraColuna(obrigatorioGridColumn, false);
				}
				else
				{
					// Other types show the description and purpose rows (at y = 67 and y = 91), so
					// the shared panel sits below them at y = 117.
					atestadoPanel.Location = new Point(0, 117);
					descricaoLabel.Show();
					descricaoTextBox.Show();
					wkGrid.GridControl.MostraColuna(descricaoGridColumn, true);
					// The designer leaves these controls unbound, so each shown control is bound
					// to its record property here.
					formDataBinderAtestados.SetBindProperty(descricaoTextBox, "Descricao");
					finalidadeLabel.Show();
					finalidadeTextBox.Show();
					formDataBinderAtestados.SetBindProperty(finalidadeTextBox, "Finalidade");
					obrigatorioCheckBox.Show();
					wkGrid.GridControl.MostraColuna(obrigatorioGridColumn, true);
					idadeTextBox.Show();
					anosLabel.Show();
					formDataBinderAtestados.SetBindProperty(obrigatorioCheckBox, "Obrigatorio");
					formDataBinderAtestados.SetBindProperty(idadeTextBox, "IdadeObrigatorio");
				}
				// The grid uses the editor's list as its data source, and Reload redraws it from
				// that list.
				wkGrid.Editor = Editor;
				wkGrid.DataSource = (IList)Editor.DataSource;
				wkGrid.Reload();

				// The filter needs an open company. When none is open yet, it is built later in
				// OnInicializouEmpresa.
				if (RadarInstance.EmpresaAtual != null)
				{
					CriaFiltro(RadarInstance.EmpresaAtual);
					FiltraDataSource();
				}

				// Subscribed even when a company is already open; CriaFiltro returns early once
				// its helper exists, so a later event does not build a second filter.
				RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
			}
		}


		/// <summary>
		/// Runs when a company is opened. It builds the filter if needed, hands the current records
		/// to the helper, then points the grid at the editor's current DataSource and reloads it.
		/// </summary>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			CriaFiltro(e.Empresa);
			FiltraDataSource();
			wkGrid.DataSource = (IList)Editor.DataSource;
			wkGrid.Reload();
		}

		/// <summary>
		/// The helper for the current record type is given only the items of that type.
		/// </summary>
		private void FiltraDataSource()
		{
			if (Editor.RegistroType == typeof(Exame))
			{
				// OfType keeps only the items of the requested type, dropping nulls and items of
				// other types, before they reach the helper.
				filtroHelperExame.SetDataSource((Editor.DataSource as IEnumerable).OfType<Exame>());
				filtroHelperExame.FiltrarCampos();
			}
			else
			{
				filtroHelperAtestado.SetDataSource((Editor.DataSource as IEnumerable).OfType<Atestado>());
				filtroHelperAtestado.FiltrarCampos();
			}
		}

		public AtestadoRegistroEditor Editor
		{
			get { return editor; }
		}

		public Label AcaoLabel
		{
			get { return acaoLabel; }
		}

		public Button AcceptButton
		{
			get { return okButton; }
		}

		public Button CancelButton
		{
			get { return cancelarButton; }
		}

		public Panel DataPanel
		{
			get { return panelAtestado; }
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelAtestado = new System.Windows.Forms.Panel();
			this.finalidadeTextBox = new WK.Windows.Forms.WKTextBox();
			this.finalidadeLabel = new System.Windows.Forms.Label();
			this.descricaoTextBox = new WK.Windows.Forms.WKTextBox();
			this.descricaoLabel = new System.Windows.Forms.Label();
			this.atestadoPanel = new System.Windows.Forms.Panel();
			this.anosLabel = new System.Windows.Forms.Label();
			this.obrigatorioCheckBox = new System.Windows.Forms.CheckBox();
			this.descricaoCargoLabel = new System.Windows.Forms.Label();
			this.tipoAtestadoComboBox = new ELDETEC.Radar.Folha.Windows.TipoAtestadoComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.codigoTextBox = new WK.Windows.Forms.WKTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.acaoLabel = new System.Windows.Forms.Label();
			this.cancelarButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.tipoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.cargosGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.validadeGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.formValidatorAtestado = new WK.Windows.Forms.Validators.FormValidator();
			this.atestadosCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.mesesNumericValidator = new WK.Windows.Forms.Validators.NumericValidator();
			this.formDataBinderAtestados = new WK.Windows.Forms.FormDataBinder();
			this.wkGrid = new WK.Windows.Forms.WKGrid();
			this.descricaoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.obrigatorioGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.wkSplitter = new WK.Windows.Forms.WKSplitter();
			this.panel1 = new System.Windows.Forms.Panel();
			this.idadeTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.anosTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.mesesTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.cargosTextBox = new CargoTextBoxSelecaoMultipla();
			this.panelAtestado.SuspendLayout();
			this.atestadoPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelAtestado
			// 
			this.panelAtestado.AutoScroll = true;
			this.panelAtestado.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelAtestado.Controls.Add(this.finalidadeTextBox);
			this.panelAtestado.Controls.Add(this.finalidadeLabel);
			this.panelAtestado.Controls.Add(this.descricaoTextBox);
			this.panelAtestado.Controls.Add(this.descricaoLabel);
			this.panelAtestado.Controls.Add(this.atestadoPanel);
			this.panelAtestado.Controls.Add(this.codigoTextBox);
			this.panelAtestado.Controls.Add(this.label1);
			this.panelAtestado.Controls.Add(this.acaoLabel);
			this.panelAtestado.Controls.Add(this.cancelarButton);
			this.panelAtestado.Controls.Add(this.okButton);
			this.panelAtestado.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelAtestado.Location = new System.Drawing.Point(0, 99);
			this.panelAtestado.Name = "panelAtestado";
			this.panelAtestado.Size = new System.Drawing.Size(588, 273);
			this.panelAtestado.TabIndex = 0;
			// 
			// finalidadeTextBox
			// 
			this.finalidadeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.formDataBinderAtestados.SetBindActions(this.finalidadeTextBox, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderAtestados.SetBindFormat(this.finalidadeTextBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderAtestados.SetBindProperty(this.finalidadeTextBox, null);
			this.finalidadeTextBox.Location = new System.Drawing.Point(97, 91);
			this.finalidadeTextBox.MaxLength = 800;
			this.finalidadeTextBox.Name = "finalidadeTextBox";
			this.finalidadeTextBox.Size = new System.Drawing.Size(477, 20);
			this.finalidadeTextBox.TabIndex = 7;
			// 
			// finalidadeLabel
			// 
			this.finalidadeLabel.AutoSize = true;
			this.formDataBinderAtestados.SetBindActions(this.finalidadeLabel, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderAtestados.SetBindFormat(this.finalidadeLabel, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderAtestados.SetBindProperty(this.finalidadeLabel, null);
			this.finalidadeLabel.Location = new System.Drawing.Point(7, 99);
			this.finalidadeLabel.Name = "finalidadeLabel";
			this.finalidadeLabel.Size = new System.Drawing.Size(58, 13);
			this.finalidadeLabel.TabIndex = 6;
			this.finalidadeLabel.Text = "Finalidade:";
			// 
			// descricaoTextBox
			// 
			this.descricaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.formDataBinderAtestados.SetBindActions(this.descricaoTextBox, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderAtestados.SetBindFormat(this.descricaoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderAtestados.SetBindProperty(this.descricaoTextBox, null);
			this.descricaoTextBox.Location = new System.Drawing.Point(97, 67);
			this.descricaoTextBox.MaxLength = 255;
			this.descricaoTextBox.Name = "descricaoTextBox";
			this.descricaoTextBox.Size = new System.Drawing.Size(478, 20);
			this.descricaoTextBox.TabIndex = 5;
			// 
			// descricaoLabel
			// 
			this.descricaoLabel.AutoSize = true;
			this.formDataBinderAtestados.SetBindActions(this.descricaoLabel, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderAtestados.SetBindFormat(this.descricaoLabel, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderAtestados.SetBindProperty(this.descricaoLabel, null);
			this.descricaoLabel.Location = new System.Drawing.Point(7, 73);
			this.descricaoLabel.Name = "descricaoLabel";
			this.descricaoLabel.Size = new System.Drawing.Size(58, 13);
			this.descricaoLabel.TabIndex = 4;
			this.descricaoLabel.Text = "Descrição:";
			// 
			// atestadoPanel
			// 
			this.atestadoPanel.Controls.Add(this.anosLabel);
			this.atestadoPanel.Controls.Add(this.idadeTextBox);
			this.atestadoPanel.Controls.Add(this.obrigatorioCheckBox);
			this.atestadoPanel.Controls.Add(this.anosTextBox);
			this.atestadoPanel.Controls.Add(this.mesesTextBox);
			this.atestadoPanel.Controls.Add(this.descricaoCargoLabel);
			this.atestadoPanel.Controls.Add(this.tipoAtestadoComboBox);
			this.atestadoPanel.Controls.Add(this.label6);
			this.atestadoPanel.Controls.Add(this.label2);
			this.atestadoPanel.Controls.Add(this.label5);
			this.atestadoPanel.Controls.Add(this.label4);
			this.atestadoPanel.Controls.Add(this.label3);
			this.atestadoPanel.Controls.Add(this.cargosTextBox);
			this.atestadoPanel.Location = new System.Drawing.Point(1, 117);
			this.atestadoPanel.Name = "atestadoPanel";
			this.atestadoPanel.Size = new System.Drawing.Size(570, 115);
			this.atestadoPanel.TabIndex = 8;
			// 
			// anosLabel
			// 
			this.anosLabel.AutoSize = true;
			this.formDataBinderAtestados.SetBindActions(this.anosLabel, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderAtestados.SetBindFormat(this.anosLabel, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderAtestados.SetBindProperty(this.anosLabel, null);
			this.anosLabel.Location = new System.Drawing.Point(252, 86);
			this.anosLabel.Name = "anosLabel";
			this.anosLabel.Size = new System.Drawing.Size(30, 13);
			this.anosLabel.TabIndex = 13;
			this.anosLabel.Text = "anos";
			// 
			// obrigatorioCheckBox
			// 
			this.obrigatorioCheckBox.AutoSize = true;
			this.formDataBinderAtestados.SetBindActions(this.obrigatorioCheckBox, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderAtestados.SetBindFormat(this.obrigatorioCheckBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderAtestados.SetBindProperty(this.obrigatorioCheckBox, null);
			this.obrigatorioCheckBox.Location = new System.Drawing.Point(8, 85);
			this.obrigatorioCheckBox.Name = "obrigatorioCheckBox";
			this.obrigatorioCheckBox.Size = new System.Drawing.Size(204, 17);
			this.obrigatorioCheckBox.TabIndex = 11;
			this.obrigatorioCheckBox.Text = "Exame obrigatório a partir da idade de";
			this.obrigatorioCheckBox.UseVisualStyleBackColor = true;
			this.obrigatorioCheckBox.CheckedChanged += new System.EventHandler(this.obrigatorioCheckBox_CheckedChanged);
			// 
			// descricaoCargoLabel
			// 
			this.descricaoCargoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.formDataBinderAtestados.SetBindActions(this.descricaoCargoLabel, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderAtestados.SetBindFormat(this.descricaoCargoLabel, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderAtestados.SetBindProperty(this.descricaoCargoLabel, null);
			this.descricaoCargoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.descricaoCargoLabel.Location = new System.Drawing.Point(178, 36);
			this.descricaoCargoLabel.Name = "descricaoCargoLabel";
			this.descricaoCargoLabel.Size = new System.Drawing.Size(392, 13);
			this.descricaoCargoLabel.TabIndex = 4;
			// 
			// tipoAtestadoComboBox
			// 
			this.tipoAtestadoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoAtestadoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinderAtestados.SetBindActions(this.tipoAtestadoComboBox, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderAtestados.SetBindFormat(this.tipoAtestadoComboBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderAtestados.SetBindProperty(this.tipoAtestadoComboBox, "TipoAtestado");
			this.tipoAtestadoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoAtestadoComboBox.Filtro = new string[0];
			this.tipoAtestadoComboBox.FormattingEnabled = true;
			this.tipoAtestadoComboBox.Location = new System.Drawing.Point(97, 4);
			this.tipoAtestadoComboBox.Name = "tipoAtestadoComboBox";
			this.tipoAtestadoComboBox.Size = new System.Drawing.Size(163, 21);
			this.tipoAtestadoComboBox.TabIndex = 1;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.formDataBinderAtestados.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderAtestados.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderAtestados.SetBindProperty(this.label6, null);
			this.label6.Location = new System.Drawing.Point(212, 62);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(37, 13);
			this.label6.TabIndex = 9;
			this.label6.Text = "meses";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.formDataBinderAtestados.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderAtestados.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderAtestados.SetBindProperty(this.label2, null);
			this.label2.Location = new System.Drawing.Point(131, 62);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(39, 13);
			this.label2.TabIndex = 7;
			this.label2.Text = "anos e";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.formDataBinderAtestados.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderAtestados.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderAtestados.SetBindProperty(this.label5, null);
			this.label5.Location = new System.Drawing.Point(6, 62);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(51, 13);
			this.label5.TabIndex = 5;
			this.label5.Text = "Validade:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.formDataBinderAtestados.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderAtestados.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderAtestados.SetBindProperty(this.label4, null);
			this.label4.Location = new System.Drawing.Point(6, 38);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(43, 13);
			this.label4.TabIndex = 2;
			this.label4.Text = "Cargos:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.formDataBinderAtestados.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderAtestados.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderAtestados.SetBindProperty(this.label3, null);
			this.label3.Location = new System.Drawing.Point(5, 12);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(75, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "Tipo atestado:";
			// 
			// codigoTextBox
			// 
			this.formDataBinderAtestados.SetBindActions(this.codigoTextBox, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderAtestados.SetBindFormat(this.codigoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderAtestados.SetBindProperty(this.codigoTextBox, "Codigo");
			this.codigoTextBox.Location = new System.Drawing.Point(97, 41);
			this.codigoTextBox.MaxLength = 3;
			this.codigoTextBox.Name = "codigoTextBox";
			this.codigoTextBox.Numerico = true;
			this.codigoTextBox.Size = new System.Drawing.Size(51, 20);
			this.codigoTextBox.TabIndex = 3;
			this.codigoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.codigoTextBox_Validating);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.formDataBinderAtestados.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderAtestados.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderAtestados.SetBindProperty(this.label1, null);
			this.label1.Location = new System.Drawing.Point(6, 47);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(43, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Código:";
			// 
			// acaoLabel
			// 
			this.formDataBinderAtestados.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderAtestados.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderAtestados.SetBindProperty(this.acaoLabel, null);
			this.acaoLabel.Location = new System.Drawing.Point(6, 15);
			this.acaoLabel.Name = "acaoLabel";
			this.acaoLabel.Size = new System.Drawing.Size(248, 16);
			this.acaoLabel.TabIndex = 1;
			this.acaoLabel.Text = "Inclusão";
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinderAtestados.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderAtestados.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderAtestados.SetBindProperty(this.cancelarButton, null);
			this.cancelarButton.CausesValidation = false;
			this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarButton.Location = new System.Drawing.Point(497, 239);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarButton.TabIndex = 0;
			this.cancelarButton.Text = "Cancelar";
			this.cancelarButton.Click += new System.EventHandler(this.cancelarButton_Click);
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinderAtestados.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderAtestados.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderAtestados.SetBindProperty(this.okButton, null);
			this.okButton.Location = new System.Drawing.Point(416, 239);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 9;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// codigoGridColumn
			// 
			this.codigoGridColumn.DefaultWidth = 50;
			this.codigoGridColumn.MappingName = "Codigo";
			this.codigoGridColumn.Text = "Código";
			// 
			// tipoGridColumn
			// 
			this.tipoGridColumn.DefaultWidth = 120;
			this.tipoGridColumn.MappingName = null;
			this.tipoGridColumn.Text = "Tipo";
			// 
			// cargosGridColumn
			// 
			this.cargosGridColumn.DefaultWidth = 220;
			this.cargosGridColumn.MappingName = null;
			this.cargosGridColumn.Text = "Cargos";
			// 
			// validadeGridColumn
			// 
			this.validadeGridColumn.DefaultWidth = 125;
			this.validadeGridColumn.MappingName = "ValidadeExtenso";
			this.validadeGridColumn.Text = "Validade";
			// 
			// formValidatorAtestado
			//         
			this.formValidatorAtestado.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.atestadosCustomValidator,
            this.mesesNumericValidator});
			// 
			// atestadosCustomValidator
			// 
			this.atestadosCustomValidator.ControlToValidate = null;
			this.atestadosCustomValidator.CustomMessage = false;
			this.atestadosCustomValidator.Enabled = true;
			this.atestadosCustomValidator.ErrorMessage = null;
			this.atestadosCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.atestadosCustomValidator_CustomValidation);
			// 
			// mesesNumericValidator
			// 
			this.mesesNumericValidator.ControlToValidate = this.mesesTextBox;
			this.mesesNumericValidator.CustomMessage = false;
			this.mesesNumericValidator.Enabled = true;
			this.mesesNumericValidator.ErrorMessage = "A quantidade de meses informada deve ser entre 1 e 11.";
			this.mesesNumericValidator.MaxValue = "11";
			this.mesesNumericValidator.MinValue = "0";
			this.mesesNumericValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.Inteiro;
			// 
			// wkGrid
			// 
			this.formDataBinderAtestados.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderAtestados.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderAtestados.SetBindProperty(this.wkGrid, null);
			this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.tipoGridColumn,
            this.descricaoGridColumn,
            this.cargosGridColumn,
            this.validadeGridColumn,
            this.obrigatorioGridColumn});
			this.wkGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wkGrid.Location = new System.Drawing.Point(0, 0);
			this.wkGrid.Name = "wkGrid";
			this.wkGrid.Size = new System.Drawing.Size(588, 96);
			this.wkGrid.TabIndex = 0;
			this.wkGrid.TabStop = false;
			this.wkGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGrid_LoadCellStyle);
			// 
			// descricaoGridColumn
			// 
			this.descricaoGridColumn.DefaultVisible = false;
			this.descricaoGridColumn.DefaultWidth = 330;
			this.descricaoGridColumn.MappingName = "Descricao";
			this.descricaoGridColumn.Text = "Descrição";
			// 
			// obrigatorioGridColumn
			// 
			this.obrigatorioGridColumn.DefaultVisible = false;
			this.obrigatorioGridColumn.DefaultWidth = 80;
			this.obrigatorioGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.obrigatorioGridColumn.MappingName = "Obrigatorio";
			this.obrigatorioGridColumn.Text = "Obrigatório";
			// 
			// wkSplitter
			// 
			this.formDataBinderAtestados.SetBindActions(this.wkSplitter, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderAtestados.SetBindFormat(this.wkSplitter, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderAtestados.SetBindProperty(this.wkSplitter, null);
			this.wkSplitter.Dock = System.Windows.Forms.DockStyle.Top;
			this.wkSplitter.Location = new System.Drawing.Point(0, 96);
			this.wkSplitter.Name = "wkSplitter";
			this.wkSplitter.Size = new System.Drawing.Size(588, 3);
			this.wkSplitter.TabIndex = 1;
			this.wkSplitter.TabStop = false;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.wkGrid);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(588, 96);
			this.panel1.TabIndex = 18;
			// 
			// idadeTextBox
			// 
			this.formDataBinderAtestados.SetBindActions(this.idadeTextBox, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderAtestados.SetBindFormat(this.idadeTextBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderAtestados.SetBindProperty(this.idadeTextBox, null);
			this.idadeTextBox.CasasDecimais = ((byte)(0));
			this.idadeTextBox.Enabled = false;
			this.idadeTextBox.Location = new System.Drawing.Point(218, 82);
			this.idadeTextBox.MaximoInteiros = 2;
			this.idadeTextBox.Name = "idadeTextBox";
			this.idadeTextBox.Size = new System.Drawing.Size(28, 20);
			this.idadeTextBox.TabIndex = 12;
			this.idadeTextBox.Text = "0";
			this.idadeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// anosTextBox
			// 
			this.formDataBinderAtestados.SetBindActions(this.anosTextBox, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderAtestados.SetBindFormat(this.anosTextBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderAtestados.SetBindProperty(this.anosTextBox, null);
			this.anosTextBox.CasasDecimais = ((byte)(0));
			this.anosTextBox.Location = new System.Drawing.Point(97, 57);
			this.anosTextBox.MaximoInteiros = 2;
			this.anosTextBox.Name = "anosTextBox";
			this.anosTextBox.Size = new System.Drawing.Size(28, 20);
			this.anosTextBox.TabIndex = 6;
			this.anosTextBox.Text = "0";
			this.anosTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// mesesTextBox
			// 
			this.formDataBinderAtestados.SetBindActions(this.mesesTextBox, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderAtestados.SetBindFormat(this.mesesTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderAtestados.SetBindProperty(this.mesesTextBox, "");
			this.mesesTextBox.CasasDecimais = ((byte)(0));
			this.mesesTextBox.Location = new System.Drawing.Point(178, 57);
			this.mesesTextBox.MaximoInteiros = 2;
			this.mesesTextBox.MaxLength = 2;
			this.mesesTextBox.Name = "mesesTextBox";
			this.mesesTextBox.Size = new System.Drawing.Size(28, 20);
			this.mesesTextBox.TabIndex = 8;
			this.mesesTextBox.Text = "0";
			this.mesesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cargosTextBox
			// 
			this.formDataBinderAtestados.SetBindActions(this.cargosTextBox, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderAtestados.SetBindFormat(this.cargosTextBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderAtestados.SetBindProperty(this.cargosTextBox, null);
			this.cargosTextBox.DescricaoLabel = this.descricaoCargoLabel;
			this.cargosTextBox.GeneroMasculino = true;
			this.cargosTextBox.Location = new System.Drawing.Point(97, 31);
			this.cargosTextBox.Name = "cargosTextBox";
			this.cargosTextBox.Size = new System.Drawing.Size(75, 20);
			this.cargosTextBox.TabIndex = 3;
			this.cargosTextBox.TemBotaoF4 = true;
			this.cargosTextBox.ZeroComoTodos = true;
			// 
			// AtestadoUserControl
			// 
			this.formDataBinderAtestados.SetBindActions(this, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderAtestados.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderAtestados.SetBindProperty(this, null);
			this.Controls.Add(this.panelAtestado);
			this.Controls.Add(this.wkSplitter);
			this.Controls.Add(this.panel1);
			this.Name = "AtestadoUserControl";
			this.Size = new System.Drawing.Size(588, 372);
			this.panelAtestado.ResumeLayout(false);
			this.panelAtestado.PerformLayout();
			this.atestadoPanel.ResumeLayout(false);
			this.atestadoPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Event Handlers
		/// <summary>
		/// Called by the editor to read the controls into the record. The binder fills the bound
		/// properties first, then roles and validity, which have no binding, are written by hand
		/// into the first record only.
		/// </summary>
		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			formDataBinderAtestados.Recupera(e.Registros);
			Atestado atestadoEditado = e.Registros[0].Editado as Atestado;

			// Clearing first stops roles that were unselected from staying on the record; only the
			// ids of the roles now selected are then added.
			atestadoEditado.LimpaCargos();
			atestadoEditado.AdicionaCargos(cargosTextBox.ItensSelecionados.Select(item => item.Id).ToArray());
			// Validity is stored as a total month count: 2 years and 3 months becomes 2 * 12 + 3 =
			// 27. The cast to ushort assumes both boxes hold small non-negative whole numbers,
			// which the two-digit limit on each box keeps within range.
			atestadoEditado.Validade = (ushort)(anosTextBox.Valor * 12 + mesesTextBox.Valor);
		}

		/// <summary>
		/// Called by the editor to show a record. The binder fills the bound controls, then roles
		/// and validity are filled by hand from the first record.
		/// </summary>
		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			formDataBinderAtestados.Mostra(e.Registros);
			Atestado atestadoEditado = e.Registros[0].Editado as Atestado;

			// For a new record, the code box gets a suggested code and focus, replacing whatever
			// the binder put there.
			if (Editor.EmInclusao)
			{
				codigoTextBox.Text = Editor.AtestadosBiz.SugereNovoCodigo();
				codigoTextBox.Focus();
			}

			var cargos = new List<Cargo>();

			// Each stored role id is read through CargoBiz, so the selection box gets Cargo
			// objects rather than bare ids.
			foreach (var idCargo in atestadoEditado.GetCargos())
				cargos.Add(cargosTextBox.CargoBiz.Le(idCargo));

			cargosTextBox.ItensSelecionados = cargos.ToArray();

			// Years and months are set by hand because these boxes are not bound to properties;
			// OnRecuperaRegistros folds them back into Validade.
			anosTextBox.Valor = atestadoEditado.Anos;
			mesesTextBox.Valor = atestadoEditado.Meses;
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// Recupera, Grava and OnInclusao run in that order: read the fields into the record,
			// save it, then clear the form for the next insert.
			if (formValidatorAtestado.IsValid) // evita gravar um registro com dados inválidos
			{
				// The arrow cursor is restored in finally, so a save that throws does not leave
				// the wait cursor set.
				Cursor = Cursors.WaitCursor;

				try
				{
					Editor.Recupera();
					Editor.Grava();
					Editor.OnInclusao();
				}
				finally
				{
					Cursor = Cursors.Arrow;
				}
			}
		}

		/// <summary>
		/// Passes the saved record to the helper that matches the record type, matched by Id. Both
		/// helpers are checked for null because they exist only once a company has been opened.
		/// </summary>
		private void AtualizaRegistroFiltro(Atestado atestadoEditado)
		{
			if (Editor.RegistroType == typeof(Atestado))
			{
				if (filtroHelperAtestado != null)
					filtroHelperAtestado.AtualizaRegistros(x => x.Id, atestadoEditado);
			}
			else if (filtroHelperExame != null)
				filtroHelperExame.AtualizaRegistros(x => x.Id, atestadoEditado as Exame);
		}

		/// <summary>
		/// Called by the editor after a save. Only the first record of the event is placed in the
		/// list and the filter.
		/// </summary>
		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			IList dataSource = editor.DataSource as IList;
			Atestado atestadoEditado = e.Registros[0].Editado as Atestado;

			// A saved record that is already in the list is replaced in place; a new one is
			// appended, so the grid keeps a single entry per record.
			int posicao = dataSource.IndexOf(atestadoEditado);

			if (posicao == -1)
				dataSource.Add(atestadoEditado);
			else
				dataSource[posicao] = atestadoEditado;

			// The filter helper keeps its own copy of the records, so it has to be told about the
			// saved record as well; otherwise the next filter would bring back the old values.
			AtualizaRegistroFiltro(atestadoEditado);

			// After a save, the code box gets the next suggested code so the form is ready for
			// another insert.
			codigoTextBox.Text = Editor.AtestadosBiz.SugereNovoCodigo();
			Focus();
		}

		/// <summary>
		/// Closes the whole application, not just this control. The button has CausesValidation set
		/// to false, so it works even while fields hold invalid values.
		/// </summary>
		private void cancelarButton_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// Supplies the text for the two columns that have no MappingName. The type column shows
		/// the enum's description, and the roles column shows a summary; for example, a single role
		/// with code 12 and description Soldador shows "12 - Soldador".
		/// </summary>
		private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			Atestado atestado = e.DataSource as Atestado;

			if (e.Column == tipoGridColumn)
				e.Style.Text = WK.EnumHelper.GetDescricao(atestado.TipoAtestado);
			else if (e.Column == cargosGridColumn)
			{
				ushort[] cargoIds = atestado.GetCargos();

				// No roles means the record applies to all of them; with more than one role, a
				// single label is shown instead of a list.
				if (cargoIds.Length == 0)
					e.Style.Text = "Todos";
				else if (cargoIds.Length > 1)
					e.Style.Text = "Vários";
				else
				{
					Cargo cargo = cargosTextBox.CargoBiz.Le(cargoIds[0]);

					// When the role cannot be read, the cell keeps its default text.
					if (cargo != null)
						e.Style.Text = string.Format("{0} - {1}", cargo.CodigoUtilizado, cargo.Descricao);
				}
			}
		}

		private void codigoTextBox_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				ushort codigo = Conversao.ParaUshort(codigoTextBox.Text);

				// A zero or empty code means no lookup. When the code typed belongs to an existing
				// record, that record is opened for editing instead of creating a duplicate.
				// Conversion errors are swallowed, so invalid text simply does not trigger a
				// lookup.
				if (codigo == 0)
					return;

				// A non-null result is the record already stored under this code, and it is opened
				// for editing.
				var atestado = Editor.AtestadosBiz.Existe(codigo);

				if (atestado != null)
					Editor.EditaRegistros(atestado);
			}
			catch
			{
			}
		}

		/// <summary>
		/// The checks form a chain in which each runs only if the previous one passed, so
		/// ErrorMessage and ControlToValidate end up describing the first failure. Messages use the
		/// lowercased type name, for example "atestado".
		/// </summary>
		private void atestadosCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			e.ErrorMessage = string.Format("O código do {0} deve ser informado.", Editor.RegistroType.Name.ToLower());
			ushort codigo;
			// TryParse fails on empty, non-numeric or above-65535 text, and a parsed code of 0
			// also fails.
			e.IsValid = (ushort.TryParse(codigoTextBox.Text, out codigo) && codigo != 0);

			// The validator points at the control of the first rule that failed, so each step
			// reassigns ControlToValidate before moving to the next rule.
			atestadosCustomValidator.ControlToValidate = codigoTextBox;
			if (e.IsValid)
			{
				e.ErrorMessage = "A descrição do exame deve ser informada.";
				// The description is required only while its box is visible, which happens only
				// when the screen edits exams.
				e.IsValid = (!descricaoTextBox.Visible || descricaoTextBox.Text.Trim().Length != 0);

				atestadosCustomValidator.ControlToValidate = descricaoTextBox;
				if (e.IsValid)
				{
					e.ErrorMessage = string.Format("O tipo de {0} deve ser informado.", Editor.RegistroType.Name.ToLower());
					// A selected type of 0 fails this check.
					e.IsValid = (tipoAtestadoComboBox.TipoAtestadoSelecionado != 0);

					atestadosCustomValidator.ControlToValidate = tipoAtestadoComboBox;
					if (e.IsValid)
					{
						e.ErrorMessage = string.Format("A validade do {0} deve ser informada.", Editor.RegistroType.Name.ToLower());
						// A certificate of attendance needs no validity; every other type needs a
						// non-zero value in years or in months.
						e.IsValid = (tipoAtestadoComboBox.TipoAtestadoSelecionado == TipoAtestadoExame.AtestadoComparecimento ||
							(ushort.TryParse(anosTextBox.Text, out codigo) && codigo != 0) ||
							(ushort.TryParse(mesesTextBox.Text, out codigo) && codigo != 0));

						// This line is only reached when the code, description and type all
						// passed, so the error points at the years box in that case.
						atestadosCustomValidator.ControlToValidate = anosTextBox;
					}
				}
			}
		}

		#endregion

		/// <summary>
		/// Returns null until CriaFiltro has run, that is, until a company has been opened.
		/// </summary>
		public Form GetFiltroForm()
		{
			return filtroForm;
		}

		#region Filtro
		/// <summary>
		/// Each helper is built only once; later calls, such as when another company opens, return
		/// early and keep the existing helper and form.
		/// </summary>
		private void CriaFiltro(AbreEmpresaResult empresa)
		{
			if (Editor.RegistroType == typeof(Exame))
			{
				if (filtroHelperExame != null)
					return;

				// Each AdicionaCampo call adds one filter field to the helper, chained with its
				// matching kind, label, control name and control type.
				filtroHelperExame = new FiltroHelper<Exame>("FiltroExame", empresa);
				filtroHelperExame.OnFiltrar += FiltroHelperExameOnFiltrar;
				filtroHelperExame.AdicionaCampo(x => x.Codigo)
					.ParaFiltragem(TipoFiltro.Inteiro)
					.ComDescricao("Código: ")
					.ComControl("ex_cod")
					.NumericTextBox<ushort>();

				filtroHelperExame.AdicionaCampo(x => x.Descricao)
					.ParaFiltragem(TipoFiltro.String)
					.ComDescricao("Descrição: ")
					.ComControl("ex_des")
					.WKTextBox();

				filtroHelperExame.AdicionaCampo(x => x.Finalidade)
					.ParaFiltragem(TipoFiltro.String)
					.ComDescricao("Finalidade: ")
					.ComControl("ex_fin")
					.WKTextBox();

				filtroHelperExame.AdicionaCampo(x => x.TipoAtestado)
					.ComDescricao("Tipo Atestado: ")
					.ComControl("ex_tpAt")
					.CheckableTextBox<TipoAtestadoExame>(1, null);

				filtroHelperExame.AdicionaCampo(x => x.Obrigatorio)
					.ComDescricao("Obrigatório: ")
					.ComControl("ex_obg")
					.TipoDecisaoComboBox();

				filtroHelperExame.AdicionaCampo(x => x.ValidadeAnos)
					.ParaFiltragem(TipoFiltro.Inteiro)
					.ComDescricao("Validade (anos): ")
					.ComControl("ex_vali")
					.NumericTextBox<ushort>();

				// The role filter is keyed on Codigo only so it has a slot; the actual matching is
				// done by OnFiltrarFuncs against the record's role list.
				filtroHelperExame.AdicionaCampo(x => x.Codigo)
					.ComDescricao("Cargo: ")
					.FiltroCustom(OnFiltrarFuncs)
					.ComControl("ex_cargo")
					.F4TextBoxSelecaoMultipla<Cargo, CargoTextBoxSelecaoMultipla>(c => c.Id);

				// MontarForm builds the filter form from the fields added above; the form is kept
				// in filtroForm and handed out by GetFiltroForm.
				filtroForm = filtroHelperExame.MontarForm("Filtro de Exames", RadarInstalacao.DiretorioAjuda, RadarInstance.Modulo + ".ContextHelp", TamanhoTelaFiltro.Medio);
			}
			else
			{
				if (filtroHelperAtestado != null)
					return;

				// The certificate filter has the same code, type, validity and role fields as the
				// exam filter, but no description, purpose or mandatory fields, since certificates
				// do not show them.
				filtroHelperAtestado = new FiltroHelper<Atestado>("FiltroAtestado", empresa);
				filtroHelperAtestado.OnFiltrar += FiltroHelperAtestadoOnFiltrar;
				filtroHelperAtestado.AdicionaCampo(x => x.Codigo)
					.ParaFiltragem(TipoFiltro.Inteiro)
					.ComDescricao("Código: ")
					.ComControl("at_cod")
					.NumericTextBox<ushort>();

				filtroHelperAtestado.AdicionaCampo(x => x.TipoAtestado)
					.ComDescricao("Tipo Atestado: ")
					.ComControl("at_tpAt")
					.CheckableTextBox<TipoAtestadoExame>(1, null);

				filtroHelperAtestado.AdicionaCampo(x => x.ValidadeAnos)
					.ParaFiltragem(TipoFiltro.Inteiro)
					.ComDescricao("Validade (anos): ")
					.ComControl("at_vali")
					.NumericTextBox<ushort>();

				filtroHelperAtestado.AdicionaCampo(x => x.Codigo)
					.ComDescricao("Cargo: ")
					.FiltroCustom(OnFiltrarAtestadoFuncs)
					.ComControl("at_cargo")
					.F4TextBoxSelecaoMultipla<Cargo, CargoTextBoxSelecaoMultipla>(c => c.Id);

				filtroForm = filtroHelperAtestado.MontarForm("Filtro de Atestados", RadarInstalacao.DiretorioAjuda, RadarInstance.Modulo + ".ContextHelp", TamanhoTelaFiltro.Medio);
			}
		}

		private static IEnumerable<Exame> OnFiltrarFuncs(object sender, OnFiltrarCustomEventArgs<Exame> args)
		{
			// ids holds the Id of every Cargo selected in the role field, and ContemGeneric tests
			// them against each exam's role list.
			var ids = args.CampoFiltro.Valores.OfType<Cargo>().Select(x => x.Id);

			// A record with no roles counts as applying to every role, so it matches any role
			// filter.
			return args.ListaFiltrada.Where(exame => ids.ContemGeneric(exame.Cargos) || exame.Cargos.Count == 0);
		}

		private static IEnumerable<Atestado> OnFiltrarAtestadoFuncs(object sender, OnFiltrarCustomEventArgs<Atestado> args)
		{
			var ids = args.CampoFiltro.Valores.OfType<Cargo>().Select(x => x.Id);

			// Same rule as for exams: an empty role list means every role.
			return args.ListaFiltrada.Where(afastamento => ids.ContemGeneric(afastamento.Cargos) || afastamento.Cargos.Count == 0);
		}

		/// <summary>
		/// Filtered results become the editor's data source. Updates are suspended while the grid
		/// reloads, and the editor is then returned to insert mode, since the record that was open
		/// may no longer be in the list.
		/// </summary>
		private void FiltroHelperExameOnFiltrar(object sender, OnFiltrarEventArgs<Exame> args)
		{
			wkGrid.GridControl.BeginUpdate();
			// The filtered sequence is copied into a new ArrayList, so edits to the grid's list do
			// not reach the helper's sequence.
			ArrayList empresas = new ArrayList(args.ListaFiltrada.ToArray());

			Editor.SetDataSource(empresas);
			wkGrid.Reload();

			wkGrid.GridControl.EndUpdate();
			Editor.OnInclusao();
		}

		/// <summary>
		/// Does the same as FiltroHelperExameOnFiltrar, but for certificate records.
		/// </summary>
		private void FiltroHelperAtestadoOnFiltrar(object sender, OnFiltrarEventArgs<Atestado> args)
		{
			wkGrid.GridControl.BeginUpdate();
			ArrayList empresas = new ArrayList(args.ListaFiltrada.ToArray());

			Editor.SetDataSource(empresas);
			wkGrid.Reload();

			wkGrid.GridControl.EndUpdate();
			Editor.OnInclusao();
		}
		#endregion

		/// <summary>
		/// Ties the age box to the checkbox so it can be edited only while the box is checked; the
		/// designer starts it disabled to match the unchecked state.
		/// </summary>
		private void obrigatorioCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			idadeTextBox.Enabled = obrigatorioCheckBox.Checked;

			// Clearing the box when the option is unchecked stops a leftover age from being saved
			// with a non-mandatory exam.
			if (obrigatorioCheckBox.Checked == false)
				idadeTextBox.Valor = 0;
		}
	}
}
