/*
 * A grid of Afastamento records that adds a "Relatórios..." entry to its context menu when exactly
 * one row is selected. Choosing it builds an AfastamentoFiltro from the selected record's
 * Funcionarios and Inicio, then shows a layout selection dialog offering a Crystal layout and a
 * TextScript layout. Report generation runs on a delegate invoked asynchronously while the UI
 * thread pumps messages. The dialog repeats while ManterFiltroAtivado is set, and a finally block
 * restores the wait cursor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Interop;
using ELDETEC.Radar.Relatorio;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;
using RadarWinApp = ELDETEC.Radar.Windows.RadarWinApp;

namespace DFAfast
{
	public class AfastamentoGrid : WKGrid
	{
		private System.ComponentModel.IContainer components;
        
        public AfastamentoGrid()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}

		protected override void OnContextMenu(ContextMenu menu)
		{            
            // The entry and its separator are added only when one row is selected, and they are
            // inserted before the base handler runs.
            if (GetAfastamentoSelecionado() != null)
            {
                MenuItem relatoriosMenu = new MenuItem("Relatórios...", new EventHandler(relatoriosMenuItem_Click));
                menu.MenuItems.Add(relatoriosMenu);
                menu.MenuItems.Add(new MenuItem("-"));
            }

			base.OnContextMenu(menu);
        }

        private Afastamento GetAfastamentoSelecionado()
        {
            int[] rows = this.GetSelectedRows();
            // Zero or several selected rows give null, as does a single row whose data source is
            // not an Afastamento.
            if (rows.Length == 1)
                return GridControl.GetDataSourceFromRow(rows[0]) as Afastamento;
            return null;
        }

        #region Relatorios
        private void relatoriosMenuItem_Click(object sender, EventArgs e)
        {
            ExibeRelatorios();
        }

        private void ExibeRelatorios()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Afastamento selecionado = GetAfastamentoSelecionado();
                
                // Returning here still runs the outer finally, so the cursor goes back to the
                // default.
                if (selecionado == null)
                    return;

                AfastamentoFiltro filtro = new AfastamentoFiltro();
                filtro.AdicionaFuncionario(selecionado.Funcionarios);
                filtro.DataInicial = selecionado.Inicio;

                // Without a containing form no dialog is shown; when one is shown, it is owned by
                // the application's main form rather than by this grid's form.
                if (this.FindForm() != null)
                {
                    SelecaoLeiauteForm form = new SelecaoLeiauteForm();
                    try
                    {
                    form.Text = "Relatórios de Afastamento";
                    form.AdicionaTipoLeiaute(default(Modulo), "AFA", TipoModelador.Crystal,
                        "Leiaute de Impressão Afastamentos");
                    form.AdicionaTipoLeiaute(default(Modulo), "AFA", TipoModelador.TextScript,
                        "Leiaute de Texto Afastamentos");

                    // Each OK pass generates one report for the first selected layout, and Cancel
                    // breaks out. A consistency exception shows its message, after which the loop
                    // checks ManterFiltroAtivado again.
                    do
                    {
                        try
                        {
                            if (form.ShowDialog(RadarWinApp.Current.MainForm) == DialogResult.OK)
                            {
                                GeraRelatorioAfastamentoEventHandler gerarRelatorios = new GeraRelatorioAfastamentoEventHandler(OnGeraRelatorioAfastamentoDocumentos);
                                // BeginInvoke runs generation on a thread-pool thread, and the
                                // busy loop calls DoEvents so the window keeps responding.
                                // EndInvoke rethrows any exception from the worker, which is how a
                                // WKConsistenciaException reaches the catch below.
                                IAsyncResult result = gerarRelatorios.BeginInvoke(filtro, form.Selecionados[0], null, null);
                                while (result.IsCompleted == false) Application.DoEvents();
                                gerarRelatorios.EndInvoke(result);
                            }
                            else
                                break;
                        }
                        catch (WK.WKConsistenciaException c)
                        {
                            MessageBox.Show(c.Message);
                        }
                    }
                    while (form.ManterFiltroAtivado);
                    }
                    finally
                    {
                        // Disposed once the loop ends, whether by cancel, by ManterFiltroAtivado
                        // being false or by an uncaught exception.
                        form.Dispose();
                    }
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        private static void OnGeraRelatorioAfastamentoDocumentos(AfastamentoFiltro filtro, SelecaoLeiauteForm.LeiauteSelecionado selecionado)
        {
            IGeradorLeiaute geradorLeiaute = null;
            // TextScript layouts use GeradorDocumentos; any other modeler, including Crystal, uses
            // GeradorLeiautes. Both are built from the selected type's Modulo, Funcao and
            // Descricao.
            if (selecionado.TipoLeiaute.TipoModelador == TipoModelador.TextScript)
                geradorLeiaute = new GeradorDocumentos(selecionado.TipoLeiaute.Modulo, selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao);
            else
                geradorLeiaute = new GeradorLeiautes(selecionado.TipoLeiaute.Modulo, selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao);

            DocumentoAfastamentos.Gera(geradorLeiaute, Modulo.Folha, filtro, selecionado.Modelo, true);
        }

		/// <summary>
		///  Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		}
		#endregion
    }
}
