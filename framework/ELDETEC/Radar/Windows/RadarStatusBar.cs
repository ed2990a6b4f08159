using System;
using System.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// The status bar of a module: a message panel (command help, last action), the filter mark and
	/// the open company and user.
	/// </summary>
	public class RadarStatusBar : StatusBar
	{
		private readonly StatusBarPanel mensagemPanel = new StatusBarPanel();
		private readonly StatusBarPanel filtroPanel = new StatusBarPanel();
		private readonly StatusBarPanel empresaPanel = new StatusBarPanel();
		private readonly StatusBarPanel usuarioPanel = new StatusBarPanel();
		private bool exibirFiltro;

		public RadarStatusBar()
		{
			mensagemPanel.AutoSize = StatusBarPanelAutoSize.Spring;
			filtroPanel.AutoSize = StatusBarPanelAutoSize.Contents;
			filtroPanel.MinWidth = 10;
			empresaPanel.AutoSize = StatusBarPanelAutoSize.Contents;
			usuarioPanel.AutoSize = StatusBarPanelAutoSize.Contents;
			Panels.AddRange(new StatusBarPanel[] { mensagemPanel, filtroPanel, empresaPanel, usuarioPanel });

			RadarInstance.AbriuEmpresa += OnAbriuEmpresa;
			RadarInstance.FechouEmpresa += OnFechouEmpresa;
			MostraEmpresa(RadarInstance.EmpresaAtual);
		}

		/// <summary>Marks that the list shown is filtered.</summary>
		public bool ExibirFiltro
		{
			get { return exibirFiltro; }
			set
			{
				exibirFiltro = value;
				filtroPanel.Text = value ? "Filtro ativo" : "";
			}
		}

		private CorSemaforo corSemaforo = CorSemaforo.Verde;

		/// <summary>The light of the message panel: red while the editor saves, green when it is free.</summary>
		public CorSemaforo CorSemaforo
		{
			get { return corSemaforo; }
			set
			{
				corSemaforo = value;
				mensagemPanel.ToolTipText = value == CorSemaforo.Vermelho ? "Processando" : "";
			}
		}

		/// <summary>The text of the message panel.</summary>
		public string Mensagem
		{
			get { return mensagemPanel.Text; }
			set
			{
				mensagemPanel.Text = value ?? "";
				if (!ShowPanels)
					Text = mensagemPanel.Text;
			}
		}

		private void OnAbriuEmpresa(object sender, EmpresaEventArgs e)
		{
			MostraEmpresa(e.Empresa);
		}

		private void OnFechouEmpresa(object sender, EmpresaEventArgs e)
		{
			MostraEmpresa(null);
			ExibirFiltro = false;
		}

		private void MostraEmpresa(AbreEmpresaResult empresa)
		{
			empresaPanel.Text = empresa != null ? "Empresa: " + empresa : "Nenhuma empresa aberta";
			usuarioPanel.Text = empresa != null ? "Usuário: " + empresa.Usuario : "";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				RadarInstance.AbriuEmpresa -= OnAbriuEmpresa;
				RadarInstance.FechouEmpresa -= OnFechouEmpresa;
			}
			base.Dispose(disposing);
		}
	}
}
