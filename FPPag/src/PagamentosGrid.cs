/*
 * Grid of third-party payments whose context menu offers RPCI report generation for a single
 * selected payment. The menu item opens a layout selection form and generates the document through
 * a delegate run on another thread, while the UI thread pumps messages. It repeats the dialog
 * while the form's ManterFiltroAtivado flag is set. The form is disposed once the loop ends,
 * whether it ends normally or by an exception.
 */
using System;
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Interop;

namespace FPPag
{
    public class PagamentosGrid : WKGrid
    {
        SindicatoEmpregados sindicatoEmpregados;

        public SindicatoEmpregados SindicatoEmpregados
        {
            get { return sindicatoEmpregados; }
            set { sindicatoEmpregados = value; }
        }

        public PagamentosGrid()
            : base()
        {
        }

        protected override void OnContextMenu(ContextMenu menu)
        {
            MenuItem menuItem = new MenuItem("Relatórios...", OnRelatorioRPCIMenuItem);
            menuItem.DefaultItem = true;

            MenuItem menuItem1 = new MenuItem("-");

            menu.MenuItems.Add(menuItem);

            menu.MenuItems.Add(menuItem1);

            // Called after adding the custom items, so the report entry and the separator sit
            // above whatever the base grid adds.
            base.OnContextMenu(menu);
        }

        private PagtoTerceiro GetPagamentoTerceiro()
        {
            int[] rows = GetSelectedRows();
            // Returns null when no row or several rows are selected, or when the row's data source
            // is not a PagtoTerceiro.
            if (rows.Length == 1)
            {
                return GridControl.GetDataSourceFromRow(rows[0]) as PagtoTerceiro;
            }

            return null;
        }

        private delegate void GeraRelatorioRPCIEventHandler(SelecaoLeiauteForm.LeiauteSelecionado leiauteSelecionado, PagtoTerceiro pagtTerceiro);

        private void OnGeraRelatoriosPagamento(SelecaoLeiauteForm.LeiauteSelecionado leiauteSelecionado, PagtoTerceiro pagtoTerceiro)
        {

            DocumentoRPCI.Gera(new GeradorDocumentos(leiauteSelecionado.TipoLeiaute.Modulo,
                leiauteSelecionado.TipoLeiaute.Funcao, leiauteSelecionado.TipoLeiaute.Descricao),
                new[] { pagtoTerceiro },
                leiauteSelecionado.Modelo, false);
        }

        private void OnRelatorioRPCIMenuItem(object sender, EventArgs e)
        {
            var pagamento = GetPagamentoTerceiro();
            if (pagamento == null)
            {
                (FindForm() as BaseForm).MessageBox("Nenhum pagamento foi selecionado.", "Radar Folha", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
            }
            else
            {
                var leiauteSelecionado = new SelecaoLeiauteForm();
                leiauteSelecionado.Text = "Relatórios de Pagamentos";

                // Registers the only layout type offered: module Folha with key RPC.
                leiauteSelecionado.AdicionaTipoLeiaute(ELDETEC.Radar.Modulo.Folha, "RPC", TipoModelador.Default, "Emissão RPCI");

                try
                {
                // Each pass shows the dialog again; cancelling leaves the loop, and after OK it
                // repeats only while ManterFiltroAtivado is true.
                do
                {
                    try
                    {
                        if (leiauteSelecionado.ShowDialog(FindForm()) == DialogResult.OK)
                        {
                            // An OK with no model chosen is reported through the
                            // WKConsistenciaException handler below, and nothing is generated.
                            if (leiauteSelecionado.Selecionados == null || leiauteSelecionado.Selecionados.Length == 0)
                            {
                                throw new WKConsistenciaException("Nenhum modelo para impressão foi selecionado.");
                            }
                            else
                            {
                                var leiauteSelecionadoThread = new GeraRelatorioRPCIEventHandler(OnGeraRelatoriosPagamento);
                                // Only the first selected model is used, and generation runs on a
                                // thread-pool thread.
                                IAsyncResult leiauteSelecionadoAsync = leiauteSelecionadoThread.BeginInvoke(leiauteSelecionado.Selecionados[0], pagamento, null, null);
                                // Loops on DoEvents so the form keeps repainting and handling
                                // input until generation finishes.
                                while (!leiauteSelecionadoAsync.IsCompleted)
                                {
                                    System.Windows.Forms.Application.DoEvents();
                                }

                                // EndInvoke rethrows any exception raised during generation, so a
                                // WKConsistenciaException from it reaches the catch below.
                                leiauteSelecionadoThread.EndInvoke(leiauteSelecionadoAsync);
                            }
                        }
                        else
                        {
                            break;
                        }
                    }
                    catch (WKConsistenciaException exception)
                    {
                        // Consistency errors are shown as information and the loop goes on, so the
                        // user can choose again when ManterFiltroAtivado is set.
                        MessageBox.Show(RadarWinApp.Current.MainForm, exception.Message, "Relatório", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                while (leiauteSelecionado.ManterFiltroAtivado);
                }
                finally
                {
                leiauteSelecionado.Dispose();
                }
            }
        }
    }
}
