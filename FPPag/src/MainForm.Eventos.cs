/*
 * Handles the events of the third-party payment editing form and routes each payment to one of
 * three user controls by its subtype: cooperative; individual contributor, other companies or
 * sports event; or rural producer. The editado* fields hold the last value seen for each key
 * field. Field handlers compare against them so payment suggestions are refilled only when a value
 * really changes, and OnMostraRegistros reloads them from each shown record. While
 * mostrandoRegistro is set, the change events raised by binding are kept from recalculating
 * suggestions. Saving runs from okButton_Click through Editor.Grava and ends in
 * OnRegistrosGravados, which stores the extra fields and reloads the grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Windows;
using WK.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace FPPag
{
    /// <summary>
    /// MainForm
    /// </summary>
    internal sealed partial class MainForm : RadarDataForm
    {
        #region Eventos

        #region MenuItem

        private void OnSair(object sender, EventArgs e)
        {
            Application.Exit();
        }

        #endregion

        #region DataForm

        /// <summary>
        /// Only the first record's edited object picks which user control also recovers its values;
        /// the form binder always recovers all records first.
        /// </summary>
        private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
        {
            formDataBinder.Recupera(e.Registros);
            if (e.Registros[0].Editado is PagtoTerceiroCooperativa)
            {
                cooperativaUserControl.OnRecuperaRegistros(e);
            }
            else if (e.Registros[0].Editado is PagtoTerceiroContribIndiv || e.Registros[0].Editado is PagtoTerceiroOutrasEmpresas ||
                     e.Registros[0].Editado is PagtoTerceiroEventoDesportivo)
            {
                contribIndivUserControl.OnRecuperaRegistros(e);
            }
            else if (e.Registros[0].Editado is PagtoTerceiroProdutorRural)
            {
                produtorRuralUserControl.OnRecuperaRegistros(e);
            }
        }

        /// <summary>
        /// Loads a record into the form: it refreshes the snapshots, resolves the third-party type,
        /// binds the controls, shows the matching user control and sets whether the user control is
        /// enabled.
        /// </summary>
        private void OnMostraRegistros(object sender, RegistroEventArgs e)
        {
            mostrandoRegistro = true;

            // Every record reaching here is cast to PagtoTerceiro, so any other edited type throws
            // InvalidCastException.
            PagtoTerceiro pagto = (PagtoTerceiro) e.Registros[0].Editado;

            // Necessário atualizar os valores editados para que as sugestões de pagamento sejam consistentes (após editar um registro)
            editadoValorBruto = pagto.ValorBruto;
            editadoIdFilial = pagto.IdFilial;
            editadoIdDepartamento = pagto.IdDepartamento;
            editadoIdDocumento = pagto.IdDocumento;
            editadoDataEmissao = pagto.DataEmissao;
            editadoDataPagamento = pagto.DataPagamento;

            // This must run before AtualizaControlesNotaFiscal, which reads the TipoTerceiro it
            // sets.
            AtualizaTipoTerceiro(pagto.IdTerceiro);
            formDataBinder.Mostra(e.Registros);
            AtualizaControlesNotaFiscal();

            if (pagto is PagtoTerceiroCooperativa)
            {
                ExibeUserControl(TipoTerceiro.CooperativaTrabalho);
                cooperativaUserControl.OnMostraRegistros(e);
                PagtoTerceiroCooperativa p = (PagtoTerceiroCooperativa)pagto;
                // This comes after the note-fiscal fields were zeroed for non-cooperative types,
                // so only cooperative payments get their three note values back.
                MostraValoresNotaCooperativa(p);
            }
            else if (pagto is PagtoTerceiroContribIndiv || pagto is PagtoTerceiroOutrasEmpresas ||
                     pagto is PagtoTerceiroEventoDesportivo)
            {
                ExibeUserControl(TipoTerceiro.Contribuinte_Individual);
                contribIndivUserControl.OnMostraRegistros(e);
            }
            else if (pagto is PagtoTerceiroProdutorRural)
            {
                ExibeUserControl(TipoTerceiro.ProdutorRural);
                produtorRuralUserControl.OnMostraRegistros(e);
            }

            // In inclusion, nothing is selected in the grid and the user controls stay disabled
            // until required fields are filled. The department is disabled and cleared.
            if (Editor.EmInclusao)
            {
                wkGrid.Selections.Clear();
                SetFocusInPrimeiroControle();
                cooperativaUserControl.Enabled = false;
                contribIndivUserControl.Enabled = false;
                produtorRuralUserControl.Enabled = false;
                HabilitaDepartamento(false);
            }
            else
            {
                // When editing, the visible user control is enabled only if every required field
                // already has a value, the same rule SetaSugestaoPagtoUserControl applies on later
                // changes.
                UserControl controleVisivel = null;
                if (cooperativaUserControl.Visible)
                {
                    controleVisivel = cooperativaUserControl;
                }
                else if (contribIndivUserControl.Visible)
                {
                    controleVisivel = contribIndivUserControl;
                }
                else if (produtorRuralUserControl.Visible)
                {
                    controleVisivel = produtorRuralUserControl;
                }
                if (controleVisivel != null)
                {
                    controleVisivel.Enabled = this.CamposObrigatoriosPreenchidos();
                }
            }

            CamposExtra.LeDadosExtra(pagto.Id);

            // Both flags are reset before VerificaAlteracoes so a freshly shown record starts with
            // no pending material or deduction edits.
            ValorMateriaisAlterado = false;
            ValorDeducoesAlterado = false;

            VerificaAlteracoes();

            // There is no try/finally here, so the flag stays true if any step above throws.
            mostrandoRegistro = false;
        }

        /// <summary>
        /// Reads the third party only when the id differs from the cached editadoIdTerceiro, so
        /// repeated calls with the same id cost nothing. An id of 0 sets TipoTerceiro to Nenhum
        /// without a read.
        /// </summary>
        private void AtualizaTipoTerceiro(ushort idTerceiro)
        {
            // O carregamento é efetuado no segundo OnMostraRegistro (após a gravação do Usercontrol)
            if (editadoIdTerceiro != idTerceiro)
            {
                TipoTerceiro = TipoTerceiro.Nenhum;
                if (idTerceiro != 0)
                {
                    TerceiroBase terceiro = Editor.TerceiroBiz.Le(idTerceiro);
                    TipoTerceiro = terceiro.GetTipoTerceiro();
                }
                editadoIdTerceiro = idTerceiro;
            }
        }

        /// <summary>
        /// The three note-fiscal value fields are enabled only for the exact CooperativaTrabalho
        /// type. Any other type, including other members of TiposTerceirosCooperativasTrabalho,
        /// disables them and sets them to 0.
        /// </summary>
        private void AtualizaControlesNotaFiscal()
        {
            bool habilita = (TipoTerceiro == TipoTerceiro.CooperativaTrabalho);
            valorMateriaisEquipamentosTextBox.Enabled = habilita;
            valorServicosTextBox.Enabled = habilita;
            valorDeducoesTextBox.Enabled = habilita;
            if (!habilita)
            {
                // Limpa os valores quando os campos são desabilitados
                valorMateriaisEquipamentosTextBox.Valor = 0.0m;
                valorServicosTextBox.Valor = 0.0m;
                valorDeducoesTextBox.Valor = 0.0m;
            }
        }

        private void MostraValoresNotaCooperativa(PagtoTerceiroCooperativa pagamento)
        {
            // Não define o Valor Bruto (campo na dataTextBox) pois deve ser calculado
            valorMateriaisEquipamentosTextBox.Valor = pagamento.ValorMateriaisEquipamentos;
            valorServicosTextBox.Valor = pagamento.ValorServicos;
            valorDeducoesTextBox.Valor = pagamento.ValorDeducoes;
        }

        /// <summary>
        /// Exports only the payments currently passing the grid filter, since their ids are handed
        /// to the dialog's filter. The dialog is modal, owned by the containing form and disposed
        /// when it closes.
        /// </summary>
        private void exportacaoContribuinteIndividualCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarExportacaoForm form = new RadarExportacaoForm
            {
                Modulo = Modulo.Folha,
                Funcao = "PagtoContribuinteIndividualExp",
                Controle = this,
                Text = "Exportação de pagamentos de contribuinte individual"
            };
            PagtoTerceiroFiltro filtro = new PagtoTerceiroFiltro
            {
                IdsPagamentos = this.GetIdsFiltrados()
            };
            form.Filtro = filtro;
            form.ShowDialog(FindForm());
            form.Dispose();
        }

        /// <summary>
        /// After the modal import dialog closes, the whole application is refreshed only when it
        /// reports that records were imported.
        /// </summary>
        private void importacaoContribuinteIndividualCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarImportacaoForm form = new RadarImportacaoForm
            {
                Modulo = Modulo.Folha,
                Funcao = "PagtoContribuinteIndividualImp",
                Controle = this,
                ImportacaoType = typeof (ImportacaoContribuinteIndividual),
                Text = "Importação de pagamentos de contribuinte individual"
            };
            form.ShowDialog(this.FindForm());
            if (form.ImportouRegistros)
            {
                RadarWinApp.Current.Atualiza();
            }
            form.Dispose();
        }

        private void exportacaoProdutorRuralCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarExportacaoForm form = new RadarExportacaoForm
            {
                Modulo = Modulo.Folha,
                Funcao = "PagtoProdutorRuralExp",
                Controle = this,
                Text = "Exportação de pagamentos de produtor rural"
            };
            PagtoTerceiroFiltro filtro = new PagtoTerceiroFiltro
            {
                IdsPagamentos = this.GetIdsFiltrados()
            };
            form.Filtro = filtro;
            form.ShowDialog(FindForm());
            form.Dispose();
        }

        private void importacaoProdutorRuralCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarImportacaoForm form = new RadarImportacaoForm
            {
                Modulo = Modulo.Folha,
                Funcao = "PagtoProdutorRuralImp",
                Controle = this,
                ImportacaoType = typeof (ImportacaoProdutorRural),
                Text = "Importação de pagamentos de produtor rural"
            };
            form.ShowDialog(this.FindForm());
            if (form.ImportouRegistros)
            {
                RadarWinApp.Current.Atualiza();
            }
            form.Dispose();
        }

        private void exportacaoCooperativaTrabalhoCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarExportacaoForm form = new RadarExportacaoForm
            {
                Modulo = Modulo.Folha,
                Funcao = "PagtoCooperativaTrabalhoExp",
                Controle = this,
                Text = "Exportação de pagamentos de cooperativa de trabalho"
            };
            PagtoTerceiroFiltro filtro = new PagtoTerceiroFiltro
            {
                IdsPagamentos = this.GetIdsFiltrados()
            };
            form.Filtro = filtro;
            form.ShowDialog(FindForm());
            form.Dispose();
        }

        private void importacaoCooperativaTrabalhoCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarImportacaoForm form = new RadarImportacaoForm
            {
                Modulo = Modulo.Folha,
                Funcao = "PagtoCooperativaTrabalhoImp",
                Controle = this,
                ImportacaoType = typeof(ImportacaoCooperativaTrabalho),
                Text = "Importação de pagamentos de cooperativa de trabalho"
            };
            form.ShowDialog(this.FindForm());
            if (form.ImportouRegistros)
            {
                RadarWinApp.Current.Atualiza();
            }
            form.Dispose();
        }

        /// <summary>
        /// Drawing is suspended between the lock and unlock calls so the visibility switches appear
        /// together. Each control's Enabled is set equal to its Visible. The cooperative control
        /// uses membership in the TiposTerceirosCooperativasTrabalho flag set, and the other two
        /// use exact type matches.
        /// </summary>
        private void ExibeUserControl(TipoTerceiro tipoTerceiro)
        {
            Win32.LockWindowUpdate(this);
            cooperativaUserControl.Enabled = cooperativaUserControl.Visible = Terceiro.TiposTerceirosCooperativasTrabalho.HasFlag(tipoTerceiro);
            contribIndivUserControl.Enabled = contribIndivUserControl.Visible = tipoTerceiro == TipoTerceiro.Contribuinte_Individual ||
                                                                                tipoTerceiro == TipoTerceiro.EventoDesportivo ||
                                                                                tipoTerceiro == TipoTerceiro.OutrasEmpresas;
            produtorRuralUserControl.Enabled = produtorRuralUserControl.Visible = tipoTerceiro == TipoTerceiro.ProdutorRural;

            // The note-fiscal fields are refreshed here too, because showing a control without
            // reloading a record must still enable or clear them.
            AtualizaControlesNotaFiscal();

            Win32.UnlockWindowUpdate();
        }

        /// <summary>
        /// Nothing happens unless the form validator passes. The editor first recovers the control
        /// values, then the extra fields are collected and passed to Grava as an object, and
        /// OnRegistrosGravados casts its event Tag to VinculoIEx. A new inclusion starts right
        /// after saving.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            if (formValidator.IsValid)
            {
                Cursor = Cursors.WaitCursor;
                try
                {
                    Editor.Recupera();

                    VinculoIEx vinculoS = CamposExtra.RecuperaDadosExtra();
                    Editor.Grava((object)vinculoS);
                    Editor.OnInclusao();
                }
                finally
                {
                    // The cursor is restored in finally, so a failing save does not leave the wait
                    // cursor on.
                    Cursor = Cursors.Arrow;
                }
            }
        }

        /// <summary>
        /// The submenu is cleared and rebuilt each time it is selected, so the grid configuration
        /// entries never accumulate across openings.
        /// </summary>
        private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
        {
            exibirConfigurarListaMenuItem.MenuItems.Clear();
            wkGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
            radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
        }

        #endregion

        #region RadarDataForm

        /// <summary>
        /// Sets the tree's visible period from the blocking period and its company periods. Only
        /// the first node is expanded, and only if the tree has nodes. The filter is built, focus
        /// moves to the tree and an inclusion starts.
        /// </summary>
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            PeriodoMovimentacaoBloqueio bloqueio = Editor.PagtoTerceiroBiz.LePeriodoMovimentacaoBloqueio();
            treeView.SetPeriodo(bloqueio.InicioVisualizacao, bloqueio.TerminoVisualizacao);

            PeriodosEmpresarial pE = Editor.FilialBiz.GetPeriodosEmpresarial();
            treeView.PeriodosEmpresarial = pE;

            if (treeView.Nodes != null && treeView.Nodes.Count > 0)
            {
                treeView.Nodes[0].Expand();
            }

            CriaFiltro(e);

            treeView.Select();
            Editor.OnInclusao();
        }

        /// <summary>
        /// Extra fields are stored only after the save, using the payment Id, and the filter helper
        /// updates its copy matched by Id. The payment and main grids reload even when no record
        /// was saved.
        /// </summary>
        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            if (e.Registros.Count > 0)
            {
                PagtoTerceiro pagamento = (PagtoTerceiro) e.Registros[0].Editado;

                CamposExtra.GravaDadosExtra((VinculoIEx) e.Tag, pagamento.Id);

                filtroHelper.AtualizaRegistros(x => x.Id, pagamento);
            }
            Editor.ReloadGridPagamentos();
            wkGrid.Reload();
        }

        /// <summary>
        /// Each deleted record is read through Inicial, the state before editing, to get its Id.
        /// That Id notifies the extra-field store and removes the record from the filter helper.
        /// </summary>
        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
            foreach (Registro registro in e.Registros)
            {
                PagtoTerceiro inicial = (PagtoTerceiro) registro.Inicial;

                CamposExtra.NotificaExclusaoOrigem(inicial.Id);

                filtroHelper.ExcluiRegistro(x => x.Id, inicial);
            }
        }

        /// <summary>
        /// Turns the stored ids of each grid row into display text for five columns, and leaves
        /// cells of any other column untouched.
        /// </summary>
        private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            PagtoTerceiro pagamento = (PagtoTerceiro)e.DataSource;

            if (e.Column == filialGridColumn)
            {
                Filial filial = Editor.LeFilial(pagamento.IdFilial);
                if (filial != null)
                {
                    e.Style.Text = filial.Identificacao;
                }
                else
                {
                    // A branch or third party or document that cannot be found shows a red message
                    // rather than an empty cell.
                    e.Style.Text = "Filial não encontrada";
                    e.Style.TextColor = Color.Red;
                }
            }
            else if (e.Column == centroCustoGridColumn)
            {
                // A cost center id of 0 means none and skips the lookup, and a missing cost center
                // leaves the cell blank.
                CentroCusto centroCusto = pagamento.IdCentroCusto == 0 ? null : centroCustoTextBox.CentroCustoBiz.Le(pagamento.IdCentroCusto);
                if (centroCusto == null)
                {
                    e.Style.Text = "";
                }
                else
                {
                    e.Style.Text = centroCusto.Nome;
                }
            }
            else if (e.Column == terceiroGridColumn)
            {
                TerceiroBase terceiro = Editor.LeTerceiro(pagamento.IdTerceiro);
                if (terceiro != null)
                {
                    e.Style.Text = terceiro.Nome;
                }
                else
                {
                    e.Style.Text = "Terceiro não encontrado";
                    e.Style.TextColor = Color.Red;
                }
            }
            else if (e.Column == documentoGridColumn)
            {
                Documento documento = Editor.LeDocumento(pagamento.IdDocumento);
                if (documento != null)
                {
                    e.Style.Text = documento.Descricao;
                }
                else
                {
                    e.Style.Text = "Documento não encontrado";
                    e.Style.TextColor = Color.Red;
                }
            }
            else if (e.Column == departamentoGridColumn)
            {
                // Unlike the other lookups, a missing department leaves the cell's default text
                // unchanged, with no warning.
                Departamento departamento = Editor.LeDepartamento(pagamento.IdDepartamento);
                if (departamento != null)
                {
                    e.Style.Text = departamento.Descricao;
                }
            }
        }

        #endregion

        #region Outros Eventos

        /// <summary>
        /// preencherPagtoEdicao is true when the triggering field changed compared with its
        /// snapshot. Example: filial snapshot 3 and the user picks 5, so it is true and the
        /// suggestion is refilled. Picking 5 again gives false, and only the control's reference to
        /// the payment is updated. Nothing is done while a record is being shown.
        /// </summary>
        private void SetaSugestaoPagtoUserControl(bool preencherPagtoEdicao)
        {
            Win32.LockWindowUpdate(this);
            if (!mostrandoRegistro)
            {
                // Observação: usar PagtoTerceiroEditado ao invés de Editor.PagtoTerceiroEdicaoAtual,
                // pois esse último pode ser nulo na Inclusão
                PagtoTerceiro pagto = PagtoTerceiroEditado;

                // Required fields decide both whether the visible control is enabled and whether
                // the payment may be filled with suggestions.
                bool habilita = this.CamposObrigatoriosPreenchidos();
                UserControl controleVisivel = null;
                if (cooperativaUserControl.Visible)
                {
                    controleVisivel = cooperativaUserControl;
                }
                else if (contribIndivUserControl.Visible)
                {
                    controleVisivel = contribIndivUserControl;
                }
                else if (produtorRuralUserControl.Visible)
                {
                    controleVisivel = produtorRuralUserControl;
                }
                if (controleVisivel != null)
                {
                    controleVisivel.Enabled = habilita;
                }

                if (habilita && preencherPagtoEdicao)
                {
                    PreenchePagtoEdicao(pagto);
                }

                // For cooperatives the INSS base suggestion is recalculated on every change, even
                // when the suggestion itself is not refilled.
                if (cooperativaUserControl.Visible && pagto is PagtoTerceiroCooperativa)
                {
                    CalculaSugestaoINSSBaseCooperativa(pagto);

                    if (habilita && preencherPagtoEdicao)
                    {
                        cooperativaUserControl.SetaSugestaoPagtoTerceiroCooperativa(pagto);
                    }
                    // Each branch hands the current payment to its control whether or not
                    // suggestions were applied, so the control always edits the same object as the
                    // form.
                    cooperativaUserControl.PagtoTerceiroEditado = pagto;
                }
                else if (contribIndivUserControl.Visible &&
                         ((pagto is PagtoTerceiroContribIndiv) || (pagto is PagtoTerceiroOutrasEmpresas) ||
                          (pagto is PagtoTerceiroEventoDesportivo)))
                {
                    if (habilita && preencherPagtoEdicao)
                    {
                        contribIndivUserControl.SetaSugestaoPagtoTerceiroContribIndiv(pagto);
                    }
                    contribIndivUserControl.PagtoTerceiroEditado = pagto;
                }
                else if (produtorRuralUserControl.Visible && pagto is PagtoTerceiroProdutorRural)
                {
                    if (habilita && preencherPagtoEdicao)
                    {
                        produtorRuralUserControl.SetaSugestaoPagtoTerceiroProdutorRural(pagto);
                    }
                    produtorRuralUserControl.PagtoTerceiroEditado = pagto;
                }
            }
            Win32.UnlockWindowUpdate();
        }

        /// <summary>
        /// True only when branch, third party and document ids are nonzero, both dates differ from
        /// DateTime.MinValue and the gross value is nonzero. Example: every field set but a gross
        /// value of 0.00 gives false.
        /// </summary>
        private bool CamposObrigatoriosPreenchidos()
        {
            return filialTextBox.IdFilial != 0 && terceiroTextBox.IdTerceiro != 0 && documentoTextBox.IdDocumento != 0 &&
                dataEmissaoTextBox.Data != DateTime.MinValue && dataPagamentoTextBox.Data != DateTime.MinValue &&
                valorBrutoTextBox.Valor != 0.0m;
        }

        /// <summary>
        /// An id of 0 only resets the cached type through AtualizaTipoTerceiro; nothing else
        /// changes.
        /// </summary>
        private void terceiroTextBox_RegistroChanged(object sender, EventArgs e)
        {
            AtualizaTipoTerceiro((ushort)terceiroTextBox.IdTerceiro);
            if (terceiroTextBox.IdTerceiro != 0)
            {
                TipoTerceiro tipo = terceiroTextBox.TerceiroSelecionado.GetTipoTerceiro();
                ExibeUserControl(tipo);
                PagtoTerceiro pagamento = PagtoTerceiroEditado;
                PagtoTerceiro pagamentoAnterior = null;
                ContribuinteIndividual contribuinteIndividual = null;
                // When the selected type does not match the current payment's class, a new payment
                // of the right subclass replaces it and the old one is kept in pagamentoAnterior.
                // The cooperative test comes after the three exact-type tests, so those types
                // never reach the flag-set check.
                if (tipo == TipoTerceiro.Contribuinte_Individual)
                {
                    contribuinteIndividual = terceiroTextBox.TerceiroSelecionado as ContribuinteIndividual;
                    if (!(pagamento is PagtoTerceiroContribIndiv))
                    {
                        pagamentoAnterior = pagamento;
                        pagamento = new PagtoTerceiroContribIndiv();
                        contribIndivUserControl.PagtoTerceiroEditado = pagamento;
                    }
                }
                else if (tipo == TipoTerceiro.EventoDesportivo)
                {
                    if (!(pagamento is PagtoTerceiroEventoDesportivo))
                    {
                        pagamentoAnterior = pagamento;
                        pagamento = new PagtoTerceiroEventoDesportivo();
                        contribIndivUserControl.PagtoTerceiroEditado = pagamento;
                    }
                }
                else if (tipo == TipoTerceiro.OutrasEmpresas)
                {
                    if (!(pagamento is PagtoTerceiroOutrasEmpresas))
                    {
                        pagamentoAnterior = pagamento;
                        pagamento = new PagtoTerceiroOutrasEmpresas();
                        contribIndivUserControl.PagtoTerceiroEditado = pagamento;
                    }
                }
                else if (Terceiro.TiposTerceirosCooperativasTrabalho.HasFlag(tipo))
                {
                    if (!(pagamento is PagtoTerceiroCooperativa))
                    {
                        pagamentoAnterior = pagamento;
                        pagamento = new PagtoTerceiroCooperativa();
                        cooperativaUserControl.PagtoTerceiroEditado = pagamento;
                    }
                }
                else if (tipo == TipoTerceiro.ProdutorRural)
                {
                    if (!(pagamento is PagtoTerceiroProdutorRural))
                    {
                        pagamentoAnterior = pagamento;
                        pagamento = new PagtoTerceiroProdutorRural();
                        produtorRuralUserControl.PagtoTerceiroEditado = pagamento;
                    }
                }
                // The department is enabled only for individual contributors and cleared for every
                // other type. This runs before the department is filled below.
                HabilitaDepartamento(tipo == TipoTerceiro.Contribuinte_Individual);

                // Durante o processo de inclusão, sempre cria um novo objeto pagamento, para evitar que
                // os campos do antigo seja mantidos na hora que a aplicação tentar gravar
                // o novo (TerceiroSettings é cascade="save-update)
                if (pagamentoAnterior != null)
                {
                    // The editor's record type and first selected record are switched to the new
                    // object. Only the common fields are copied: Id, branch, cost center,
                    // document, both dates, gross value and department. Example: a cooperative
                    // payment switched to a rural producer keeps these, but not its material,
                    // service or deduction values.
                    Editor.RegistroType = pagamento.GetType();
                    Editor.Selecionados[0].Editado = pagamento;

                    pagamento.Id = pagamentoAnterior.Id;
                    pagamento.IdFilial = pagamentoAnterior.IdFilial;
                    pagamento.IdCentroCusto = pagamentoAnterior.IdCentroCusto;
                    pagamento.IdDocumento = pagamentoAnterior.IdDocumento;
                    pagamento.DataEmissao = pagamentoAnterior.DataEmissao;
                    pagamento.DataPagamento = pagamentoAnterior.DataPagamento;
                    pagamento.ValorBruto = pagamentoAnterior.ValorBruto;
                    pagamento.IdDepartamento = pagamentoAnterior.IdDepartamento;
                }

                // In inclusion, an individual contributor's default department is loaded only when
                // the payment's stored third party differs from the one just selected.
                if ((Editor.EmInclusao) && (pagamento.IdTerceiro != terceiroTextBox.IdTerceiro))
                {
                    if ((tipo == TipoTerceiro.Contribuinte_Individual) && (contribuinteIndividual != null))
                    {
                        departamentoTextBox.IdDepartamento = contribuinteIndividual.IdDepartamento;
                    }   
                }

                // AtualizaTipoTerceiro has already set editadoIdTerceiro to the selected id, so
                // this is true when the payment's previously stored third party differs from the
                // new selection.
                bool mesmoTerceiroEditado = !(editadoIdTerceiro == pagamento.IdTerceiro);

                // Salva o valor de IdTerceiro (para que não altere os outros controles)
                pagamento.IdTerceiro = (ushort)terceiroTextBox.IdTerceiro;
                // contribuinteIndividual is set only in the individual contributor branch, where
                // the payment is a PagtoTerceiroContribIndiv, so the cast holds.
                if (contribuinteIndividual != null)
                {
                    // Define o TipoContribuinte para poder calcular a Sugestão de Pagamento
                    ((PagtoTerceiroContribIndiv) pagamento).TipoContribuinte =
                        contribuinteIndividual.TipoContribuinteIndividual;
                }
                SetaSugestaoPagtoUserControl(mesmoTerceiroEditado);
                editadoIdTerceiro = pagamento.IdTerceiro;
            }            
        }

        /// <summary>
        /// Disabling also clears the department, so a payment for a type without departments never
        /// keeps an old one.
        /// </summary>
        private void HabilitaDepartamento(bool habilitar)
        {
            this.departamentoTextBox.Enabled = habilitar;
            if (!habilitar)
            {
                this.departamentoTextBox.Clear();
            }
        }

        /// <summary>
        /// An empty document (id 0) is ignored. The id is written to the edited payment before the
        /// comparison, so the snapshot is compared against the new value and only then updated.
        /// </summary>
        private void documentoTextBox_RegistroChanged(object sender, EventArgs e)
        {
            if (documentoTextBox.IdDocumento != 0)
            {
                PagtoTerceiroEditado.IdDocumento = documentoTextBox.IdDocumento;
                bool mesmoDocumentoEditado = !(editadoIdDocumento == PagtoTerceiroEditado.IdDocumento);
                SetaSugestaoPagtoUserControl(mesmoDocumentoEditado);
                editadoIdDocumento = PagtoTerceiroEditado.IdDocumento;
            }
        }

        /// <summary>
        /// Same pattern as the document handler: ignore 0, store the value in the payment, refill
        /// suggestions only if it differs from the snapshot, then update the snapshot.
        /// </summary>
        private void filialTextBox_RegistroChanged(object sender, EventArgs e)
        {
            if (filialTextBox.IdFilial != 0)
            {
                PagtoTerceiroEditado.IdFilial = filialTextBox.IdFilial;
                bool mesmaFilialEditada = !(editadoIdFilial == PagtoTerceiroEditado.IdFilial);
                SetaSugestaoPagtoUserControl(mesmaFilialEditada);
                editadoIdFilial = PagtoTerceiroEditado.IdFilial;
            }
        }

        /// <summary>
        /// Same pattern for the department. Clearing it through HabilitaDepartamento gives id 0,
        /// which this handler ignores.
        /// </summary>
        private void departamentoTextBox_RegistroChanged(object sender, EventArgs e)
        {
            if (departamentoTextBox.IdDepartamento != 0)
            {
                PagtoTerceiroEditado.IdDepartamento = departamentoTextBox.IdDepartamento;
                bool mesmoDepartamentoEditado = !(editadoIdDepartamento == PagtoTerceiroEditado.IdDepartamento);
                SetaSugestaoPagtoUserControl(mesmoDepartamentoEditado);
                editadoIdDepartamento = PagtoTerceiroEditado.IdDepartamento;
            }
        }

        /// <summary>
        /// An empty date (DateTime.MinValue) is ignored. Otherwise the date is stored in the
        /// payment and suggestions are refilled only when it differs from the last emission date
        /// seen.
        /// </summary>
        private void dataEmissaoTextBox_DataChanged(object sender, EventArgs e)
        {
            if (dataEmissaoTextBox.Data != DateTime.MinValue)
            {
                PagtoTerceiroEditado.DataEmissao = dataEmissaoTextBox.Data;
                bool mesmaDataEmissaoEditada = !(editadoDataEmissao == PagtoTerceiroEditado.DataEmissao);
                SetaSugestaoPagtoUserControl(mesmaDataEmissaoEditada);
                editadoDataEmissao = PagtoTerceiroEditado.DataEmissao;
            }   
        }

        /// <summary>
        /// Same rule for the payment date: empty is ignored, and a changed date refills the
        /// suggestions before the snapshot is updated.
        /// </summary>
        private void dataPagamentoTextBox_DataChanged(object sender, EventArgs e)
        {
            if (dataPagamentoTextBox.Data != DateTime.MinValue)
            {
                PagtoTerceiroEditado.DataPagamento = dataPagamentoTextBox.Data;
                bool mesmaDataPagamentoEditada = !(editadoDataPagamento == PagtoTerceiroEditado.DataPagamento);
                SetaSugestaoPagtoUserControl(mesmaDataPagamentoEditada);
                editadoDataPagamento = PagtoTerceiroEditado.DataPagamento;
            }   
        }

        #endregion

        #region Métodos utilitários

        /// <summary>
        /// Returns the FPAS code from the branch's GPS history entry for the given month. It
        /// returns 0 when the branch is not found or has no entry for that month.
        /// </summary>
        private ushort LeCodigoFPAS(ushort idFilial, MesAno mesAnoPagamento)
        {
            ushort result = 0;

            FilialFolha filial = Editor.FilialBiz.Le(idFilial);
            if (filial != null)
            {
                FilialFolha.GPSFilialFolhaHistorico hist = filial.GetGPSHistorico(mesAnoPagamento);
                if (hist != null)
                {
                    result = hist.CodigoFPAS;
                }
            }
            return result;
        }

        #endregion

        #endregion
    }
}
