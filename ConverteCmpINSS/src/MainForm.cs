/*
 * Windows Forms entry point for the converter. A single menu lets the user pick a company in the
 * Financeiro module and run the INSS compensation conversion on its data file, or exit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using WK;
using ELDETEC.Radar;
using WK.Windows.Forms;
using System.IO;
using WK.Xml;


namespace ConverteCmpINSS
{
	public class MainForm : WK.Windows.Forms.BaseForm
	{
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.MenuItem conversaoMenuItem;
		private System.Windows.Forms.MenuItem sairMenuItem;
		private System.Windows.Forms.MenuItem converterCmpINSSMenuItem;
		private System.Windows.Forms.MenuItem SeparadormenuItem;
		private System.Windows.Forms.Panel panel;
		private System.ComponentModel.IContainer components;

		public MainForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Windows Forms needs the UI thread in a single-threaded apartment.
		/// </summary>
		[STAThread]
		public static void Main(string[] args)
		{
			Application.Run(new MainForm());
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.SeparadormenuItem = new System.Windows.Forms.MenuItem();
			this.converterCmpINSSMenuItem = new System.Windows.Forms.MenuItem();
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
			// converterCmpINSSMenuItem
			// 
			this.converterCmpINSSMenuItem.Index = 0;
			this.converterCmpINSSMenuItem.Text = "&Converter Compensações de INSS";
			this.converterCmpINSSMenuItem.Click += new System.EventHandler(this.converterCmpINSSMenuItem_Click);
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
																							   this.converterCmpINSSMenuItem,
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
			this.panel.Size = new System.Drawing.Size(624, 397);
			this.panel.TabIndex = 0;
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(624, 397);
			this.Controls.Add(this.panel);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this.mainMenu;
			this.MinimumSize = new System.Drawing.Size(632, 424);
			this.Name = "MainForm";
			this.Text = "Conversão de Compensações de INSS - Versão 5.6 do Radar Empresarial";
			this.ResumeLayout(false);

		}
		#endregion

		private void sairMenuItemClick(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void converterCmpINSSMenuItem_Click(object sender, System.EventArgs e)
		{
			AbreEmpresaResult empresa = RadarInterop.AbreEmpresa(Modulo.Financeiro);
			
			// A null result means no company was opened, so nothing is initialised or closed.
			if (empresa == null)
				return;
			
			// Initialisation happens before the try, so FechaEmpresa in the finally runs only
			// after it has succeeded.
			RadarInstance.Inicializa(empresa);
			try
			{

			// When the company has no cmpINSS.xml, the conversion is skipped and no message is
			// shown.
			if(File.Exists(ConversaoCmpINSSV1DataService.LocalArquivo(empresa)))
			{
				ConversaoBaseVersao1Biz conversaoBiz = new ConversaoBaseVersao1Biz(empresa);
				try
				{
					conversaoBiz.FazConversaoCmpINSSV1();
				}
				catch(Exception ex)
				{
					// The new message embeds the full text of the inner exception, including the
					// WKException raised by the conversion.
					throw new WKBizException("Não foi possível efetuar a conversão de Compensações de INSS." + 
						Environment.NewLine + ex.ToString(), ex);
				}
				
				// Reached only when the conversion finished without an exception.
				MessageBox(string.Format("A base {0} foi convertida com sucesso!", empresa.Empresa));
			}
			}
			finally
			{
				RadarInstance.FechaEmpresa();
			}
		}
	}
}
