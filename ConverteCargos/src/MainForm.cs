/*
 * Hosts the Windows Forms main window whose menu drives the cargo conversion. Converter Cargos
 * opens a company through RadarInterop for the Folha module, initializes RadarInstance with it and
 * gets a file path from ConversaoCargoV1DataService. When that file is absent,
 * ConversaoBaseVersao1Biz converts; on success the user is told and the company is closed.
 */
namespace ConverteCargos
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
    using WK.Windows.Forms;

	public class MainForm : BaseForm
	{
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.MenuItem conversaoMenuItem;
		private System.Windows.Forms.MenuItem sairMenuItem;
		private System.Windows.Forms.MenuItem converterCargosMenuItem;
		private System.Windows.Forms.MenuItem SeparadormenuItem;
		private System.Windows.Forms.Panel panel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public MainForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		public static void Main(string[] args)
		{
			Application.Run(new MainForm());
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (MainForm));
			this.SeparadormenuItem = new System.Windows.Forms.MenuItem();
			this.converterCargosMenuItem = new System.Windows.Forms.MenuItem();
			this.sairMenuItem = new System.Windows.Forms.MenuItem();
			this.conversaoMenuItem = new System.Windows.Forms.MenuItem();
			this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
			this.panel = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// SeparadormenuItem
			// 
			this.SeparadormenuItem.Index = 1;
			this.SeparadormenuItem.Text = "-";
			// 
			// converterCargosMenuItem
			// 
			this.converterCargosMenuItem.Index = 0;
			this.converterCargosMenuItem.Text = "&Converter Cargos";
			this.converterCargosMenuItem.Click += new System.EventHandler(this.converterCargosMenuItem_Click);
			// 
			// sairMenuItem
			// 
			this.sairMenuItem.Index = 2;
			this.sairMenuItem.Text = "&Sair";
			this.sairMenuItem.Click += new System.EventHandler(this.sairMenuItemClick);
			// 
			// conversaoMenuItem
			// 
			this.conversaoMenuItem.Index = 0;
			this.conversaoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.converterCargosMenuItem,
																						  this.SeparadormenuItem,
																						  this.sairMenuItem});
			this.conversaoMenuItem.Text = "&Conversão";
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.conversaoMenuItem});
			// 
			// panel
			// 
			this.panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel.Location = new System.Drawing.Point(0, 0);
			this.panel.Name = "panel";
			this.panel.Size = new System.Drawing.Size(616, 388);
			this.panel.TabIndex = 0;
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(616, 388);
			this.Controls.Add(this.panel);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this.mainMenu;
			this.MinimumSize = new System.Drawing.Size(632, 424);
			this.Name = "MainForm";
			this.Text = "Conversão de Cargos - Versão 5.6 do Radar Empresarial";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Closing the form passed to Application.Run ends the message loop and so the program.
		/// </summary>
		private void sairMenuItemClick(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void converterCargosMenuItem_Click(object sender, System.EventArgs e)
		{
			ELDETEC.Radar.AbreEmpresaResult abreEmpresaResult = ELDETEC.Radar.RadarInterop.AbreEmpresa(ELDETEC.Radar.Modulo.Folha);
			// A null result means no company was opened, so the handler leaves without
			// initializing or closing anything.
			if(abreEmpresaResult == null)
			{
				return;
			}

			ELDETEC.Radar.RadarInstance.Inicializa(abreEmpresaResult);

			string arquivoV1 = ConversaoCargoV1DataService.LocalArquivo(abreEmpresaResult);
			// An existing file is taken as an earlier conversion, so conversion is skipped and
			// only reported.
			if(!System.IO.File.Exists(arquivoV1))
			{
				ConversaoBaseVersao1Biz conversaoBaseVersao1Biz = new ConversaoBaseVersao1Biz(abreEmpresaResult);
				try
				{
					conversaoBaseVersao1Biz.FazConversaoCargosV1();
				}
				catch (System.Exception exception)
				{
					// The throw below skips the closing call at the end, so the company is closed
					// here before the error is wrapped.
					ELDETEC.Radar.RadarInstance.FechaEmpresa();
					throw new WK.WKBizException("Não foi possível efetuar a conversão de Cargos." + System.Environment.NewLine
						+ exception.ToString(), exception);
				}
				this.MessageBox(string.Format("A base {0} foi convertida com sucesso!", abreEmpresaResult.Empresa));
			}
			else
			{
				this.MessageBox(string.Format("A base {0} já está convertida!", abreEmpresaResult.Empresa));
			}

			// Reached only when no exception escapes; a failed conversion closes the company in its catch.
			ELDETEC.Radar.RadarInstance.FechaEmpresa();
		}

	}
}
