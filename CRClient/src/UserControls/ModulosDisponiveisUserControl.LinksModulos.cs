/*
 * Builds and refreshes the module list in this control. Each available module with a description
 * becomes a LinkLabel on its own 20 px row of modDispPanel, and one more link after them installs
 * or opens the explorer service. Module links route clicks to
 * OnLinkLabelExecucaoLinkClickedEventHandler. The explorer link carries a StatusWKExplorer so its
 * handler can relabel it after an install. CarregarControles is the entry point and needs
 * ParentUserControl set first, because Usuario is read through it.
 */
namespace CRClient.UserControls
{
	using CRClient.Models;
	using CRClient.Utils;
	using System;
	using System.Diagnostics;
	using System.Drawing;
	using System.Windows.Forms;

	public partial class ModulosDisponiveisUserControl : UserControl
	{
		/// <summary>
		/// Static, so explorer clicks and auto-refresh timer ticks are serialized across every
		/// instance of this control.
		/// </summary>
		private static readonly object _lock = new object();

		/// <summary>
		/// Upper bound in seconds for the auto-refresh interval. OnRemoteProgramDisplayed takes the
		/// smaller of this and Usuario.TimerRefresh before converting to milliseconds.
		/// </summary>
		private static readonly int TEMPO_MAXIMO_SINCRONIZACAO_SEGUNDOS = 3600;

		/// <summary>
		/// The installer calls inside wait for their child processes to exit, so the control does
		/// not respond until they finish.
		/// </summary>
		private void OnLinkLabelExecucaoLinkWKExplorerClickedEventHandler(object sender, LinkLabelLinkClickedEventArgs e)
		{
			LinkLabel linkLabel = (LinkLabel)sender;
			// Disabled for the whole call and re-enabled in finally, even on failure, so repeated
			// clicks cannot start a second install.
			linkLabel.Enabled = false;
			ModulosDisponiveisUserControl.StatusWKExplorer statusExplorer = e.Link.LinkData as ModulosDisponiveisUserControl.StatusWKExplorer;
			try
			{
				// The lock is static, so every instance of this control shares it.
				lock (ModulosDisponiveisUserControl._lock)
				{
					// The returned handler is not kept. The cursor switches to wait here, and only
					// that handler's finalizer sets it back to default.
					Helper.UserControls.CreateWaitCursor();
					// The label changes to "open" only when the installer reports Instalado.
					// Otherwise it keeps offering to install.
					if (Helper.DALDADEXExplorerInstalador.ServicoInstalado())
					{
						Process.Start(global::CR.Common.Helper.CaminhoPadraoCR);
					}
					else if (Helper.DALDADEXExplorerInstalador.Instalar(this.Usuario.Credentials) == global::CR.Common.ConfiguracaoDALDADEXExplorerInstalador.CodigosRetorno.Instalado)
					{
						statusExplorer.LinkLabel.Text = "Abrir ELDETEC Explorer";
					}
				}
			}
			catch (Exception ex)
			{
				Helper.GravaWKLog(ex, "[ERRO] Uma exceção ocorreu ao tentar instalar o serviço DALDADEXExplorer!");
			}
			finally
			{
				linkLabel.Enabled = true;
			}
		}

		private bool DeveHabilitarLinksExecucao()
		{
			return this.Usuario.StatusUsuario == CRClient.Enums.StatusEnum.Ativo && this.Usuario.StatusBase == CRClient.Enums.StatusEnum.Ativo && this.Usuario.StatusContrato == CRClient.Enums.StatusEnum.Ativo;
		}

		private void CarregarModulosDisponiveis()
		{
			// Cleared first so repeated loads replace the links instead of stacking them.
			if (modDispPanel.Controls.Count > 0)
			{
				// Disposing a child removes it from its parent's collection, so the loop walks
				// from the end to keep the indexes valid. Clear then drops anything left.
				for (int j = modDispPanel.Controls.Count - 1; j >= 0; j--)
				{
					modDispPanel.Controls[j].Dispose();
				}
				modDispPanel.Controls.Clear();
			}

			int i = 0;
			// Stays 0 when no module has a description, so the explorer link then lands on row 1
			// (Y = 20).
			int ultimoIndice = 0;
			int count = this.Usuario.ModulosDisponiveis.Count;

			while (i < count)
			{
				AcessoModulo item = this.Usuario.ModulosDisponiveis[i];
				string Modulo = Helper.Enums.GetDescription(item.Modulo);
				// A module with an empty description gets no link, but its row stays reserved
				// because Y uses i.
				if (!string.IsNullOrEmpty(Modulo))
				{
					Point point = new Point();
					LinkLabel linkLabel = new LinkLabel();
					point.X = 6;
					// Rows are 20 px high, so module index 3 sits at Y = 60.
					point.Y = i * 20;
					linkLabel.Height = 20;
					linkLabel.Width = 150;
					linkLabel.Text = Modulo;
					linkLabel.Location = point;
					// Links are enabled only when user, database and contract are all Ativo.
					linkLabel.Enabled = DeveHabilitarLinksExecucao();

					linkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnLinkLabelExecucaoLinkClickedEventHandler);

					// Over the whole text (0, -1): under Mono a link of no length covers none.
					linkLabel.Links.Add(new LinkLabel.Link(0, -1)
					{
						LinkData = item
					});

					modDispPanel.Controls.Add(linkLabel);

					ultimoIndice = i;
				}

				i++;
			}
			// The explorer link goes one row below the last listed module, e.g. index 4 puts it at
			// Y = 100.
			int linhaExplorer = ultimoIndice + 1;
			// Starts the installer process and waits for it to report whether the service exists,
			// so loading blocks until it exits.
			bool explorerInstalado = Helper.DALDADEXExplorerInstalador.ServicoInstalado();
			Point point2 = new Point();
			LinkLabel linkLabel2 = new LinkLabel();
			point2.X = 6;
			point2.Y = linhaExplorer * 20;
			linkLabel2.Height = 20;
			linkLabel2.Width = 150;
			linkLabel2.Text = (explorerInstalado ? "Abrir ELDETEC Explorer" : "Instalar ELDETEC Explorer");
			linkLabel2.Location = point2;
			// Always enabled, whatever the access statuses.
			linkLabel2.Enabled = true;
			linkLabel2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnLinkLabelExecucaoLinkWKExplorerClickedEventHandler);
			ModulosDisponiveisUserControl.StatusWKExplorer instance = new ModulosDisponiveisUserControl.StatusWKExplorer
				{
					EstaInstalado = explorerInstalado,
					LinkLabel = linkLabel2
				};
			linkLabel2.Links.Add(new LinkLabel.Link(0, -1)
			{
				LinkData = instance
			});
			modDispPanel.Controls.Add(linkLabel2);
		}

		internal void CarregarControles()
		{
			this.CarregarModulosDisponiveis();
			// Only the user status decides the notice. Database and contract status do not.
			this.lblAcessoInativo.Visible = this.Usuario.StatusUsuario == CRClient.Enums.StatusEnum.Inativo;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.modDispGroupBox = new System.Windows.Forms.GroupBox();
			this.lblAcessoInativo = new System.Windows.Forms.Label();
			this.modDispPanel = new System.Windows.Forms.Panel();
			this.timerAutoRefresh = new System.Windows.Forms.Timer(this.components);
			this.modDispGroupBox.SuspendLayout();
			base.SuspendLayout();
			// 
			// modDispGroupBox
			// 
			this.modDispGroupBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.modDispGroupBox.Controls.Add(this.lblAcessoInativo);
			this.modDispGroupBox.Controls.Add(this.modDispPanel);
			this.modDispGroupBox.Location = new System.Drawing.Point(1, 3);
			this.modDispGroupBox.Name = "modDispGroupBox";
			this.modDispGroupBox.Size = new System.Drawing.Size(211, 264);
			this.modDispGroupBox.TabIndex = 1;
			this.modDispGroupBox.TabStop = false;
			this.modDispGroupBox.Text = "Módulos Disponíveis";
			// 
			// lblAcessoInativo
			// 
			this.lblAcessoInativo.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblAcessoInativo.Location = new System.Drawing.Point(4, 111);
			this.lblAcessoInativo.Name = "lblAcessoInativo";
			this.lblAcessoInativo.Size = new System.Drawing.Size(193, 43);
			this.lblAcessoInativo.TabIndex = 1;
			this.lblAcessoInativo.Text = "Seu acesso ao ERP está inativo, solicite liberação para o responsável pelos acessos em sua empresa.";
			this.lblAcessoInativo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblAcessoInativo.Visible = false;
			// 
			// modDispPanel
			// 
			this.modDispPanel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.modDispPanel.AutoScroll = true;
			this.modDispPanel.Location = new System.Drawing.Point(3, 23);
			this.modDispPanel.Name = "modDispPanel";
			this.modDispPanel.Size = new System.Drawing.Size(196, 231);
			this.modDispPanel.TabIndex = 0;
			// 
			// timerAutoRefresh
			// 
			this.timerAutoRefresh.Tick += new System.EventHandler(this.OnTimerAutoRefreshTick);
			// 
			// ModulosDisponiveisUserControl
			// 
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.modDispGroupBox);
			base.Name = "ModulosDisponiveisUserControl";
			base.Size = new System.Drawing.Size(217, 270);
			this.modDispGroupBox.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		private sealed class StatusWKExplorer
		{
			public bool EstaInstalado { get; set; }

			public LinkLabel LinkLabel { get; set; }
		}
	}
}
