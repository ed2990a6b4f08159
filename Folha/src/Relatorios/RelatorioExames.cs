/*
 * Emits three payroll reports on employee certificates and exams. The first is a per-employee
 * exams report under configurator code "EXS", the second a relation of exams under "EXM", and the
 * third a text request document under "RAT", which needs no configurator. Each entry point sets
 * the wait cursor and shows its selection form in a loop until the user cancels or the kept-filter
 * option is off. It then calls its generating method synchronously with the form's filter. The
 * three selection forms declared below wrap a filter user control. The exams and request forms add
 * the SelecaoFuncionariosControl selection, and the request form also saves and reloads its filter
 * under "RAT".
 */
#region Usings

using System;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Folha.Objetos;

using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Folha.Biz.Relatorio;

using ELDETEC.Radar;
using ELDETEC.Radar.Windows.Relatorio;
using ELDETEC.Radar.Relatorio;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;

#endregion

namespace Folha.Relatorios
{
    /// <summary>
    /// Holds only static entry points. Each call creates its own configurator result and dialog, so
    /// no state is shared between runs.
    /// </summary>
    static class RelatorioExames
    {
        #region "Atestados/Exames"

        /// <summary>
        /// Unlike the cost and meal-allowance reports, the three exam reports run synchronously on
        /// the UI thread, so the form does not repaint while they are generated.
        /// </summary>
        public static void FazRelatorioAtestadosExames(string titulo)
        {
            // The main form keeps the wait cursor while the modal dialog is open and during
            // generation. Only the finally block resets it.
            Form mainForm = ((WK.Windows.Forms.WinApp)ELDETEC.Radar.Windows.RadarWinApp.Current).MainForm;
            mainForm.Cursor = Cursors.WaitCursor;
            try
            {
                // "EXS" matches both the function code used to register the layout type below and
                // the FuncaoDocumento of SelecaoLeiauteExamesForm.
                ExibeConfiguradorResult config = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "EXS", titulo,
                    TipoDataRelatorio.Data, TipoUtilizacaoLinhaSub.LinhaEspecifica);
                if (config.GerarRelatorio)
                {
                    SelecaoLeiauteExamesForm selecao = new SelecaoLeiauteExamesForm {Text = titulo,
                        ModeloRelatorio = config.nomeRelatorio, Relatorio = "Relatório Exames Empregado"};
                    using (selecao)
                    {
                        selecao.AdicionaTipoLeiaute(Modulo.Folha, "EXS", TipoModelador.Intermec, "");
                        while (true)
                        {
                            try
                            {
                                if (selecao.ShowDialog(mainForm) == DialogResult.OK)
                                {
                                    // Generation runs directly on this thread. Exceptions from the
                                    // document or the viewer therefore reach the catch blocks
                                    // below with no EndInvoke step.
                                    OnGeraRelatorio(config, selecao.Filtro);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (WK.WKConsistenciaException e)
                            {
                                // Consistency problems are shown with the asterisk icon and do not
                                // end the loop by themselves. The kept-filter check below decides
                                // whether the dialog appears again.
                                MessageBox.Show(((WK.Windows.Forms.WinApp)ELDETEC.Radar.Windows.RadarWinApp.Current).MainForm,
                                    e.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            catch (WK.WKException)
                            {
                                throw;
                            }
                            catch (Exception ex)
                            {
                                // A non-WK failure is wrapped, with the original as inner
                                // exception, and leaves the method. The relation report uses the
                                // same message text.
                                throw new WK.WKBizException("Não foi possível emitir a relação de exames.",
                                    ex);
                            }
                            // Reached after a successful run or after a consistency message. With
                            // the option off, the dialog closes after a single attempt.
                            if (!selecao.ManterFiltroAtivado)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                mainForm.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The filter is applied through SetFiltro after construction, whereas the relation
        /// document takes its filter in the constructor. Its Empresas list comes from the
        /// multi-company employee selection of the exams form.
        /// </summary>
        private static void OnGeraRelatorio(ExibeConfiguradorResult configurador, DocumentoAtestadosExames.AtestadosExamesFiltro filtro)
        {
            DocumentoAtestadosExames documento = new DocumentoAtestadosExames();
            documento.SetFiltro(filtro);
            // Multiple windows pass the company list to the viewer; otherwise a single report
            // covering every selected company is built here.
            if (filtro.GerarMultiJanelas)
            {
                RadarWinApp.ExibeRelatoriosWKRel(filtro.Empresas, documento, configurador, null);
            }
            else
            {
                // The combined report uses configurator.nomeRelatorio as its model, which is the
                // same name the selection form received as ModeloRelatorio.
                RadarWinApp.ExibeRelatoriosWKRel(configurador, documento.GeraRelatorio(filtro.Empresas, configurador.nomeRelatorio));
            }
        }
        #endregion
        #region "Relação Atestados/Exames"

        /// <summary>
        /// Relation of certificates and exams, registered as "EXM" in the configurator.
        /// </summary>
        public static void FazRelatorioRelacao(string titulo)
        {
            Form mainForm = ((WK.Windows.Forms.WinApp)ELDETEC.Radar.Windows.RadarWinApp.Current).MainForm;
            mainForm.Cursor = Cursors.WaitCursor;
            try
            {
                // "EXM" matches the FuncaoDocumento of SelecaoLeiauteRelacaoExamesForm. The layout
                // type below, by contrast, is registered with an empty function code.
                ExibeConfiguradorResult config = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "EXM", titulo,
                    TipoDataRelatorio.Data, TipoUtilizacaoLinhaSub.LinhaEspecifica);
                if (config.GerarRelatorio)
                {
                    SelecaoLeiauteRelacaoExamesForm selecao = new SelecaoLeiauteRelacaoExamesForm {Text = titulo,
                        ModeloRelatorio = config.nomeRelatorio, Relatorio = "Relatório Exames"};
                    using (selecao)
                    {
                        selecao.AdicionaTipoLeiaute(Modulo.Folha, "", TipoModelador.Intermec, "");

                        while (true)
                        {
                            try
                            {
                                if (selecao.ShowDialog(mainForm) == DialogResult.OK)
                                {
                                    // Runs synchronously, like the exams report, so failures reach
                                    // the catch blocks directly.
                                    OnGeraRelatorioRelacao(config, selecao.Filtro);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (WK.WKConsistenciaException e)
                            {
                                MessageBox.Show(((WK.Windows.Forms.WinApp)ELDETEC.Radar.Windows.RadarWinApp.Current).MainForm,
                                    e.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            catch (WK.WKException)
                            {
                                throw;
                            }
                            catch (Exception ex)
                            {
                                throw new WK.WKBizException("Não foi possível emitir a relação de exames.",
                                    ex);
                            }
                            if (!selecao.ManterFiltroAtivado)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                mainForm.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// There is no multi-window branch here, so a single report result is always shown. The
        /// filter goes into the document constructor, and GeraRelatorio receives null as its third
        /// argument.
        /// </summary>
        private static void OnGeraRelatorioRelacao(ExibeConfiguradorResult configurador, ELDETEC.Radar.Objetos.AtestadosFiltro filtro)
        {
            DocumentoRelacaoExames documento = new DocumentoRelacaoExames(filtro);
            // Always generated for the current company only; this filter carries no company list.
            RadarWinApp.ExibeRelatoriosWKRel(configurador, documento.GeraRelatorio(ELDETEC.Radar.RadarInstance.EmpresaAtual, configurador.nomeRelatorio, null));
        }
        #endregion
        #region "Requisição de Atestado/Exames"

        /// <summary>
        /// No configurator step here: the layout comes straight from the selection form as a text
        /// layout under "RAT".
        /// </summary>
        public static void FazRelatorioRequisicao(string titulo)
        {
            // With no configurator result, the dialog is created without ModeloRelatorio or
            // Relatorio, and the layout choice comes only from the form.
            Form mainForm = ((WK.Windows.Forms.WinApp)ELDETEC.Radar.Windows.RadarWinApp.Current).MainForm;
            mainForm.Cursor = Cursors.WaitCursor;
            try
            {
                // The form is disposed when the loop ends, including when an exception leaves it.
                using (var selecao = new SelecaoLeiauteRequisicaoForm {Text = titulo})
                {
                    // The function code "RAT" registered here is the one that
                    // OnGeraRelatorioRequisicao checks before generating.
                    selecao.AdicionaTipoLeiaute(Modulo.Folha, "RAT", TipoModelador.Textos, 
                        "Leiaute de Texto Requisição Atestados/Exames");
                    while (true)
                    {
                        try
                        {
                            if (selecao.ShowDialog(mainForm) == DialogResult.OK)
                            {
                                // Only the first selected layout is used; this assumes the OK
                                // result guarantees at least one selection.
                                OnGeraRelatorioRequisicao(selecao.Filtro, selecao.Selecionados[0]);
                            }
                            else
                            {
                                break;
                            }
                        }
                        catch (WK.WKConsistenciaException e)
                        {
                            MessageBox.Show(((WK.Windows.Forms.WinApp)ELDETEC.Radar.Windows.RadarWinApp.Current).MainForm,
                                e.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (WK.WKException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            throw new WK.WKBizException("Não foi possível emitir a requisição de atestados e exames dos empregados.",
                                ex);
                        }
                        if (!selecao.ManterFiltroAtivado)
                        {
                            break;
                        }
                    }
                }
            }
            finally
            {
                mainForm.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds a GeradorDocumentos from the selected layout's module, function code and
        /// description. It passes that generator to DocumentoRequisicaoAtestados.Gera together with
        /// the request filter and the selected model.
        /// </summary>
        private static void OnGeraRelatorioRequisicao(DocumentoRequisicaoAtestados.RequisicaoFiltro filtro, ELDETEC.Radar.Windows.SelecaoLeiauteForm.LeiauteSelecionado selecionado)
        {
            // Layouts with any other function code are ignored without a message.
            if (selecionado.TipoLeiaute.Funcao == "RAT")
            {
                DocumentoRequisicaoAtestados.Gera(
                    new ELDETEC.Radar.Interop.GeradorDocumentos(selecionado.TipoLeiaute.Modulo,
                    selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao),
                    filtro, selecionado.Modelo, true);
            }
        }

        #endregion
    }

    /// <summary>
    /// Selection form for the "EXM" relation. Filtro reads and writes the user control's filter
    /// directly, so no employee or company selection is merged into it.
    /// </summary>
    sealed class SelecaoLeiauteRelacaoExamesForm : SelecaoLeiauteFormMultiFuncionalidades<ELDETEC.Radar.Objetos.AtestadosFiltro>
    {
        private readonly SelecaoAtestadosExamesUserControl control;
        public SelecaoLeiauteRelacaoExamesForm() : base(true, true)
        {
            control = new SelecaoAtestadosExamesUserControl();
            // Registering the control places it in the form's filter area. The field keeps a
            // reference to it for Filtro and for focus.
            AdicionaControleFiltro(control);
        }
        
        public override string BuscaMensagemErro()
        {
            return string.Empty;
        }
        public override void SetFocusNoPrimeiroControle()
        {
            control.Focus();
        }
        public override ELDETEC.Radar.Objetos.AtestadosFiltro Filtro
        {
            get
            {
                return control.Filtro;
            }
            set
            {
                control.Filtro = value;
            }
        }

        public override string FuncaoDocumento
        {
            get
            {
                return "EXM";
            }
        }
    }

    /// <summary>
    /// Selection form for the "EXS" exams report. Unlike the relation form, its filter merges the
    /// user control's settings with the employee and company selection.
    /// </summary>
    sealed class SelecaoLeiauteExamesForm : SelecaoLeiauteFormMultiFuncionalidades<DocumentoAtestadosExames.AtestadosExamesFiltro>
    {
        private readonly SelecaoExamesAtestadosUserControl control;
        /// <summary>
        /// The three-argument base constructor is used here, unlike the two-argument form used for
        /// the relation.
        /// </summary>
        public SelecaoLeiauteExamesForm() : base(true, true, true)
        {
            control = new SelecaoExamesAtestadosUserControl();
            AdicionaControleFiltro(control);
            // Allows employees to be picked across several companies, which feeds MultiEmpresa and
            // Empresas in the filter.
            SelecaoFuncionariosControl.HabilitarMultiEmpresa = true;
        }
        public override DocumentoAtestadosExames.AtestadosExamesFiltro Filtro
        {
            get
            {
                // Each read adds the current employee and company selection to the control's
                // filter, so the latest selection is always the one used.
                DocumentoAtestadosExames.AtestadosExamesFiltro filtro = control.Filtro;
                // These three fields are overwritten on every read. If a filter was restored into
                // the control, its values for them are replaced by the current employee selection.
                filtro.IdFuncionarios = SelecaoFuncionariosControl.Selecionados;
				filtro.MultiEmpresa = SelecaoFuncionariosControl.MultiEmpresa;
				// Empresas is the list that OnGeraRelatorio passes either to the viewer or to
				// GeraRelatorio.
				filtro.Empresas = SelecaoFuncionariosControl.EmpresasSelecionadas;
                return filtro;
            }
            set
            {
                // Setting the filter passes it whole to the user control. The employee selection
                // control is not updated from it.
                control.Filtro = value;
            }
        }

        public override string FuncaoDocumento
        {
            get
            {
                return "EXS";
            }
        }


        public override string BuscaMensagemErro()
        {
            return string.Empty;
        }
        public override void SetFocusNoPrimeiroControle()
        {
            control.Focus();
        }
    }

    /// <summary>
    /// Selection form for the "RAT" request. It builds a RequisicaoFiltro from its controls, and
    /// through ISelecaoLeiauteFiltroMemorizavel it saves, reloads and clears that filter under
    /// FuncaoDocumento.
    /// </summary>
    sealed class SelecaoLeiauteRequisicaoForm : SelecaoLeiauteForm, ISelecaoLeiauteFiltroMemorizavel
    {
        private readonly SelecaoExamesUserControl control;
        public SelecaoLeiauteRequisicaoForm() : base(true, true)
        {
            control = new SelecaoExamesUserControl(true);
            AdicionaControleFiltro(control);
        }
        public DocumentoRequisicaoAtestados.RequisicaoFiltro Filtro
        {
            get
            {
                // A new request filter is built on every read from the exam control and the
                // employee selection.
                DocumentoRequisicaoAtestados.RequisicaoFiltro filtro =
                    new DocumentoRequisicaoAtestados.RequisicaoFiltro
                    {
                        IdsExames = control.Filtro.IdsExames,
                        TipoAtestadoExame = control.Filtro.TipoAtestado,
                        IdsFuncionarios = SelecaoFuncionariosControl.Selecionados,
                        IncluirExamesObrigatorios = control.Filtro.IncluirExamesObrigatorios
                    };
                return filtro;
            }
            set
            {
                // Only exams, certificate type and the mandatory-exams flag are copied back; the
                // employee selection is not restored from a saved filter.
                DocumentoAtestadosExames.AtestadosExamesFiltro filtro = new DocumentoAtestadosExames.AtestadosExamesFiltro
                {
                    IdsExames = value.IdsExames,
                    TipoAtestado = value.TipoAtestadoExame,
                    IncluirExamesObrigatorios = value.IncluirExamesObrigatorios
                };
                // The exam control works with AtestadosExamesFiltro, so the request fields are
                // mapped back, with TipoAtestadoExame becoming TipoAtestado.
                control.Filtro = filtro;
            }
        }

        /// <summary>
        /// The same "RAT" key is used to read and to save the remembered filter, so the two must
        /// stay equal.
        /// </summary>
        private string FuncaoDocumento
        {
            get
            {
                return "RAT";
            }
        }

        #region ISelecaoLeiauteFiltroMemorizavel Members

        /// <summary>
        /// Returns the stored RequisicaoFiltro as an object, and SetFiltro casts it back to that
        /// type.
        /// </summary>
        public object LeFiltro()
        {
            return FiltroMemorizavelBiz.LeFiltro<DocumentoRequisicaoAtestados.RequisicaoFiltro>(FuncaoDocumento);
        }

        public void Limpa()
        {
            // Clearing assigns an empty request filter, which resets the exam control through the
            // setter.
            this.Filtro = new DocumentoRequisicaoAtestados.RequisicaoFiltro();
        }

        public void MemorizaFiltro()
        {
            // Saves a filter read from the controls at the moment of the call, so it includes the
            // currently selected employee ids.
            FiltroMemorizavelBiz.GravaFiltro<DocumentoRequisicaoAtestados.RequisicaoFiltro>(
                FuncaoDocumento, this.Filtro);
        }

        public void SetFiltro(object filtro)
        {
            // The cast throws if the stored filter is not a RequisicaoFiltro.
            Filtro = (DocumentoRequisicaoAtestados.RequisicaoFiltro)filtro;
        }

        public void SetFocusNoPrimeiroControle()
        {
            control.Focus();
        }

        #endregion

    }

}
