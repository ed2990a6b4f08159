/*
 * Lists the open company's processes and edits the suspension links of the one chosen in the grid.
 * Opening or closing a company, through RadarInstance's events, reloads the grid and clears the
 * choice. Picking a row calls Escolhe, which loads that process's links into
 * VinculosSuspensoesUserControl, and OK sends the control's contents back through PAJBiz. The
 * field processo is the shared state: OK and the control are enabled only while it is set.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK;
using WK.Windows.Forms;

namespace FPPaj
{
	/// <summary>
	/// The window of the links of the processes' suspensions: the company's processes in the list,
	/// and for the one chosen its suspensions in VinculosSuspensoesUserControl; OK saves them.
	/// </summary>
	internal sealed class MainForm : RadarBaseForm
	{
		private System.ComponentModel.IContainer components;

		private RadarCommandList radarCommandList;

		private RadarStatusBar radarStatusBar;

		private WKGrid processosGrid;

		private VinculosSuspensoesUserControl vinculosSuspensoesUserControl;

		private Panel botoesPanel;

		private Button okButton;

		private MainMenu mainMenu;

		private MenuItem arquivoAbrirEmpresaMenuItem, arquivoFecharEmpresaMenuItem, arquivoSairMenuItem;

		/// <summary>
		/// Kept in grid order, so grid row n maps to processos[n - 1]. It starts empty so the
		/// selection handler's bounds check holds before any company opens.
		/// </summary>
		private Processo[] processos = new Processo[0];

		private Processo processo;

		public MainForm()
		{
			InitializeComponent();
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
			RadarInstance.FechouEmpresa += OnFechouEmpresa;
		}

		/// <summary>The processes of the company just opened; none chosen.</summary>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			vinculosSuspensoesUserControl.LimpaCaches();
			processos = new PAJBiz(RadarInstance.EmpresaAtual).Busca();
			processosGrid.DataSource = processos;
			processosGrid.Reload();
			Escolhe(null);
		}

		private void OnFechouEmpresa(object sender, EmpresaEventArgs e)
		{
			processos = new Processo[0];
			processosGrid.DataSource = processos;
			processosGrid.Reload();
			Escolhe(null);
		}

		private void processosGrid_RowSelectionChanged(object sender, RowSelectionChangedEventArgs e)
		{
			// Row numbers are treated as 1-based, with 0 meaning no row; selecting the third row
			// gives 3 and processos[2]. An empty selection, or the process already chosen, leaves
			// the choice as it is, so the shown links are not reloaded over the user's edits.
			int linha = e.SelectedRows.Length == 0 ? 0 : e.SelectedRows[0];
			if (linha > 0 && linha <= processos.Length && processos[linha - 1] != processo)
				Escolhe(processos[linha - 1]);
		}

		/// <summary>Shows the links of the process's suspensions, the fields open as its kind rules them.</summary>
		private void Escolhe(Processo escolhido)
		{
			processo = escolhido;
			okButton.Enabled = processo != null;
			vinculosSuspensoesUserControl.Enabled = processo != null;
			if (processo == null)
				return;
			vinculosSuspensoesUserControl.Mostra(new PAJBiz(RadarInstance.EmpresaAtual).LeVinculos(processo));
			vinculosSuspensoesUserControl.HabilitaConformeIndicativo(processo.IndicativoProcesso);
			radarStatusBar.Mensagem = string.Empty;
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			if (processo == null)
				return;
			// Saving happens only here; Escolhe does not save before it shows another process.
			new PAJBiz(RadarInstance.EmpresaAtual).GravaVinculos(new VinculosProcesso { Processo = processo, VinculosSuspensoes = vinculosSuspensoesUserControl.Recupera() });
			radarStatusBar.Mensagem = "Vínculos gravados.";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The events belong to the static RadarInstance, so leaving them subscribed would
				// keep calling into this disposed form.
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
				RadarInstance.FechouEmpresa -= OnFechouEmpresa;
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Código gerado pelo Designer

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			radarCommandList = new RadarCommandList(components);
			radarStatusBar = new RadarStatusBar { Name = "radarStatusBar", ShowPanels = true };
			radarCommandList.StatusBar = radarStatusBar;
			processosGrid = new WKGrid { Name = "processosGrid", Dock = DockStyle.Top, Height = 150, TabStop = false };
			processosGrid.Columns.AddRange(new[] {
				new WKGridColumn { MappingName = "CodigoProcesso", Text = "Número", DefaultWidth = 180 },
				new WKGridColumn { MappingName = "DescricaoProcesso", Text = "Descrição", DefaultWidth = 380 },
				new WKGridColumn { MappingName = "IndicativoProcesso", Text = "Tipo", DefaultWidth = 150 } });
			processosGrid.RowSelectionChanged += processosGrid_RowSelectionChanged;
			vinculosSuspensoesUserControl = new VinculosSuspensoesUserControl { Name = "vinculosSuspensoesUserControl", Dock = DockStyle.Fill, Enabled = false };
			okButton = new Button { Name = "okButton", Text = "OK", Size = new Size(75, 23), Location = new Point(795, 6), Anchor = AnchorStyles.Top | AnchorStyles.Right, Enabled = false };
			okButton.Click += okButton_Click;
			botoesPanel = new Panel { Name = "botoesPanel", Dock = DockStyle.Bottom, Height = 36, Width = 880 };
			botoesPanel.Controls.Add(okButton);

			mainMenu = new MainMenu(components);
			mainMenu.MenuItems.Add(new MenuItem("&Arquivo", new[] {
				arquivoAbrirEmpresaMenuItem = Item("&Abrir Empresa...", radarCommandList.AbreEmpresaCommand),
				arquivoFecharEmpresaMenuItem = Item("&Fechar Empresa", radarCommandList.FechaEmpresaCommand),
				new MenuItem("-"),
				arquivoSairMenuItem = Item("Sai&r", radarCommandList.SairCommand) }));

			ClientSize = new Size(880, 560);
			Controls.Add(vinculosSuspensoesUserControl);
			Controls.Add(botoesPanel);
			Controls.Add(processosGrid);
			Controls.Add(radarStatusBar);
			Menu = mainMenu;
			Name = "MainForm";
		}

		#endregion

		private MenuItem Item(string texto, Command comando)
		{
			MenuItem item = new MenuItem(texto);
			radarCommandList.SetCommand(item, comando);
			return item;
		}
	}
}
