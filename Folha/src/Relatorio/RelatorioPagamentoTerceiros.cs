/*
 * Lets the user configure and generate the third-party payments report from the main window.
 * FazRelatorio first asks for report settings, then shows a layout and filter selection dialog.
 * Only if both steps are confirmed does it run OnGeraRelatorioPagamentoTerceiros through an
 * asynchronous delegate call, pumping UI messages until that call finishes. The worker receives
 * only the configurator result and the chosen filter, and uses them to build the document for the
 * current company and display it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Windows;

using RadarInstance = ELDETEC.Radar.RadarInstance;

namespace Folha.Relatorio
{
	/// <summary>
	/// Summary description for RelatorioPagamentoTerceiros.
	/// </summary>
	public sealed class RelatorioPagamentoTerceiros : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private const string TITULO = "Relação de Pagamentos";

		#region Delegates
		/// <summary>
		/// Signature used with BeginInvoke and EndInvoke so that report generation runs off the UI
		/// thread with the configurator result and filter as its arguments.
		/// </summary>
		private delegate void GeraRelatorioEventHandler(ExibeConfiguradorResult configurador, PagtoTerceiroFiltro filtro);
		#endregion

		public RelatorioPagamentoTerceiros()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
	
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(536, 286);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RelatorioPagamentoTerceiros";
			this.Text = TITULO;
		}
		#endregion

		/// <summary>
		/// The titulo argument labels the settings step and the selection dialog, while the layout
		/// type is always registered under the fixed TITULO.
		/// </summary>
		public static void FazRelatorio(string titulo)
		{
			Form form = (((WinApp)RadarWinApp.Current).MainForm as Form);
			form.Cursor = Cursors.WaitCursor;
			try
			{
				// When GerarRelatorio is false, nothing else runs, and the finally block still
				// restores the cursor.
				ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "RPT", titulo, TipoDataRelatorio.Todos);
				if (configurador.GerarRelatorio)
				{
					try
					{
						Folha.Relatorio.WinForms.SelecaoLeiautePagamentoTerceirosForm selec = new Folha.Relatorio.WinForms.SelecaoLeiautePagamentoTerceirosForm();
						selec.Text = titulo;
						selec.AdicionaTipoLeiaute(Modulo.Folha, "RPT", TipoModelador.ListaTabular, TITULO);
						if (selec.ShowDialog(form) == DialogResult.OK)
						{
							GeraRelatorioEventHandler handler = new GeraRelatorioEventHandler(OnGeraRelatorioPagamentoTerceiros);
							// selec.Filtro is read here, before the dialog is disposed on the next
							// line.
							IAsyncResult ar = handler.BeginInvoke(configurador, selec.Filtro, null, null);

							selec.Dispose();
							// Loops while pumping window messages, so the main window keeps
							// repainting until generation completes.
							while (!ar.IsCompleted)
							{
								Application.DoEvents();
							}
							// EndInvoke rethrows any exception raised by the worker, so that
							// exception reaches the catch clauses below.
							handler.EndInvoke(ar);
						}
						else
						{
							selec.Dispose();
							return;
						}
					}
					catch (WK.WKException)
					{
						// WK exceptions pass through unchanged, and any other exception is wrapped
						// with a user-facing message that keeps the original as its inner
						// exception.
						throw;
					}
					catch (Exception ex)
					{
						throw new WKBizException("Não foi possível emitir o relatório de pagamentos de terceiros.", ex);
					}
				}
			}
			finally
			{
				form.Cursor = Cursors.Default;
			}
		}

		private static void OnGeraRelatorioPagamentoTerceiros(ExibeConfiguradorResult configurador, PagtoTerceiroFiltro filtro)
		{
			DocumentoPagamentoTerceiros doc = new DocumentoPagamentoTerceiros(filtro);
			RadarWinApp.ExibeRelatoriosWKRel(RadarInstance.EmpresaAtual, doc, configurador, null);
		}
	
	}
}
