/*
 * Builds a window that runs payroll recalculation jobs over the marked companies, or over the open
 * company when none is marked. Each button handler passes a lambda to Executa, which checks the
 * inputs and runs the job inside a WaitForm. Executa then reports the result in a message box and,
 * on success, in the status bar. The per-company overload of Executa always requires a valid
 * competência range. The RAIS check uses the other overload: it skips the range check and sends
 * every company in one call.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK;
using WK.Windows.Forms;

namespace FPRecalculaAcumuladores
{
	/// <summary>
	/// The window of the recalculations: the companies (the open one when none is marked), the
	/// competência range and one button per job of RecalculaDataService, each with its own
	/// choices; a job runs in a WaitForm that shows the service's progress and ends with a message
	/// of success or of the error.
	/// </summary>
	internal sealed class MainForm : RadarDataForm
	{
		private System.ComponentModel.IContainer components;

		private RadarCommandList radarCommandList;

		private RadarStatusBar radarStatusBar;

		private EmpresasFiliaisTreeView empresasTreeView;

		private Panel dadosPanel;

		private CompetenciaTextBox competenciaInicialTextBox, competenciaFinalTextBox;

		private TipoFolhaComboBox tipoFolhaComboBox;

		private CheckedListBox tiposInformacaoListBox, tiposAcumuladorListBox;

		private TextBox anoBaseTextBox, caminhoTextBox;

		private Button recalculaFolhaInfoButton, recalculaCentroCustoButton, recalculaAcumuladoresButton, consisteValoresRaisButton;

		private MainMenu mainMenu;

		private MenuItem arquivoAbrirEmpresaMenuItem, arquivoFecharEmpresaMenuItem, arquivoSairMenuItem;

		public MainForm()
		{
			InitializeComponent();
		}

		/// <summary>The companies marked, or the open one.</summary>
		private AbreEmpresaResult[] Empresas()
		{
			AbreEmpresaResult[] empresas = empresasTreeView.GetEmpresasMarcadas();
			// An empty marked set falls back to the open company. Executa checks that a company is
			// open before it calls this.
			return empresas.Length > 0 ? empresas : new[] { RadarInstance.EmpresaAtual };
		}

		private T[] Marcados<T>(CheckedListBox lista)
		{
			// An empty array is returned when nothing is checked. The cast holds because Lista
			// fills the list with values of the enum type.
			return lista.CheckedItems.Cast<T>().ToArray();
		}

		/// <summary>Runs the job of each company in a WaitForm, in the competência range, and tells how it ended.</summary>
		private void Executa(string acao, Action<AbreEmpresaResult, WaitForm> job)
		{
			// Every company runs in sequence inside one WaitForm. The first exception ends the
			// loop, so the companies after it are not run.
			Executa(acao, true, waitForm =>
			{
				foreach (AbreEmpresaResult empresa in Empresas())
					job(empresa, waitForm);
			});
		}

		private void Executa(string acao, bool porCompetencia, Action<WaitForm> job)
		{
			// This check applies to the RAIS job too, even though that job does not use the range.
			if (!RadarInstance.TemEmpresaAberta)
			{
				MessageBox("Nenhuma empresa aberta.", acao, MessageBoxIcon.Warning);
				return;
			}
			Competencia inicial = competenciaInicialTextBox.Competencia, final = competenciaFinalTextBox.Competencia;
			// Competencia.MinValue counts as not filled in. Equal initial and final values pass,
			// and give a range of a single competência.
			if (porCompetencia && (inicial == Competencia.MinValue || final == Competencia.MinValue || final < inicial))
			{
				MessageBox("Informe as competências inicial e final (a final não anterior à inicial).", acao, MessageBoxIcon.Warning);
				return;
			}
			try
			{
				// The using block disposes the WaitForm before any message box is shown, even when
				// the job throws.
				using (WaitForm waitForm = new WaitForm(this))
					job(waitForm);
			}
			catch (Exception ex)
			{
				MessageBox(acao + " não foi concluído:" + Environment.NewLine + ex.Message, acao, MessageBoxIcon.Error);
				// Returning here skips the success status and the success message.
				return;
			}
			radarStatusBar.Mensagem = acao + " concluído.";
			MessageBox(acao + " concluído com sucesso.", acao, MessageBoxIcon.Information);
		}

		private void recalculaFolhaInfoButton_Click(object sender, EventArgs e)
		{
			// A new service instance is created for each company. The competências are read again
			// inside the job.
			Executa("Recalcular Informações da Folha", (empresa, waitForm) =>
				new RecalculaDataService().RecalculaFolhaInfo(empresa, competenciaInicialTextBox.Competencia, competenciaFinalTextBox.Competencia, tipoFolhaComboBox.TipoFolhaSelecionado, waitForm));
		}

		private void recalculaCentroCustoButton_Click(object sender, EventArgs e)
		{
			Executa("Recalcular Centro de Custo", (empresa, waitForm) =>
				new RecalculaDataService().RecalculaCentroCusto(empresa, competenciaInicialTextBox.Competencia, competenciaFinalTextBox.Competencia, Marcados<TipoInformacao>(tiposInformacaoListBox), waitForm));
		}

		private void recalculaAcumuladoresButton_Click(object sender, EventArgs e)
		{
			Executa("Recalcular Acumuladores", (empresa, waitForm) =>
				new RecalculaDataService().RecalculaAcumuladores(empresa, competenciaInicialTextBox.Competencia, competenciaFinalTextBox.Competencia, Marcados<TipoAcumulador>(tiposAcumuladorListBox), waitForm));
		}

		/// <summary>The RAIS of the base year, of every company at once, against the payroll; the differences in raisdif.txt beside the path.</summary>
		private void consisteValoresRaisButton_Click(object sender, EventArgs e)
		{
			ushort anoBase;
			// The path needs only an existing parent folder. A relative path is resolved against
			// the current directory, so "saida\rais.txt" needs a "saida" folder there.
			if (!ushort.TryParse(anoBaseTextBox.Text, out anoBase) || anoBase < 1900 || string.IsNullOrWhiteSpace(caminhoTextBox.Text) || !System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(caminhoTextBox.Text))))
			{
				MessageBox("Informe o ano base e um caminho numa pasta existente.", "Consistir Valores RAIS", MessageBoxIcon.Warning);
				return;
			}
			// DataEnvio is set to the first of January of the base year. For base year 2020, that
			// is 1 January 2020.
			Rais rais = new Rais { AnoBase = anoBase, TipoRais = TipoRais.Normal, DataEnvio = new DateTime(anoBase, 1, 1) };
			Executa("Consistir Valores RAIS", false, waitForm => new RecalculaDataService().ConsisteValoresRais(rais, Empresas(), caminhoTextBox.Text, waitForm));
		}

		protected override void Dispose(bool disposing)
		{
			// This releases the container that owns the command list and the main menu.
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Código gerado pelo Designer

		/// <summary>
		/// The Controls.Add order matters for docking. Controls added later dock first, so the
		/// panel added first fills whatever space the tree and the status bar leave.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			radarCommandList = new RadarCommandList(components);
			radarStatusBar = new RadarStatusBar { Name = "radarStatusBar", ShowPanels = true };
			radarCommandList.StatusBar = radarStatusBar;
			empresasTreeView = new EmpresasFiliaisTreeView { Name = "empresasTreeView", Dock = DockStyle.Left, Width = 220, CheckBoxes = true, OcultarFiliais = true };
			dadosPanel = new Panel { Name = "dadosPanel", Dock = DockStyle.Fill, AutoScroll = true };
			competenciaInicialTextBox = new CompetenciaTextBox { Name = "competenciaInicialTextBox" };
			competenciaFinalTextBox = new CompetenciaTextBox { Name = "competenciaFinalTextBox" };
			Coloca(competenciaInicialTextBox, "Competência inicial:", 12, 70);
			Coloca(competenciaFinalTextBox, "Competência final:", 38, 70);

			tipoFolhaComboBox = new TipoFolhaComboBox { Name = "tipoFolhaComboBox" };
			Coloca(tipoFolhaComboBox, "Tipo de folha:", 76, 180);
			recalculaFolhaInfoButton = Botao("recalculaFolhaInfoButton", "Recalcular Informações da Folha", 76, recalculaFolhaInfoButton_Click);

			tiposInformacaoListBox = Lista("tiposInformacaoListBox", typeof(TipoInformacao), 112, 40);
			recalculaCentroCustoButton = Botao("recalculaCentroCustoButton", "Recalcular Centro de Custo", 112, recalculaCentroCustoButton_Click);

			tiposAcumuladorListBox = Lista("tiposAcumuladorListBox", typeof(TipoAcumulador), 164, 120);
			recalculaAcumuladoresButton = Botao("recalculaAcumuladoresButton", "Recalcular Acumuladores", 164, recalculaAcumuladoresButton_Click);

			anoBaseTextBox = new TextBox { Name = "anoBaseTextBox", MaxLength = 4 };
			Coloca(anoBaseTextBox, "Ano base da RAIS:", 298, 50);
			caminhoTextBox = new TextBox { Name = "caminhoTextBox" };
			Coloca(caminhoTextBox, "Arquivo da RAIS:", 324, 240);
			consisteValoresRaisButton = Botao("consisteValoresRaisButton", "Consistir Valores RAIS", 324, consisteValoresRaisButton_Click);

			mainMenu = new MainMenu(components);
			mainMenu.MenuItems.Add(new MenuItem("&Arquivo", new[] {
				arquivoAbrirEmpresaMenuItem = Item("&Abrir Empresa...", radarCommandList.AbreEmpresaCommand),
				arquivoFecharEmpresaMenuItem = Item("&Fechar Empresa", radarCommandList.FechaEmpresaCommand),
				new MenuItem("-"),
				arquivoSairMenuItem = Item("Sai&r", radarCommandList.SairCommand) }));

			ClientSize = new Size(820, 400);
			Controls.Add(dadosPanel);
			Controls.Add(empresasTreeView);
			Controls.Add(radarStatusBar);
			Menu = mainMenu;
			Name = "MainForm";
		}

		#endregion

		private void Coloca(Control controle, string rotulo, int topo, int largura)
		{
			// The label sits at x 12, three pixels lower than the control so the two line up.
			// Every control starts at x 130.
			dadosPanel.Controls.Add(new Label { Text = rotulo, Location = new Point(12, topo + 3), AutoSize = true });
			controle.Location = new Point(130, topo);
			controle.Width = largura;
			dadosPanel.Controls.Add(controle);
		}

		/// <summary>A list of the values of the enum to check, shown by their descriptions.</summary>
		private CheckedListBox Lista(string nome, Type tipo, int topo, int altura)
		{
			CheckedListBox lista = new CheckedListBox { Name = nome, CheckOnClick = true, Height = altura, FormattingEnabled = true };
			// The Format handler shows each enum value by its description, while the items stay
			// the enum values themselves.
			lista.Format += (s, e) => e.Value = EnumHelper.GetDescricao((Enum)e.ListItem);
			foreach (object valor in Enum.GetValues(tipo))
				if (Convert.ToInt32(valor) != 0 || tipo == typeof(TipoInformacao))
					lista.Items.Add(valor);
			Coloca(lista, "", topo, 240);
			return lista;
		}

		private Button Botao(string nome, string texto, int topo, EventHandler clique)
		{
			// Each button goes at x 390 on the same row as its inputs.
			Button botao = new Button { Name = nome, Text = texto, Location = new Point(390, topo), Size = new Size(210, 23) };
			botao.Click += clique;
			dadosPanel.Controls.Add(botao);
			return botao;
		}

		private MenuItem Item(string texto, Command comando)
		{
			MenuItem item = new MenuItem(texto);
			// The command list binds the item to the command, so a click runs that command.
			radarCommandList.SetCommand(item, comando);
			return item;
		}
	}
}
