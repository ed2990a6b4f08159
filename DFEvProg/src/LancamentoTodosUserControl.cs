/*
 * Shows the scheduled pay item groups in a grid above an entry panel, and sends tree selections,
 * filtering and saving through one EvtosProgramadosRegistroEditor. A tree selection loads the
 * editor's list by a search and hands that list to the FiltroHelper; the filter's result then
 * replaces the editor's data source. Either way the grid reloads and the editor starts a new
 * record. The editor's show and read events go to whichever of the two entry controls the current
 * mode makes active, and OK reads that control back into the record before saving.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using WK;
using WK.Windows;
using WK.Windows.Filtro;
using WK.Windows.Filtro.Enums;
using WK.Windows.Filtro.Objetos;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;

namespace DFEvProg
{
	/// <summary>
	/// The list of the scheduled pay items (rubricas programadas) that the trees choose, with the
	/// entry of one of them below it: per employee (LancamentoEmpregadoPorNEventosUserControl), or
	/// per pay item and collective (LancamentoEmpregadosColetivosUserControl, with the employees
	/// chosen in a SelecaoFuncionariosControl). OK saves through the editor.
	/// </summary>
	public class LancamentoTodosUserControl : LancamentoBaseUserControl
	{
		/// <summary>
		/// Shared by the grid and both entry controls: the constructor wires it to all three, and
		/// Dispose disposes it.
		/// </summary>
		private EvtosProgramadosRegistroEditor editor;
		private FiltroHelper<EvtosProgramados> filtroHelper;
		/// <summary>
		/// Starts per employee, so ControleAtivo returns the per-employee entry until
		/// HabilitaDesabilitaControles changes this field.
		/// </summary>
		private TipoLanctoEvtosProgs tipoLancamento = TipoLanctoEvtosProgs.Emp_x_Evtos;

		private System.ComponentModel.IContainer components;
		private WKGrid evtosGrid;
		private WKSplitter horizontalSplitter;
		private Panel lancamentoPanel;
		private Label acaoLabel;
		private Label empregadosLabel;
		private Button okLanctoButton;
		private Button cancelarLanctoButton;
		private LancamentoEmpregadoPorNEventosUserControl empregadoUserControl;
		private LancamentoEmpregadosColetivosUserControl coletivosUserControl;
		private SelecaoFuncionariosControl selecaoFuncionariosControl;
		private FormValidator formValidator;
		private WKGridColumn compInicialGridColumn;
		private WKGridColumn compFinalGridColumn;
		private WKGridColumn tipoFolhaGridColumn;
		private WKGridColumn referenciaGridColumn;
		private WKGridColumn codFuncsGridColumn;
		private WKGridColumn funcsGridColumn;
		private WKGridColumn codEvtosGridColumn;
		private WKGridColumn evtosGridColumn;
		private WKGridColumn redundanciaGridColumn;
		private WKGridColumn observacoesGridColumn;

		public LancamentoTodosUserControl()
		{
			InitializeComponent();

			editor = new EvtosProgramadosRegistroEditor();
			filtroHelper = new FiltroHelper<EvtosProgramados>("EvtosProgramados", RadarInstance.EmpresaAtual);
			// The filter result comes back to the editor through OnFiltrar.
			filtroHelper.OnFiltrar += OnFiltrar;
			editor.FiltroHelper = filtroHelper;
			// Both editor events are forwarded to the active entry control, so the editor does not
			// need to know which control is shown.
			editor.MostraRegistros += OnMostraRegistros;
			editor.RecuperaRegistros += OnRecuperaRegistros;
			empregadoUserControl.Editor = editor;
			coletivosUserControl.Editor = editor;
			// The collective entry reads its employees from the selection control that
			// InitializeComponent places inside it.
			coletivosUserControl.SelecaoFuncionariosControl = selecaoFuncionariosControl;
			evtosGrid.Editor = editor;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public EvtosProgramadosRegistroEditor Editor
		{
			get { return editor; }
		}

		public override WKGrid Grid
		{
			get { return evtosGrid; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Label AcaoLabel
		{
			get { return acaoLabel; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Button AcceptButton
		{
			get { return okLanctoButton; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Button CancelButton
		{
			get { return cancelarLanctoButton; }
		}

		/// <summary>The filter window of the list shown.</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Form FiltroForm
		{
			get { return filtroHelper.MontarForm("Filtro de Rubricas Programadas"); }
		}

		/// <summary>The control that shows the record, by the way of entering chosen.</summary>
		private DataUserControl ControleAtivo
		{
			get
			{
				if (tipoLancamento == TipoLanctoEvtosProgs.Emp_x_Evtos)
					return empregadoUserControl;
				return coletivosUserControl;
			}
		}

		/// <summary>The keys of the scheduled items the list shows.</summary>
		public List<ChaveComposta> GetIdsFiltrados()
		{
			// DataSource must be an IList of EvtosProgramados. After a filter it holds only the
			// filtered groups, so the keys follow the filter, and an empty list gives an empty
			// result.
			return ((IList)editor.DataSource).Cast<EvtosProgramados>().Select(x => x.Codigo).ToList();
		}

		public void WKInitializeForm()
		{
			formValidator.Modulo = Modulo.CDP;
			empregadoUserControl.SetFormValidator(formValidator);
			coletivosUserControl.SetFormValidator(formValidator);

			filtroHelper.AdicionaCampo(x => x.TipoFolha).
				ComDescricao("Tipo Folha: ").
				ComControl("evprog_tipo").
				BaseEnumComboBox<TipoFolha>();

			filtroHelper.AdicionaCampo(x => x.TipoTratamentoRedundancia).
				ComDescricao("Redundância: ").
				ComControl("evprog_red").
				BaseEnumComboBox<TipoTratamentoRedundancia>();

			filtroHelper.AdicionaCampo(x => x.Observacao).
				ParaFiltragem(TipoFiltro.Like).
				ComDescricao("Observações: ").
				ComControl("evprog_obs").
				WKTextBox();

			// Applies the starting mode, so the per-employee entry is visible with only its
			// validators on.
			HabilitaDesabilitaControles(tipoLancamento);
		}

		/// <summary>
		/// Per employee shows the employee's entry; per pay item and collective, the entry of one
		/// pay item for the employees chosen. Only the validators of the control shown are on.
		/// </summary>
		public void HabilitaDesabilitaControles(TipoLanctoEvtosProgs tipoLancto)
		{
			// Redraw is locked while both controls switch, so the swap is not painted in steps.
			Win32.LockWindowUpdate(this);

			tipoLancamento = tipoLancto;
			// Only Emp_x_Evtos counts as per employee; Evto_x_Emps and Coletivos both give
			// porEmpregado false and show the collective entry.
			bool porEmpregado = tipoLancto == TipoLanctoEvtosProgs.Emp_x_Evtos;
			empregadoUserControl.Visible = porEmpregado;
			empregadoUserControl.EnableValidators(porEmpregado);
			coletivosUserControl.Visible = !porEmpregado;
			coletivosUserControl.EnableValidators(!porEmpregado);

			// Starting a new record needs an open company; without one, only visibility and
			// validators change.
			if (RadarInstance.TemEmpresaAberta)
			{
				editor.OnInclusao();
			}

			Win32.UnlockWindowUpdate();
		}

		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			// ControleAtivo is read on each event, so a mode change takes effect on the next
			// event.
			ControleAtivo.OnMostraRegistros(e);
		}

		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			ControleAtivo.OnRecuperaRegistros(e);
		}

		internal void SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
		{
			Carrega(() => editor.Busca());
		}

		internal void compTreeView_SelecionouAno(object sender, AnoSelecionadoEventArgs e)
		{
			Carrega(() => editor.Busca(new Competencia(1, e.Ano), new Competencia(12, e.Ano)));
		}

		internal void compTreeView_SelecionouCompetencia(object sender, CompetenciaTreeViewEventArgs e)
		{
			Carrega(() => editor.Busca(e.Competencia));
		}

		internal void funcTreeView_SelecionouFuncionario(object sender, FuncionarioTreeViewEventArgs e)
		{
			Carrega(() => editor.Busca(e.Funcionario.Id));
		}

		internal void evtoTreeView_SelecionouEvento(object sender, EventoTreeViewEventArgs e)
		{
			Carrega(() => editor.Busca(e.Evento.Id));
		}

		/// <summary>
		/// Fills the list by busca; the filter then works on this list and the entry starts a new
		/// record.
		/// </summary>
		private void Carrega(Action busca)
		{
			// With no company open, nothing is searched and the cursor is left as it is.
			if (!RadarInstance.TemEmpresaAberta)
				return;
			Cursor = Cursors.WaitCursor;
			try
			{
				busca();
				// The helper gets the new full list, so a later filter starts from this search and
				// not from an earlier filtered set; the filter flag on the status bar is cleared
				// to match.
				filtroHelper.SetDataSource(((IList)editor.DataSource).Cast<EvtosProgramados>());
				if (editor.StatusBar != null)
					editor.StatusBar.ExibirFiltro = false;
				evtosGrid.Reload();
				editor.OnInclusao();
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void OnFiltrar(object sender, OnFiltrarEventArgs<EvtosProgramados> args)
		{
			// The filtered groups are copied into a new ArrayList that becomes the editor's data
			// source, while the helper keeps the full search result to filter again.
			editor.SetDataSource(new ArrayList(args.ListaFiltrada.ToArray()));
			if (editor.StatusBar != null)
				editor.StatusBar.ExibirFiltro = args.CamposFiltrados.Any();
			evtosGrid.Reload();
			editor.OnInclusao();
		}

		private void okLanctoButton_Click(object sender, EventArgs e)
		{
			// Nothing is saved unless every validator of the entry shown passes.
			if (formValidator.IsValid)
			{
				Cursor = Cursors.WaitCursor;
				try
				{
					// Recupera copies the shown control's fields into the record before Grava
					// saves it; reversing the two would save the record without the edits.
					editor.Recupera();
					editor.Grava();
				}
				finally
				{
					Cursor = Cursors.Default;
				}
			}
		}

		/// <summary>Cancel drops what was typed and starts a new record.</summary>
		private void cancelarLanctoButton_Click(object sender, EventArgs e)
		{
			editor.OnInclusao();
		}

		/// <summary>
		/// The columns without a property show the period reference and the codes and names of the
		/// employees and pay items (one of each, or how many there are).
		/// </summary>
		private void evtosGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			EvtosProgramados ep = (EvtosProgramados)e.DataSource;
			if (e.Column == tipoFolhaGridColumn)
				e.Style.Text = EnumHelper.GetDescricao(ep.TipoFolha);
			else if (e.Column == redundanciaGridColumn)
				e.Style.Text = EnumHelper.GetDescricao(ep.TipoTratamentoRedundancia);
			else if (e.Column == compFinalGridColumn && ep.CompetenciaFinal == Competencia.MinValue)
				e.Style.Text = string.Empty;
			else if (e.Column == referenciaGridColumn)
				e.Style.Text = ep.Referencia == Competencia.MinValue ? string.Empty : ep.Referencia.ToString();
			else if (e.Column == codFuncsGridColumn || e.Column == funcsGridColumn)
			{
				uint[] ids = ep.GetFuncionarios();
				// Only a single employee is looked up. For example, 3 ids show "3 empregados" in
				// the name column and nothing in the code column, 1 id that is not found shows "-"
				// in both columns, and 0 ids show "0 empregados".
				FuncionarioSimplificado func = ids.Length == 1 ? editor.LeFuncionario(ids[0]) : null;
				if (ids.Length != 1)
					e.Style.Text = e.Column == funcsGridColumn ? string.Format("{0} empregados", ids.Length) : string.Empty;
				else if (func == null)
					e.Style.Text = "-";
				else
					e.Style.Text = e.Column == funcsGridColumn ? func.Nome : func.Codigo.ToString();
			}
			else if (e.Column == codEvtosGridColumn || e.Column == evtosGridColumn)
			{
				// Same rules for pay items: for example, 2 ids show "2 rubricas" and a blank code.
				ushort[] ids = ep.GetEventos();
				EventoSistema evento = ids.Length == 1 ? editor.LeEvento(ids[0]) : null;
				if (ids.Length != 1)
					e.Style.Text = e.Column == evtosGridColumn ? string.Format("{0} rubricas", ids.Length) : string.Empty;
				else if (evento == null)
					e.Style.Text = "-";
				else
					e.Style.Text = e.Column == evtosGridColumn ? evento.Descricao : evento.Codigo.ToString();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The handler added in the constructor is removed before the editor is disposed.
				filtroHelper.OnFiltrar -= OnFiltrar;
				editor.Dispose();
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.evtosGrid = new WKGrid();
			this.horizontalSplitter = new WKSplitter();
			this.lancamentoPanel = new Panel();
			this.acaoLabel = new Label();
			this.empregadosLabel = new Label();
			this.okLanctoButton = new Button();
			this.cancelarLanctoButton = new Button();
			this.empregadoUserControl = new LancamentoEmpregadoPorNEventosUserControl();
			this.coletivosUserControl = new LancamentoEmpregadosColetivosUserControl();
			this.selecaoFuncionariosControl = new SelecaoFuncionariosControl();
			this.formValidator = new FormValidator();
			this.compInicialGridColumn = new WKGridColumn();
			this.compFinalGridColumn = new WKGridColumn();
			this.tipoFolhaGridColumn = new WKGridColumn();
			this.referenciaGridColumn = new WKGridColumn();
			this.codFuncsGridColumn = new WKGridColumn();
			this.funcsGridColumn = new WKGridColumn();
			this.codEvtosGridColumn = new WKGridColumn();
			this.evtosGridColumn = new WKGridColumn();
			this.redundanciaGridColumn = new WKGridColumn();
			this.observacoesGridColumn = new WKGridColumn();
			this.lancamentoPanel.SuspendLayout();
			this.coletivosUserControl.SuspendLayout();
			this.SuspendLayout();
			//
			// grid columns
			//
			this.compInicialGridColumn.DefaultWidth = 90;
			this.compInicialGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.compInicialGridColumn.MappingName = "CompetenciaInicial";
			this.compInicialGridColumn.Text = "Comp. Inicial";
			this.compFinalGridColumn.DefaultWidth = 90;
			this.compFinalGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.compFinalGridColumn.MappingName = "CompetenciaFinal";
			this.compFinalGridColumn.Text = "Comp. Final";
			this.tipoFolhaGridColumn.DefaultWidth = 90;
			this.tipoFolhaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.tipoFolhaGridColumn.MappingName = "TipoFolha";
			this.tipoFolhaGridColumn.Text = "Tipo Folha";
			this.referenciaGridColumn.DefaultWidth = 75;
			this.referenciaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.referenciaGridColumn.Text = "Referência";
			this.codFuncsGridColumn.DefaultWidth = 45;
			this.codFuncsGridColumn.Text = "Cód. Emp.";
			this.funcsGridColumn.DefaultWidth = 150;
			this.funcsGridColumn.Text = "Empregados";
			this.codEvtosGridColumn.DefaultWidth = 45;
			this.codEvtosGridColumn.Text = "Cód. Rub.";
			this.evtosGridColumn.DefaultWidth = 150;
			this.evtosGridColumn.Text = "Rubricas";
			this.redundanciaGridColumn.DefaultWidth = 150;
			this.redundanciaGridColumn.MappingName = "TipoTratamentoRedundancia";
			this.redundanciaGridColumn.Text = "Redundância";
			this.observacoesGridColumn.DefaultWidth = 200;
			this.observacoesGridColumn.MappingName = "Observacao";
			this.observacoesGridColumn.Text = "Observações";
			//
			// evtosGrid
			//
			this.evtosGrid.Columns.AddRange(new WKGridColumn[] {
				this.compInicialGridColumn,
				this.compFinalGridColumn,
				this.tipoFolhaGridColumn,
				this.referenciaGridColumn,
				this.codFuncsGridColumn,
				this.funcsGridColumn,
				this.codEvtosGridColumn,
				this.evtosGridColumn,
				this.redundanciaGridColumn,
				this.observacoesGridColumn});
			this.evtosGrid.Dock = DockStyle.Top;
			this.evtosGrid.Location = new System.Drawing.Point(0, 0);
			this.evtosGrid.Name = "evtosGrid";
			this.evtosGrid.Size = new System.Drawing.Size(586, 110);
			this.evtosGrid.TabIndex = 2;
			this.evtosGrid.TabStop = false;
			this.evtosGrid.LoadCellStyle += new LoadCellStyleEventHandler(this.evtosGrid_LoadCellStyle);
			//
			// horizontalSplitter
			//
			this.horizontalSplitter.Dock = DockStyle.Top;
			this.horizontalSplitter.Location = new System.Drawing.Point(0, 110);
			this.horizontalSplitter.Name = "horizontalSplitter";
			this.horizontalSplitter.Size = new System.Drawing.Size(586, 3);
			this.horizontalSplitter.TabIndex = 1;
			this.horizontalSplitter.TabStop = false;
			//
			// lancamentoPanel
			//
			this.lancamentoPanel.AutoScroll = true;
			this.lancamentoPanel.BorderStyle = BorderStyle.Fixed3D;
			this.lancamentoPanel.Controls.Add(this.empregadoUserControl);
			this.lancamentoPanel.Controls.Add(this.coletivosUserControl);
			this.lancamentoPanel.Controls.Add(this.cancelarLanctoButton);
			this.lancamentoPanel.Controls.Add(this.okLanctoButton);
			this.lancamentoPanel.Controls.Add(this.acaoLabel);
			this.lancamentoPanel.Dock = DockStyle.Fill;
			this.lancamentoPanel.Location = new System.Drawing.Point(0, 113);
			this.lancamentoPanel.Name = "lancamentoPanel";
			this.lancamentoPanel.Size = new System.Drawing.Size(586, 416);
			this.lancamentoPanel.TabIndex = 0;
			//
			// acaoLabel
			//
			this.acaoLabel.AutoSize = true;
			this.acaoLabel.Location = new System.Drawing.Point(7, 9);
			this.acaoLabel.Name = "acaoLabel";
			this.acaoLabel.TabIndex = 3;
			this.acaoLabel.Text = "Inclusão";
			//
			// empregadoUserControl
			//
			this.empregadoUserControl.Location = new System.Drawing.Point(15, 27);
			this.empregadoUserControl.Name = "empregadoUserControl";
			this.empregadoUserControl.Size = new System.Drawing.Size(550, 350);
			this.empregadoUserControl.TabIndex = 0;
			//
			// coletivosUserControl: the employees are chosen below its fields
			//
			this.coletivosUserControl.Controls.Add(this.empregadosLabel);
			this.coletivosUserControl.Controls.Add(this.selecaoFuncionariosControl);
			this.coletivosUserControl.Location = new System.Drawing.Point(15, 27);
			this.coletivosUserControl.Name = "coletivosUserControl";
			this.coletivosUserControl.Size = new System.Drawing.Size(550, 350);
			this.coletivosUserControl.TabIndex = 0;
			this.empregadosLabel.AutoSize = true;
			this.empregadosLabel.Location = new System.Drawing.Point(3, 232);
			this.empregadosLabel.Name = "empregadosLabel";
			this.empregadosLabel.Text = "Empregados:";
			this.selecaoFuncionariosControl.Location = new System.Drawing.Point(117, 229);
			this.selecaoFuncionariosControl.Name = "selecaoFuncionariosControl";
			this.selecaoFuncionariosControl.Size = new System.Drawing.Size(430, 115);
			this.selecaoFuncionariosControl.TabIndex = 20;
			//
			// okLanctoButton
			//
			this.okLanctoButton.Location = new System.Drawing.Point(411, 382);
			this.okLanctoButton.Name = "okLanctoButton";
			this.okLanctoButton.Size = new System.Drawing.Size(82, 23);
			this.okLanctoButton.TabIndex = 1;
			this.okLanctoButton.Text = "OK";
			this.okLanctoButton.Click += new EventHandler(this.okLanctoButton_Click);
			//
			// cancelarLanctoButton
			//
			this.cancelarLanctoButton.DialogResult = DialogResult.Cancel;
			this.cancelarLanctoButton.Location = new System.Drawing.Point(499, 382);
			this.cancelarLanctoButton.Name = "cancelarLanctoButton";
			this.cancelarLanctoButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarLanctoButton.TabIndex = 2;
			this.cancelarLanctoButton.Text = "Cancelar";
			this.cancelarLanctoButton.Click += new EventHandler(this.cancelarLanctoButton_Click);
			//
			// LancamentoTodosUserControl
			//
			this.Controls.Add(this.lancamentoPanel);
			this.Controls.Add(this.horizontalSplitter);
			this.Controls.Add(this.evtosGrid);
			this.Name = "LancamentoTodosUserControl";
			this.Size = new System.Drawing.Size(586, 529);
			this.coletivosUserControl.ResumeLayout(false);
			this.coletivosUserControl.PerformLayout();
			this.lancamentoPanel.ResumeLayout(false);
			this.lancamentoPanel.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
