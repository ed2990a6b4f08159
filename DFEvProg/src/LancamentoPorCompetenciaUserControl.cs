/*
 * Hosts a scheduled-entry screen organised by competência: a simplified employee grid docked at
 * the top, a splitter, and a panel holding the per-employee entry control with OK and Cancel
 * buttons. A single editor is created on first use and shared by the grid and the inner control.
 * The editor's display and retrieval events are forwarded to the inner control. Company
 * initialisation triggers a search and a grid reload, and tree selections set the inner control's
 * current competência. OK validates the form, saves the inner control's pending list, and returns
 * the editor to inclusion mode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using WK;
using WK.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Data;

namespace DFEvProg
{
public class LancamentoPorCompetenciaUserControl : DFEvProg.LancamentoBaseUserControl
{
	private FuncEvtoProgramadoRegistroEditor editor;
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Panel lancamentoPanel;
	private System.Windows.Forms.Button cancelarLanctoButton;
	private System.Windows.Forms.Button okLanctoButton;
	private System.Windows.Forms.Label acaoLabel;
	private WK.Windows.Forms.WKSplitter horizontalSplitter;
	private ELDETEC.Radar.Windows.FuncionarioSimplificadoGrid funcGrid;
	private LancamentoEmpregadoPorCompetenciaUserControl lancamentoEmpregadoPorCompetenciaUserControl;
	private WK.Windows.Forms.Validators.FormValidator formValidator;

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public FuncEvtoProgramadoRegistroEditor Editor
	{
		get
		{
			// The first access wires the grid and the inner control to this same instance and
			// subscribes both editor events once, so every later caller shares it.
			if (editor == null)
			{
				editor = new FuncEvtoProgramadoRegistroEditor();
				funcGrid.Editor = editor;
				lancamentoEmpregadoPorCompetenciaUserControl.Editor = editor;
				editor.MostraRegistros += new RegistroEventHandler(this.OnMostraRegistros);
				editor.RecuperaRegistros += new RegistroEventHandler(this.OnRecuperaRegistros);
			}
			return editor;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public System.Windows.Forms.Label AcaoLabel
	{
		get
		{
			return acaoLabel;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public Button AcceptButton 
	{
		get
		{ 
			return okLanctoButton; 
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public Button CancelButton
	{
		get
		{ 
			return cancelarLanctoButton; 
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public LancamentoEmpregadoPorCompetenciaUserControl UserControl
	{
		get { return lancamentoEmpregadoPorCompetenciaUserControl; }
	}

	public override WKGrid Grid
	{
		get
		{
			return funcGrid;
		}
	}

	public LancamentoPorCompetenciaUserControl()
	{
		this.InitializeComponent();
		// Below the height at which its entry is as high as it was designed (440, placed here at 350) the view
		// scrolls whole: lower, the entry's Rubricas grid had no room for a row.
		this.AutoScrollMinSize = new Size(0, this.Height + 440 - 350);
		// Subscribing to the static company event only at run time keeps the designer from hooking
		// a live handler; the subscription is removed when the control is disposed.
		if (WK.DesignModeHelper.Nao)
		{
			RadarInstance.InicializouEmpresa += new EmpresaEventHandler(this.OnInicializouEmpresa);
		}
	}

	private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
	{
		// This may be the first use of Editor, which creates and wires it before the search runs.
		// The grid reloads only after the search.
		this.Editor.Busca();
		this.Grid.Reload();
	}

	private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
	{
		lancamentoEmpregadoPorCompetenciaUserControl.OnRecuperaRegistros(e);
	}

	private void OnMostraRegistros(object sender, RegistroEventArgs e)
	{
		lancamentoEmpregadoPorCompetenciaUserControl.OnMostraRegistros(e);

		// In inclusion mode, focus moves to the host form's first control. The cast requires the
		// containing form to be a DataForm.
		if (this.Editor.EmInclusao)
		{
			((DataForm)(this.FindForm())).SetFocusInPrimeiroControle();
		}
	}

	public void HabilitaDesabilitaControles(TipoLanctoEvtosProgs tipoLancto)
	{
		// Repainting is suppressed while the editor switches to inclusion, then restored.
		Win32.LockWindowUpdate(this);

		if (RadarInstance.TemEmpresaAberta)
		{
			this.Editor.OnInclusao();
		}

		Win32.UnlockWindowUpdate();
	}

	internal void SelecionouElementoRaiz(object sender, System.Windows.Forms.TreeViewEventArgs e)
	{
		this.Cursor = Cursors.WaitCursor;

		// The root node and year nodes carry no single competência, so MinValue clears it. Only a
		// competência node passes its own value.
		lancamentoEmpregadoPorCompetenciaUserControl.CompetenciaAtual = Competencia.MinValue;

		this.Cursor = Cursors.Default;
	}

	internal void compTreeView_SelecionouAno(object sender, WK.Windows.Forms.AnoSelecionadoEventArgs e)
	{
		this.Cursor = Cursors.WaitCursor;

		lancamentoEmpregadoPorCompetenciaUserControl.CompetenciaAtual = Competencia.MinValue;

		this.Cursor = Cursors.Default;
	}

	internal void compTreeView_SelecionouCompetencia(object sender,
		ELDETEC.Radar.Windows.CompetenciaTreeViewEventArgs e)
	{
		this.Cursor = Cursors.WaitCursor;

		lancamentoEmpregadoPorCompetenciaUserControl.CompetenciaAtual = e.Competencia;

		this.Cursor = Cursors.Default;
	}

	public void WKInitializeForm()
	{
		this.formValidator.Modulo = Modulo.CDP;
		lancamentoEmpregadoPorCompetenciaUserControl.SetFormValidator(this.formValidator);
	}

	private void cancelarLanctoButton_Click(object sender, EventArgs e)
	{
		// This ends the whole application, not just this form.
		Application.Exit();
	}

	private void okLanctoButton_Click(object sender, EventArgs e)
	{
		// If validation fails, nothing is saved and the screen is left as it is.
		if (this.formValidator.IsValid)
		{
			this.Cursor = Cursors.WaitCursor;

			try
			{
				// Recupera runs before the inner control's pending list is saved as an array.
				// Afterwards the editor returns to inclusion for the next entry. The finally block
				// restores the cursor even if the save throws.
				this.Editor.Recupera();

				this.Editor.Grava(lancamentoEmpregadoPorCompetenciaUserControl.EvtosProgsFuncGravar.ToArray());

				Editor.OnInclusao();
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		// This mirrors the constructor's condition. A new delegate with the same target and method
		// removes the earlier subscription.
		if (disposing && WK.DesignModeHelper.Nao)
		{
			RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(this.OnInicializouEmpresa);
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Controls are added fill-first. Because the last one added docks first, funcGrid takes the
	/// top 80 pixels, the splitter sits below it at 80, and the panel fills from 83 down.
	/// </summary>
	private void InitializeComponent()
	{
		this.lancamentoPanel = new System.Windows.Forms.Panel();
		this.lancamentoEmpregadoPorCompetenciaUserControl = new LancamentoEmpregadoPorCompetenciaUserControl();
		this.cancelarLanctoButton = new System.Windows.Forms.Button();
		this.okLanctoButton = new System.Windows.Forms.Button();
		this.acaoLabel = new System.Windows.Forms.Label();
		this.horizontalSplitter = new WK.Windows.Forms.WKSplitter();
		this.funcGrid = new ELDETEC.Radar.Windows.FuncionarioSimplificadoGrid();
		this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
		this.lancamentoPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.funcGrid)).BeginInit();
		this.SuspendLayout();
		// 
		// lancamentoPanel
		// 
		this.lancamentoPanel.AutoScroll = true;
		this.lancamentoPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lancamentoPanel.Controls.Add(this.lancamentoEmpregadoPorCompetenciaUserControl);
		this.lancamentoPanel.Controls.Add(this.cancelarLanctoButton);
		this.lancamentoPanel.Controls.Add(this.okLanctoButton);
		this.lancamentoPanel.Controls.Add(this.acaoLabel);
		this.lancamentoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.lancamentoPanel.Location = new System.Drawing.Point(0, 83);
		this.lancamentoPanel.Name = "lancamentoPanel";
		this.lancamentoPanel.Size = new System.Drawing.Size(586, 416);
		this.lancamentoPanel.TabIndex = 0;
		// 
		// lancamentoEmpregadoPorCompetenciaUserControl
		// 
		this.lancamentoEmpregadoPorCompetenciaUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
		this.lancamentoEmpregadoPorCompetenciaUserControl.Location = new System.Drawing.Point(15, 27);
		this.lancamentoEmpregadoPorCompetenciaUserControl.Name = "lancamentoEmpregadoPorCompetenciaUserControl";
		this.lancamentoEmpregadoPorCompetenciaUserControl.Size = new System.Drawing.Size(549, 350);
		this.lancamentoEmpregadoPorCompetenciaUserControl.TabIndex = 0;
		// 
		// cancelarLanctoButton
		// 
		this.cancelarLanctoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		this.cancelarLanctoButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.cancelarLanctoButton.Location = new System.Drawing.Point(499, 382);
		this.cancelarLanctoButton.Name = "cancelarLanctoButton";
		this.cancelarLanctoButton.Size = new System.Drawing.Size(75, 23);
		this.cancelarLanctoButton.TabIndex = 2;
		this.cancelarLanctoButton.Text = "Cancelar";
		this.cancelarLanctoButton.Click += new System.EventHandler(this.cancelarLanctoButton_Click);
		// 
		// okLanctoButton
		// 
		this.okLanctoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		this.okLanctoButton.Location = new System.Drawing.Point(411, 382);
		this.okLanctoButton.Name = "okLanctoButton";
		this.okLanctoButton.Size = new System.Drawing.Size(82, 23);
		this.okLanctoButton.TabIndex = 1;
		this.okLanctoButton.Text = "OK";
		this.okLanctoButton.Click += new System.EventHandler(this.okLanctoButton_Click);
		// 
		// acaoLabel
		// 
		this.acaoLabel.AutoSize = true;
		this.acaoLabel.Location = new System.Drawing.Point(7, 9);
		this.acaoLabel.Name = "acaoLabel";
		this.acaoLabel.Size = new System.Drawing.Size(47, 13);
		this.acaoLabel.TabIndex = 3;
		this.acaoLabel.Text = "Inclusão";
		// 
		// horizontalSplitter
		// 
		this.horizontalSplitter.Dock = System.Windows.Forms.DockStyle.Top;
		this.horizontalSplitter.Location = new System.Drawing.Point(0, 80);
		this.horizontalSplitter.Name = "horizontalSplitter";
		this.horizontalSplitter.Size = new System.Drawing.Size(586, 3);
		this.horizontalSplitter.TabIndex = 1;
		this.horizontalSplitter.TabStop = false;
		// 
		// funcGrid
		// 
		this.funcGrid.Dock = System.Windows.Forms.DockStyle.Top;
		this.funcGrid.ExibirCargoFuncionario = true;
		this.funcGrid.ExibirCentroCustoFuncionario = true;
		this.funcGrid.ExibirDataAdmissaoFuncionario = true;
		this.funcGrid.ExibirDataDemissaoFuncionario = true;
		this.funcGrid.ExibirDepartamentoFuncionario = true;
		this.funcGrid.ExibirEscalaFuncionario = true;
		this.funcGrid.ExibirFilialFuncionario = true;
		this.funcGrid.Location = new System.Drawing.Point(0, 0);
		this.funcGrid.Name = "funcGrid";
		this.funcGrid.Size = new System.Drawing.Size(586, 80);
		this.funcGrid.TabIndex = 2;
		this.funcGrid.TabStop = false;
		// 
		// LancamentoPorCompetenciaUserControl
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.Controls.Add(this.lancamentoPanel);
		this.Controls.Add(this.horizontalSplitter);
		this.Controls.Add(this.funcGrid);
		this.Name = "LancamentoPorCompetenciaUserControl";
		this.Size = new System.Drawing.Size(586, 499);
		this.lancamentoPanel.ResumeLayout(false);
		this.lancamentoPanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.funcGrid)).EndInit();
		this.ResumeLayout(false);
	}
}
}
