using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// The commands of a module's window. SetCommand binds a menu item, button or label to a command:
	/// choosing it runs the command, and while the program is idle each bound item is enabled and
	/// checked as its command's Update says (a label shows the command's Description). The standard
	/// commands act on the RadarDataForm that hosts the list and on its editor, grid and bars.
	/// </summary>
	public class RadarCommandList : Component, ISupportInitialize
	{
		private readonly Dictionary<object, Command> vinculos = new Dictionary<object, Command>();
		private readonly HashSet<object> ligados = new HashSet<object>();
		private readonly List<Command> commands = new List<Command>();
		private Form form;
		private bool iniciando;
		private RadarStatusBar statusBar;

		public RadarCommandList(IContainer container)
		{
			if (container != null)
				container.Add(this);

			AbreEmpresaCommand = Cria("Abre uma empresa", (s, e) => AbreEmpresa(), null);
			FechaEmpresaCommand = Cria("Fecha a empresa aberta", (s, e) => RadarInstance.FechaEmpresa(), ComEmpresa);
			AtualizarCommand = Cria("Atualiza os dados da empresa", (s, e) => RadarWinApp.Current.Atualiza(), ComEmpresa);
			AlteracaoConsultaCommand = Cria("", null, AtualizaAlteracaoConsulta);
			AlteracaoConsultaCommand.UpdateOnly = true;
			IncluirCommand = Cria("Inclui um novo registro", (s, e) => Formulario.Editor.OnInclusao(), PodeIncluir);
			ExcluirCommand = Cria("Exclui o registro selecionado", (s, e) => Formulario.Exclui(), PodeExcluir);
			LimparCommand = Cria("Limpa os campos", (s, e) => Formulario.LimpaCampos(), PodeLimpar);
			SobreCommand = Cria("Exibe informações sobre o programa", (s, e) => Sobre(), null);
			AjudaDoRadarCommand = Cria("Exibe a ajuda do Radar", (s, e) => Ajuda(HelpNavigator.TableOfContents), null);
			ConteudoEIndiceCommand = Cria("Exibe o conteúdo e o índice da ajuda", (s, e) => Ajuda(HelpNavigator.Index), null);
			ExibirBarraFerramentasCommand = Cria("Exibe ou oculta a barra de ferramentas", (s, e) => Alterna(ToolBar), (s, e) => Marca(e, ToolBar));
			ExibirBarraStatusCommand = Cria("Exibe ou oculta a barra de status", (s, e) => Alterna(StatusBar), (s, e) => Marca(e, StatusBar));
			SairCommand = Cria("Fecha o programa", (s, e) => { if (Janela != null) Janela.Close(); }, null);
			FiltroCommand = Cria("Filtra os registros da lista", (s, e) => Filtro(), ComEmpresa);
			CopiarCommand = Cria("Copia o texto selecionado", (s, e) => TextoEmFoco.Copy(), (s, e) => e.Enabled = TextoEmFoco != null && TextoEmFoco.SelectionLength > 0);
			ColarCommand = Cria("Cola o texto da área de transferência", (s, e) => TextoEmFoco.Paste(), (s, e) => e.Enabled = TextoEmFoco != null && !TextoEmFoco.ReadOnly);
			RecortarCommand = Cria("Recorta o texto selecionado", (s, e) => TextoEmFoco.Cut(), (s, e) => e.Enabled = TextoEmFoco != null && !TextoEmFoco.ReadOnly && TextoEmFoco.SelectionLength > 0);
			ImprimirCommand = Cria("Imprime a lista", (s, e) => Imprime(), (s, e) => e.Enabled = RadarInstance.TemEmpresaAberta && Grid != null);
			LocalizarCommand = Cria("Localiza um registro na lista", (s, e) => Localiza(), (s, e) => e.Enabled = RadarInstance.TemEmpresaAberta && Grid != null);
			// The form opens its own properties dialog; the command enables the item with a company open.
			PropriedadesCommand = Cria("Configura o cadastro", null, ComEmpresa);
			// The events of the record shown (a saved one).
			VisualizarEventosCommand = Cria("Exibe os eventos do eSocial do registro", (s, e) => Formulario.VisualizaEventoseSocial(),
				(s, e) => e.Enabled = RadarInstance.TemEmpresaAberta && Editor != null && !Editor.EmInclusao);
			// Runs nothing and is always enabled: for items that only open a submenu.
			EmptyCommand = Cria("", null, null);

			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
			RadarInstance.FechouEmpresa += OnFechouEmpresa;
			Application.Idle += OnIdle;
		}

		public Command AbreEmpresaCommand { get; private set; }
		public Command FechaEmpresaCommand { get; private set; }
		public Command AtualizarCommand { get; private set; }
		public Command AlteracaoConsultaCommand { get; private set; }
		public Command IncluirCommand { get; private set; }
		public Command ExcluirCommand { get; private set; }
		public Command LimparCommand { get; private set; }
		public Command SobreCommand { get; private set; }
		public Command AjudaDoRadarCommand { get; private set; }
		public Command ConteudoEIndiceCommand { get; private set; }
		public Command ExibirBarraFerramentasCommand { get; private set; }
		public Command ExibirBarraStatusCommand { get; private set; }
		public Command SairCommand { get; private set; }
		public Command FiltroCommand { get; private set; }
		public Command CopiarCommand { get; private set; }
		public Command ColarCommand { get; private set; }
		public Command RecortarCommand { get; private set; }
		public Command ImprimirCommand { get; private set; }
		public Command LocalizarCommand { get; private set; }
		public Command EmptyCommand { get; private set; }
		public Command PropriedadesCommand { get; private set; }
		public Command VisualizarEventosCommand { get; private set; }

		/// <summary>The module's own commands (their items are bound with SetCommand).</summary>
		public List<Command> Commands
		{
			get { return commands; }
		}

		/// <summary>The grid whose list ImprimirCommand prints.</summary>
		public WKGrid Grid { get; set; }

		/// <summary>Shows the Description of the menu item being pointed at.</summary>
		public RadarStatusBar StatusBar
		{
			get { return statusBar; }
			set { statusBar = value; }
		}

		public RadarToolBar ToolBar { get; set; }

		/// <summary>The status bar's message once a menu closes.</summary>
		public string IdleStatusBarText { get; set; }

		/// <summary>
		/// Binds componente to comando (null unbinds it). A form passed here is the one the standard
		/// commands act on.
		/// </summary>
		public void SetCommand(object componente, Command comando)
		{
			if (componente == null)
				return;
			Form f = componente as Form;
			if (f != null && f != form)
			{
				form = f;
				form.MenuComplete += (s, e) => MostraMensagem(IdleStatusBarText);
			}

			// A button of the bar then runs the command given here instead of the bar's own.
			ToolBarButton botao = componente as ToolBarButton;
			if (botao != null && ToolBar != null)
				ToolBar.Desvincula(botao);

			if (comando == null)
			{
				vinculos.Remove(componente);
				return;
			}
			// EmptyCommand only puts an item under the list's control: one bound to a command of
			// the module already (FPFunc's Importar and Exportar) keeps it.
			Command atual;
			if (comando == EmptyCommand && vinculos.TryGetValue(componente, out atual) && atual != null)
				return;
			vinculos[componente] = comando;
			if (ligados.Add(componente))
				Liga(componente);
		}

		/// <summary>
		/// Items added to a menu by the grid (its column settings): pointing at one shows its text
		/// in the status bar.
		/// </summary>
		public void SetCommandsGrid(Menu.MenuItemCollection itens)
		{
			foreach (MenuItem item in itens)
			{
				MenuItem atual = item;
				atual.Select += (s, e) => MostraMensagem(atual.Text.Replace("&", ""));
				if (atual.MenuItems.Count > 0)
					SetCommandsGrid(atual.MenuItems);
			}
		}

		public void BeginInit()
		{
			iniciando = true;
		}

		public void EndInit()
		{
			iniciando = false;
		}

		private Form Janela
		{
			get
			{
				if (form != null)
					return form;
				Control[] controles = { Grid, ToolBar, StatusBar };
				foreach (Control controle in controles)
				{
					if (controle != null && controle.FindForm() != null)
						return controle.FindForm();
				}
				return null;
			}
		}

		private RadarDataForm Formulario
		{
			get { return Janela as RadarDataForm; }
		}

		private RegistroEditor Editor
		{
			get { return Formulario != null ? Formulario.Editor : null; }
		}

		/// <summary>The text box that has the focus in the window, if any.</summary>
		private TextBoxBase TextoEmFoco
		{
			get
			{
				Control controle = Janela;
				while (controle is ContainerControl && ((ContainerControl)controle).ActiveControl != null)
					controle = ((ContainerControl)controle).ActiveControl;
				TextBoxBase texto = controle as TextBoxBase;
				return texto != null && texto.Focused ? texto : null;
			}
		}

		private Command Cria(string descricao, EventHandler executa, CommandUpdateEventHandler atualiza)
		{
			Command comando = new Command { Description = descricao, ToolTipText = descricao };
			if (executa != null)
				comando.CommandExecute += executa;
			if (atualiza != null)
				comando.CommandUpdate += atualiza;
			return comando;
		}

		private void Liga(object componente)
		{
			MenuItem item = componente as MenuItem;
			if (item != null)
			{
				item.Click += (s, e) => Executa(item);
				item.Select += (s, e) =>
				{
					Command comando;
					if (vinculos.TryGetValue(item, out comando))
						MostraMensagem(comando.Description);
				};
				return;
			}
			Control controle = componente as Control;
			if (controle != null && !(controle is Label))
				controle.Click += (s, e) => Executa(controle);
		}

		internal void Executa(object componente)
		{
			Command comando;
			if (vinculos.TryGetValue(componente, out comando))
				comando.Execute(componente);
		}

		private void MostraMensagem(string texto)
		{
			if (statusBar != null)
				statusBar.Mensagem = texto;
		}

		/// <summary>Brings every bound item in step with its command.</summary>
		private void OnIdle(object sender, EventArgs e)
		{
			if (iniciando)
				return;
			foreach (KeyValuePair<object, Command> vinculo in vinculos)
			{
				CommandUpdateEventArgs estado = vinculo.Value.Update();
				MenuItem item = vinculo.Key as MenuItem;
				if (item != null)
				{
					if (item.Enabled != estado.Enabled)
						item.Enabled = estado.Enabled;
					if (vinculo.Value.TemAtualizacao && item.Checked != estado.Checked)
						item.Checked = estado.Checked;
					continue;
				}
				ToolBarButton botao = vinculo.Key as ToolBarButton;
				if (botao != null)
				{
					if (botao.Enabled != estado.Enabled)
						botao.Enabled = estado.Enabled;
					if (vinculo.Value.TemAtualizacao && botao.Pushed != estado.Checked)
						botao.Pushed = estado.Checked;
					// A button that has no tip of its own shows its command's.
					if (string.IsNullOrEmpty(botao.ToolTipText) && !string.IsNullOrEmpty(vinculo.Value.ToolTipText))
						botao.ToolTipText = vinculo.Value.ToolTipText;
					continue;
				}
				Label rotulo = vinculo.Key as Label;
				if (rotulo != null)
				{
					if (vinculo.Value.Description != null && rotulo.Text != vinculo.Value.Description)
						rotulo.Text = vinculo.Value.Description;
					continue;
				}
				Control controle = vinculo.Key as Control;
				if (controle != null && controle.Enabled != estado.Enabled)
					controle.Enabled = estado.Enabled;
			}
			if (ToolBar != null)
				ToolBar.AtualizaBotoes();
		}

		/// <summary>For a module's own command that needs a company open.</summary>
		public static void TemEmpresaAbertaCommandUpdate(object sender, CommandUpdateEventArgs e)
		{
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}

		private void ComEmpresa(object sender, CommandUpdateEventArgs e)
		{
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}

		private void PodeIncluir(object sender, CommandUpdateEventArgs e)
		{
			e.Enabled = RadarInstance.TemEmpresaAberta && Editor != null && Formulario.PodeIncluirRegistros();
		}

		private void PodeExcluir(object sender, CommandUpdateEventArgs e)
		{
			e.Enabled = RadarInstance.TemEmpresaAberta && Editor != null && !Editor.EmInclusao && Formulario.PodeIncluirRegistros();
		}

		private void PodeLimpar(object sender, CommandUpdateEventArgs e)
		{
			e.Enabled = RadarInstance.TemEmpresaAberta && Formulario != null;
		}

		/// <summary>The label shows whether the record is being included, changed or only consulted.</summary>
		private void AtualizaAlteracaoConsulta(object sender, CommandUpdateEventArgs e)
		{
			string texto = "";
			if (RadarInstance.TemEmpresaAberta && Editor != null)
			{
				if (!Formulario.PodeIncluirRegistros())
					texto = "Consulta";
				else
					texto = Editor.EmInclusao ? "Inclusão" : "Alteração";
			}
			AlteracaoConsultaCommand.Description = texto;
			e.Enabled = false;
		}

		private static void Alterna(Control barra)
		{
			if (barra != null)
				barra.Visible = !barra.Visible;
		}

		private static void Marca(CommandUpdateEventArgs e, Control barra)
		{
			e.Enabled = barra != null;
			e.Checked = barra != null && barra.Visible;
		}

		private void AbreEmpresa()
		{
			using (AbreEmpresaForm dialogo = new AbreEmpresaForm())
			{
				dialogo.ShowDialog(Janela);
			}
		}

		private void Sobre()
		{
			using (SobreForm dialogo = new SobreForm())
			{
				dialogo.ShowDialog(Janela);
			}
		}

		/// <summary>The help file ships as Ajuda/Radar.chm beside the program.</summary>
		private void Ajuda(HelpNavigator navegacao)
		{
			string arquivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Ajuda", "Radar.chm");
			if (!File.Exists(arquivo))
			{
				System.Windows.Forms.MessageBox.Show(Janela, "O arquivo de ajuda não foi encontrado: " + arquivo, WinApp.Current.Titulo,
					MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			Help.ShowHelp(Janela, arquivo, navegacao);
		}

		private void Filtro()
		{
			Form filtro = Formulario != null ? Formulario.GetFiltroForm() : null;
			if (filtro == null)
			{
				System.Windows.Forms.MessageBox.Show(Janela, "Esta lista não possui filtro.", WinApp.Current.Titulo,
					MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			filtro.ShowDialog(Janela);
		}

		/// <summary>
		/// Asks for a text and chooses the next row after the one chosen (from the top again at the
		/// end) that shows it in a visible cell, case ignored, as if the user had chosen it.
		/// </summary>
		private void Localiza()
		{
			string texto;
			using (LocalizarForm dialogo = new LocalizarForm())
			{
				if (dialogo.ShowDialog(Janela) != DialogResult.OK || dialogo.Texto.Trim().Length == 0)
					return;
				texto = dialogo.Texto.Trim().ToUpperInvariant();
			}
			DataGridViewRowCollection linhas = Grid.GridControl.Rows;
			int[] escolhidas = Grid.GetSelectedRows();
			int inicio = escolhidas.Length > 0 ? escolhidas[0] : 0;
			for (int i = 1; i <= linhas.Count; i++)
			{
				DataGridViewRow linha = linhas[(inicio + i - 1) % linhas.Count];
				foreach (DataGridViewCell celula in linha.Cells)
				{
					if (celula.Visible && Convert.ToString(celula.FormattedValue).ToUpperInvariant().Contains(texto))
					{
						Grid.SetSelectedRows(linha.Index + 1);
						return;
					}
				}
			}
			System.Windows.Forms.MessageBox.Show(Janela, "Nenhum registro da lista contém \"" + texto + "\".", WinApp.Current.Titulo,
				MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void Imprime()
		{
			string titulo = Janela != null ? Janela.Text : WinApp.Current.Titulo;
			ImpressaoLista.Visualiza(Grid, titulo, Janela);
		}

		/// <summary>
		/// The grid shows the records of its editor, loaded by now for the company (a form may
		/// give it another list afterwards).
		/// </summary>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			if (Grid != null && !Grid.IsDisposed && Grid.Editor != null && Grid.Editor.DataSource is IList)
			{
				// An editor whose list is an array (a new one at each change) is read afresh at each load.
				Grid.DataSource = Grid.Editor.DataSource is Array ? null : (IList)Grid.Editor.DataSource;
				Grid.Reload();
				// Again once every handler of the company has run: an editor that loads its list in
				// its own handler, made after this one, has it by then.
				if (Grid.IsHandleCreated)
				{
					WKGrid grid = Grid;
					grid.BeginInvoke(new Action(() =>
					{
						if (!grid.IsDisposed)
							grid.Reload();
					}));
				}
			}
		}

		/// <summary>A closed company leaves nothing in the list.</summary>
		private void OnFechouEmpresa(object sender, EmpresaEventArgs e)
		{
			if (Grid != null && !Grid.IsDisposed)
			{
				Grid.DataSource = new ArrayList();
				Grid.Reload();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				Application.Idle -= OnIdle;
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
				RadarInstance.FechouEmpresa -= OnFechouEmpresa;
			}
			base.Dispose(disposing);
		}
	}
}
