/*
 * Adds individual vacation calculation actions to a grid whose rows hold CalculoFerias objects.
 * The actions are viewing the calculation, redoing it, printing vacation reports, showing the
 * averages report and listing suspension periods. A context menu, a double click and Ctrl+H all
 * reach these actions. Each action first reads CalculoFeriasSelecionado and does nothing unless
 * exactly one row with a nonzero IdCalculo is selected. Recalculation and report generation run
 * through delegate BeginInvoke on a pool thread while the UI thread pumps messages. EndInvoke then
 * rethrows worker exceptions into the catch blocks here. FeriasUserControl must be set before
 * recalculating or viewing, because those paths read its editor and selected vacation.
 */
using System;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Folha.Windows.Processos;
using ELDETEC.Radar.Interop;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;

namespace FPFerias.Controls
{
    public class CalculoGrid : WKGrid
    {
        #region Métodos privados

        /// <summary>
        /// Exibe detalhes do cálculo selecionado.
        /// </summary>
        private void ExibeCalculo()
        {
            // Yields null when zero or several rows are selected, so the check below also covers
            // multi-selection.
            CalculoFerias selecionado = CalculoFeriasSelecionado;

            if (selecionado != null && selecionado.IdCalculo != 0)
            {
                // The calculation can only be shown with an employee id. That id comes from the
                // individual vacation editor, so with any other editor type nothing happens.
                FeriasIndividualRegistroEditor editor = this.FeriasUserControl.Editor as FeriasIndividualRegistroEditor;
                if (editor != null)
                {
                    // Prefers the selected employee and falls back to the employee of the selected
                    // vacation record; 0 means neither is available.
                    uint idFuncionario = editor.FuncionarioSelecionado != null ? editor.FuncionarioSelecionado.Id : (editor.FeriasSelecionado != null ? editor.FeriasSelecionado.IdFuncionario : 0);

                    if (idFuncionario == 0)
                    {
                        throw new WKConsistenciaException("Não foi selecionado nenhum empregado para visualizar o cálculo de férias");
                    }

                    DateTime dataInicio;
                    DateTime dataTermino = DateTime.MinValue;

                    // A MinValue rest start marks a calculation with no rest days, so the title
                    // uses the cash allowance (abono pecuniário) period instead. Example: with
                    // only an allowance, both dates in the title come from
                    // DataInicioAbonoPecuniario and DataTerminoAbonoPecuniario.
                    if (selecionado.DataInicio == DateTime.MinValue)
                    {
                        dataInicio = selecionado.DataInicioAbonoPecuniario;
                        dataTermino = selecionado.DataTerminoAbonoPecuniario;
                    }
                    else
                    {
                        dataInicio = selecionado.DataInicio;
                        dataTermino = selecionado.DataTermino;
                    }

                    string titulo = string.Format("Cálculo de Férias - {0} até {1}", dataInicio.ToShortDateString(), dataTermino.ToShortDateString());

                    // The last argument passes the form's permission to add records, so the
                    // calculation editor follows the same rights as the hosting BaseForm.
                    EdicaoFolhaFuncionarioForm.ExibeCalculoFuncionario(this.FindForm(), titulo,
                        selecionado.IdCalculo, idFuncionario, ((BaseForm)this.FindForm()).PodeIncluirRegistros());
                }
            }
        }
        #endregion

        #region Eventos do Gerenciador

        /// <summary>
        /// Menu items are added only for a single selected, saved calculation. The base menu
        /// entries are appended after them, behind a separator.
        /// </summary>
        protected override void OnContextMenu(ContextMenu menu)
        {
            CalculoFerias calculo = CalculoFeriasSelecionado;

            if (calculo != null && calculo.IdCalculo != 0 )
            {
                MenuItem exibirCalculoMenuItem = new MenuItem("Visualizar Cálculo...", new EventHandler(exibirCalculoMenuItem_Click));
                exibirCalculoMenuItem.DefaultItem = true;

                MenuItem refazerCalculoMenuItem = new MenuItem("Refazer Cálculo...", new EventHandler(refazerCalculoMenuItem_Click));
                MenuItem relatoriosMenuItem = new MenuItem("Relatorios...", new EventHandler(relatoriosMenuItem_Click));
                MenuItem relatiriosMediaMenuItem = new MenuItem("Relatório Médias...", new EventHandler(relatoriosMediaMenuItem_Click));

                menu.MenuItems.Add(exibirCalculoMenuItem);
                menu.MenuItems.Add(refazerCalculoMenuItem);
                menu.MenuItems.Add(relatoriosMenuItem);
                menu.MenuItems.Add(relatiriosMediaMenuItem);

                // The suspension entry appears only when the calculation has suspensions, matching
                // the guard in its handler.
                if (calculo.TemSuspensaoFerias)
                {
                    menu.MenuItems.Add( new MenuItem("Período(s) Suspensão...", new EventHandler(visualizarPeriodosSuspensaoMenuItem_Click)));
                }


                menu.MenuItems.Add(new MenuItem("-"));
                // Redo is kept visible but disabled for calculations tied to collective vacations
                // (nonzero IdFeriasColetivas), since this grid recalculates individual records
                // only.
                refazerCalculoMenuItem.Enabled = calculo.IdFeriasColetivas == 0;
            }

            base.OnContextMenu(menu);
        }

        private void visualizarPeriodosSuspensaoMenuItem_Click(object sender, EventArgs e)
        {
            CalculoFerias calculo = CalculoFeriasSelecionado;


            if (calculo.TemSuspensaoFerias)
            {
                // Each period is turned into text by its ToString and joined one per line. The
                // vacation periods are listed first and the suspensions second in the message.
                string periodosSuspensao = string.Join<PeriodoAfastamento>("\n", calculo.GetPeriodosSuspensao());
                string periodoFerias = string.Join<PeriodoAfastamento>("\n", calculo.GetPeriodosAfastamento());

                MessageBox.Show(string.Format("Suspensões do gozo das férias:"
                    + "\n"
                    + "\n"
                    + "Férias:"
                    + "\n"
                    + "{0}"
                    + "\n"
                    + "\n"
                    + "Suspensões:"
                    + "\n"
                    + "{1}",periodoFerias, periodosSuspensao), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }            
        }

        private void relatoriosMediaMenuItem_Click(object sender, EventArgs e)
        {
            ExibeMedias();
        }

        private void exibirCalculoMenuItem_Click(object sender, EventArgs e)
        {
            ExibeCalculo();
        }

        private void relatoriosMenuItem_Click(object sender, EventArgs e)
        {
            ExibeRelatorios();
        }

        private void OnCellDoubleClick(object sender, GridCellClickEventArgs e)
        {
            // Row 0 is the header row, so double clicks on it are ignored.
            if (e.RowIndex > 0)
            {
                ExibeCalculo();
            }
        }

        private void gridControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+H opens the calculation only with exactly one grid row selected.
            if (e.KeyCode == Keys.H && e.Control && this.GridControl.GetSelectedRows().Length == 1)
            {
                ExibeCalculo();
            }
        }

        /// <summary>
        /// Runs on the worker thread. Progress events from the business layer go through a
        /// RemoteEventListener, which forwards them to the progress form's handler. Only the
        /// ResultadoCalculo reaches the caller; values written back through the ref parameters stay
        /// in this method's locals.
        /// </summary>
        private ResultadoCalculo OnRefazCalculoFerias(Ferias ferias, CalculoFerias calculoFerias, 
            WK.Remoting.RemoteEventHandler remoteEventHandler)
        {
            WK.Remoting.RemoteEventListener remoteEventListener = new WK.Remoting.RemoteEventListener();
            remoteEventListener.RemoteEvent += remoteEventHandler;

            return this.FeriasUserControl.Editor.BizFerias.RecalculaFerias(ref ferias, ref calculoFerias,
                 remoteEventListener.GetLocalRemoteEventHandler());
        }



        /// <summary>
        /// Delegate type that lets OnRefazCalculoFerias be started asynchronously with BeginInvoke
        /// and finished with EndInvoke.
        /// </summary>
        private delegate ResultadoCalculo RefazCalculoFeriasEventHandler(Ferias ferias, CalculoFerias calculoFerias, WK.Remoting.RemoteEventHandler handler);

        /// <summary>
        /// Refaz o cálculo do recibo de férias selecionado
        /// </summary>
        /// <remarks>
        /// Este método só recalcula o recibo individual.
        /// </remarks>
        private void refazerCalculoMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.FindForm().Cursor = Cursors.WaitCursor;

            CalculoFerias calculoFerias = CalculoFeriasSelecionado;

            // FindForm must be non-null because the dialogs, cursor resets and BaseForm/MainForm
            // casts below all depend on the hosting form.
            if (calculoFerias != null && calculoFerias.IdCalculo != 0 && this.FindForm() != null)
            {
                Ferias ferias = this.FeriasUserControl.FeriasSelecionada;
                ProgressBarForm progressBarForm = null;

                try
                {
                    progressBarForm = new ProgressBarForm();
                    WK.Remoting.RemoteEventHandler handler =  progressBarForm.GetRemoteEventHandler();

                    RefazCalculoFeriasEventHandler RefazCalculoFeriasHander = new RefazCalculoFeriasEventHandler(OnRefazCalculoFerias);
                    // The recalculation starts before the modal progress dialog is shown, so the
                    // dialog can receive progress events while the work runs.
                    IAsyncResult asyncResult = RefazCalculoFeriasHander.BeginInvoke(ferias, calculoFerias, handler, null, null);
                    // ShowDialog blocks until the progress form closes. The wait loop below then
                    // covers any remaining time before the worker finishes.
                    progressBarForm.ShowDialog(this.FindForm());

                    while (!asyncResult.IsCompleted)
                    {
                        Application.DoEvents();
                    }

                    // EndInvoke returns the worker's result or rethrows its exception here, which
                    // is where the catch blocks below take over.
                    ResultadoCalculo resultadoCalculo = RefazCalculoFeriasHander.EndInvoke(asyncResult);

                    // A null result or one flagged with an error shows nothing further.
                    if (resultadoCalculo != null && !resultadoCalculo.OcorreuErro)
                    {
                        if (resultadoCalculo.Ocorrencias != null && resultadoCalculo.Ocorrencias.Count > 0)
                        {
                            // The occurrence grid binds its columns to the Message and
                            // DetalheMessage properties. The second header is the capitalised
                            // employee screen description.
                            WKGridColumnCollection wkGridColumnCollection = new WKGridColumnCollection(
                                new WKGridColumn[]
                                    {
                                        new WKGridColumn("Descrição", 240, "Message"),
                                        new WKGridColumn(Funcionario.DescricaoTela.FirstCharToUpper(), 120, "DetalheMessage")
                                    }
                                );
                            OcorrenciaForm.MostraOcorrencias(resultadoCalculo.Ocorrencias, wkGridColumnCollection, this.Parent);
                        }

                        DateTime dataInicio;
                        DateTime dataTermino = DateTime.MinValue;
                        if (calculoFerias.DataInicio == DateTime.MinValue)
                        {
                            dataInicio = calculoFerias.DataInicioAbonoPecuniario;
                            dataTermino = calculoFerias.DataTerminoAbonoPecuniario;
                        }
                        else
                        {
                            dataInicio = calculoFerias.DataInicio;
                            dataTermino = calculoFerias.DataTermino;
                        }

                        string titulo = string.Format("Cálculo de Férias - {0} até {1}", dataInicio.ToShortDateString(), dataTermino.ToShortDateString());

                        // The recalculated calculation opens only when the result produced at
                        // least one employee payroll. The employee id comes from the selected
                        // vacation record here.
                        if (resultadoCalculo.FolhasFuncionario.Count > 0)
                            EdicaoFolhaFuncionarioForm.ExibeCalculoFuncionario(this.FindForm(), titulo,
                                calculoFerias.IdCalculo, ferias.IdFuncionario, ((BaseForm)this.FindForm()).PodeIncluirRegistros());
                    }

                }
                catch (WKConsistenciaException ex)
                {
                    ((MainForm)this.FindForm()).MessageBox(ex.Message);
                }
                catch (WKBizException)
                {
                    // Business exceptions pass through unchanged. This catch must stay before the
                    // general Exception catch, or they would be wrapped a second time.
                    throw;
                }
                catch (Exception exc)
                {
                    // Any other failure, including one rethrown by EndInvoke, is wrapped with a
                    // user-facing message and the original as inner exception.
                    throw new WKBizException("Não foi possível recalcular as férias selecionadas.", exc);
                }
                finally
                {
                    // Runs whether or not the recalculation succeeded, so the progress form is
                    // released and both cursors are restored.
                    if (progressBarForm != null)
                        progressBarForm.Dispose();
                    this.Cursor = Cursors.Default;
                    this.FindForm().Cursor = Cursors.Default;
                }
            }
        }

        private delegate void GeraRelatorioFeriasEventHandler(SelecaoLeiauteForm.LeiauteSelecionado leiauteSelecionado, Ferias ferias, CalculoFerias calculoFerias);

        private delegate void GeraRelatorioMediasEventHandler(ELDETEC.Radar.RadarInterop.ExibeConfiguradorResult configurador, MediaFiltroRel filtro);

        /// <summary>
        /// Runs on a pool thread. Text layouts go to GeradorDocumentos and all other modellers go
        /// to GeradorLeiautes, and the receipt is generated for a one-element vacation array with
        /// no employee sorting.
        /// </summary>
        private void OnGeraRelatoriosFerias(SelecaoLeiauteForm.LeiauteSelecionado leiauteSelecionado, Ferias ferias, CalculoFerias calculoFerias)
        {
            IGeradorLeiaute geradorLeiaute = null;
            if (leiauteSelecionado.TipoLeiaute.TipoModelador == TipoModelador.Texto)
            {
                geradorLeiaute = new GeradorDocumentos(leiauteSelecionado.TipoLeiaute.Modulo,
                    leiauteSelecionado.TipoLeiaute.Funcao,
                    leiauteSelecionado.TipoLeiaute.Descricao);
            }
            else
            {
                geradorLeiaute = new GeradorLeiautes(leiauteSelecionado.TipoLeiaute.Modulo,
                    leiauteSelecionado.TipoLeiaute.Funcao,
                    leiauteSelecionado.TipoLeiaute.Descricao);
            }

            DocumentoReciboFerias.Gera(RadarInstance.EmpresaAtual, geradorLeiaute, new Ferias[] {ferias}, 
                calculoFerias, TipoOrdenacaoFuncionario.SemOrdenacao, leiauteSelecionado.Modelo, true, false);
        }

        /// <summary>
        /// Exibe relatórios associados ao cálculo de férias selecionado
        /// </summary>
        private void ExibeRelatorios()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                CalculoFerias calculoFerias = CalculoFeriasSelecionado;

                if (calculoFerias != null && calculoFerias.IdCalculo != 0 && this.FindForm() != null)
                {
                    // Two layout types are offered under function RFE, one printable layout and
                    // one text document. OnGeraRelatoriosFerias chooses the generator from the
                    // type picked here.
                    using (SelecaoLeiauteForm selecaoLeiauteForm = new SelecaoLeiauteForm())
                    {
                    selecaoLeiauteForm.Text = "Relatórios de Férias";
                    selecaoLeiauteForm.AdicionaTipoLeiaute(Modulo.Folha, "RFE", TipoModelador.Leiaute, "Ferias para Impressão");
                    selecaoLeiauteForm.AdicionaTipoLeiaute(Modulo.Folha, "RFE", TipoModelador.Texto, "Ferias Texto");

                    // The dialog reopens after each report while ManterFiltroAtivado is set.
                    // Cancel ends the loop, and so does generating a report with that option off.
                    while (true)
                    {
                        try
                        {
                            if (selecaoLeiauteForm.ShowDialog(this.FindForm()) == DialogResult.OK)
                            {
                                GeraRelatorioFeriasEventHandler geraRelatorioFeriasEventHandler = new GeraRelatorioFeriasEventHandler(OnGeraRelatoriosFerias);
                                // Only the first selected layout is generated, even if the dialog
                                // allows several.
                                IAsyncResult asyncResult = geraRelatorioFeriasEventHandler.BeginInvoke(selecaoLeiauteForm.Selecionados[0], this.FeriasUserControl.FeriasSelecionada,
                                    calculoFerias, null, null);
                                while (!asyncResult.IsCompleted)
                                {
                                    Application.DoEvents();
                                }
                                geraRelatorioFeriasEventHandler.EndInvoke(asyncResult);
                            }
                            else
                            {
                                break;
                            }
                        }
                        catch (WKConsistenciaException ex)
                        {
                            // Consistency problems are shown as information, and the loop
                            // continues so the user can pick again.
                            MessageBox.Show(((WinApp)RadarWinApp.Current).MainForm, ex.Message, "Relatório", MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
                        }
                        catch (WKException)
                        {
                            throw;
                        }
                        catch (Exception exc)
                        {
                            throw new WKBizException("Não foi possível emitir o relatório.", exc);
                        }

                        if (!(selecaoLeiauteForm.ManterFiltroAtivado))
                            break;
                    }
                    }
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Static and run on a pool thread. It builds the averages document from the filter and
        /// hands it to the report viewer with the configurator's settings.
        /// </summary>
        private static void OnGeraRelatorioMedias(ELDETEC.Radar.RadarInterop.ExibeConfiguradorResult configurador, MediaFiltroRel filtro)
        {
            DocumentoMedias leiaute = new DocumentoMedias(filtro);
            RadarWinApp.ExibeRelatoriosWKRel(RadarInstance.EmpresaAtual, leiaute, configurador, (string)null);
        }

        /// <summary>
        /// Exibe o relatório de médias do cálculo selecionado.
        /// </summary>
        private void ExibeMedias()
        {
            CalculoFerias calculoFerias = CalculoFeriasSelecionado;
            MediaFiltroRel mediaFiltro = new MediaFiltroRel();
            // The filter is limited to vacation payrolls of this single calculation. Its
            // competence period and employees are read from the stored Calculo by IdCalculo.
            mediaFiltro.TipoFolhaSelecionada = TipoFolha.Ferias;

            Calculo calc = new ELDETEC.Radar.Biz.CalculoBiz(RadarInstance.EmpresaAtual).Le(calculoFerias.IdCalculo);
            mediaFiltro.CompetenciaCalculo = calc.CompetenciaCalculo;
            mediaFiltro.Funcionarios = calc.GetFuncionarios();
            uint[] rotinas = new uint[] {calc.Id};
            mediaFiltro.IdCalculos = rotinas;

            Form mainForm = ((WinApp) (RadarWinApp.Current)).MainForm;
            mainForm.Cursor = Cursors.WaitCursor;

            // Opens the report configuration for function MED with dates taken from the end of the
            // competence period. The report is generated only if the user confirms there.
            var configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "MED", "Relatório de Médias",
                                                              ELDETEC.Radar.RadarInterop.TipoDataRelatorio.DataFinalCompetencia,
                                                              ELDETEC.Radar.RadarInterop.TipoUtilizacaoLinhaSub.LayoutRelatorio);

            try
            {
                // The finally below restores the main form's cursor, whether the user cancels,
                // confirms or an exception occurs.
                if (configurador.GerarRelatorio)
                {
                    try
                    {
                        GeraRelatorioMediasEventHandler geraRelatorioHandler = new GeraRelatorioMediasEventHandler(OnGeraRelatorioMedias);
                        IAsyncResult asyncResult = geraRelatorioHandler.BeginInvoke(configurador, mediaFiltro, null, null);
                        while (!asyncResult.IsCompleted)
                        {
                            Application.DoEvents();
                        }
                        geraRelatorioHandler.EndInvoke(asyncResult);
                    }
                    catch (WKException)
                    {
                        throw;
                    }
                    catch (Exception ex)
                    {
                        // Non-WK exceptions are wrapped with a user-facing message; WKException
                        // and subtypes are rethrown as they are.
                        throw new WKBizException("Não foi possível exibir relatório de relação de médias.", ex);
                    }
                }
            }
            finally 
            {
                mainForm.Cursor = Cursors.Default;
            }
        }

        #endregion

        #region Propriedades

        /// <summary>
        /// Host control for the grid, set from outside. It supplies the editor, its business object
        /// and the selected vacation record used by the view and recalculate actions.
        /// </summary>
        private FeriasIndividualUserControl feriasUserControl;
        public FeriasIndividualUserControl FeriasUserControl
        {
            get { return feriasUserControl; }
            set { feriasUserControl = value; }
        }

        /// <summary>
        /// Null unless exactly one row is selected; also null if that row's data source object is
        /// not a CalculoFerias.
        /// </summary>
        private CalculoFerias CalculoFeriasSelecionado
        {
            get
            {
                int[] selectedRows = this.GetSelectedRows();
                if (selectedRows.Length == 1)
                {
                    return this.GridControl.GetDataSourceFromRow(selectedRows[0]) as CalculoFerias;
                }
                return null;
            }
        }
        #endregion

        #region Construtores
        public CalculoGrid()
        {
            // Grid event wiring is skipped when DesignMode reports true.
            if (!DesignMode)
            {
                this.GridControl.CellDoubleClick += new GridCellClickEventHandler(OnCellDoubleClick);
                this.GridControl.KeyDown += new KeyEventHandler(gridControl_KeyDown);
            }
        }
        #endregion
    }
}
