/*
 * Opens layout-selection dialogs for employee reports: lists of employees, card files,
 * registration sheets, contracts and termination documents. Each public entry method sets a busy
 * cursor and registers the layout types the user may pick, each with a module, function code,
 * modeler type and description. It then shows the dialog modally over the main form. On OK it
 * hands the first selected layout and the dialog's filter or parameters to a private handler
 * through a delegate's BeginInvoke. It pumps Windows messages until that call completes, and
 * EndInvoke brings back any exception it raised. The handlers pick a GeradorDocumentos for
 * Documento-modeler layouts and a GeradorLeiautes otherwise, then pass it to the Documento*.Gera
 * call that matches the function code.
 */
using System;
using System.Windows.Forms;

using ELDETEC;
using ELDETEC.Windows;
using ELDETEC.Radar;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio.Leiaute;
using ELDETEC.Radar.Interop;
using ELDETEC.Radar.Windows.Relatorio;

using Folha.Relatorio.WinForms;

using Window = ELDETEC.Radar.Windows;


namespace Folha.Relatorio
{
    public static class RelatorioFuncionario
    {
        /// <summary>
        /// Matches OnGeraRelatorioFichaRegistro so the registration-sheet handler can run through
        /// BeginInvoke with the dialog's Filtro instead of the shared parameters type.
        /// </summary>
        private delegate void GeraRelatorioFichaRegistroEventHandler(DocumentoFichaRegistro.Filtro filtro,
            SelecaoLeiauteForm.LeiauteSelecionado selecionado);

        /// <summary>
        /// Matches OnGeraRelatorioRescisao so the termination handler can run asynchronously with a
        /// RescisaoFiltro.
        /// </summary>
        private delegate void GeraRelatorioFuncionarioRescisaoEventHandler(RescisaoFiltro filtroRescisao,
            SelecaoLeiauteForm.LeiauteSelecionado selecionado);

        /// <summary>
        /// Faz o relatorio (relações e fichas a de registro) dos funcionarios do radar
        /// </summary>
        public static void FazRelatorioRelacoes( string titulo)
        {
            // mostrar o cursor como estando ocupado
            SetCursorForm.SetWaitCursor();
            // Cancelling, success and failure all pass through the finally below, so the busy
            // cursor is restored in every case.
            try
            {
                // Not wrapped in a using block, because this form is disposed explicitly in both
                // branches, before the wait loop on the OK path.
                Window.Relatorio.SelecaoLeiauteFuncionarioForm form = new ELDETEC.Radar.Windows.Relatorio.SelecaoLeiauteFuncionarioForm();
                form.Text = titulo;
                //Relações Texto
                form.AdicionaTipoLeiaute(Modulo.Folha, "FNR", TipoModelador.Documento, "Leiaute de Texto Relações");
                //Relações
                form.AdicionaTipoLeiaute(Modulo.Folha, "FNR", TipoModelador.Janela, "Leiaute de Impressão Relações");
                //Relações de Relatorio por efunciario
                form.AdicionaTipoLeiaute(Modulo.Funcionarios, "FRE", TipoModelador.Janela, "Leiaute de Impressão Relações Por Funcionário");

                // Any result other than OK skips generation and only disposes the form.
                if (form.ShowDialog(RadarWinApp.Current.MainForm) == DialogResult.OK)
                {
                    // The generator receives only the ids of the employees picked in the dialog;
                    // no other parameter is set here.
                    DocumentoFuncionarioBase.Parametros parametros = new DocumentoFuncionarioBase.Parametros();
                    parametros.IdsFuncionarios = form.FuncionariosSelecionados;

                    RelatorioFuncionarios.GeraRelatorioFuncionarioEventHandler eventHandler = new RelatorioFuncionarios.GeraRelatorioFuncionarioEventHandler(OnGeraRelatorioRelacoes);
                    // Arguments such as Selecionados[0] are read from the form now, which is why
                    // the form can be disposed right after. Only the first selected layout is
                    // used.
                    IAsyncResult asyncResult = eventHandler.BeginInvoke(Modulo.Funcionarios, parametros, form.Selecionados[0], null, null);

                    //// libera o controle do form e de todas as instancias criada aqui
                    form.Dispose();

                    // Polls the asynchronous call and calls Application.DoEvents, so the UI thread
                    // keeps repainting and handling messages while the report is generated on
                    // another thread.
                    while (!asyncResult.IsCompleted)
                    {
                        Application.DoEvents();
                    }
                    // EndInvoke rethrows on this thread any exception the handler raised, so that
                    // exception reaches the catch blocks below.
                    eventHandler.EndInvoke(asyncResult);
                }
                else
                    form.Dispose();
            }
            catch (WKException)
            {
                /// jogar a excessão para cima 
                throw;
            }
            catch (Exception e)
            {
                /// criar novas excessões com mensagens mais amigaveis ao usuario
                /// jogar a excessão para cima 
                throw new WKBizException("Não foi possível emitir a relação dos empregados.", e);
            }
            finally
            {
                // desfaz o cursor de ocupado
                SetCursorForm.SetDefaultCursor();
            }
        }

        /// <summary>
        /// Picks the generator from the modeler type. Function code "FNR" goes to
        /// DocumentoFuncionarioRelacoes; any other code goes to DocumentoRelacoes_FRE, and "FRE" is
        /// the only other code this dialog registers.
        /// </summary>
        private static void OnGeraRelatorioRelacoes(Modulo moduloOrigem, DocumentoFuncionarioBase.Parametros parametros,
			ELDETEC.Radar.Windows.SelecaoLeiauteForm.LeiauteSelecionado selecionado)
        {
            IGeradorLeiaute gerador = null;

            if (selecionado.TipoLeiaute.TipoModelador == TipoModelador.Documento)
                gerador = new GeradorDocumentos(selecionado.TipoLeiaute.Modulo, selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao);
            else
                gerador = new GeradorLeiautes(selecionado.TipoLeiaute.Modulo, selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao);

            //Relações
            if (selecionado.TipoLeiaute.Funcao == "FNR")
                DocumentoFuncionarioRelacoes.Gera(gerador, moduloOrigem, parametros, selecionado.Modelo, true);
            else
                DocumentoRelacoes_FRE.Gera(gerador, moduloOrigem, parametros, selecionado.Modelo, true);
        }

        /// <summary>
        /// Faz o relatorio com os fichários do radar
        /// </summary>
        public static void FazRelatorioFicharios(string titulo)
        {
            // mostrar o cursor como estando ocupado
            Form form = RadarWinApp.Current.MainForm;
            // Sets the cursor on the main form directly and keeps that reference, so the finally
            // block restores the cursor on the same form.
            form.Cursor = Cursors.WaitCursor;
            try
            {
                // The using block keeps the dialog alive until generation finishes and disposes it
                // afterwards, even when an exception is thrown.
                using (SelecaoLeiauteFuncionarioParametrosForm selecaoFicharioForm = new SelecaoLeiauteFuncionarioParametrosForm())
                {
                    selecaoFicharioForm.Text = titulo;
                    //Fichário Texto
                    selecaoFicharioForm.AdicionaTipoLeiaute(Modulo.Funcionarios, "FNI", TipoModelador.Documento, "Leiaute de Texto Fichários");
                    //Fichário
                    selecaoFicharioForm.AdicionaTipoLeiaute(Modulo.Funcionarios, "FNI", TipoModelador.Janela, "Leiaute de Impressão Fichários");

                    if (selecaoFicharioForm.ShowDialog(form) == DialogResult.OK)
                    {
                        RelatorioFuncionarios.GeraRelatorioFuncionarioEventHandler evenHadler = new RelatorioFuncionarios.GeraRelatorioFuncionarioEventHandler(OnGeraRelatorioFicharios);
                        // The module of origin is always Modulo.Funcionarios here, and the
                        // dialog's Parametros carries the selection the user made.
                        IAsyncResult asyncResult = evenHadler.BeginInvoke(Modulo.Funcionarios, selecaoFicharioForm.Parametros, selecaoFicharioForm.Selecionados[0], null, null);
                        while (!asyncResult.IsCompleted)
                        {
                            Application.DoEvents();
                        }
                        evenHadler.EndInvoke(asyncResult);
                    }
                }
            }
            catch (WKException)
            {
                /// jogar a excessão para cima 
                throw;
            }
            catch (Exception e)
            {
                /// criar novas excessões com mensagens mais amigaveis ao usuario
                /// jogar a excessão para cima 
                throw new WKBizException("Não foi possível emitir o fichário dos empregados.", e);
            }
            finally
            {
                // desfaz o cursor de ocupado
                form.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Only function code "FNI" is handled; any other selected code returns without generating
        /// anything.
        /// </summary>
        private static void OnGeraRelatorioFicharios(Modulo moduloOrigem, DocumentoFuncionarioBase.Parametros parametros,
			SelecaoLeiauteForm.LeiauteSelecionado selecionado)
        {
            if (selecionado.TipoLeiaute.Funcao == "FNI")
            {
                IGeradorLeiaute gerador = null;

                if (selecionado.TipoLeiaute.TipoModelador == TipoModelador.Documento)
                    gerador = new GeradorDocumentos(selecionado.TipoLeiaute.Modulo, selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao);
                else
                    gerador = new GeradorLeiautes(selecionado.TipoLeiaute.Modulo, selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao);

                DocumentoFicharios.Gera(gerador, moduloOrigem, parametros, selecionado.Modelo, true);
            }
        }

        /// <summary>
        /// Faz o relatorio de fichas registro
        /// </summary>
        public static void FazRelatorioFichaRegistro(string titulo)
        {
            // mostrar o cursor como estando ocupado
            Form form = RadarWinApp.Current.MainForm;
            form.Cursor = Cursors.WaitCursor;
            try
            {
                // Only one layout type is registered, the text layout "FRG", so the handler always
                // receives that function code.
                using (SelecaoLeiauteFichaRegistroForm selecaoFichaRegistroForm = new SelecaoLeiauteFichaRegistroForm())
                {
                    selecaoFichaRegistroForm.Text = titulo;
                    //Fichário Texto
                    selecaoFichaRegistroForm.AdicionaTipoLeiaute(Modulo.Funcionarios, "FRG", TipoModelador.Documento, "Leiaute de Texto Ficha Registro");

                    if (selecaoFichaRegistroForm.ShowDialog(form) == DialogResult.OK)
                    {
                        GeraRelatorioFichaRegistroEventHandler eventHandler = new GeraRelatorioFichaRegistroEventHandler(OnGeraRelatorioFichaRegistro);
                        // Passes the dialog's Filtro, not parameters, through the
                        // registration-sheet delegate.
                        IAsyncResult asyncResult = eventHandler.BeginInvoke(selecaoFichaRegistroForm.Filtro, selecaoFichaRegistroForm.Selecionados[0], null, null);
                        while (!asyncResult.IsCompleted)
                        {
                            Application.DoEvents();
                        }
                        eventHandler.EndInvoke(asyncResult);
                    }
                }
            }
            catch (WKException)
            {
                /// jogar a excessão para cima 
                throw;
            }
            catch (Exception e)
            {
                /// criar novas excessões com mensagens mais amigaveis ao usuario
                /// jogar a excessão para cima 
                throw new WKBizException("Não foi possível emitir a ficha registro dos empregados.", e);
            }
            finally
            {
                // desfaz o cursor de ocupado
                form.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Always builds a GeradorDocumentos regardless of modeler type, which matches the single
        /// Documento layout registered for "FRG".
        /// </summary>
        private static void OnGeraRelatorioFichaRegistro(DocumentoFichaRegistro.Filtro filtro,
			SelecaoLeiauteForm.LeiauteSelecionado selecionado)
        {
            if (selecionado.TipoLeiaute.Funcao == "FRG")
            {
                IGeradorLeiaute gerador = new GeradorDocumentos(selecionado.TipoLeiaute.Modulo, selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao);
                DocumentoFichaRegistro.Gera(gerador, filtro, selecionado.Modelo, true);
            }
        }

        /// <summary>
        /// Faz o relatorio dos contratos dos funcionarios do radar
        /// </summary>
        public static void FazRelatorioContratos(string titulo)
        {
            // mostrar o cursor como estando ocupado
            Form form = RadarWinApp.Current.MainForm;
            form.Cursor = Cursors.WaitCursor;
            try
            {
                using (SelecaoLeiauteFuncionarioParametrosForm selecaoForm = new SelecaoLeiauteFuncionarioParametrosForm())
                {
                    selecaoForm.Text = titulo;
                    //Contratos Texto
                    selecaoForm.AdicionaTipoLeiaute(Modulo.Funcionarios, "CO2", TipoModelador.Documento, "Leiaute de Texto Contratos");
                    //Contratos
                    selecaoForm.AdicionaTipoLeiaute(Modulo.Funcionarios, "CO2", TipoModelador.Janela, "Leiaute de Impressão Contratos");

                    // On OK, contracts are generated, then the call to RadarInstance.GeAutoBaixar
                    // follows.
                    if (selecaoForm.ShowDialog(form) == DialogResult.OK)
                    {
                        RelatorioFuncionarios.GeraRelatorioFuncionarioEventHandler eventHandler = new RelatorioFuncionarios.GeraRelatorioFuncionarioEventHandler(OnGeraRelatorioContratosContratos);
                        IAsyncResult asyncResult = eventHandler.BeginInvoke(Modulo.Funcionarios, selecaoForm.Parametros, selecaoForm.Selecionados[0], null, null);
                        while (!asyncResult.IsCompleted)
                        {
                            Application.DoEvents();
                        }
                        eventHandler.EndInvoke(asyncResult);

                        //exemplo de como eh feito o baixar mult. por modulo
                        RadarInstance.GeAutoBaixar(1020u);

                    }
                }
            }
            catch (WKException)
            {
                /// jogar a excessão para cima 
                throw;
            }
            catch (Exception e)
            {
                /// criar novas excessões com mensagens mais amigaveis ao usuario
                /// jogar a excessão para cima 
                throw new WKBizException("Não foi possível emitir o contrato dos empregados.", e);
            }
            finally
            {
                // desfaz o cursor de ocupado
                form.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Does not check the function code: every selected layout is generated through
        /// DocumentoContratos_CO2.
        /// </summary>
        private static void OnGeraRelatorioContratosContratos(Modulo moduloOrigem, DocumentoFuncionarioBase.Parametros parametros,
            SelecaoLeiauteForm.LeiauteSelecionado selecionado)
        {
            IGeradorLeiaute gerador = null;

            if (selecionado.TipoLeiaute.TipoModelador == TipoModelador.Documento)
                gerador = new GeradorDocumentos(selecionado.TipoLeiaute.Modulo, selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao);
            else
                gerador = new GeradorLeiautes(selecionado.TipoLeiaute.Modulo, selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao);

            DocumentoContratos_CO2.Gera(gerador, moduloOrigem, parametros, selecionado.Modelo, true);
        }

        /// <summary>
        /// Faz o relatorio dos recibos dos funcionarios do radar
        /// </summary>
        public static void FazRelatorioRescisao(string titulo)
        {
            // mostrar o cursor como estando ocupado
            Form form = RadarWinApp.Current.MainForm;
            form.Cursor = Cursors.WaitCursor;
            try
            {
                // Created outside a using block because it is disposed explicitly, before the wait
                // loop on the OK path.
                SelecaoLeiauteFuncionarioComplementarForm selecaoForm = new SelecaoLeiauteFuncionarioComplementarForm();
                selecaoForm.Text = titulo;
                // Each time the selected model changes, the handler updates which employees the
                // dialog lists.
                selecaoForm.MudouModeloSelecionado += new EventHandler(OnMudouModeloSelecionado);

                //Comunicado Dispensa
                selecaoForm.AdicionaTipoLeiaute(Modulo.Funcionarios, "CD", TipoModelador.Janela, "Leiaute Comunicado de Dispensa");
                //GRF
                selecaoForm.AdicionaTipoLeiaute(Modulo.Funcionarios, "GRF", TipoModelador.Janela, "Leiaute de Guia Recolhimento do FGTS de Rescisão");
                //Termo de Rescisão
                selecaoForm.AdicionaTipoLeiaute(Modulo.Funcionarios, "TRE", TipoModelador.Janela, "Leiaute de Termo de Rescisão Portaria MTE nº 302");
                //Termo de Rescisão Portaria 1.621
                selecaoForm.AdicionaTipoLeiaute(Modulo.Funcionarios, "TRC", TipoModelador.Janela, "Leiaute de Termo de Rescisão Portaria MTE nº 1.621");
                //Recibo de Pagamento Texto
                selecaoForm.AdicionaTipoLeiaute(Modulo.Funcionarios, "FRI", TipoModelador.Documento, "Leiaute de Texto Rescisão");
                //Recibo de Pagamento
                selecaoForm.AdicionaTipoLeiaute(Modulo.Funcionarios, "FRI", TipoModelador.Janela, "Leiaute de Impressão Rescisão");
                //Grupo de eventos
                selecaoForm.AdicionaTipoLeiaute(Modulo.Funcionarios, "GRT", TipoModelador.Documento, "Leiaute de Resumo Analítico Rescisão Portaria MTE nº 302");
                selecaoForm.AdicionaTipoLeiaute(Modulo.Funcionarios, "GRC", TipoModelador.Documento, "Leiaute de Resumo Analítico Rescisão Portaria MTE nº 1.621");

                if (selecaoForm.ShowDialog(form) == DialogResult.OK)
                {
                    GeraRelatorioFuncionarioRescisaoEventHandler eventHandler = new GeraRelatorioFuncionarioRescisaoEventHandler(OnGeraRelatorioRescisao);
                    // FiltroRescisao and Selecionados[0] are read before the event is detached and
                    // the form disposed, so the worker does not need the form.
                    IAsyncResult asyncResult = eventHandler.BeginInvoke(selecaoForm.FiltroRescisao, selecaoForm.Selecionados[0], null, null);

                    //libera essa referencia para o eventHandler ser liberado no GC.EndInvoke
                    selecaoForm.MudouModeloSelecionado -= new EventHandler(OnMudouModeloSelecionado);
                    /// libera o controle do form e de todas as instancias criada aqui
                    selecaoForm.Dispose();

                    while (!asyncResult.IsCompleted)
                    {
                        Application.DoEvents();
                    }
                    // Exceptions from the worker come back here, including the consistency
                    // exception raised when no selected employee is dismissed.
                    eventHandler.EndInvoke(asyncResult);
                }
                else
                    selecaoForm.Dispose();
            }
            catch (WKException)
            {
                /// jogar a excessão para cima 
                throw;
            }
            catch (Exception e)
            {
                /// criar novas excessões com mensagens mais amigaveis ao usuario
                /// jogar a excessão para cima 
                throw new WKBizException("Não foi possível emitir o relatório de rescisão.", e);
            }
            finally
            {
                form.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Does nothing unless the sender is a SelecaoLeiauteFuncionarioForm, or a type derived
        /// from it, that has at least one selection.
        /// </summary>
        private static void OnMudouModeloSelecionado(object sender, EventArgs e)
        {
            if (sender is Window.Relatorio.SelecaoLeiauteFuncionarioForm)
            {
                Window.Relatorio.SelecaoLeiauteFuncionarioForm form = (sender as Window.Relatorio.SelecaoLeiauteFuncionarioForm);
                if ((form.Selecionados == null) || (form.Selecionados.Length == 0))
                    return;

                // The termination and guide codes limit the list to dismissed employees, and "FRI"
                // lists all employees. Any other code leaves SohDemitidos as it was.
                switch (form.Selecionados[0].TipoLeiaute.Funcao)
                {
                    case "CD":
                    case "GRF":
                    case "TRE":
                    case "TRC":
                    case "GRT":
                    case "GRC":
                        form.SohDemitidos = true;
                        break;
                    case "FRI":
                        form.SohDemitidos = false;
                        break;
                }
            }
        }

        /// <summary>
        /// The generator is chosen from the modeler type as in the other handlers. "FRI" builds
        /// employee parameters from the filter; every other code works on termination records.
        /// </summary>
        private static void OnGeraRelatorioRescisao(RescisaoFiltro filtroRescisao, SelecaoLeiauteForm.LeiauteSelecionado selecionado)
        {
            IGeradorLeiaute gerador = null;
            if (selecionado.TipoLeiaute.TipoModelador == TipoModelador.Documento)
                gerador = new GeradorDocumentos(selecionado.TipoLeiaute.Modulo, selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao);
            else
                gerador = new GeradorLeiautes(selecionado.TipoLeiaute.Modulo, selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao);

            //Funcionario
            if (selecionado.TipoLeiaute.Funcao == "FRI")
            {
                DocumentoFuncionarioBase.Parametros parametros = new DocumentoFuncionarioBase.Parametros();
                // For "FRI" the employee ids come from the filter itself, so no termination
                // records are loaded on this path.
                parametros.IdsFuncionarios = filtroRescisao.GetFuncionarios();
                // The compound OR adds header and footer inclusion to TipoInfoInserir and keeps
                // any flags already set.
                parametros.TipoInfoInserir |= TipoInfoFuncionarioInserir.Rodape | TipoInfoFuncionarioInserir.Cabecalho;

                DocumentoRescisaoFuncionario.Gera(gerador, Modulo.Funcionarios, parametros, selecionado.Modelo, true);
            }
            else
            {
               RescisaoBiz rescisaoBiz = new RescisaoBiz();
               // Loads the termination records that match the filter. With none, a consistency
               // exception stops generation for every non-"FRI" code.
               Rescisao[] rescisoes = rescisaoBiz.Busca(filtroRescisao);
               // A function code not listed in the chain below generates nothing, even when
               // records were found.
               if (rescisoes.Length > 0)
               {
                   //dispensa
                   if (selecionado.TipoLeiaute.Funcao == "CD")
                       DocumentoComunicadoDispensa.Gera(gerador, rescisoes, selecionado.Modelo, true);
                   // GRF
                   else if (selecionado.TipoLeiaute.Funcao == "GRF")
                       DocumentoGRFC.Gera(gerador, rescisoes, selecionado.Modelo, true);
                   //termo rescisão
                   else if (selecionado.TipoLeiaute.Funcao == "TRE")
                       DocumentoTermoRescisao.Gera(gerador, rescisoes, selecionado.Modelo, true);
                   //termo rescisão portaria 1.621
                   else if (selecionado.TipoLeiaute.Funcao == "TRC")
                       DocumentoTermoRescisaoPortaria1621.Gera(gerador, rescisoes, filtroRescisao.TipoTratamentoVerbaRescisoriaValorZerado, selecionado.Modelo, true);
                   //grupo de eventos para anotações na CTPS
                   else if (selecionado.TipoLeiaute.Funcao == "GRT")
                       DocumentoGrupoEventosTermoRescisao.Gera(gerador, rescisoes, selecionado.Modelo, true);
                   else if (selecionado.TipoLeiaute.Funcao == "GRC")
                       //grupo de eventos para anotações na CTPS Portaria 1.621
                       DocumentoGrupoEventosTermoRescisaoPortaria1621.Gera(gerador, rescisoes, selecionado.Modelo, true);
               }
               else
                   throw new WKConsistenciaException("Nenhum " + Funcionario.DescricaoTela + " selecionado está demitido.");

            }
        }
    }
}
