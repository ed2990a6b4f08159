/*
 * Adds a report action to the context menu of a grid of notice records and colours cancelled or
 * deleted rows dark red. The menu action only appears when exactly one non-cancelled record is
 * selected. It opens a layout-selection dialog and generates the chosen document for that record's
 * employee on a background delegate, pumping UI messages until generation finishes. The dialog can
 * reopen for further reports as long as its ManterFiltroAtivado flag stays set.
 */
using System;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Interop;

namespace FPAviso
{
    public class AvisoWKGrid : WK.Windows.Forms.WKGrid
    {
        #region Propriedades
        #endregion

        #region Construtores            
        #endregion

        #region Metodos

        /// <summary>
        /// Custom items are added before base.OnContextMenu runs, followed by a "-" separator item.
        /// </summary>
        protected override void OnContextMenu(ContextMenu menu)
        {
            // Caso esteja apenas um aviso prévio selecionado e ele NÃO esteja cancelado, adiciona o menu de relatórios.
            AvisoPrevio aviso = GetAvisoSelecionado();
            // The null-conditional comparison is false when nothing usable is selected, so a null
            // result hides the menu just like a cancelled record.
            if (aviso?.Cancelado == false)
            {
                MenuItem relatorioMenuItem = new MenuItem("Relatórios...", new EventHandler(relatoriosMenuItem_Click));

                menu.MenuItems.Add(relatorioMenuItem);
                menu.MenuItems.Add(new MenuItem("-"));
            }

            base.OnContextMenu(menu);
        }

        /// <summary>
        /// Returns null when zero or several rows are selected, or when the single row's data
        /// source is not an AvisoPrevio.
        /// </summary>
        private AvisoPrevio GetAvisoSelecionado()
        {
            int[] rowIndex = base.GetSelectedRows();

            if (rowIndex.Length == 1)
                return base.GridControl.GetDataSourceFromRow(rowIndex[0]) as AvisoPrevio;

            return null;
        }

        /// <summary>
        /// The finally block restores the default cursor on every exit, including the early return
        /// and rethrown exceptions.
        /// </summary>
        private void relatoriosMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                AvisoPrevio aviso = this.GetAvisoSelecionado();
                // The selection is read again because it may have changed since the menu was
                // built.
                if (aviso == null) return;

                const string SIGLA_FUNCAO = "APF";
                using (SelecaoLeiauteAvisoPrevioForm selecionarLeiaute = new SelecaoLeiauteAvisoPrevioForm(false, true, SIGLA_FUNCAO))
                {
                    selecionarLeiaute.Text = "Relatórios de Aviso Prévio";
                    selecionarLeiaute.AdicionaTipoLeiaute();

                    // Cancelling the dialog breaks out of the loop; otherwise it repeats while
                    // ManterFiltroAtivado is true, so several reports can be produced in one
                    // session.
                    do
                    {
                        try
                        {
                            if (selecionarLeiaute.ShowDialog(this.FindForm()) == DialogResult.OK)
                            {
                                GeraRelatorioAvisoEventHandler gera = new GeraRelatorioAvisoEventHandler(OnGeraRelatorioAvisoPrevio);
                                FiltroDocumentoAvisoPrevio filtro = new FiltroDocumentoAvisoPrevio()
                                {
                                    IdsFuncionarios = new uint[] { aviso.IdFuncionario }
                                };

                                // BeginInvoke runs generation on a thread-pool thread, and only
                                // the first selected layout is used.
                                IAsyncResult asyncGera = gera.BeginInvoke(filtro, selecionarLeiaute.Selecionados[0], null, null);

                                // DoEvents keeps the window repainting while this thread polls for
                                // completion.
                                while (!asyncGera.IsCompleted)
                                    Application.DoEvents();

                                // EndInvoke rethrows any exception raised during generation so the
                                // catch blocks below handle it.
                                gera.EndInvoke(asyncGera);
                            }
                            else break;
                        }
                        catch (WK.WKConsistenciaException ex)
                        {
                            // Consistency errors are shown to the user and do not end the loop, so
                            // the dialog can reopen.
                            MessageBox.Show(RadarWinApp.Current.MainForm, ex.Message, "Relatórios de Aviso Prévio", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        catch (WK.WKException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            // Any other exception type is wrapped with a user-facing message,
                            // which ends the loop.
                            throw new WK.WKBizException("Não foi possível emitir o relatório de aviso previo.", ex);
                        }
                    }
                    while (selecionarLeiaute.ManterFiltroAtivado);
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds a document generator from the selected layout type's module, function and
        /// description, then generates the notice document for the current company.
        /// </summary>
        private static void OnGeraRelatorioAvisoPrevio(FiltroDocumentoAvisoPrevio filtro, SelecaoLeiauteForm.LeiauteSelecionado selecionado)
        {
            IGeradorLeiaute geraLeiaute = null;
            geraLeiaute = new GeradorDocumentos(selecionado.TipoLeiaute.Modulo, selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao);
            DocumentoAvisoPrevioDocumento.Gera(RadarInstance.EmpresaAtual, geraLeiaute, Modulo.FolhaPagamento, filtro, selecionado.Modelo, true);
        }

        protected override void GetCellStyle(WK.Windows.Forms.WKGridColumn column, object source, int rowIndex, Syncfusion.Windows.Forms.Grid.GridStyleInfo style)
        {
            AvisoPrevio aviso = source as AvisoPrevio;

            // Marca em vermelho as linhas dos avisos prévios cancelados ou excluídos
            if (aviso?.Cancelado == true || aviso?.Excluido == true)
                style.TextColor = System.Drawing.Color.DarkRed;

            base.GetCellStyle(column, source, rowIndex, style);
        }
        #endregion

        #region Delegates
        /// <summary>
        /// A delegate is declared so that generation can be started with BeginInvoke.
        /// </summary>
        private delegate void GeraRelatorioAvisoEventHandler(FiltroDocumentoAvisoPrevio filtro, SelecaoLeiauteForm.LeiauteSelecionado selecionado);
        #endregion
    }
}
