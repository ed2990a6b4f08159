/*
 * Edits collective transport-voucher entries: a grid of LancamentoValeTransporteColetivo records
 * above a tab panel holding the voucher editor, a notes box and an employee selector. The editor's
 * MostraRegistros and RecuperaRegistros events copy data between these controls and the first
 * edited record. The OK button validates, then calls Recupera, Grava and OnInclusao in that order,
 * and clears the cached line names. Occurrences raised by GerouOcorrencias are stored and shown in
 * a dialog when RegistrosGravados fires. The grid's Linhas and Tipos Lançtos. cells have no mapped
 * property, so their text is computed per cell in LoadCellStyle.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;


namespace FPLancVT
{
	public class LancamentoValeTransporteColetivoUserControl : LancamentoValeTransporteUserControl
	{
		#region Editor e Grid

		/// <summary>
		/// Kept with its concrete type so that GerouOcorrencias, AtualizaDataSource and
		/// LinhaTransporteBiz can be reached; the Editor property hands the same instance to the
		/// base class as a RegistroEditor.
		/// </summary>
		private LancamentoValeTransporteColetivoRegistroEditor editor = new LancamentoValeTransporteColetivoRegistroEditor();
		public override RegistroEditor Editor
		{
			get { return editor; }
		}

		private WKGrid valeTransporteColetivoGrid;
		public override WKGrid Grid
		{
			get { return valeTransporteColetivoGrid; }
		}

		private Label acaoLabel;
		public override Label AcaoLabel
		{
			get { return acaoLabel; }
		}

		private Button okColetivoButton;
		public override Button AcceptButton
		{
			get { return okColetivoButton; }
		}

		private Button cancelarColetivoButton;
		public override Button CancelButton
		{
			get { return cancelarColetivoButton; }
		}

		#endregion

		#region Atributos

		/// <summary>
		/// Maps a record Id to its joined line names, so LoadCellStyle looks up each record's lines
		/// only once; it is cleared after every successful save so that saved records are
		/// recomputed.
		/// </summary>
		private Hashtable hashLinhasLancamentoVT = new Hashtable();

		#endregion

		#region Ocorrencias

		private OcorrenciaCollection ocorrencias = null;
		private OcorrenciaCollection Ocorrencias
		{
			get { return ocorrencias; }
			set { ocorrencias = value; }
		}

		/// <summary>
		/// Keeps the occurrence list until the next RegistrosGravados event displays it.
		/// </summary>
		private void LancamentoValeTransporteColetivoUserControl_GerouOcorrencias(OcorrenciasEventArgs e)
		{
			this.Ocorrencias = e.Ocorrencias;
		}

		private void Editor_RegistrosGravados(object sender, RegistroEventArgs e)
		{
			// The dialog appears only for a non-empty list, and resetting to null afterwards stops
			// the same occurrences from being shown again after a later save.
			if (this.Ocorrencias != null && this.Ocorrencias.Count > 0)
			{
				WKGridColumnCollection colunas = new WKGridColumnCollection(
					new WKGridColumn("Descrição", 280, "Message"),
					new WKGridColumn(StringHelper.FirstCharToUpper(Funcionario.DescricaoTela), 120, "DetalheMessage"));

				OcorrenciaForm.MostraOcorrencias(this.Ocorrencias, colunas, this);

				this.Ocorrencias = null;
			}
		}
		#endregion

		#region Contrutores
		public LancamentoValeTransporteColetivoUserControl() : base()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Connects the editor's events to the handlers that move data between the form
			// controls and the edited record.
			this.Editor.MostraRegistros += new RegistroEventHandler(this.OnMostraRegistros);
			this.Editor.RecuperaRegistros += new RegistroEventHandler(this.OnRecuperaRegistros);
			this.editor.GerouOcorrencias += new OcorrenciasEventHandler(LancamentoValeTransporteColetivoUserControl_GerouOcorrencias);
			this.Editor.RegistrosGravados += new RegistroEventHandler(Editor_RegistrosGravados);

			this.valeTransporteColetivoGrid.Editor = this.editor;

			// Opens in inclusion mode, then refreshes the editor's data source and reloads the
			// grid.
			this.Editor.OnInclusao();

			this.editor.AtualizaDataSource();
			this.valeTransporteColetivoGrid.Reload();

			this.selecaoFuncionariosControl.ExibirDemitidos = false;
			// This is the static Control flag, so cross-thread call checks are turned off for
			// every control in the process, not only this one.
			CheckForIllegalCrossThreadCalls = false;
		}
		#endregion

		#region Implementações

		/// <summary>
		/// Fills the controls from the records; only the first record's employee list is pushed
		/// into the selector, and the BeginUpdate/EndUpdate pair wraps that assignment.
		/// </summary>
		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			this.formDataBinder.Mostra(e.Registros);
			this.valeTransporteUserControl.OnMostraRegistros(e);

			LancamentoValeTransporteColetivo lancamentoValeTransporteColetivo = e.Registros[0].Editado as LancamentoValeTransporteColetivo;
			if (lancamentoValeTransporteColetivo != null)
			{
				this.selecaoFuncionariosControl.BeginUpdate();
				this.selecaoFuncionariosControl.Selecionados = lancamentoValeTransporteColetivo.GetFuncionarios();
				this.selecaoFuncionariosControl.EndUpdate();
			}
		}

		/// <summary>
		/// Works in the reverse direction: the record's employees are cleared and then replaced by
		/// the current selection, not merged with it.
		/// </summary>
		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			this.formDataBinder.Recupera(e.Registros);
			this.valeTransporteUserControl.OnRecuperaRegistros(e);

			LancamentoValeTransporteColetivo lancamentoValeTransporteColetivo = e.Registros[0].Editado as LancamentoValeTransporteColetivo;
			if (lancamentoValeTransporteColetivo != null)
			{
				lancamentoValeTransporteColetivo.LimpaFuncionarios();
				lancamentoValeTransporteColetivo.AdicionaFuncionario(this.selecaoFuncionariosControl.Selecionados);
			}
		}

		#endregion

		#region Eventos
		/// <summary>
		/// When validation fails nothing happens. The cursor is restored even if Grava throws, but
		/// the cache is cleared only after a save succeeds.
		/// </summary>
		private void okColetivoButton_Click(object sender, System.EventArgs e)
		{
			if (this.formValidator.IsValid)
			{
				this.Cursor = Cursors.WaitCursor;

				try
				{
					this.Editor.Recupera();
					this.Editor.Grava();
					this.Editor.OnInclusao();


					this.hashLinhasLancamentoVT.Clear();
				}
				finally
				{
					this.Cursor = Cursors.Default;
				}
			}
		}

		private void cancelarColetivoButton_Click(object sender, System.EventArgs e)
		{
			// Cancel closes the whole application, not just this control.
			Application.Exit();
		}

		/// <summary>
		/// Cell text is computed only while a company is open and only for rows that are collective
		/// records; other cells keep their default text.
		/// </summary>
		private void valeTransporteColetivoGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			if (RadarInstance.TemEmpresaAberta)
			{
				LancamentoValeTransporteColetivo lancamentoValeTransporte = e.DataSource as LancamentoValeTransporteColetivo;
				if (lancamentoValeTransporte != null)
				{
					if (e.Column == this.linhasGridColumn)
					{
						// Esse campo será calculado
						if (lancamentoValeTransporte.QuantidadeValesTransporte > 0)
						{
							// On a cache miss, each voucher's line is read, and line names are
							// deduplicated in the order they are first seen.
							if (this.hashLinhasLancamentoVT[lancamentoValeTransporte.Id] == null)
							{
								ArrayList linhas = new ArrayList();
								string nomesLinhas = "";

								ValeTransporte[] valesTransporte = lancamentoValeTransporte.GetValesTransporte();

								for (int indiceValeTransporte = 0; indiceValeTransporte < valesTransporte.Length; indiceValeTransporte++)
								{
									LinhaTransporte linha = this.editor.LinhaTransporteBiz.Le(
										valesTransporte[indiceValeTransporte].IdLinhaTransporte);

									// Vouchers whose line lookup returns null are skipped.
									if (linha != null && linhas.IndexOf(linha.Nome) == -1) linhas.Add(linha.Nome);
								}

								for (int i = 0; i < linhas.Count; i++) nomesLinhas += string.Format("{0}; ", linhas[i]);

								// Drops the trailing "; ". For example, lines A, B, A give "A; B;
								// " and then "A; B". When no line was found the string stays
								// empty, and that empty text is cached as well.
								if (nomesLinhas.Length >= 2)
									nomesLinhas = nomesLinhas.Remove(nomesLinhas.Length - 2);

								e.Style.Text = nomesLinhas;

								this.hashLinhasLancamentoVT[lancamentoValeTransporte.Id] = nomesLinhas;
							}
							else
							{
								e.Style.Text = (string)this.hashLinhasLancamentoVT[lancamentoValeTransporte.Id];
							}
						}
						else
							e.Style.Text = "(Sem vales-transporte cadastrados)";
					}
					else if (e.Column == this.tiposLancamentoGridColumn)
					{
						// Any voucher that is not Fixo counts as variable. With no vouchers both
						// flags stay false and the cell shows "Variável".
						bool temFixo = false;
						bool temVariavel = false;

						foreach (ValeTransporte valeTransporte in lancamentoValeTransporte.GetValesTransporte())
							if (valeTransporte.GetTipoLancamentoValeTransporte() == TipoLancamentoValeTransporte.Fixo)
								temFixo = true;
							else
								temVariavel = true;

						if (temFixo && temVariavel)
							e.Style.Text = "Fixo/Variável";
						else
						{
							if (temFixo)
								e.Style.Text = "Fixo";
							else
								e.Style.Text = "Variável";
						}
					}
				}
			}
		}

		#endregion

		#region Desenvolvedor
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Designer generated code

		private ValeTransporteUserControl valeTransporteUserControl;
		private System.ComponentModel.IContainer components;
		private Panel panel;
		private WKTabControl lancamentoVTTabControl;
		private TabPage valeTransporteTabPage;
		private TabPage selecaoEmpregadosTabPage;
		private ELDETEC.Radar.Windows.SelecaoFuncionariosControl selecaoFuncionariosControl;
		private WKGridColumn observacoesGridColumn;
		private WKGridColumn codigoGridColumn;
		private FormDataBinder formDataBinder;
		private FormValidator formValidator;
		private WKGridColumn tiposLancamentoGridColumn;
		private WKGridColumn linhasGridColumn;
		private WKSplitter wkSplitter1;
		private CustomValidator valesTransporteCustomValidator;
		private CustomValidator empregadosCustomValidator;
		private Label label2;
		private WKTextBox observacoesTextBox;

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.valeTransporteColetivoGrid = new WKGrid();
			this.codigoGridColumn = new WKGridColumn();
			this.linhasGridColumn = new WKGridColumn();
			this.tiposLancamentoGridColumn = new WKGridColumn();
			this.observacoesGridColumn = new WKGridColumn();
			this.panel = new Panel();
			this.lancamentoVTTabControl = new WKTabControl();
			this.valeTransporteTabPage = new TabPage();
			this.label2 = new Label();
			this.valeTransporteUserControl = new ValeTransporteUserControl();
			this.observacoesTextBox = new WKTextBox();
			this.selecaoEmpregadosTabPage = new TabPage();
			this.selecaoFuncionariosControl = new ELDETEC.Radar.Windows.SelecaoFuncionariosControl();
			this.acaoLabel = new Label();
			this.cancelarColetivoButton = new Button();
			this.okColetivoButton = new Button();
			this.formDataBinder = new FormDataBinder();
			this.wkSplitter1 = new WKSplitter();
			this.formValidator = new FormValidator();
			this.valesTransporteCustomValidator = new CustomValidator();
			this.empregadosCustomValidator = new CustomValidator();
			((System.ComponentModel.ISupportInitialize)(this.valeTransporteColetivoGrid)).BeginInit();
			this.panel.SuspendLayout();
			this.lancamentoVTTabControl.SuspendLayout();
			this.valeTransporteTabPage.SuspendLayout();
			this.selecaoEmpregadosTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).BeginInit();
			this.SuspendLayout();
			// 
			// valeTransporteColetivoGrid
			// 
			this.formDataBinder.SetBindActions(this.valeTransporteColetivoGrid, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.Get | WK.Windows.Forms.DataBindActions.Set))));
			this.formDataBinder.SetBindFormat(this.valeTransporteColetivoGrid, ((WK.Windows.Forms.DataBindFormat)((WK.Windows.Forms.DataBindFormat.Text | WK.Windows.Forms.DataBindFormat.Value))));
			this.formDataBinder.SetBindProperty(this.valeTransporteColetivoGrid, null);
			this.valeTransporteColetivoGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
        this.codigoGridColumn,
        this.linhasGridColumn,
        this.tiposLancamentoGridColumn,
        this.observacoesGridColumn});
			this.valeTransporteColetivoGrid.Dock = System.Windows.Forms.DockStyle.Top;
			this.valeTransporteColetivoGrid.Location = new System.Drawing.Point(0, 0);
			this.valeTransporteColetivoGrid.Name = "valeTransporteColetivoGrid";
			this.valeTransporteColetivoGrid.Size = new System.Drawing.Size(660, 78);
			this.valeTransporteColetivoGrid.TabIndex = 0;
			this.valeTransporteColetivoGrid.LoadCellStyle += new LoadCellStyleEventHandler(this.valeTransporteColetivoGrid_LoadCellStyle);
			// 
			// codigoGridColumn
			// 
			this.codigoGridColumn.DefaultWidth = 60;
			this.codigoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.codigoGridColumn.MappingName = "Id";
			this.codigoGridColumn.Text = "Código";
			// 
			// linhasGridColumn
			// 
			this.linhasGridColumn.DefaultWidth = 250;
			this.linhasGridColumn.MappingName = null;
			this.linhasGridColumn.Text = "Linhas";
			// 
			// tiposLancamentoGridColumn
			// 
			this.tiposLancamentoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.tiposLancamentoGridColumn.MappingName = null;
			this.tiposLancamentoGridColumn.Text = "Tipos Lançtos.";
			// 
			// observacoesGridColumn
			// 
			this.observacoesGridColumn.DefaultWidth = 200;
			this.observacoesGridColumn.MappingName = "Observacoes";
			this.observacoesGridColumn.Text = "Observações";
			// 
			// panel
			// 
			this.panel.AutoScroll = true;
			this.panel.AutoScrollMinSize = new System.Drawing.Size(517, 386);
			this.panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel.Controls.Add(this.lancamentoVTTabControl);
			this.panel.Controls.Add(this.acaoLabel);
			this.panel.Controls.Add(this.cancelarColetivoButton);
			this.panel.Controls.Add(this.okColetivoButton);
			this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel.Location = new System.Drawing.Point(0, 81);
			this.panel.Name = "panel";
			this.panel.Size = new System.Drawing.Size(660, 399);
			this.panel.TabIndex = 1;
			// 
			// lancamentoVTTabControl
			// 
			this.lancamentoVTTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.lancamentoVTTabControl, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.Get | WK.Windows.Forms.DataBindActions.Set))));
			this.formDataBinder.SetBindFormat(this.lancamentoVTTabControl, ((WK.Windows.Forms.DataBindFormat)((WK.Windows.Forms.DataBindFormat.Text | WK.Windows.Forms.DataBindFormat.Value))));
			this.formDataBinder.SetBindProperty(this.lancamentoVTTabControl, null);
			this.lancamentoVTTabControl.Controls.Add(this.valeTransporteTabPage);
			this.lancamentoVTTabControl.Controls.Add(this.selecaoEmpregadosTabPage);
			this.lancamentoVTTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			this.lancamentoVTTabControl.Location = new System.Drawing.Point(9, 23);
			this.lancamentoVTTabControl.Name = "lancamentoVTTabControl";
			this.lancamentoVTTabControl.SelectedIndex = 0;
			this.lancamentoVTTabControl.Size = new System.Drawing.Size(640, 338);
			this.lancamentoVTTabControl.TabIndex = 10;
			// 
			// valeTransporteTabPage
			// 
			this.valeTransporteTabPage.Controls.Add(this.label2);
			this.valeTransporteTabPage.Controls.Add(this.valeTransporteUserControl);
			this.valeTransporteTabPage.Controls.Add(this.observacoesTextBox);
			this.valeTransporteTabPage.Location = new System.Drawing.Point(4, 22);
			this.valeTransporteTabPage.Name = "valeTransporteTabPage";
			this.valeTransporteTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.valeTransporteTabPage.Size = new System.Drawing.Size(632, 312);
			this.valeTransporteTabPage.TabIndex = 0;
			this.valeTransporteTabPage.Text = "Vales-transporte";
			this.valeTransporteTabPage.UseVisualStyleBackColor = true;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label2, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.Get | WK.Windows.Forms.DataBindActions.Set))));
			this.formDataBinder.SetBindFormat(this.label2, ((WK.Windows.Forms.DataBindFormat)((WK.Windows.Forms.DataBindFormat.Text | WK.Windows.Forms.DataBindFormat.Value))));
			this.formDataBinder.SetBindProperty(this.label2, null);
			this.label2.Location = new System.Drawing.Point(3, 11);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(73, 13);
			this.label2.TabIndex = 9;
			this.label2.Text = "Observações:";
			// 
			// valeTransporteUserControl
			// 
			this.valeTransporteUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.valeTransporteUserControl, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.Get | WK.Windows.Forms.DataBindActions.Set))));
			this.formDataBinder.SetBindFormat(this.valeTransporteUserControl, ((WK.Windows.Forms.DataBindFormat)((WK.Windows.Forms.DataBindFormat.Text | WK.Windows.Forms.DataBindFormat.Value))));
			this.formDataBinder.SetBindProperty(this.valeTransporteUserControl, null);
			this.valeTransporteUserControl.Location = new System.Drawing.Point(6, 27);
			this.valeTransporteUserControl.MinimumSize = new System.Drawing.Size(501, 244);
			this.valeTransporteUserControl.Name = "valeTransporteUserControl";
			this.valeTransporteUserControl.Size = new System.Drawing.Size(620, 279);
			this.valeTransporteUserControl.TabIndex = 3;
			// 
			// observacoesTextBox
			// 
			this.observacoesTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.observacoesTextBox, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.Get | WK.Windows.Forms.DataBindActions.Set))));
			this.formDataBinder.SetBindFormat(this.observacoesTextBox, ((WK.Windows.Forms.DataBindFormat)((WK.Windows.Forms.DataBindFormat.Text | WK.Windows.Forms.DataBindFormat.Value))));
			this.formDataBinder.SetBindProperty(this.observacoesTextBox, "Observacoes");
			this.observacoesTextBox.Location = new System.Drawing.Point(98, 6);
			this.observacoesTextBox.Multiline = true;
			this.observacoesTextBox.Name = "observacoesTextBox";
			this.observacoesTextBox.Size = new System.Drawing.Size(528, 20);
			this.observacoesTextBox.TabIndex = 1;
			// 
			// selecaoEmpregadosTabPage
			// 
			this.selecaoEmpregadosTabPage.Controls.Add(this.selecaoFuncionariosControl);
			this.selecaoEmpregadosTabPage.Location = new System.Drawing.Point(4, 22);
			this.selecaoEmpregadosTabPage.Name = "selecaoEmpregadosTabPage";
			this.selecaoEmpregadosTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.selecaoEmpregadosTabPage.Size = new System.Drawing.Size(632, 312);
			this.selecaoEmpregadosTabPage.TabIndex = 1;
			this.selecaoEmpregadosTabPage.Text = "Seleção";
			this.selecaoEmpregadosTabPage.UseVisualStyleBackColor = true;
			// 
			// selecaoFuncionariosControl
			// 
			this.selecaoFuncionariosControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.selecaoFuncionariosControl, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.Get | WK.Windows.Forms.DataBindActions.Set))));
			this.formDataBinder.SetBindFormat(this.selecaoFuncionariosControl, ((WK.Windows.Forms.DataBindFormat)((WK.Windows.Forms.DataBindFormat.Text | WK.Windows.Forms.DataBindFormat.Value))));
			this.formDataBinder.SetBindProperty(this.selecaoFuncionariosControl, null);
			this.selecaoFuncionariosControl.Funcionarios = null;
			this.selecaoFuncionariosControl.Location = new System.Drawing.Point(6, 6);
			this.selecaoFuncionariosControl.Name = "selecaoFuncionariosControl";
			this.selecaoFuncionariosControl.Size = new System.Drawing.Size(620, 303);
			this.selecaoFuncionariosControl.TabIndex = 0;
			this.selecaoFuncionariosControl.TabStop = false;
			this.selecaoFuncionariosControl.Selecionou += new ELDETEC.Radar.Windows.SelecaoFuncionariosEventHandler(this.selecaoFuncionariosControl_Selecionou);
			// 
			// acaoLabel
			// 
			this.acaoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.acaoLabel, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.Get | WK.Windows.Forms.DataBindActions.Set))));
			this.formDataBinder.SetBindFormat(this.acaoLabel, ((WK.Windows.Forms.DataBindFormat)((WK.Windows.Forms.DataBindFormat.Text | WK.Windows.Forms.DataBindFormat.Value))));
			this.formDataBinder.SetBindProperty(this.acaoLabel, null);
			this.acaoLabel.Location = new System.Drawing.Point(6, 7);
			this.acaoLabel.Name = "acaoLabel";
			this.acaoLabel.Size = new System.Drawing.Size(47, 13);
			this.acaoLabel.TabIndex = 6;
			this.acaoLabel.Text = "Inclusão";
			// 
			// cancelarColetivoButton
			// 
			this.cancelarColetivoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.cancelarColetivoButton, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.Get | WK.Windows.Forms.DataBindActions.Set))));
			this.formDataBinder.SetBindFormat(this.cancelarColetivoButton, ((WK.Windows.Forms.DataBindFormat)((WK.Windows.Forms.DataBindFormat.Text | WK.Windows.Forms.DataBindFormat.Value))));
			this.formDataBinder.SetBindProperty(this.cancelarColetivoButton, null);
			this.cancelarColetivoButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarColetivoButton.Location = new System.Drawing.Point(576, 366);
			this.cancelarColetivoButton.Name = "cancelarColetivoButton";
			this.cancelarColetivoButton.Size = new System.Drawing.Size(73, 26);
			this.cancelarColetivoButton.TabIndex = 5;
			this.cancelarColetivoButton.Text = "Cancelar";
			this.cancelarColetivoButton.Click += new System.EventHandler(this.cancelarColetivoButton_Click);
			// 
			// okColetivoButton
			// 
			this.okColetivoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.okColetivoButton, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.Get | WK.Windows.Forms.DataBindActions.Set))));
			this.formDataBinder.SetBindFormat(this.okColetivoButton, ((WK.Windows.Forms.DataBindFormat)((WK.Windows.Forms.DataBindFormat.Text | WK.Windows.Forms.DataBindFormat.Value))));
			this.formDataBinder.SetBindProperty(this.okColetivoButton, null);
			this.okColetivoButton.Location = new System.Drawing.Point(498, 367);
			this.okColetivoButton.Name = "okColetivoButton";
			this.okColetivoButton.Size = new System.Drawing.Size(72, 25);
			this.okColetivoButton.TabIndex = 4;
			this.okColetivoButton.Text = "OK";
			this.okColetivoButton.Click += new System.EventHandler(this.okColetivoButton_Click);
			// 
			// wkSplitter1
			// 
			this.formDataBinder.SetBindActions(this.wkSplitter1, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.Get | WK.Windows.Forms.DataBindActions.Set))));
			this.formDataBinder.SetBindFormat(this.wkSplitter1, ((WK.Windows.Forms.DataBindFormat)((WK.Windows.Forms.DataBindFormat.Text | WK.Windows.Forms.DataBindFormat.Value))));
			this.formDataBinder.SetBindProperty(this.wkSplitter1, null);
			this.wkSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
			this.wkSplitter1.Location = new System.Drawing.Point(0, 78);
			this.wkSplitter1.Name = "wkSplitter1";
			this.wkSplitter1.Size = new System.Drawing.Size(660, 3);
			this.wkSplitter1.TabIndex = 2;
			this.wkSplitter1.TabStop = false;
			// 
			// formValidator
			// 
			this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
        this.valesTransporteCustomValidator,
        this.empregadosCustomValidator});
			// 
			// valesTransporteCustomValidator
			// 
			this.valesTransporteCustomValidator.ControlToValidate = this.valeTransporteUserControl;
			this.valesTransporteCustomValidator.CustomMessage = false;
			this.valesTransporteCustomValidator.Enabled = true;
			this.valesTransporteCustomValidator.ErrorMessage = "Nenhum vale-transporte foi adicionado";
			this.valesTransporteCustomValidator.CustomValidation += new CustomValidationEventHandler(this.valesTransporteCustomValidator_CustomValidation);
			// 
			// empregadosCustomValidator
			// 
			this.empregadosCustomValidator.ControlToValidate = this.selecaoFuncionariosControl;
			this.empregadosCustomValidator.CustomMessage = false;
			this.empregadosCustomValidator.Enabled = true;
			this.empregadosCustomValidator.ErrorMessage = null;
			this.empregadosCustomValidator.CustomValidation += new CustomValidationEventHandler(this.empregadosCustomValidator_CustomValidation);
			// 
			// LancamentoValeTransporteColetivoUserControl
			// 
			this.formDataBinder.SetBindActions(this, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.Get | WK.Windows.Forms.DataBindActions.Set))));
			this.formDataBinder.SetBindFormat(this, ((WK.Windows.Forms.DataBindFormat)((WK.Windows.Forms.DataBindFormat.Text | WK.Windows.Forms.DataBindFormat.Value))));
			this.formDataBinder.SetBindProperty(this, null);
			this.Controls.Add(this.panel);
			this.Controls.Add(this.wkSplitter1);
			this.Controls.Add(this.valeTransporteColetivoGrid);
			this.Name = "LancamentoValeTransporteColetivoUserControl";
			this.Size = new System.Drawing.Size(660, 480);
			((System.ComponentModel.ISupportInitialize)(this.valeTransporteColetivoGrid)).EndInit();
			this.panel.ResumeLayout(false);
			this.panel.PerformLayout();
			this.lancamentoVTTabControl.ResumeLayout(false);
			this.valeTransporteTabPage.ResumeLayout(false);
			this.valeTransporteTabPage.PerformLayout();
			this.selecaoEmpregadosTabPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Métodos públicos

		/// <summary>
		/// Enabling and disabling is passed only to the embedded voucher control.
		/// </summary>
		public override void HabilitarItensEditors(bool habilitar)
		{
			this.valeTransporteUserControl.HabilitarItensEditors(habilitar);
		}

		#endregion

		#region Validators


		/// <summary>
		/// Updates the edited record on every selection change, using the same clear-then-add
		/// replacement as OnRecuperaRegistros. This is what lets the employee validator see the
		/// current selection before Recupera runs.
		/// </summary>
		private void selecaoFuncionariosControl_Selecionou(object sender, SelecaoFuncionariosEventArgs e)
		{
			LancamentoValeTransporteColetivo lancamentoValeTransporteColetivo = this.Editor.Selecionados[0].Editado as LancamentoValeTransporteColetivo;

			if (lancamentoValeTransporteColetivo != null)
			{
				lancamentoValeTransporteColetivo.LimpaFuncionarios();
				lancamentoValeTransporteColetivo.AdicionaFuncionario(this.selecaoFuncionariosControl.Selecionados);
			}
		}

		/// <summary>
		/// Valid only when the first edited record has at least one voucher; otherwise the
		/// validator shows its designer-set message.
		/// </summary>
		private void valesTransporteCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			LancamentoValeTransporteColetivo lancamentoValeTransporteColetivo = this.Editor.Selecionados[0].Editado as LancamentoValeTransporteColetivo;
			e.IsValid = lancamentoValeTransporteColetivo.QuantidadeValesTransporte > 0;
		}

		/// <summary>
		/// The message is built at validation time because it includes Funcionario.DescricaoTela.
		/// The check reads the record's employee list, which the Selecionou handler keeps current.
		/// </summary>
		private void empregadosCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			LancamentoValeTransporteColetivo lancamentoValeTransporteColetivo = this.Editor.Selecionados[0].Editado as LancamentoValeTransporteColetivo;
			e.ErrorMessage = string.Format("Nenhum {0} foi selecionado", Funcionario.DescricaoTela);
			e.IsValid = lancamentoValeTransporteColetivo.GetFuncionarios().Length > 0;
		}
		#endregion
	}
}
