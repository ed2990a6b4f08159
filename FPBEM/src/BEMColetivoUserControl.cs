/*
 * Lets the user edit collective agreements, each with a header and a list of per-employee items
 * (BEM), in a Windows Forms screen. When the editor raises MostraRegistros, OnMostraRegistros
 * binds the header through formDataBinder and rebuilds the item list by reading each item again
 * through BEMBiz. Adding, changing or removing items goes through BEMItensEditor_Acao, which
 * validates each employee and records pending changes in Inclusoes and Exclusoes. The OK button
 * runs Grava, which validates again, reads the form back and passes both lists to the editor in a
 * tag. A modal progress dialog stays open until OnRegistrosGravados closes it. DataSource,
 * Inclusoes and Exclusoes are shared by all these handlers and are cleared together each time a
 * record is shown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows;
using WK.Windows.Filtro;
using WK.Windows.Filtro.Enums;
using WK.Windows.Forms;
using WK.Windows.Forms.Grid;
using WK.Windows.Forms.Validators;
using ELDETEC.Windows.Forms;
using Modulo = ELDETEC.Radar.Modulo;

namespace FPBEM
{
    /// <summary>
    /// The upper wkGrid lists agreements through the editor, and the lower empregadosGrid lists the
    /// employee items of the agreement being edited.
    /// </summary>
    public sealed class BEMColetivoUserControl : BEMUserControl
    {
        /// <summary>
        /// Drives showing, reading back and saving of agreements. Its events are wired in the
        /// constructor, and it also stores the filter helper.
        /// </summary>
        private readonly BEMColetivoRegistroEditor editor;

        /// <summary>
        /// Passes through to the editor's filter helper, so a filter built in AdicionaCamposFiltro
        /// lives on the editor. SetDataSourceFiltro and AdicionaCamposFiltro treat null as no
        /// filter built yet.
        /// </summary>
        private FiltroHelper<BEMColetivo> FiltroHelper { get => editor.FiltroHelper; set => editor.FiltroHelper = value; }

        /// <summary>
        /// Holds the items listed in empregadosGrid for the shown agreement. The grid is given a
        /// new ArrayList copy of it on each reload, so edits here appear only after AtualizaValores
        /// or OnMostraRegistros reloads the grid.
        /// </summary>
        private List<BEM> DataSource { get; set; }

        /// <summary>
        /// Holds items added or changed since the agreement was shown. Grava validates each of them
        /// in full and sends them in the save tag.
        /// </summary>
        public List<BEM> Inclusoes { get; set; }
        /// <summary>
        /// Holds saved items (nonzero Id) that were removed from the grid. Grava sends them to the
        /// editor in the save tag.
        /// </summary>
        public List<BEM> Exclusoes { get; set; }

        /// <summary>
        /// The three lists are created outside the DesignMode check, so they exist whichever branch
        /// runs.
        /// </summary>
        public BEMColetivoUserControl()
        {
            editor = new BEMColetivoRegistroEditor();
            DataSource = new List<BEM>();
            Inclusoes = new List<BEM>();
            Exclusoes = new List<BEM>();

            if (!DesignMode)
            {
                // Must run before the wiring below, because every control and validator used there
                // is created inside it.
                InitializeComponent();

                // These four editor events are the entry points for showing a record, reading it
                // back, and ending a save with success or with an error.
                editor.MostraRegistros += OnMostraRegistros;
                editor.RecuperaRegistros += OnRecuperaRegistros;
                editor.RegistrosGravados += OnRegistrosGravados;
                editor.ErroNaGravacao += OnErroNaGravacao;

                // The items editor works on BEM objects. BEMItensEditor_Acao casts ObjetoEmEdicao
                // to BEM to match this.
                BEMItensEditor.TipoDadoEdicao = typeof(BEM);
                wkGrid.Editor = editor;
                // wkGrid_LoadCellStyle supplies the text of the agreement columns that have no
                // MappingName: Dias, Empregados, Processado and Cancelado.
                wkGrid.GridControl.ForcarLoadCellStyle = true;
                labelFuncionario.Text = $"{Funcionario.DescricaoTelaUpper}:";
                // In the same way as the reduction list below, Filtro removes CorrenteSimples from
                // the account types and the three rescission and vacation bases from the
                // calculation bases.
                tipoContaBancariaComboBox.Filtro = new[] { TipoContaBancaria.CorrenteSimples.ToString() };
                // "Outra" is filtered out of the reduction type list.
                tipoReducaoBEMComboBox.Filtro = new[] { TipoReducao.Outra.ToString() };
                tipoValorBaseComboBox.Filtro = new[] { TipoValorBase.LiquidoRescisao.ToString(), TipoValorBase.RemuneracaoMesRescisao.ToString(), TipoValorBase.LiquidoFerias.ToString() };
                faturamentoComboBox.EnumType = typeof(TipoFaturamento);
                faturamentoComboBox.SelectedIndex = 0;

                // Selections start as "Nenhuma" so the validators force the user to choose.
                tipoValorBaseComboBox.TipoValorBaseSelecionado = TipoValorBase.Nenhuma;
                tipoAdesaoBEMComboBox.TipoSelecionado = TipoAdesao.Nenhuma;
                tipoReducaoBEMComboBox.TipoSelecionado = TipoReducao.Nenhuma;

                // Both validator groups report under the BEM module.
                formValidator.Modulo = Modulo.BEM;
                BEMsFormValidator.Modulo = Modulo.BEM;
                // If a company is already open, the filter is built now. Otherwise it waits for
                // the company-initialisation event. Dispose removes this subscription.
                RadarInstance.InicializouEmpresa += OnInicializouEmpresa;

                if (RadarInstance.TemEmpresaAberta)
                    AdicionaCamposFiltro(RadarInstance.EmpresaAtual);
            }
        }

        /// <summary>
        /// These overrides give the base type access to this screen's editor, action label,
        /// buttons, data panel and agreement grid.
        /// </summary>
        internal override BEMRegistroEditor Editor
        {
            get { return editor; }
        }

        public override Label AcaoLabel
        {
            get { return acaoLabel; }
        }

        public override Button AcceptButton
        {
            get { return okButton; }
        }

        public override Button CancelButton
        {
            get { return cancelarButton; }
        }

        public override Control DataParentControl
        {
            get { return dataPanel; }
        }

        public override WKGrid Grid
        {
            get { return wkGrid; }
        }

        /// <summary>
        /// Hands the agreements held by the editor to the filter and runs the filter again. OfType
        /// drops entries that are not BEMColetivo. Nothing happens until a filter exists.
        /// </summary>
        public override void SetDataSourceFiltro()
        {
            if (FiltroHelper != null)
            {
                var registros = (Editor.DataSource as IEnumerable).OfType<BEMColetivo>();
                FiltroHelper.SetDataSource(registros);
                FiltroHelper.FiltrarCampos();
            }
        }

        /// <summary>
        /// Bound to cancelarButton.Click. It ends the application through Application.Exit.
        /// </summary>
        private void OnSair(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// The communication date is the first header field. It gets focus after a save and when a
        /// new agreement is shown.
        /// </summary>
        public override void SetFocusInPrimeiroControle()
        {
            comunicacaoDataTextBox.Focus();
        }

        /// <summary>
        /// Only e.Registros[0] is updated, so the screen edits one agreement at a time.
        /// </summary>
        private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
        {
            // The binder only carries ValorAjuda.Valor, so the value type (percent or amount) is
            // copied from the text box by hand.
            var editado = (BEMColetivo)e.Registros[0].Editado;
            editado.ValorAjuda.TipoValor = valorBaseTextBox.TipoValor;
            formDataBinder.Recupera(editado);
        }

        /// <summary>
        /// Order of work: set the delete permission, disable the derived fields, bind the header,
        /// then rebuild the item lists from storage and set the date read-only state for the
        /// editor's mode.
        /// </summary>
        private void OnMostraRegistros(object sender, RegistroEventArgs e)
        {
            var inicial = (BEMColetivo)e.Registros[0].Inicial;

            // A record with Id 0 has never been saved, so there is nothing to delete.
            PodeExcluir = inicial.Id != 0;

            // Resets the end date, bank data, reduction type and Redução to disabled before the
            // record's values are bound.
            HabilitaControles();
            // The value type is set before Mostra so the bound value is displayed in the right
            // mode.
            valorBaseTextBox.TipoValor = inicial.ValorAjuda.TipoValor;
            formDataBinder.Mostra(e.Registros);
            // The adhesion type can only be chosen for a new agreement (Id 0).
            tipoAdesaoBEMComboBox.Enabled = inicial.Id == 0;
            // Additional days follow the processed flag that was just bound, the same rule used in
            // processadoCheckBox_CheckedChanged.
            diasAdicionaisTextBox.Enabled = processadoCheckBox.Checked;

            // The three lists are reset together so pending inclusions and exclusions never leak
            // from one agreement to another.
            DataSource.Clear();
            Exclusoes.Clear();
            Inclusoes.Clear();
            // Each employee item is re-read through BEMBiz rather than taken from the agreement.
            var bemsFiltrados = inicial.GetBEMs().Select(x => Editor.BEMBiz.Le(x))
                .ToArray();
            DataSource.AddRange(bemsFiltrados);

            // The grid receives a copy of the list. Later changes to DataSource therefore need
            // AtualizaValores to show up.
            empregadosGrid.DataSource = new ArrayList(DataSource);
            empregadosGrid.Reload();
            // The communication and agreement dates can be edited only while the editor is in
            // inclusion mode.
            HabilitaControles(editor.EmInclusao);
            BEMItensEditor.OnInclusao();
            // Clears the selection so that no item appears selected after the list is rebuilt.
            empregadosGrid.Selections.Clear();

            if (editor.EmInclusao)
                SetFocusInPrimeiroControle();
        }

        /// <summary>
        /// Builds the filter for the given company: a new helper keyed "FiltroBEMColetivo", one
        /// field for each agreement property with its control name and input control, and finally
        /// the filter form.
        /// </summary>
        public override void AdicionaCamposFiltro(AbreEmpresaResult empresa)
        {
            // The filter is rebuilt only when the open company changes.
            if (FiltroHelper != null && ((AbreEmpresaResult)FiltroHelper.EmpresaAtual).Empresa == empresa.Empresa)
                return;

            // A new helper replaces any earlier one, so this screen no longer uses the previous
            // company's filter or its OnFiltrar subscription.
            FiltroHelper = new FiltroHelper<BEMColetivo>("FiltroBEMColetivo", empresa);
            FiltroHelper.OnFiltrar += OnFiltrar;

            FiltroHelper.AdicionaCampo(x => x.Codigo)
                .ComDescricao("Código: ")
                .ComControl("bemc_cd")
                .MaskedTextBox("####-######", true);

            FiltroHelper.AdicionaCampo(x => x.DataComunicacao)
                .ComDescricao("Data comunicação: ")
                .ParaFiltragem(TipoFiltro.Data1)
                .ComControl("bemc_dtc")
                .DataTextBox();

            FiltroHelper.AdicionaCampo(x => x.DataAcordo)
                .ComDescricao("Data acordo: ")
                .ParaFiltragem(TipoFiltro.Data1)
                .ComControl("bemc_dta")
                .DataTextBox();

            FiltroHelper.AdicionaCampo(x => x.DataTermino)
                .ComDescricao("Data término: ")
                .ParaFiltragem(TipoFiltro.Data1)
                .ComControl("bemc_dtt")
                .DataTextBox();

            FiltroHelper.AdicionaCampo(x => x.DataAntecipacao)
                .ComDescricao("Data antecipação: ")
                .ParaFiltragem(TipoFiltro.Data1)
                .ComControl("bem_dtan")
                .DataTextBox();

            FiltroHelper.AdicionaCampo(x => x.TipoAdesao)
                .ComDescricao("Tipo adesão: ")
                .ComControl("bemc_tpa")
                .BaseEnumComboBox<TipoAdesao>();

            FiltroHelper.AdicionaCampo(x => x.TipoReducao)
                .ComDescricao("Tipo redução: ")
                .ComControl("bemc_tpr")
                .BaseEnumComboBox<TipoReducao>();

            FiltroHelper.AdicionaCampo(x => x.Dias)
                .ComDescricao("Dias: ")
                .ParaFiltragem(TipoFiltro.Valor1)
                .ComControl("bemc_d")
                .NumericTextBox<ushort>();

            FiltroHelper.AdicionaCampo(x => x.DiasAdicionais)
                .ComDescricao("Dias Adicionais: ")
                .ParaFiltragem(TipoFiltro.Valor1)
                .ComControl("bem_dad")
                .NumericTextBox<ushort>();

            FiltroHelper.AdicionaCampo(x => x.Reducao)
                .ComDescricao("Redução: ")
                .ParaFiltragem(TipoFiltro.Valor1)
                .ComControl("bemc_rd")
                .NumericTextBox<decimal>();

            FiltroHelper.AdicionaCampo(x => x.Observacao)
                .ComDescricao("Observação: ")
                .ParaFiltragem(TipoFiltro.Texto)
                .ComControl("bem_obs")
                .WKTextBox();

            FiltroHelper.AdicionaCampo(x => x.Processado)
                .ComDescricao("Processado: ")
                .ComControl("bem_proc")
                .TipoDecisaoComboBox();

            FiltroHelper.AdicionaCampo(x => x.Cancelado)
                .ComDescricao("Cancelado: ")
                .ComControl("bem_canc")
                .TipoDecisaoComboBox();

            // Assigns the built form to FiltroForm. Help comes from the installation help folder,
            // under a context key built from the current module.
            FiltroForm = FiltroHelper.MontarForm("Filtro de Benefícios Extraordinários Mensais",
                RadarInstalacao.DiretorioAjuda, $"{RadarInstance.Modulo}.ContextHelp", TamanhoTelaFiltro.Grande);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Grava();
        }

        /// <summary>
        /// Order of steps: per-employee checks, then the form validators, then two confirmation
        /// prompts, then reading the form back, and finally the save with its progress dialog.
        /// </summary>
        private void Grava()
        {
            // Per-employee problems block the save entirely and are listed instead of the form
            // validation.
            var ocorrenciasBEMsFuncionarios = ValidaBEMsFuncionarios();
            if (ocorrenciasBEMsFuncionarios.Count == 0)
            {
                // formValidator runs BEMCustomValidator, funcionariosCustomValidator and
                // periodosDemissaoCustomValidator. BEMCustomValidator already rejects
                // communication dates before InicioBEM minus one day, so the prompt that follows
                // can only be reached by the day just before InicioBEM.
                if (formValidator.IsValid)
                {
                    // These two rules are soft: the user may confirm and continue. "No" or
                    // "Cancel" aborts the save.
                    if (comunicacaoDataTextBox.Data < ConstantesDF.InicioBEM &&
                        MessageBox.Show(FindForm(), "Campo 'Comunicação' deve ser posterior à data de publicação da MP 936/2020 (01/04/2020).\n\n" +
                                                    "Deseja Continuar?", @"Radar Folha", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes)
                        return;
                    // BEMCustomValidator has already rejected Dias 0, so only values 1 to 9 reach
                    // this question. Example: Dias 7 asks for confirmation, and answering No puts
                    // focus back on Dias.
                    if (diasTextBox.Valor < 10 &&
                        MessageBox.Show(FindForm(), "Campo 'Dias' deve ser igual ou superior a 10 dias.\n\n" +
                                                    "Deseja Continuar?", @"Radar Folha", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        diasTextBox.Focus();
                        return;
                    }

                    // Form values are pulled into the edited record before the save starts, and
                    // the pending inclusions and exclusions travel in the tag.
                    editor.Recupera();
                    // Stays true until OnRegistrosGravados or OnErroNaGravacao clears it.
                    EstaGravando = true;
                    using (var barra = new ProgressBarForm())
                    {
                        // ToArray takes a snapshot of both lists at this moment, so list changes
                        // made after this point do not reach the tag.
                        var tag = new BEMColetivoRegistroEditorTag(barra.GetRemoteEventHandler())
                        {
                            Inclusoes = Inclusoes.ToArray(),
                            Exclusoes = Exclusoes.ToArray(),
                            Ocorrencias = ocorrenciasBEMsFuncionarios
                        };

                        editor.Grava(tag);
                        // The modal progress dialog blocks until OnRegistrosGravados calls
                        // FinalizaProcesso with the same handler.
                        barra.ShowDialog(FindForm());

                        // Runs only after the progress dialog has closed.
                        SetFocusInPrimeiroControle();
                    }
                }
            }
            else
            {
                // The save does not start. Instead, the collected problems are shown grouped by
                // employee.
                editor.MostraOcorrenciasFuncionarios(ocorrenciasBEMsFuncionarios);
            }

        }

        /// <summary>
        /// Clears the saving flag set in Grava.
        /// </summary>
        private void OnErroNaGravacao(object sender, RegistroExceptionEventArgs e)
        {
            EstaGravando = false;
        }

        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            EstaGravando = false;

            // EstaGravando is reset even when the event arrives off the UI thread, but all UI work
            // is skipped in that case.
            if (InvokeRequired)
                return;

            // When the tag is not a BEMColetivoRegistroEditorTag, only the flag reset above takes
            // effect.
            var tag = e.Tag as BEMColetivoRegistroEditorTag;
            if (tag != null)
            {
                ProgressBarForm.FinalizaProcesso(tag.RemoteEventHandler);
                // Shows whatever the tag's occurrence collection holds after the save. It starts
                // as the collection from the pre-save validation, which was empty when the save
                // began.
                editor.MostraOcorrencias(tag.Ocorrencias);

                // When records were saved the screen returns to inclusion mode. Otherwise, if
                // nothing was saved and there were no problems, the user is told there was nothing
                // to save.
                if (e.Registros.Count > 0)
                {
                    editor.OnInclusao();
                    return;
                }

                if (tag.Ocorrencias.Count == 0)
                    MessageBox.Show("Não existem acordos a serem gravadas.",
                        "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Fills the agreement columns that have no MappingName. For example, an agreement with 3
        /// items shows "3" followed by the plural employee description, and Dias is formatted with
        /// no decimals.
        /// </summary>
        private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            var bem = e.DataSource as BEMColetivo;
            if (bem == null)
                return;

            if (e.Column.Equals(diasGridColumn))
            {
                e.Style.Text = StringHelper.FormatDecimalToString(bem.Dias, 0);
            }
            else if (e.Column.Equals(funcionariosGridColumn))
            {
                e.Style.Text = $@"{bem.GetBEMs().Count()} {Funcionario.DescricaoTelaPlural}";
            }
            else if (e.Column.Equals(processadoGridColumn))
            {
                e.Style.Text = bem.Processado ? "Sim" : "Não";
            }
            else if (e.Column.Equals(canceladoGridColumn))
            {
                e.Style.Text = bem.Cancelado ? "Sim" : "Não";
            }
        }

        /// <summary>
        /// A single handler serves all four item-editor actions. A WKConsistenciaException from any
        /// of them shows its message and returns focus to the employee field.
        /// </summary>
        private void BEMItensEditor_Acao(object source, ItensEditorEventArgs e)
        {
            var editado = (BEM)e.ObjetoEmEdicao;

            try
            {
                switch (e.Acao)
                {
                    case TipoAcaoItensEditor.MostraDados:
                        {
                            BEMFormDataBinder.Mostra(editado);
                            // Dismissed employees are validated only while choosing an employee
                            // for a new item.
                            funcionarioTextBox.ValidarDemitidos = editado.IdFuncionario == 0;
                            funcionarioTextBox.Selecionados = new[] { editado.IdFuncionario };
                            // Bank data becomes editable only once the item has an employee (see
                            // the overload below).
                            HabilitaControles(editado);
                            if (BEMItensEditor.EmInclusao)
                            {
                                if (editado.IdFuncionario == 0)
                                    ((DataForm)FindForm()).SetFocusIn(funcionarioTextBox);
                                else
                                    ((DataForm)FindForm()).SetFocusIn(comunicacaoDataTextBox);
                            }
                        }
                        break;

                    case TipoAcaoItensEditor.RecuperaDados:
                        {
                            BEMFormDataBinder.Recupera(editado);
                            // The item binder has no binding for the employee field, so the id is
                            // copied from the text box by hand.
                            editado.IdFuncionario = funcionarioTextBox.IdFuncionario;
                        }
                        break;

                    case TipoAcaoItensEditor.Aceito:
                    case TipoAcaoItensEditor.Alterado:
                        {
                            // Collects the problems of every employee handled in this action, so
                            // they can be shown together after the loop.
                            var ocorrenciasBEM = new OcorrenciaCollection();
                            // BEMsFormValidator runs the header rules (BEMCustomValidator) and
                            // funcionarioCustomValidator. If either fails, the action returns
                            // without touching any list.
                            if (BEMsFormValidator.IsValid)
                            {
                                // A single typed employee id takes precedence over a
                                // multi-selection. Ids are processed in ascending order.
                                foreach (var idFuncionario in (funcionarioTextBox.IdFuncionario != 0 ? new[] { funcionarioTextBox.IdFuncionario } : funcionarioTextBox.Selecionados).OrderBy(x => x))
                                {
                                    // When adding, employees already listed are skipped so an
                                    // employee appears only once in the grid.
                                    if (e.Acao == TipoAcaoItensEditor.Aceito && DataSource.Any(x => x.IdFuncionario == idFuncionario))
                                        continue;

                                    // Ids that no longer resolve to an employee are silently
                                    // ignored.
                                    var funcionario = Editor.FuncionarioBiz.Le(idFuncionario);
                                    if (funcionario == null)
                                        continue;

                                    // Each employee gets a new BEM built from the edited item,
                                    // with its own employee id and the scale from escalaTextBox.
                                    // Example: Aceito with ids 7 and 3 selected while 3 is already
                                    // listed processes 3 and then 7; 3 is skipped and only 7 is
                                    // validated and added.
                                    var bem = new BEM(editado)
                                    {
                                        IdFuncionario = idFuncionario,
                                        IdEscala = escalaTextBox.IdEscala
                                    };
                                    // Any earlier pending inclusion equal to this item is removed,
                                    // so it is only re-added if validation passes.
                                    Inclusoes.Remove(bem);

                                    // Every employee is validated individually. Failures are
                                    // collected and shown together, and only employees that pass
                                    // are added.
                                    var ocorrencias = ValidaBEMFuncionario(bem);

                                    if (ocorrencias.Count == 0)
                                    {
                                        Inclusoes.Add(bem);

                                        // Aceito appends the item, while Alterado replaces the
                                        // item at the index being edited.
                                        if (e.Acao == TipoAcaoItensEditor.Aceito)
                                            DataSource.Add(bem);
                                        else
                                            DataSource[e.ItemIndex] = bem;
                                    } else
                                        ocorrenciasBEM.AddRange(ocorrencias);
                                }
                            }
                            else
                                return;

                            // Problems are shown once, after all employees have been handled.
                            Editor.MostraOcorrenciasFuncionarios(ocorrenciasBEM);
                            AtualizaValores();
                            // Scrolls to the last row, so an appended item is visible.
                            empregadosGrid.GridControl.ScrollCellInView(empregadosGrid.RowCount, 1);
                        }
                        break;

                    case TipoAcaoItensEditor.Cancelado:
                        {
                            // Removal is refused while the communication date violates the
                            // movement-period or lock rules.
                            if (periodosDemissaoCustomValidator.IsValid)
                            {
                                // An item with Id 0 was never saved, so it only needs dropping
                                // from the pending inclusions. A saved item is queued in Exclusoes
                                // to be deleted on save.
                                DataSource.Remove(editado);

                                if (editado.Id == 0)
                                    Inclusoes.Remove(editado);
                                else
                                    Exclusoes.Add(editado);

                                // Refreshes the grid and turns the dates editable again if the
                                // list has become empty.
                                AtualizaValores();
                            }
                            else
                            {
                                MessageBox.Show(periodosDemissaoCustomValidator.ErrorMessage, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                ((DataForm)FindForm()).SetFocusIn(periodosDemissaoCustomValidator.ControlToValidate);
                            }
                        }
                        break;

                }

            }
            catch (WKConsistenciaException ex)
            {
                ((BaseForm)FindForm()).MessageBox(ex.Message);
                ((DataForm)FindForm()).SetFocusIn(funcionarioTextBox);
            }

        }

        /// <summary>
        /// Reads the movement period and the lock from BEMBiz on every validation. It passes when
        /// no communication date has been typed or the first selected record is not a BEMColetivo.
        /// Example: with a lock that ends on 31/05, a communication date of 31/05 fails and 01/06
        /// passes the lock check.
        /// </summary>
        private void periodosDataDemissaoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            e.IsValid = true;

            if (comunicacaoDataTextBox.Data == DateTime.MinValue)
                return;

            var periodo = Editor.BEMBiz.LePeriodoMovimentacaoBloqueio();
            // Only the first selected record is checked. Its Id tells a new agreement from an
            // existing one.
            var empregado = editor.Selecionados[0].Inicial as BEMColetivo;
            if (empregado == null) return;

            // A new agreement must fall inside the movement period and after the lock month. Each
            // failing check overwrites the message, so when several fail the lock message is the
            // one shown. An existing agreement is only checked against the lock.
            if (empregado.Id == 0)
            {
                if (comunicacaoDataTextBox.Data < periodo.InicioMovimentacao.DataInicial)
                {
                    e.IsValid = false;
                    e.ErrorMessage = $"Data de comunicação deve ser maior ou igual ao campo \"Mês Inicial\" do período de movimentação do Radar Empresarial ({periodo.InicioMovimentacao}).";
                }
                if (comunicacaoDataTextBox.Data > periodo.TerminoMovimentacao.DataFinal)
                {
                    e.IsValid = false;
                    e.ErrorMessage = $"Data de comunicação deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial ({periodo.TerminoMovimentacao}).";
                }
                if (comunicacaoDataTextBox.Data <= periodo.BloquearAte.DataFinal)
                {
                    e.IsValid = false;
                    e.ErrorMessage = $"Data de comunicação deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({periodo.BloquearAte}).";
                }
            }
            else if (comunicacaoDataTextBox.Data <= periodo.BloquearAte.DataFinal)
            {
                e.IsValid = false;
                e.ErrorMessage = $"Não é permitido alterar acordos com data de comunicacao menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({periodo.BloquearAte}).";
            }
        }

        /// <summary>
        /// This overload controls only the read-only state of the two dates. The other overloads
        /// change Enabled.
        /// </summary>
        private void HabilitaControles(bool habilitar)
        {
            comunicacaoDataTextBox.ReadOnly = !habilitar;
            acordoDataTextBox.ReadOnly = !habilitar;
        }

        /// <summary>
        /// In this class the end date is never enabled again; AtualizaTerminoAcordo fills it in.
        /// The other three controls are enabled again by the type-change, item and cancellation
        /// handlers.
        /// </summary>
        private void HabilitaControles()
        {
            terminoDataTextBox.Enabled = false;
            dadosBancariosGroupBox.Enabled = false;
            tipoReducaoBEMComboBox.Enabled = false;
            reducaoTextBox.Enabled = false;
        }


        private void HabilitaControles(BEM editado)
        {
            // Bank data can only be edited once the item has an employee.
            var bemDemitido = editado.IdFuncionario != 0;
            dadosBancariosGroupBox.Enabled = bemDemitido;
        }


        /// <summary>
        /// Called after each add, change or removal. It reloads the item grid from DataSource and
        /// resets the items editor and its buttons.
        /// </summary>
        private void AtualizaValores()
        {
            empregadosGrid.DataSource = new ArrayList(DataSource);
            empregadosGrid.Reload();
            // Communication and agreement dates become read-only as soon as the agreement has
            // employees.
            HabilitaControles(DataSource.Count == 0);
            BEMItensEditor.OnInclusao();
            BEMItensEditor.AtualizaBotoes();
        }

        /// <summary>
        /// Each cell reads the employee through Editor.LeSimplificado, so every painted cell makes
        /// one read. If the employee is not found, every column shows the not-found message. Bank
        /// and scale columns come from the item itself, not from the employee.
        /// </summary>
        private void empregadosGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
        {
            var bem = e.DataSource as BEM;
            if (bem == null) return;

            var funcionarioSimplificado = Editor.LeSimplificado(bem.IdFuncionario);

            if (funcionarioSimplificado != null)
            {
                if (e.Column.Equals(codigoFuncGridColumn))
                {
                    e.Style.Text = funcionarioSimplificado.Codigo.ToString();
                }
                else if (e.Column.Equals(empregadoGridColumn))
                {
                    e.Style.Text = funcionarioSimplificado.Nome;
                }
                else if (e.Column.Equals(admissaoGridColumn))
                {
                    // Sets a date comparer so the admission column sorts by date, not as text.
                    e.Column.Comparer = new DateTimeComparer();
                    e.Style.Text = funcionarioSimplificado.DataAdmissao.FormatDateTimeToString();
                }
                else if (e.Column.Equals(filialGridColumn))
                {
                    var editFilial = Editor.GetFilial(funcionarioSimplificado.IdFilial);
                    if (editFilial != null)
                        e.Style.Text = editFilial.Identificacao;
                    else
                    {
                        // An employee whose branch cannot be read is flagged in red rather than
                        // left blank.
                        e.Style.TextColor = Color.Red;
                        e.Style.Text = "Não encontrado";
                    }
                }
                else if (e.Column.Equals(tipoContaGridColumn))
                {
                    // Nenhuma leaves the cell empty.
                    if (bem.DadosBancarios.TipoContaBancaria != TipoContaBancaria.Nenhuma)
                        e.Style.Text = bem.DadosBancarios.TipoContaBancaria.GetDescricao();
                }
                else if (e.Column.Equals(bancoGridColumn))
                {
                    // A code of zero or less means no bank. A code that cannot be read also leaves
                    // the cell empty.
                    if (bem.DadosBancarios.CodigoBanco > 0)
                    {
                        var banco = Editor.PortadoresBiz.Le(bem.DadosBancarios.CodigoBanco);
                        if (banco != null)
                            e.Style.Text = banco.Numero + " - " + banco.NomeFantasia;
                    }
                }
                else if (e.Column.Equals(agenciaGridColumn))
                {
                    if (bem.DadosBancarios.AgenciaFormatada != string.Empty)
                        e.Style.Text = bem.DadosBancarios.AgenciaFormatada;
                }
                else if (e.Column.Equals(contaGridColumn))
                {
                    if (bem.DadosBancarios.ContaFormatada != string.Empty)
                        e.Style.Text = bem.DadosBancarios.ContaFormatada;
                }
                else if (e.Column.Equals(escalaGridColumn))
                {
                    // The same rule as for the bank: no scale, or a scale that cannot be read,
                    // leaves the cell empty.
                    if (bem.IdEscala > 0)
                    {
                        var escala = Editor.EscalaBiz.Le(bem.IdEscala);
                        if (escala != null)
                            e.Style.Text = $"{escala.CodEscala} - {escala.Descricao}";
                    }
                }
            }
            else
            {
                e.Style.Text = $"O {Funcionario.DescricaoTela} com id {bem.IdFuncionario} não foi encontrado";
            }
        }

        /// <summary>
        /// Runs inside BEMsFormValidator whenever an item is accepted or changed.
        /// </summary>
        private void funcionarioCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // Either a typed employee or a multi-selection satisfies this rule.
            if (funcionarioTextBox.Selecionados.Length == 0 && funcionarioTextBox.IdFuncionario == 0)
            {
                funcionarioCustomValidator.ControlToValidate = funcionarioTextBox;
                e.IsValid = false;
                e.ErrorMessage = "Campo \"Empregados\" deve ser informado.";
            }
        }

        /// <summary>
        /// Returns an empty collection for an employee that cannot be read, so such items pass.
        /// Otherwise it runs, in order, the checks for dismissal, intermittent, director, absences,
        /// overlapping agreements, scale, bank fields and limit, and collects every failure. The
        /// dates come from the header controls, so results depend on what is on screen when it
        /// runs. Example: an end date of 30/06 with a dismissal on 15/06 adds the dismissal
        /// message.
        /// </summary>
        private OcorrenciaCollection ValidaBEMFuncionario(BEM editado)
        {
            var ocorrencias = new OcorrenciaCollection();

            var funcionario = Editor.FuncionarioBiz.Le(editado.IdFuncionario);
            if (funcionario == null)
                return ocorrencias;

            // An employee dismissed before the agreement's end date cannot join. DateTime.MinValue
            // means no dismissal.
            if (funcionario?.DataDemissao > DateTime.MinValue && funcionario.DataDemissao < terminoDataTextBox.Data)
                ocorrencias.Add(new OcorrenciaFuncionarioException(funcionario, $"{Funcionario.DescricaoTelaUpper} possui data de demissão anterior à data de término do acordo."));

            if (funcionario?.EhIntermitente(acordoDataTextBox.Data) == true)
            {
                ocorrencias.Add(new OcorrenciaFuncionarioException(funcionario, $"O {Funcionario.DescricaoTelaUpper} intermitente não deve participar do acordo de suspensão/redução. Este profissional já esta contemplado em beneficio do Governo."));
            }
            if (funcionario?.EhDiretor(acordoDataTextBox.Data) == true)
            {
                ocorrencias.Add(new OcorrenciaFuncionarioException(funcionario, $"O {Funcionario.DescricaoTelaUpper} não deve participar do acordo de suspensão/redução, conforme regras da MP 936/2020 e Portaria n.º 10.486/2020."));
            }

            // The absence search covers the agreement date through the end date, both taken from
            // the header.
            var afastamentoFiltro = new AfastamentoFiltro
            {
                DataInicial = acordoDataTextBox.Data,
                DataFinal = terminoDataTextBox.Data, TipoPeriodo = AfastamentoFiltro.TipoPeriodoAfastamento.Afastamento,
            };
            afastamentoFiltro.AdicionaFuncionario(funcionario.Id);
            // When an anticipation date exists, the absence search ends there instead of at the
            // end date.
            if (antecipacaoTextBox.Data > default(DateTime))
                afastamentoFiltro.DataFinal = antecipacaoTextBox.Data;

            switch (tipoAdesaoBEMComboBox.TipoSelecionado)
            {
                case TipoAdesao.Nenhuma:
                    break;
                case TipoAdesao.SuspensaoContato:
                    // Suspension is blocked by any absence in the period. Reduction is blocked
                    // only by the situations in SituacoesBloqueioReducao.
                    if (Editor.AfastamentoBiz.Busca(afastamentoFiltro).Any())
                        ocorrencias.Add(new OcorrenciaFuncionarioException(funcionario, $"O acordo de suspensão não pode ser gravado devido a afastamentos do {Funcionario.DescricaoTela} no período."));
                    break;
                case TipoAdesao.ReducaoJornadaSalario:
                    afastamentoFiltro.AdicionaTipoSituacao(Situacao.SituacoesBloqueioReducao);
                    if (Editor.AfastamentoBiz.Busca(afastamentoFiltro).Any())
                        ocorrencias.Add(new OcorrenciaFuncionarioException(funcionario, $"O acordo de redução não pode ser gravado devido a afastamentos do {Funcionario.DescricaoTela} no período."));
                    break;
            }

            var controleBemFiltro = new BEMFiltro();
            controleBemFiltro.AdicionaFuncionario(funcionario.Id);
            // Overlap with other agreements of the same employee is checked, skipping this
            // agreement by Id. One conflict is enough to stop, so at most one such message per
            // employee.
            foreach (var controleBem in Editor.BEMBiz.Busca(controleBemFiltro))
            {
                // For a new item (Id 0), every agreement found for the employee is compared. For a
                // saved item, only the entry with the same Id is skipped. The screen's period is
                // compared with each found item's DataAcordo through DataTerminoEfetivo.
                if ((editado.Id == 0 || editado.Id != controleBem.Id) &&
                    DateTimeHelper.TemInterseccaoPeriodo(acordoDataTextBox.Data, terminoDataTextBox.Data, controleBem.DataAcordo,
                        controleBem.DataTerminoEfetivo))
                {
                    ocorrencias.Add(new OcorrenciaFuncionarioException(funcionario,
                        $"O {Funcionario.DescricaoTela} já possui um acordo de '{controleBem.TipoAdesao.GetDescricao()}' no período de " +
                        $"{controleBem.DataAcordo.ToShortDateString()} à {controleBem.DataTermino.ToShortDateString()}."));
                    break;
                }
            }

            if (editado.TipoAdesao == TipoAdesao.ReducaoJornadaSalario && editado.IdEscala == 0)
                ocorrencias.Add(new OcorrenciaFuncionarioException(funcionario, "Campo 'Escala' deve ser informados."));

            // Bank fields are checked only when TemDadosBancarios reports some bank data. Each
            // missing field adds its own message, so there can be up to five.
            if (editado.TemDadosBancarios())
            {
                if (editado.DadosBancarios.TipoContaBancaria == TipoContaBancaria.Nenhuma)
                    ocorrencias.Add(new OcorrenciaFuncionarioException(funcionario, "Campo 'Tipo Conta' deve ser informado."));
                if (editado.DadosBancarios.CodigoBanco == 0)
                    ocorrencias.Add(new OcorrenciaFuncionarioException(funcionario, "Campo 'Banco' deve ser informado."));
                if (string.IsNullOrEmpty(editado.DadosBancarios.CodigoAgencia))
                    ocorrencias.Add(new OcorrenciaFuncionarioException(funcionario, "Campo 'Agência' deve ser informado."));
                if (string.IsNullOrEmpty(editado.DadosBancarios.NumeroConta))
                    ocorrencias.Add(new OcorrenciaFuncionarioException(funcionario, "Campo 'Conta' deve ser informado."));
                if (string.IsNullOrEmpty(editado.DadosBancarios.NumeroContaDV))
                    ocorrencias.Add(new OcorrenciaFuncionarioException(funcionario, "Campo 'Dígito Conta' deve ser informado."));
            }

            // The header values are copied into the item before the limit check, because
            // VerificaLimiteEmpregado reads them from the item. An empty Item2 means the limit is
            // respected.
            editado.TipoAdesao = tipoAdesaoBEMComboBox.TipoSelecionado;
            editado.Dias = diasTextBox.Valor.ParaUshort();
            editado.DiasAdicionais = diasAdicionaisTextBox.Valor.ParaUshort();
            editado.DataTermino = terminoDataTextBox.Data;

            // Item1 of the returned pair is not used here. Only the message in Item2 matters.
            var bemlimite = Editor.VerificaLimiteEmpregado(editado);
            if (bemlimite.Item2 != string.Empty)
                ocorrencias.Add(new OcorrenciaFuncionarioException(funcionario, bemlimite.Item2));

            return ocorrencias;
        }

        /// <summary>
        /// Validates every pending inclusion in full. Items left in DataSource that have no equal
        /// entry in Inclusoes get only the limit check. After this runs, every item whose employee
        /// can be read carries the header's adhesion type, days, additional days and end date.
        /// </summary>
        private OcorrenciaCollection ValidaBEMsFuncionarios()
        {
            var ocorrencias = new OcorrenciaCollection();
            foreach (var bem in Inclusoes)
                ocorrencias.AddRange(ValidaBEMFuncionario(bem));

            // Items that are not new inclusions get the current header values re-applied and only
            // the limit check, not the full per-employee validation.
            var bemsAlterados = DataSource.Except(Inclusoes);
            foreach (var bem in bemsAlterados)
            {
                var funcionario = Editor.FuncionarioBiz.Le(bem.IdFuncionario);
                if (funcionario == null) continue;

                bem.TipoAdesao = tipoAdesaoBEMComboBox.TipoSelecionado;
                bem.Dias = diasTextBox.Valor.ParaUshort();
                bem.DiasAdicionais = diasAdicionaisTextBox.Valor.ParaUshort();
                bem.DataTermino = terminoDataTextBox.Data;

                // The header values were written just above, so the limit check sees what is
                // currently on screen.
                var bemlimite = Editor.VerificaLimiteEmpregado(bem);
                if (bemlimite.Item2 != string.Empty)
                    ocorrencias.Add(new OcorrenciaFuncionarioException(funcionario, bemlimite.Item2));
            }

            return ocorrencias;
        }

        private void funcionarioTextBox_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Example: two matching agreements with 2 and 3 items give 5 ids. An employee who is in
        /// both agreements appears twice, because no Distinct is applied.
        /// </summary>
        public override uint[] GetIdsFuncionariosFiltrados()
        {
            // The filter result expands to all employee ids of every matching agreement, with each
            // item read through BEMBiz.
            return FiltroHelper.FiltrarCampos().SelectMany(x => x.GetBEMs().Select(y => Editor.BEMBiz.Le(y).IdFuncionario)).ToArray();
        }

        private void tipoAdesaoBEMComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reduction type and scale apply only to journey-and-salary reduction and are cleared
            // for any other type. The per-employee validation requires a scale for that type.
            tipoReducaoBEMComboBox.Enabled = tipoAdesaoBEMComboBox.TipoSelecionado == TipoAdesao.ReducaoJornadaSalario;
            escalaTextBox.Enabled = tipoAdesaoBEMComboBox.TipoSelecionado == TipoAdesao.ReducaoJornadaSalario;
            if (tipoAdesaoBEMComboBox.TipoSelecionado != TipoAdesao.ReducaoJornadaSalario)
            {
                tipoReducaoBEMComboBox.TipoSelecionado = TipoReducao.Nenhuma;
                escalaTextBox.IdEscala = 0;
            }
            // Revenue bracket only applies to adhesion types other than the two
            // journey/salary-only reductions.
            faturamentoComboBox.Enabled = tipoAdesaoBEMComboBox.TipoSelecionado != TipoAdesao.ReducaoJornadaJornada &&
                (tipoAdesaoBEMComboBox.TipoSelecionado != TipoAdesao.ReducaoSalario);
        }

        /// <summary>
        /// Outra enables Redução and sets it to 0, so the user must type a value;
        /// BEMCustomValidator then accepts only 0.01 to 24.99. Any other type writes its enum's
        /// integer value into Redução. For example, a member whose underlying value is 50 gives
        /// 50,00.
        /// </summary>
        private void tipoReducaoBEMComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            reducaoTextBox.Enabled = tipoReducaoBEMComboBox.TipoSelecionado == TipoReducao.Outra;
            // While a stored record is being shown, the saved Redução must not be overwritten by
            // the preset value.
            if (editor.EstaMostrandoRegistro)
                return;

            if (tipoReducaoBEMComboBox.TipoSelecionado == TipoReducao.Outra)
                reducaoTextBox.Valor = 0;
            else
                reducaoTextBox.Valor = ((int)tipoReducaoBEMComboBox.TipoSelecionado).ParaDecimal();
        }

        /// <summary>
        /// The end date is recomputed when Dias or Dias Adicionais is validated.
        /// </summary>
        private void diasTextBox_Validated(object sender, EventArgs e)
        {
            AtualizaTerminoAcordo();
        }

        /// <summary>
        /// Atualiza a data de término
        /// </summary>
        private void AtualizaTerminoAcordo()
        {
            // While a stored record is being shown, its saved end date is kept rather than
            // recomputed.
            if (editor.EstaMostrandoRegistro)
                return;

            // The end date counts the agreement day itself, hence the -1. For example, agreement
            // 01/05, Dias 30 and 0 additional days give 30/05. Dias 0 clears the end date; without
            // an agreement date the end date is left unchanged.
            if (diasTextBox.Valor == 0)
                terminoDataTextBox.Data = DateTime.MinValue;
            else if (acordoDataTextBox.Data > DateTime.MinValue)
                terminoDataTextBox.Data = acordoDataTextBox.Data
                    .AddDays((double)diasTextBox.Valor + (double)diasAdicionaisTextBox.Valor)
                    .AddDays(-1);
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure. Each failure points
        /// ControlToValidate at the field in error, so only one message appears at a time.
        /// </summary>
        private void BEMCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            if (comunicacaoDataTextBox.Data == DateTime.MinValue)
            {
                e.ErrorMessage = $"Campo 'Data Comunicação' deve ser informado.";
                BEMCustomValidator.ControlToValidate = comunicacaoDataTextBox;
                e.IsValid = false;
                return;
            }
            else if (comunicacaoDataTextBox.Data < ConstantesDF.InicioBEM.AddDays(-1))
            {
                // The day just before InicioBEM passes this check and is handled by the soft
                // prompt in Grava.
                e.ErrorMessage = $"Campo 'Data Comunicação' deve ser maior ou igual à data de publicação da MP 936/2020 (01/04/2020).";
                BEMCustomValidator.ControlToValidate = comunicacaoDataTextBox;
                e.IsValid = false;
                return;
            }
            else if (acordoDataTextBox.Data == DateTime.MinValue)
            {
                e.ErrorMessage = $"Campo 'Data Acordo' deve ser informado.";
                BEMCustomValidator.ControlToValidate = acordoDataTextBox;
                e.IsValid = false;
                return;
            }
            else if (acordoDataTextBox.Data < comunicacaoDataTextBox.Data.AddDays(2))
            {
                // Example: a communication date of 10/05 requires an agreement date of 12/05 or
                // later. An agreement date of 11/05 fails, and the message shows 12/05.
                e.ErrorMessage = $"Campo 'Data Acordo' deve ser igual ou posterior a '{comunicacaoDataTextBox.Data.AddDays(2).ToShortDateString()}'.";
                BEMCustomValidator.ControlToValidate = acordoDataTextBox;
                e.IsValid = false;
                return;
            }
            else if (tipoReducaoBEMComboBox.TipoSelecionado == TipoReducao.Outra)
            {
                if (reducaoTextBox.Valor == 0)
                {
                    e.ErrorMessage = $"Campo 'Redução' deve ser informado.";
                    BEMCustomValidator.ControlToValidate = reducaoTextBox;
                    e.IsValid = false;
                    return;
                }
                else if (reducaoTextBox.Valor > 24.99m)
                {
                    // For Outra, 24.99 passes and 25.00 fails.
                    e.ErrorMessage = "A MP 936/2020 permite redução de jornada e de salário inferior a vinte e cinco por cento ou nos percentual pré-estabelecidos.";
                    BEMCustomValidator.ControlToValidate = reducaoTextBox;
                    e.IsValid = false;
                    return;
                }
            }

            if (tipoAdesaoBEMComboBox.TipoSelecionado == TipoAdesao.Nenhuma)
            {
                e.ErrorMessage = $"Campo 'Tipo Adesão' deve ser informado.";
                BEMCustomValidator.ControlToValidate = tipoAdesaoBEMComboBox;
                e.IsValid = false;
                return;
            }

            if (tipoAdesaoBEMComboBox.TipoSelecionado == TipoAdesao.ReducaoJornadaSalario &&
                tipoReducaoBEMComboBox.TipoSelecionado == TipoReducao.Nenhuma)
            {
                e.ErrorMessage = $"Campo 'Tipo Redução' deve ser informado.";
                BEMCustomValidator.ControlToValidate = tipoReducaoBEMComboBox;
                e.IsValid = false;
                return;
            }

            if (diasTextBox.Valor == 0)
            {
                e.ErrorMessage = $"Campo 'Dias' deve ser informado.";
                BEMCustomValidator.ControlToValidate = diasTextBox;
                e.IsValid = false;
                return;
            }

            // A suspension requires the revenue bracket, because the 30% minimum aid depends on
            // it.
            if (tipoAdesaoBEMComboBox.TipoSelecionado == TipoAdesao.SuspensaoContato &&
                (TipoFaturamento)faturamentoComboBox.SelectedEnumValue == TipoFaturamento.Nenhum)
            {
                e.ErrorMessage = $"Campo 'Receita Bruta 2019' deve ser informado.";
                BEMCustomValidator.ControlToValidate = faturamentoComboBox;
                e.IsValid = false;
                return;
            }

            // A percentage aid is capped at 100 and needs a calculation base. A zero value skips
            // both checks.
            if (valorBaseTextBox.TipoValor == TipoValor.Percentual && valorBaseTextBox.Valor > 0)
            {
                // Example: 100 passes and 100.01 fails. A value of 0 skips both this check and the
                // calculation-base check.
                if (valorBaseTextBox.Valor > 100)
                {
                    e.ErrorMessage = $"Limite máximo de 100% permitido para o campo 'Valor'.";
                    BEMCustomValidator.ControlToValidate = valorBaseTextBox;
                    e.IsValid = false;
                    return;
                }
                else if (tipoValorBaseComboBox.TipoValorBaseSelecionado == TipoValorBase.Nenhuma)
                {
                    e.ErrorMessage = $"Campo 'Base de Cálculo' deve ser informado.";
                    BEMCustomValidator.ControlToValidate = tipoValorBaseComboBox;
                    e.IsValid = false;
                    return;
                }
            }

            // A suspension at a company in the higher revenue bracket needs an aid value of at
            // least 30.
            if (tipoAdesaoBEMComboBox.TipoSelecionado == TipoAdesao.SuspensaoContato &&
                (TipoFaturamento)faturamentoComboBox.SelectedEnumValue == TipoFaturamento.MaiorRecBruta &&
                valorBaseTextBox.Valor < 30)
            {
                // Example: 29.99 fails and 30 passes. AtualizaAjudaCompensatoria pre-fills exactly
                // 30.
                e.ErrorMessage = "A ajuda compensatória não poderá ser acordada em valor inferior a 30% do salário do empregado, quando Suspensão do Contato, e a empresa tiver auferido, no ano-calendário de 2019, receita bruta superior a R$ 4.800.000,00 (quatro milhões e oitocentos mil reais).";
                BEMCustomValidator.ControlToValidate = valorBaseTextBox;
                e.IsValid = false;
            }
        }

        /// <summary>
        /// Runs only in inclusion mode, so an existing agreement can be saved with no pending
        /// inclusions.
        /// </summary>
        private void funcionariosCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // A new agreement must carry at least one employee in the pending inclusions.
            if (editor.EmInclusao && Inclusoes.Count == 0)
            {
                e.ErrorMessage = $"Nenhum {Funcionario.DescricaoTela} foi informado.";
                BEMCustomValidator.ControlToValidate = funcionarioTextBox;
                e.IsValid = false;
            }
        }

        private void valorBaseTextBox_TipoValorChanged(object sender, EventArgs e)
        {
            // A calculation base only makes sense for a percentage, so it is cleared when the
            // value becomes an amount.
            tipoValorBaseComboBox.Enabled = valorBaseTextBox.TipoValor == TipoValor.Percentual;
            if (!tipoValorBaseComboBox.Enabled)
                tipoValorBaseComboBox.TipoValorBaseSelecionado = TipoValorBase.Nenhuma;
        }

        private void faturamentoComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            AtualizaAjudaCompensatoria();
        }

        /// <summary>
        /// Skipped while a stored record is being shown, so the stored aid is kept. It is called
        /// only when the revenue bracket changes, not when the adhesion type changes.
        /// </summary>
        private void AtualizaAjudaCompensatoria()
        {
            if (editor.EstaMostrandoRegistro)
                return;

            // Choosing the higher revenue bracket for a suspension pre-fills the aid as 30
            // percent, the minimum checked at validation.
            if (tipoAdesaoBEMComboBox.TipoSelecionado == TipoAdesao.SuspensaoContato &&
                (TipoFaturamento)faturamentoComboBox.SelectedEnumValue == TipoFaturamento.MaiorRecBruta)
            {
                valorBaseTextBox.TipoValor = TipoValor.Percentual;
                valorBaseTextBox.Valor = 30;
            }
        }

        private void processadoCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Additional days, anticipation and cancellation are only available once the agreement
            // is processed.
            diasAdicionaisTextBox.Enabled = processadoCheckBox.Checked;
            if (diasAdicionaisTextBox.Enabled)
            {
                // Additional days are enabled by the processed flag but disabled again while an
                // anticipation date is set.
                HabilitaDiasAdicionais();
            }
            antecipacaoTextBox.Enabled = processadoCheckBox.Checked;
            canceladoCheckBox.Enabled = processadoCheckBox.Checked;
        }

        private void canceladoCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // A cancelled agreement has its dates, type, reduction and day fields locked.
            // Unchecking restores them according to the current type, reduction and processed
            // state.
            if (canceladoCheckBox.Checked)
            {
                comunicacaoDataTextBox.Enabled = false;
                acordoDataTextBox.Enabled = false;
                tipoAdesaoBEMComboBox.Enabled = false;
                tipoReducaoBEMComboBox.Enabled = false;
                reducaoTextBox.Enabled = false;
                diasTextBox.Enabled = false;
                diasAdicionaisTextBox.Enabled = false;
                terminoDataTextBox.Enabled = false;
                antecipacaoTextBox.Enabled = false;
                processadoCheckBox.Enabled = false;
            }
            else
            {
                // The adhesion type becomes editable again only for a new agreement, the same rule
                // as in OnMostraRegistros.
                tipoAdesaoBEMComboBox.Enabled = editor.EmInclusao;
                tipoReducaoBEMComboBox.Enabled = tipoAdesaoBEMComboBox.TipoSelecionado == TipoAdesao.ReducaoJornadaSalario;
                reducaoTextBox.Enabled = tipoReducaoBEMComboBox.TipoSelecionado == TipoReducao.Outra;
                diasAdicionaisTextBox.Enabled = processadoCheckBox.Checked;
                if (diasAdicionaisTextBox.Enabled)
                {
                    HabilitaDiasAdicionais();
                }
                antecipacaoTextBox.Enabled = processadoCheckBox.Checked;
                comunicacaoDataTextBox.Enabled = true;
                acordoDataTextBox.Enabled = true;
                diasTextBox.Enabled = true;
                processadoCheckBox.Enabled = true;
            }
        }

        /// <summary>
        /// Dias Adicionais feeds the end-date calculation, so leaving this field recomputes the end
        /// date.
        /// </summary>
        private void diasAdicionaisTextBox_Validated(object sender, EventArgs e)
        {
            AtualizaTerminoAcordo();
        }

        private void HabilitaDiasAdicionais()
        {
            // Additional days can only be typed while no anticipation date is set.
            diasAdicionaisTextBox.Enabled = antecipacaoTextBox.Data == DateTime.MinValue;
        }

        /// <summary>
        /// Runs on every text change of the anticipation field. A typed date locks additional days
        /// at once, and they unlock when its Data returns to DateTime.MinValue.
        /// </summary>
        private void antecipacaoTextBox_TextChanged(object sender, EventArgs e)
        {
            HabilitaDiasAdicionais();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
                // Unsubscribing from the company-initialisation event keeps RadarInstance from
                // referencing this control after disposal.
                RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
            }

            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private Panel dataPanel;
        private Label acaoLabel;
        private Button cancelarButton;
        private Button okButton;
        private WKGrid wkGrid;
        /// <summary>
        /// Binds the agreement header to BEMColetivo properties such as DataComunicacao, Dias and
        /// ValorAjuda.Valor.
        /// </summary>
        private FormDataBinder formDataBinder;
        /// <summary>
        /// Validates the whole agreement in Grava through the header, inclusion and period
        /// validators.
        /// </summary>
        private FormValidator formValidator;
        /// <summary>
        /// Validates one item action in BEMItensEditor_Acao through the header and employee
        /// validators.
        /// </summary>
        private FormValidator BEMsFormValidator;
        private CustomValidator BEMCustomValidator;
        private WKSplitter wkSplitter;
        private GroupBox empregadosGroupBox;
        private Button adicionarButton;
        private Button alterarButton;
        private Button removerButton;
        private Label labelFuncionario;
        private FuncionarioSelecaoTextBox funcionarioTextBox;
        private BEMGrid empregadosGrid;
        private WKGridColumn codigoGridColumn;
        private WKGridColumn tipoAdesaoGridColumn;
        private WKGridColumn comunicacaoGridColumn;
        private WKGridColumn acordoGridColumn;
        private WKGridColumn codigoFuncGridColumn;
        private WKGridColumn empregadoGridColumn;
        private WKGridColumn admissaoGridColumn;
        private WKGridColumn filialGridColumn;
        private Label funcionariosDescricaoLabel;
        /// <summary>
        /// Connects the add, change and remove buttons to empregadosGrid and raises Acao, which
        /// BEMItensEditor_Acao handles.
        /// </summary>
        private ItensEditor BEMItensEditor;
        /// <summary>
        /// Binds only the item fields: bank data and IdEscala.
        /// </summary>
        private FormDataBinder BEMFormDataBinder;
        private CustomValidator funcionariosCustomValidator;
        private CustomValidator funcionarioCustomValidator;
        /// <summary>
        /// Besides running in formValidator, BEMItensEditor_Acao checks this validator before an
        /// item is removed.
        /// </summary>
        private CustomValidator periodosDemissaoCustomValidator;
        private Label label9;
        private Label label7;
        private WKValorTextBox diasTextBox;
        private WKToolTipLabel terminoDescricaoLabel;
        private Label label6;
        private DataTextBox terminoDataTextBox;
        private Label label5;
        private WKValorTextBox reducaoTextBox;
        private Label label4;
        private Label label3;
        private WKToolTipLabel acordoDescricaoLabel;
        private WKToolTipLabel comunicacaoDescricaoLabel;
        private TipoReducaoBEMComboBox tipoReducaoBEMComboBox;
        private TipoAdesaoBEMComboBox tipoAdesaoBEMComboBox;
        private Label label2;
        private Label label1;
        private DataTextBox comunicacaoDataTextBox;
        private DataTextBox acordoDataTextBox;
        private GroupBox dadosBancariosGroupBox;
        private WKToolTipLabel labelBanco;
        private TipoContaBancariaComboBox tipoContaBancariaComboBox;
        private Label label8;
        private WKTextBox agenciaTextBox;
        private WKTextBox contaDVTextBox;
        private Label label44;
        private WKTextBox agenciaDVTextBox;
        private Label label41;
        private WKTextBox contaTextBox;
        private Label label14;
        private Label label36;
        private Label label38;
        private PortadoresTextBox portadoresTextBox;
        private WKGridColumn tipoContaGridColumn;
        private WKGridColumn bancoGridColumn;
        private WKGridColumn agenciaGridColumn;
        private WKGridColumn contaGridColumn;
        private WKGridColumn tipoReducaoGridColumn;
        private WKGridColumn reducaoGridColumn;
        private WKGridColumn diasGridColumn;
        private WKGridColumn terminoGridColumn;
        private WKGridColumn funcionariosGridColumn;
        private GroupBox ajudaGroupBox;
        private WKValorTextBox valorBaseTextBox;
        private Label label12;
        private Label label11;
        private BaseEnumComboBox faturamentoComboBox;
        private Label label10;
        private TipoValorBaseComboBox tipoValorBaseComboBox;
        private Label escalaDescricaoLabel;
        private EscalaTextBox escalaTextBox;
        private Label label13;
        private WKGridColumn escalaGridColumn;
        private Label diasAdicionaisLabel;
        private Label dataAntecipacaoLabel;
        private WKValorTextBox diasAdicionaisTextBox;
        private WKToolTipLabel wkToolTipLabel1;
        private DataTextBox antecipacaoTextBox;
        private WKTextBox observacaoTextBox;
        private Label observacaoLabel;
        private CheckBox canceladoCheckBox;
        private CheckBox processadoCheckBox;
        private WKGridColumn processadoGridColumn;
        private WKGridColumn canceladoGridColumn;
        private WKGridColumn diasAdicionaisGridColumn;
        private WKGridColumn dataAntecipacaoGridColumn;

        /// <summary>
        /// Creates and lays out the controls and sets, for each control, its bindings in both
        /// binders. It also groups the validators: BEMCustomValidator runs in both formValidator
        /// and BEMsFormValidator, so the header rules apply both to a save and to each item action.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            dataPanel = new Panel();
            canceladoCheckBox = new CheckBox();
            processadoCheckBox = new CheckBox();
            observacaoTextBox = new WKTextBox();
            observacaoLabel = new Label();
            wkToolTipLabel1 = new WKToolTipLabel(components);
            antecipacaoTextBox = new DataTextBox();
            terminoDescricaoLabel = new WKToolTipLabel(components);
            dataAntecipacaoLabel = new Label();
            diasAdicionaisTextBox = new WKValorTextBox();
            diasAdicionaisLabel = new Label();
            ajudaGroupBox = new GroupBox();
            valorBaseTextBox = new WKValorTextBox();
            label12 = new Label();
            label11 = new Label();
            faturamentoComboBox = new BaseEnumComboBox();
            label10 = new Label();
            tipoValorBaseComboBox = new TipoValorBaseComboBox();
            label9 = new Label();
            label7 = new Label();
            diasTextBox = new WKValorTextBox();
            label6 = new Label();
            terminoDataTextBox = new DataTextBox();
            label5 = new Label();
            reducaoTextBox = new WKValorTextBox();
            label4 = new Label();
            label3 = new Label();
            acordoDescricaoLabel = new WKToolTipLabel(components);
            comunicacaoDescricaoLabel = new WKToolTipLabel(components);
            tipoReducaoBEMComboBox = new TipoReducaoBEMComboBox();
            tipoAdesaoBEMComboBox = new TipoAdesaoBEMComboBox();
            label2 = new Label();
            label1 = new Label();
            comunicacaoDataTextBox = new DataTextBox();
            acordoDataTextBox = new DataTextBox();
            empregadosGroupBox = new GroupBox();
            escalaDescricaoLabel = new Label();
            escalaTextBox = new EscalaTextBox();
            label13 = new Label();
            funcionariosDescricaoLabel = new Label();
            adicionarButton = new Button();
            alterarButton = new Button();
            removerButton = new Button();
            labelFuncionario = new Label();
            funcionarioTextBox = new FuncionarioSelecaoTextBox();
            dadosBancariosGroupBox = new GroupBox();
            labelBanco = new WKToolTipLabel(components);
            tipoContaBancariaComboBox = new TipoContaBancariaComboBox();
            label8 = new Label();
            agenciaTextBox = new WKTextBox();
            contaDVTextBox = new WKTextBox();
            label44 = new Label();
            agenciaDVTextBox = new WKTextBox();
            label41 = new Label();
            contaTextBox = new WKTextBox();
            label14 = new Label();
            label36 = new Label();
            label38 = new Label();
            portadoresTextBox = new PortadoresTextBox();
            empregadosGrid = new BEMGrid();
            codigoFuncGridColumn = new WKGridColumn();
            empregadoGridColumn = new WKGridColumn();
            admissaoGridColumn = new WKGridColumn();
            filialGridColumn = new WKGridColumn();
            escalaGridColumn = new WKGridColumn();
            tipoContaGridColumn = new WKGridColumn();
            bancoGridColumn = new WKGridColumn();
            agenciaGridColumn = new WKGridColumn();
            contaGridColumn = new WKGridColumn();
            acaoLabel = new Label();
            cancelarButton = new Button();
            okButton = new Button();
            wkGrid = new WKGrid();
            codigoGridColumn = new WKGridColumn();
            comunicacaoGridColumn = new WKGridColumn();
            acordoGridColumn = new WKGridColumn();
            tipoAdesaoGridColumn = new WKGridColumn();
            tipoReducaoGridColumn = new WKGridColumn();
            reducaoGridColumn = new WKGridColumn();
            diasGridColumn = new WKGridColumn();
            diasAdicionaisGridColumn = new WKGridColumn();
            terminoGridColumn = new WKGridColumn();
            dataAntecipacaoGridColumn = new WKGridColumn();
            funcionariosGridColumn = new WKGridColumn();
            processadoGridColumn = new WKGridColumn();
            canceladoGridColumn = new WKGridColumn();
            formDataBinder = new FormDataBinder();
            wkSplitter = new WKSplitter();
            formValidator = new FormValidator();
            BEMCustomValidator = new CustomValidator();
            funcionariosCustomValidator = new CustomValidator();
            periodosDemissaoCustomValidator = new CustomValidator();
            BEMsFormValidator = new FormValidator();
            funcionarioCustomValidator = new CustomValidator();
            BEMItensEditor = new ItensEditor();
            BEMFormDataBinder = new FormDataBinder();
            dataPanel.SuspendLayout();
            ajudaGroupBox.SuspendLayout();
            empregadosGroupBox.SuspendLayout();
            dadosBancariosGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)empregadosGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)wkGrid).BeginInit();
            SuspendLayout();
            // 
            // dataPanel
            // 
            dataPanel.AutoScroll = true;
            dataPanel.AutoScrollMinSize = new Size(480, 190);
            dataPanel.BorderStyle = BorderStyle.Fixed3D;
            dataPanel.Controls.Add(canceladoCheckBox);
            dataPanel.Controls.Add(processadoCheckBox);
            dataPanel.Controls.Add(observacaoTextBox);
            dataPanel.Controls.Add(observacaoLabel);
            dataPanel.Controls.Add(wkToolTipLabel1);
            dataPanel.Controls.Add(antecipacaoTextBox);
            dataPanel.Controls.Add(dataAntecipacaoLabel);
            dataPanel.Controls.Add(diasAdicionaisTextBox);
            dataPanel.Controls.Add(diasAdicionaisLabel);
            dataPanel.Controls.Add(ajudaGroupBox);
            dataPanel.Controls.Add(label9);
            dataPanel.Controls.Add(label7);
            dataPanel.Controls.Add(diasTextBox);
            dataPanel.Controls.Add(terminoDescricaoLabel);
            dataPanel.Controls.Add(label6);
            dataPanel.Controls.Add(terminoDataTextBox);
            dataPanel.Controls.Add(label5);
            dataPanel.Controls.Add(reducaoTextBox);
            dataPanel.Controls.Add(label4);
            dataPanel.Controls.Add(label3);
            dataPanel.Controls.Add(acordoDescricaoLabel);
            dataPanel.Controls.Add(comunicacaoDescricaoLabel);
            dataPanel.Controls.Add(tipoReducaoBEMComboBox);
            dataPanel.Controls.Add(tipoAdesaoBEMComboBox);
            dataPanel.Controls.Add(label2);
            dataPanel.Controls.Add(label1);
            dataPanel.Controls.Add(comunicacaoDataTextBox);
            dataPanel.Controls.Add(acordoDataTextBox);
            dataPanel.Controls.Add(empregadosGroupBox);
            dataPanel.Controls.Add(acaoLabel);
            dataPanel.Controls.Add(cancelarButton);
            dataPanel.Controls.Add(okButton);
            dataPanel.Dock = DockStyle.Fill;
            dataPanel.Location = new Point(0, 124);
            dataPanel.Name = "dataPanel";
            dataPanel.Size = new Size(884, 552);
            dataPanel.TabIndex = 2;
            // 
            // canceladoCheckBox
            // 
            canceladoCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            canceladoCheckBox.AutoSize = true;
            BEMFormDataBinder.SetBindActions(canceladoCheckBox, DataBindActions.All);
            formDataBinder.SetBindActions(canceladoCheckBox, DataBindActions.All);
            formDataBinder.SetBindFormat(canceladoCheckBox, DataBindFormat.None);
            BEMFormDataBinder.SetBindFormat(canceladoCheckBox, DataBindFormat.None);
            formDataBinder.SetBindProperty(canceladoCheckBox, "Cancelado");
            BEMFormDataBinder.SetBindProperty(canceladoCheckBox, null);
            canceladoCheckBox.Location = new Point(15, 528);
            canceladoCheckBox.Name = "canceladoCheckBox";
            canceladoCheckBox.Size = new Size(77, 17);
            canceladoCheckBox.TabIndex = 13;
            canceladoCheckBox.Text = "Cancelado";
            canceladoCheckBox.UseVisualStyleBackColor = true;
            canceladoCheckBox.CheckedChanged += canceladoCheckBox_CheckedChanged;
            // 
            // processadoCheckBox
            // 
            processadoCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            processadoCheckBox.AutoSize = true;
            BEMFormDataBinder.SetBindActions(processadoCheckBox, DataBindActions.All);
            formDataBinder.SetBindActions(processadoCheckBox, DataBindActions.All);
            formDataBinder.SetBindFormat(processadoCheckBox, DataBindFormat.None);
            BEMFormDataBinder.SetBindFormat(processadoCheckBox, DataBindFormat.None);
            formDataBinder.SetBindProperty(processadoCheckBox, "Processado");
            BEMFormDataBinder.SetBindProperty(processadoCheckBox, null);
            processadoCheckBox.Location = new Point(15, 506);
            processadoCheckBox.Name = "processadoCheckBox";
            processadoCheckBox.Size = new Size(82, 17);
            processadoCheckBox.TabIndex = 12;
            processadoCheckBox.Text = "Processado";
            processadoCheckBox.UseVisualStyleBackColor = true;
            processadoCheckBox.CheckedChanged += processadoCheckBox_CheckedChanged;
            // 
            // observacaoTextBox
            // 
            observacaoTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            formDataBinder.SetBindActions(observacaoTextBox, DataBindActions.All);
            BEMFormDataBinder.SetBindActions(observacaoTextBox, DataBindActions.All);
            BEMFormDataBinder.SetBindFormat(observacaoTextBox, DataBindFormat.None);
            formDataBinder.SetBindFormat(observacaoTextBox, DataBindFormat.None);
            BEMFormDataBinder.SetBindProperty(observacaoTextBox, null);
            formDataBinder.SetBindProperty(observacaoTextBox, "Observacao");
            observacaoTextBox.Location = new Point(122, 151);
            observacaoTextBox.Name = "observacaoTextBox";
            observacaoTextBox.Size = new Size(753, 20);
            observacaoTextBox.TabIndex = 9;
            // 
            // observacaoLabel
            // 
            observacaoLabel.AutoSize = true;
            BEMFormDataBinder.SetBindActions(observacaoLabel, DataBindActions.All);
            formDataBinder.SetBindActions(observacaoLabel, DataBindActions.All);
            formDataBinder.SetBindFormat(observacaoLabel, DataBindFormat.None);
            BEMFormDataBinder.SetBindFormat(observacaoLabel, DataBindFormat.None);
            formDataBinder.SetBindProperty(observacaoLabel, "");
            BEMFormDataBinder.SetBindProperty(observacaoLabel, null);
            observacaoLabel.Location = new Point(12, 158);
            observacaoLabel.Name = "observacaoLabel";
            observacaoLabel.Size = new Size(68, 13);
            observacaoLabel.TabIndex = 87;
            observacaoLabel.Text = "Observação:";
            // 
            // wkToolTipLabel1
            // 
            formDataBinder.SetBindActions(wkToolTipLabel1, DataBindActions.All);
            BEMFormDataBinder.SetBindActions(wkToolTipLabel1, DataBindActions.All);
            BEMFormDataBinder.SetBindFormat(wkToolTipLabel1, DataBindFormat.None);
            formDataBinder.SetBindFormat(wkToolTipLabel1, DataBindFormat.None);
            BEMFormDataBinder.SetBindProperty(wkToolTipLabel1, null);
            formDataBinder.SetBindProperty(wkToolTipLabel1, null);
            wkToolTipLabel1.ForeColor = SystemColors.ControlText;
            wkToolTipLabel1.Location = new Point(640, 132);
            wkToolTipLabel1.Name = "wkToolTipLabel1";
            wkToolTipLabel1.Size = new Size(220, 13);
            wkToolTipLabel1.TabIndex = 86;
            // 
            // antecipacaoTextBox
            // 
            BEMFormDataBinder.SetBindActions(antecipacaoTextBox, DataBindActions.All);
            formDataBinder.SetBindActions(antecipacaoTextBox, DataBindActions.All);
            BEMFormDataBinder.SetBindFormat(antecipacaoTextBox, DataBindFormat.None);
            formDataBinder.SetBindFormat(antecipacaoTextBox, DataBindFormat.None);
            BEMFormDataBinder.SetBindProperty(antecipacaoTextBox, null);
            formDataBinder.SetBindProperty(antecipacaoTextBox, "DataAntecipacao");
            antecipacaoTextBox.DescricaoLabel = terminoDescricaoLabel;
            antecipacaoTextBox.Enabled = false;
            antecipacaoTextBox.Location = new Point(546, 125);
            antecipacaoTextBox.Name = "antecipacaoTextBox";
            antecipacaoTextBox.Size = new Size(88, 20);
            antecipacaoTextBox.TabIndex = 8;
            antecipacaoTextBox.Text = "00/00/0000";
            antecipacaoTextBox.TextChanged += antecipacaoTextBox_TextChanged;
            // 
            // terminoDescricaoLabel
            // 
            formDataBinder.SetBindActions(terminoDescricaoLabel, DataBindActions.All);
            BEMFormDataBinder.SetBindActions(terminoDescricaoLabel, DataBindActions.All);
            BEMFormDataBinder.SetBindFormat(terminoDescricaoLabel, DataBindFormat.None);
            formDataBinder.SetBindFormat(terminoDescricaoLabel, DataBindFormat.None);
            BEMFormDataBinder.SetBindProperty(terminoDescricaoLabel, null);
            formDataBinder.SetBindProperty(terminoDescricaoLabel, null);
            terminoDescricaoLabel.ForeColor = SystemColors.ControlText;
            terminoDescricaoLabel.Location = new Point(221, 130);
            terminoDescricaoLabel.Name = "terminoDescricaoLabel";
            terminoDescricaoLabel.Size = new Size(220, 13);
            terminoDescricaoLabel.TabIndex = 77;
            // 
            // dataAntecipacaoLabel
            // 
            dataAntecipacaoLabel.AutoSize = true;
            BEMFormDataBinder.SetBindActions(dataAntecipacaoLabel, DataBindActions.All);
            formDataBinder.SetBindActions(dataAntecipacaoLabel, DataBindActions.All);
            formDataBinder.SetBindFormat(dataAntecipacaoLabel, DataBindFormat.None);
            BEMFormDataBinder.SetBindFormat(dataAntecipacaoLabel, DataBindFormat.None);
            formDataBinder.SetBindProperty(dataAntecipacaoLabel, "");
            BEMFormDataBinder.SetBindProperty(dataAntecipacaoLabel, null);
            dataAntecipacaoLabel.Location = new Point(436, 132);
            dataAntecipacaoLabel.Name = "dataAntecipacaoLabel";
            dataAntecipacaoLabel.Size = new Size(96, 13);
            dataAntecipacaoLabel.TabIndex = 84;
            dataAntecipacaoLabel.Text = "Data Antecipação:";
            // 
            // diasAdicionaisTextBox
            // 
            BEMFormDataBinder.SetBindActions(diasAdicionaisTextBox, DataBindActions.All);
            formDataBinder.SetBindActions(diasAdicionaisTextBox, DataBindActions.All);
            BEMFormDataBinder.SetBindFormat(diasAdicionaisTextBox, DataBindFormat.None);
            formDataBinder.SetBindFormat(diasAdicionaisTextBox, DataBindFormat.None);
            formDataBinder.SetBindProperty(diasAdicionaisTextBox, "DiasAdicionais");
            BEMFormDataBinder.SetBindProperty(diasAdicionaisTextBox, null);
            diasAdicionaisTextBox.CasasDecimais = 0;
            diasAdicionaisTextBox.Location = new Point(546, 99);
            diasAdicionaisTextBox.MaximoInteiros = 14;
            diasAdicionaisTextBox.Name = "diasAdicionaisTextBox";
            diasAdicionaisTextBox.Size = new Size(88, 20);
            diasAdicionaisTextBox.SomenteInteiros = true;
            diasAdicionaisTextBox.TabIndex = 6;
            diasAdicionaisTextBox.Text = "0";
            diasAdicionaisTextBox.TextAlign = HorizontalAlignment.Right;
            diasAdicionaisTextBox.Validated += diasAdicionaisTextBox_Validated;
            // 
            // diasAdicionaisLabel
            // 
            diasAdicionaisLabel.AutoSize = true;
            BEMFormDataBinder.SetBindActions(diasAdicionaisLabel, DataBindActions.All);
            formDataBinder.SetBindActions(diasAdicionaisLabel, DataBindActions.All);
            formDataBinder.SetBindFormat(diasAdicionaisLabel, DataBindFormat.None);
            BEMFormDataBinder.SetBindFormat(diasAdicionaisLabel, DataBindFormat.None);
            formDataBinder.SetBindProperty(diasAdicionaisLabel, "");
            BEMFormDataBinder.SetBindProperty(diasAdicionaisLabel, null);
            diasAdicionaisLabel.Location = new Point(436, 106);
            diasAdicionaisLabel.Name = "diasAdicionaisLabel";
            diasAdicionaisLabel.Size = new Size(82, 13);
            diasAdicionaisLabel.TabIndex = 82;
            diasAdicionaisLabel.Text = "Dias Adicionais:";
            // 
            // ajudaGroupBox
            // 
            ajudaGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            formDataBinder.SetBindActions(ajudaGroupBox, DataBindActions.All);
            BEMFormDataBinder.SetBindActions(ajudaGroupBox, DataBindActions.All);
            BEMFormDataBinder.SetBindFormat(ajudaGroupBox, DataBindFormat.None);
            formDataBinder.SetBindFormat(ajudaGroupBox, DataBindFormat.None);
            BEMFormDataBinder.SetBindProperty(ajudaGroupBox, null);
            formDataBinder.SetBindProperty(ajudaGroupBox, null);
            ajudaGroupBox.Controls.Add(valorBaseTextBox);
            ajudaGroupBox.Controls.Add(label12);
            ajudaGroupBox.Controls.Add(label11);
            ajudaGroupBox.Controls.Add(faturamentoComboBox);
            ajudaGroupBox.Controls.Add(label10);
            ajudaGroupBox.Controls.Add(tipoValorBaseComboBox);
            ajudaGroupBox.Location = new Point(8, 180);
            ajudaGroupBox.Name = "ajudaGroupBox";
            ajudaGroupBox.Size = new Size(869, 95);
            ajudaGroupBox.TabIndex = 10;
            ajudaGroupBox.TabStop = false;
            ajudaGroupBox.Text = "Ajuda Compensatória";
            // 
            // valorBaseTextBox
            // 
            BEMFormDataBinder.SetBindActions(valorBaseTextBox, DataBindActions.All);
            formDataBinder.SetBindActions(valorBaseTextBox, DataBindActions.All);
            BEMFormDataBinder.SetBindFormat(valorBaseTextBox, DataBindFormat.None);
            formDataBinder.SetBindFormat(valorBaseTextBox, DataBindFormat.None);
            formDataBinder.SetBindProperty(valorBaseTextBox, "ValorAjuda.Valor");
            BEMFormDataBinder.SetBindProperty(valorBaseTextBox, null);
            valorBaseTextBox.CasasDecimais = 2;
            valorBaseTextBox.Location = new Point(119, 44);
            valorBaseTextBox.MaximoInteiros = 14;
            valorBaseTextBox.Name = "valorBaseTextBox";
            valorBaseTextBox.Opcoes = OpcoesValorTextBox.PermiteTipoValor;
            valorBaseTextBox.Size = new Size(104, 20);
            valorBaseTextBox.TabIndex = 1;
            valorBaseTextBox.Text = "0,00";
            valorBaseTextBox.TextAlign = HorizontalAlignment.Right;
            valorBaseTextBox.TipoValorChanged += valorBaseTextBox_TipoValorChanged;
            // 
            // label12
            // 
            label12.AutoSize = true;
            BEMFormDataBinder.SetBindActions(label12, DataBindActions.All);
            formDataBinder.SetBindActions(label12, DataBindActions.All);
            formDataBinder.SetBindFormat(label12, DataBindFormat.None);
            BEMFormDataBinder.SetBindFormat(label12, DataBindFormat.None);
            formDataBinder.SetBindProperty(label12, null);
            BEMFormDataBinder.SetBindProperty(label12, null);
            label12.Location = new Point(8, 51);
            label12.Name = "label12";
            label12.Size = new Size(34, 13);
            label12.TabIndex = 4;
            label12.Text = "Valor:";
            // 
            // label11
            // 
            label11.AutoSize = true;
            BEMFormDataBinder.SetBindActions(label11, DataBindActions.All);
            formDataBinder.SetBindActions(label11, DataBindActions.All);
            formDataBinder.SetBindFormat(label11, DataBindFormat.None);
            BEMFormDataBinder.SetBindFormat(label11, DataBindFormat.None);
            formDataBinder.SetBindProperty(label11, null);
            BEMFormDataBinder.SetBindProperty(label11, null);
            label11.Location = new Point(8, 25);
            label11.Name = "label11";
            label11.Size = new Size(102, 13);
            label11.TabIndex = 3;
            label11.Text = "Receita Bruta 2019:";
            // 
            // faturamentoComboBox
            // 
            faturamentoComboBox.AutoCompleteMode = AutoCompleteMode.Append;
            faturamentoComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            BEMFormDataBinder.SetBindActions(faturamentoComboBox, DataBindActions.All);
            formDataBinder.SetBindActions(faturamentoComboBox, DataBindActions.All);
            BEMFormDataBinder.SetBindFormat(faturamentoComboBox, DataBindFormat.None);
            formDataBinder.SetBindFormat(faturamentoComboBox, DataBindFormat.None);
            BEMFormDataBinder.SetBindProperty(faturamentoComboBox, null);
            formDataBinder.SetBindProperty(faturamentoComboBox, "TipoFaturamento");
            faturamentoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            faturamentoComboBox.Filtro = new string[0];
            faturamentoComboBox.FormattingEnabled = true;
            faturamentoComboBox.Location = new Point(119, 17);
            faturamentoComboBox.Name = "faturamentoComboBox";
            faturamentoComboBox.Size = new Size(403, 21);
            faturamentoComboBox.TabIndex = 0;
            faturamentoComboBox.SelectedIndexChanged += faturamentoComboBox_SelectedIndexChanged;
            // 
            // label10
            // 
            label10.AutoSize = true;
            BEMFormDataBinder.SetBindActions(label10, DataBindActions.All);
            formDataBinder.SetBindActions(label10, DataBindActions.All);
            formDataBinder.SetBindFormat(label10, DataBindFormat.None);
            BEMFormDataBinder.SetBindFormat(label10, DataBindFormat.None);
            formDataBinder.SetBindProperty(label10, null);
            BEMFormDataBinder.SetBindProperty(label10, null);
            label10.Location = new Point(8, 77);
            label10.Name = "label10";
            label10.Size = new Size(86, 13);
            label10.TabIndex = 1;
            label10.Text = "Base de cálculo:";
            // 
            // tipoValorBaseComboBox
            // 
            tipoValorBaseComboBox.AutoCompleteMode = AutoCompleteMode.Append;
            tipoValorBaseComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            BEMFormDataBinder.SetBindActions(tipoValorBaseComboBox, DataBindActions.All);
            formDataBinder.SetBindActions(tipoValorBaseComboBox, DataBindActions.All);
            BEMFormDataBinder.SetBindFormat(tipoValorBaseComboBox, DataBindFormat.None);
            formDataBinder.SetBindFormat(tipoValorBaseComboBox, DataBindFormat.None);
            BEMFormDataBinder.SetBindProperty(tipoValorBaseComboBox, null);
            formDataBinder.SetBindProperty(tipoValorBaseComboBox, "BaseCalculo");
            tipoValorBaseComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            tipoValorBaseComboBox.Enabled = false;
            tipoValorBaseComboBox.Filtro = new string[] { "Líquido Rescisão", "Remuneração Mês Rescisão" };
            tipoValorBaseComboBox.FormattingEnabled = true;
            tipoValorBaseComboBox.IncluirAcumuladoresRescisao = false;
            tipoValorBaseComboBox.Location = new Point(119, 69);
            tipoValorBaseComboBox.Name = "tipoValorBaseComboBox";
            tipoValorBaseComboBox.Size = new Size(140, 21);
            tipoValorBaseComboBox.TabIndex = 2;
            // 
            // label9
            // 
            label9.AutoSize = true;
            BEMFormDataBinder.SetBindActions(label9, DataBindActions.All);
            formDataBinder.SetBindActions(label9, DataBindActions.All);
            formDataBinder.SetBindFormat(label9, DataBindFormat.None);
            BEMFormDataBinder.SetBindFormat(label9, DataBindFormat.None);
            formDataBinder.SetBindProperty(label9, null);
            BEMFormDataBinder.SetBindProperty(label9, null);
            label9.Location = new Point(216, 80);
            label9.Name = "label9";
            label9.Size = new Size(15, 13);
            label9.TabIndex = 81;
            label9.Text = "%";
            // 
            // label7
            // 
            label7.AutoSize = true;
            BEMFormDataBinder.SetBindActions(label7, DataBindActions.All);
            formDataBinder.SetBindActions(label7, DataBindActions.All);
            formDataBinder.SetBindFormat(label7, DataBindFormat.None);
            BEMFormDataBinder.SetBindFormat(label7, DataBindFormat.None);
            formDataBinder.SetBindProperty(label7, "");
            BEMFormDataBinder.SetBindProperty(label7, null);
            label7.Location = new Point(12, 106);
            label7.Name = "label7";
            label7.Size = new Size(31, 13);
            label7.TabIndex = 73;
            label7.Text = "Dias:";
            // 
            // diasTextBox
            // 
            BEMFormDataBinder.SetBindActions(diasTextBox, DataBindActions.All);
            formDataBinder.SetBindActions(diasTextBox, DataBindActions.All);
            BEMFormDataBinder.SetBindFormat(diasTextBox, DataBindFormat.None);
            formDataBinder.SetBindFormat(diasTextBox, DataBindFormat.None);
            formDataBinder.SetBindProperty(diasTextBox, "Dias");
            BEMFormDataBinder.SetBindProperty(diasTextBox, null);
            diasTextBox.CasasDecimais = 0;
            diasTextBox.Location = new Point(122, 99);
            diasTextBox.MaximoInteiros = 14;
            diasTextBox.Name = "diasTextBox";
            diasTextBox.Size = new Size(88, 20);
            diasTextBox.SomenteInteiros = true;
            diasTextBox.TabIndex = 5;
            diasTextBox.Text = "0";
            diasTextBox.TextAlign = HorizontalAlignment.Right;
            diasTextBox.Validated += diasTextBox_Validated;
            // 
            // label6
            // 
            label6.AutoSize = true;
            BEMFormDataBinder.SetBindActions(label6, DataBindActions.All);
            formDataBinder.SetBindActions(label6, DataBindActions.All);
            formDataBinder.SetBindFormat(label6, DataBindFormat.None);
            BEMFormDataBinder.SetBindFormat(label6, DataBindFormat.None);
            formDataBinder.SetBindProperty(label6, "");
            BEMFormDataBinder.SetBindProperty(label6, null);
            label6.Location = new Point(12, 132);
            label6.Name = "label6";
            label6.Size = new Size(74, 13);
            label6.TabIndex = 75;
            label6.Text = "Data Término:";
            // 
            // terminoDataTextBox
            // 
            BEMFormDataBinder.SetBindActions(terminoDataTextBox, DataBindActions.All);
            formDataBinder.SetBindActions(terminoDataTextBox, DataBindActions.All);
            BEMFormDataBinder.SetBindFormat(terminoDataTextBox, DataBindFormat.None);
            formDataBinder.SetBindFormat(terminoDataTextBox, DataBindFormat.None);
            BEMFormDataBinder.SetBindProperty(terminoDataTextBox, null);
            formDataBinder.SetBindProperty(terminoDataTextBox, "DataTermino");
            terminoDataTextBox.DescricaoLabel = terminoDescricaoLabel;
            terminoDataTextBox.Enabled = false;
            terminoDataTextBox.Location = new Point(122, 125);
            terminoDataTextBox.Name = "terminoDataTextBox";
            terminoDataTextBox.Size = new Size(88, 20);
            terminoDataTextBox.TabIndex = 7;
            terminoDataTextBox.Text = "00/00/0000";
            // 
            // label5
            // 
            label5.AutoSize = true;
            BEMFormDataBinder.SetBindActions(label5, DataBindActions.All);
            formDataBinder.SetBindActions(label5, DataBindActions.All);
            formDataBinder.SetBindFormat(label5, DataBindFormat.None);
            BEMFormDataBinder.SetBindFormat(label5, DataBindFormat.None);
            formDataBinder.SetBindProperty(label5, "");
            BEMFormDataBinder.SetBindProperty(label5, null);
            label5.Location = new Point(12, 80);
            label5.Name = "label5";
            label5.Size = new Size(54, 13);
            label5.TabIndex = 71;
            label5.Text = "Redução:";
            // 
            // reducaoTextBox
            // 
            BEMFormDataBinder.SetBindActions(reducaoTextBox, DataBindActions.All);
            formDataBinder.SetBindActions(reducaoTextBox, DataBindActions.All);
            BEMFormDataBinder.SetBindFormat(reducaoTextBox, DataBindFormat.None);
            formDataBinder.SetBindFormat(reducaoTextBox, DataBindFormat.None);
            formDataBinder.SetBindProperty(reducaoTextBox, "Reducao");
            BEMFormDataBinder.SetBindProperty(reducaoTextBox, null);
            reducaoTextBox.CasasDecimais = 2;
            reducaoTextBox.Enabled = false;
            reducaoTextBox.Location = new Point(122, 73);
            reducaoTextBox.MaximoInteiros = 14;
            reducaoTextBox.Name = "reducaoTextBox";
            reducaoTextBox.Size = new Size(88, 20);
            reducaoTextBox.TabIndex = 4;
            reducaoTextBox.Text = "0,00";
            reducaoTextBox.TextAlign = HorizontalAlignment.Right;
            // 
            // label4
            // 
            label4.AutoSize = true;
            BEMFormDataBinder.SetBindActions(label4, DataBindActions.All);
            formDataBinder.SetBindActions(label4, DataBindActions.All);
            formDataBinder.SetBindFormat(label4, DataBindFormat.None);
            BEMFormDataBinder.SetBindFormat(label4, DataBindFormat.None);
            formDataBinder.SetBindProperty(label4, null);
            BEMFormDataBinder.SetBindProperty(label4, null);
            label4.Location = new Point(436, 56);
            label4.Name = "label4";
            label4.Size = new Size(78, 13);
            label4.TabIndex = 69;
            label4.Text = "Tipo Redução:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            BEMFormDataBinder.SetBindActions(label3, DataBindActions.All);
            formDataBinder.SetBindActions(label3, DataBindActions.All);
            formDataBinder.SetBindFormat(label3, DataBindFormat.None);
            BEMFormDataBinder.SetBindFormat(label3, DataBindFormat.None);
            formDataBinder.SetBindProperty(label3, null);
            BEMFormDataBinder.SetBindProperty(label3, null);
            label3.Location = new Point(12, 55);
            label3.Name = "label3";
            label3.Size = new Size(70, 13);
            label3.TabIndex = 67;
            label3.Text = "Tipo Adesão:";
            // 
            // acordoDescricaoLabel
            // 
            formDataBinder.SetBindActions(acordoDescricaoLabel, DataBindActions.All);
            BEMFormDataBinder.SetBindActions(acordoDescricaoLabel, DataBindActions.All);
            BEMFormDataBinder.SetBindFormat(acordoDescricaoLabel, DataBindFormat.None);
            formDataBinder.SetBindFormat(acordoDescricaoLabel, DataBindFormat.None);
            BEMFormDataBinder.SetBindProperty(acordoDescricaoLabel, null);
            formDataBinder.SetBindProperty(acordoDescricaoLabel, null);
            acordoDescricaoLabel.ForeColor = SystemColors.ControlText;
            acordoDescricaoLabel.Location = new Point(640, 28);
            acordoDescricaoLabel.Name = "acordoDescricaoLabel";
            acordoDescricaoLabel.Size = new Size(220, 13);
            acordoDescricaoLabel.TabIndex = 80;
            // 
            // comunicacaoDescricaoLabel
            // 
            formDataBinder.SetBindActions(comunicacaoDescricaoLabel, DataBindActions.All);
            BEMFormDataBinder.SetBindActions(comunicacaoDescricaoLabel, DataBindActions.All);
            BEMFormDataBinder.SetBindFormat(comunicacaoDescricaoLabel, DataBindFormat.None);
            formDataBinder.SetBindFormat(comunicacaoDescricaoLabel, DataBindFormat.None);
            BEMFormDataBinder.SetBindProperty(comunicacaoDescricaoLabel, null);
            formDataBinder.SetBindProperty(comunicacaoDescricaoLabel, null);
            comunicacaoDescricaoLabel.ForeColor = SystemColors.ControlText;
            comunicacaoDescricaoLabel.Location = new Point(221, 28);
            comunicacaoDescricaoLabel.Name = "comunicacaoDescricaoLabel";
            comunicacaoDescricaoLabel.Size = new Size(213, 13);
            comunicacaoDescricaoLabel.TabIndex = 79;
            // 
            // tipoReducaoBEMComboBox
            // 
            tipoReducaoBEMComboBox.AutoCompleteMode = AutoCompleteMode.Append;
            tipoReducaoBEMComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            BEMFormDataBinder.SetBindActions(tipoReducaoBEMComboBox, DataBindActions.All);
            formDataBinder.SetBindActions(tipoReducaoBEMComboBox, DataBindActions.All);
            BEMFormDataBinder.SetBindFormat(tipoReducaoBEMComboBox, DataBindFormat.None);
            formDataBinder.SetBindFormat(tipoReducaoBEMComboBox, DataBindFormat.None);
            BEMFormDataBinder.SetBindProperty(tipoReducaoBEMComboBox, null);
            formDataBinder.SetBindProperty(tipoReducaoBEMComboBox, "TipoReducao");
            tipoReducaoBEMComboBox.Enabled = false;
            tipoReducaoBEMComboBox.Filtro = new string[0];
            tipoReducaoBEMComboBox.FormattingEnabled = true;
            tipoReducaoBEMComboBox.Location = new Point(546, 48);
            tipoReducaoBEMComboBox.Name = "tipoReducaoBEMComboBox";
            tipoReducaoBEMComboBox.Size = new Size(88, 21);
            tipoReducaoBEMComboBox.TabIndex = 3;
            tipoReducaoBEMComboBox.SelectedIndexChanged += tipoReducaoBEMComboBox_SelectedIndexChanged;
            // 
            // tipoAdesaoBEMComboBox
            // 
            tipoAdesaoBEMComboBox.AutoCompleteMode = AutoCompleteMode.Append;
            tipoAdesaoBEMComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            BEMFormDataBinder.SetBindActions(tipoAdesaoBEMComboBox, DataBindActions.All);
            formDataBinder.SetBindActions(tipoAdesaoBEMComboBox, DataBindActions.All);
            BEMFormDataBinder.SetBindFormat(tipoAdesaoBEMComboBox, DataBindFormat.None);
            formDataBinder.SetBindFormat(tipoAdesaoBEMComboBox, DataBindFormat.None);
            BEMFormDataBinder.SetBindProperty(tipoAdesaoBEMComboBox, null);
            formDataBinder.SetBindProperty(tipoAdesaoBEMComboBox, "TipoAdesao");
            tipoAdesaoBEMComboBox.Filtro = new string[0];
            tipoAdesaoBEMComboBox.FormattingEnabled = true;
            tipoAdesaoBEMComboBox.Location = new Point(122, 47);
            tipoAdesaoBEMComboBox.Name = "tipoAdesaoBEMComboBox";
            tipoAdesaoBEMComboBox.Size = new Size(205, 21);
            tipoAdesaoBEMComboBox.TabIndex = 2;
            tipoAdesaoBEMComboBox.SelectedIndexChanged += tipoAdesaoBEMComboBox_SelectedIndexChanged;
            // 
            // label2
            // 
            label2.AutoSize = true;
            BEMFormDataBinder.SetBindActions(label2, DataBindActions.All);
            formDataBinder.SetBindActions(label2, DataBindActions.All);
            formDataBinder.SetBindFormat(label2, DataBindFormat.None);
            BEMFormDataBinder.SetBindFormat(label2, DataBindFormat.None);
            formDataBinder.SetBindProperty(label2, "");
            BEMFormDataBinder.SetBindProperty(label2, null);
            label2.Location = new Point(12, 28);
            label2.Name = "label2";
            label2.Size = new Size(75, 13);
            label2.TabIndex = 63;
            label2.Text = "Comunicação:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            BEMFormDataBinder.SetBindActions(label1, DataBindActions.All);
            formDataBinder.SetBindActions(label1, DataBindActions.All);
            formDataBinder.SetBindFormat(label1, DataBindFormat.None);
            BEMFormDataBinder.SetBindFormat(label1, DataBindFormat.None);
            formDataBinder.SetBindProperty(label1, null);
            BEMFormDataBinder.SetBindProperty(label1, null);
            label1.Location = new Point(436, 28);
            label1.Name = "label1";
            label1.Size = new Size(44, 13);
            label1.TabIndex = 65;
            label1.Text = "Acordo:";
            // 
            // comunicacaoDataTextBox
            // 
            BEMFormDataBinder.SetBindActions(comunicacaoDataTextBox, DataBindActions.All);
            formDataBinder.SetBindActions(comunicacaoDataTextBox, DataBindActions.All);
            BEMFormDataBinder.SetBindFormat(comunicacaoDataTextBox, DataBindFormat.None);
            formDataBinder.SetBindFormat(comunicacaoDataTextBox, DataBindFormat.None);
            BEMFormDataBinder.SetBindProperty(comunicacaoDataTextBox, null);
            formDataBinder.SetBindProperty(comunicacaoDataTextBox, "DataComunicacao");
            comunicacaoDataTextBox.DescricaoLabel = comunicacaoDescricaoLabel;
            comunicacaoDataTextBox.Location = new Point(122, 21);
            comunicacaoDataTextBox.Name = "comunicacaoDataTextBox";
            comunicacaoDataTextBox.Size = new Size(88, 20);
            comunicacaoDataTextBox.TabIndex = 0;
            comunicacaoDataTextBox.Text = "00/00/0000";
            // 
            // acordoDataTextBox
            // 
            BEMFormDataBinder.SetBindActions(acordoDataTextBox, DataBindActions.All);
            formDataBinder.SetBindActions(acordoDataTextBox, DataBindActions.All);
            BEMFormDataBinder.SetBindFormat(acordoDataTextBox, DataBindFormat.None);
            formDataBinder.SetBindFormat(acordoDataTextBox, DataBindFormat.None);
            BEMFormDataBinder.SetBindProperty(acordoDataTextBox, null);
            formDataBinder.SetBindProperty(acordoDataTextBox, "DataAcordo");
            acordoDataTextBox.DescricaoLabel = acordoDescricaoLabel;
            acordoDataTextBox.Location = new Point(546, 21);
            acordoDataTextBox.Name = "acordoDataTextBox";
            acordoDataTextBox.Size = new Size(88, 20);
            acordoDataTextBox.TabIndex = 1;
            acordoDataTextBox.Text = "00/00/0000";
            // 
            // empregadosGroupBox
            // 
            empregadosGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            formDataBinder.SetBindActions(empregadosGroupBox, DataBindActions.All);
            BEMFormDataBinder.SetBindActions(empregadosGroupBox, DataBindActions.All);
            BEMFormDataBinder.SetBindFormat(empregadosGroupBox, DataBindFormat.None);
            formDataBinder.SetBindFormat(empregadosGroupBox, DataBindFormat.None);
            BEMFormDataBinder.SetBindProperty(empregadosGroupBox, null);
            formDataBinder.SetBindProperty(empregadosGroupBox, null);
            empregadosGroupBox.Controls.Add(escalaDescricaoLabel);
            empregadosGroupBox.Controls.Add(escalaTextBox);
            empregadosGroupBox.Controls.Add(label13);
            empregadosGroupBox.Controls.Add(funcionariosDescricaoLabel);
            empregadosGroupBox.Controls.Add(adicionarButton);
            empregadosGroupBox.Controls.Add(alterarButton);
            empregadosGroupBox.Controls.Add(removerButton);
            empregadosGroupBox.Controls.Add(labelFuncionario);
            empregadosGroupBox.Controls.Add(funcionarioTextBox);
            empregadosGroupBox.Controls.Add(dadosBancariosGroupBox);
            empregadosGroupBox.Controls.Add(empregadosGrid);
            empregadosGroupBox.Location = new Point(6, 281);
            empregadosGroupBox.Name = "empregadosGroupBox";
            empregadosGroupBox.Size = new Size(871, 221);
            empregadosGroupBox.TabIndex = 11;
            empregadosGroupBox.TabStop = false;
            empregadosGroupBox.Text = "Empregados";
            // 
            // escalaDescricaoLabel
            // 
            escalaDescricaoLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            BEMFormDataBinder.SetBindActions(escalaDescricaoLabel, DataBindActions.All);
            formDataBinder.SetBindActions(escalaDescricaoLabel, DataBindActions.All);
            formDataBinder.SetBindFormat(escalaDescricaoLabel, DataBindFormat.None);
            BEMFormDataBinder.SetBindFormat(escalaDescricaoLabel, DataBindFormat.None);
            formDataBinder.SetBindProperty(escalaDescricaoLabel, null);
            BEMFormDataBinder.SetBindProperty(escalaDescricaoLabel, null);
            escalaDescricaoLabel.Location = new Point(614, 92);
            escalaDescricaoLabel.Name = "escalaDescricaoLabel";
            escalaDescricaoLabel.Size = new Size(243, 14);
            escalaDescricaoLabel.TabIndex = 4;
            // 
            // escalaTextBox
            // 
            escalaTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            BEMFormDataBinder.SetBindActions(escalaTextBox, DataBindActions.All);
            formDataBinder.SetBindActions(escalaTextBox, DataBindActions.All);
            formDataBinder.SetBindFormat(escalaTextBox, DataBindFormat.None);
            BEMFormDataBinder.SetBindFormat(escalaTextBox, DataBindFormat.None);
            formDataBinder.SetBindProperty(escalaTextBox, null);
            BEMFormDataBinder.SetBindProperty(escalaTextBox, "IdEscala");
            escalaTextBox.DescricaoLabel = escalaDescricaoLabel;
            escalaTextBox.GeneroMasculino = true;
            escalaTextBox.Location = new Point(501, 89);
            escalaTextBox.Name = "escalaTextBox";
            escalaTextBox.Size = new Size(100, 20);
            escalaTextBox.TabIndex = 3;
            // 
            // label13
            // 
            label13.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label13.AutoSize = true;
            BEMFormDataBinder.SetBindActions(label13, DataBindActions.All);
            formDataBinder.SetBindActions(label13, DataBindActions.All);
            formDataBinder.SetBindFormat(label13, DataBindFormat.None);
            BEMFormDataBinder.SetBindFormat(label13, DataBindFormat.None);
            formDataBinder.SetBindProperty(label13, "");
            BEMFormDataBinder.SetBindProperty(label13, null);
            label13.Location = new Point(426, 92);
            label13.Name = "label13";
            label13.Size = new Size(42, 13);
            label13.TabIndex = 76;
            label13.Text = "Escala:";
            // 
            // funcionariosDescricaoLabel
            // 
            funcionariosDescricaoLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            BEMFormDataBinder.SetBindActions(funcionariosDescricaoLabel, DataBindActions.All);
            formDataBinder.SetBindActions(funcionariosDescricaoLabel, DataBindActions.All);
            formDataBinder.SetBindFormat(funcionariosDescricaoLabel, DataBindFormat.None);
            BEMFormDataBinder.SetBindFormat(funcionariosDescricaoLabel, DataBindFormat.None);
            formDataBinder.SetBindProperty(funcionariosDescricaoLabel, null);
            BEMFormDataBinder.SetBindProperty(funcionariosDescricaoLabel, null);
            funcionariosDescricaoLabel.Location = new Point(225, 92);
            funcionariosDescricaoLabel.Name = "funcionariosDescricaoLabel";
            funcionariosDescricaoLabel.Size = new Size(222, 14);
            funcionariosDescricaoLabel.TabIndex = 4;
            // 
            // adicionarButton
            // 
            adicionarButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BEMFormDataBinder.SetBindActions(adicionarButton, DataBindActions.All);
            formDataBinder.SetBindActions(adicionarButton, DataBindActions.All);
            formDataBinder.SetBindFormat(adicionarButton, DataBindFormat.None);
            BEMFormDataBinder.SetBindFormat(adicionarButton, DataBindFormat.None);
            formDataBinder.SetBindProperty(adicionarButton, null);
            BEMFormDataBinder.SetBindProperty(adicionarButton, null);
            adicionarButton.Location = new Point(626, 194);
            adicionarButton.Name = "adicionarButton";
            adicionarButton.Size = new Size(75, 23);
            adicionarButton.TabIndex = 6;
            adicionarButton.Text = "Adicionar";
            // 
            // alterarButton
            // 
            alterarButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BEMFormDataBinder.SetBindActions(alterarButton, DataBindActions.All);
            formDataBinder.SetBindActions(alterarButton, DataBindActions.All);
            formDataBinder.SetBindFormat(alterarButton, DataBindFormat.None);
            BEMFormDataBinder.SetBindFormat(alterarButton, DataBindFormat.None);
            formDataBinder.SetBindProperty(alterarButton, null);
            BEMFormDataBinder.SetBindProperty(alterarButton, null);
            alterarButton.CausesValidation = false;
            alterarButton.Location = new Point(708, 194);
            alterarButton.Name = "alterarButton";
            alterarButton.Size = new Size(75, 23);
            alterarButton.TabIndex = 7;
            alterarButton.Text = "A&lterar";
            // 
            // removerButton
            // 
            removerButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BEMFormDataBinder.SetBindActions(removerButton, DataBindActions.All);
            formDataBinder.SetBindActions(removerButton, DataBindActions.All);
            formDataBinder.SetBindFormat(removerButton, DataBindFormat.None);
            BEMFormDataBinder.SetBindFormat(removerButton, DataBindFormat.None);
            formDataBinder.SetBindProperty(removerButton, null);
            BEMFormDataBinder.SetBindProperty(removerButton, null);
            removerButton.CausesValidation = false;
            removerButton.Location = new Point(790, 194);
            removerButton.Name = "removerButton";
            removerButton.Size = new Size(75, 23);
            removerButton.TabIndex = 8;
            removerButton.Text = "&Remover";
            // 
            // labelFuncionario
            // 
            labelFuncionario.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            labelFuncionario.AutoSize = true;
            BEMFormDataBinder.SetBindActions(labelFuncionario, DataBindActions.All);
            formDataBinder.SetBindActions(labelFuncionario, DataBindActions.All);
            formDataBinder.SetBindFormat(labelFuncionario, DataBindFormat.None);
            BEMFormDataBinder.SetBindFormat(labelFuncionario, DataBindFormat.None);
            formDataBinder.SetBindProperty(labelFuncionario, null);
            BEMFormDataBinder.SetBindProperty(labelFuncionario, null);
            labelFuncionario.Location = new Point(18, 92);
            labelFuncionario.Name = "labelFuncionario";
            labelFuncionario.Size = new Size(69, 13);
            labelFuncionario.TabIndex = 1;
            labelFuncionario.Text = "Empregados:";
            // 
            // funcionarioTextBox
            // 
            funcionarioTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            BEMFormDataBinder.SetBindActions(funcionarioTextBox, DataBindActions.All);
            formDataBinder.SetBindActions(funcionarioTextBox, DataBindActions.All);
            formDataBinder.SetBindFormat(funcionarioTextBox, DataBindFormat.None);
            BEMFormDataBinder.SetBindFormat(funcionarioTextBox, DataBindFormat.None);
            BEMFormDataBinder.SetBindProperty(funcionarioTextBox, null);
            formDataBinder.SetBindProperty(funcionarioTextBox, null);
            funcionarioTextBox.DescricaoLabel = funcionariosDescricaoLabel;
            funcionarioTextBox.FilialTextBox = null;
            funcionarioTextBox.GeneroMasculino = true;
            funcionarioTextBox.Location = new Point(131, 88);
            funcionarioTextBox.Name = "funcionarioTextBox";
            funcionarioTextBox.Size = new Size(88, 20);
            funcionarioTextBox.TabIndex = 2;
            funcionarioTextBox.ValidarDemitidos = false;
            funcionarioTextBox.Enter += funcionarioTextBox_Enter;
            // 
            // dadosBancariosGroupBox
            // 
            dadosBancariosGroupBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            formDataBinder.SetBindActions(dadosBancariosGroupBox, DataBindActions.All);
            BEMFormDataBinder.SetBindActions(dadosBancariosGroupBox, DataBindActions.All);
            BEMFormDataBinder.SetBindFormat(dadosBancariosGroupBox, DataBindFormat.None);
            formDataBinder.SetBindFormat(dadosBancariosGroupBox, DataBindFormat.None);
            BEMFormDataBinder.SetBindProperty(dadosBancariosGroupBox, null);
            formDataBinder.SetBindProperty(dadosBancariosGroupBox, null);
            dadosBancariosGroupBox.Controls.Add(labelBanco);
            dadosBancariosGroupBox.Controls.Add(tipoContaBancariaComboBox);
            dadosBancariosGroupBox.Controls.Add(label8);
            dadosBancariosGroupBox.Controls.Add(agenciaTextBox);
            dadosBancariosGroupBox.Controls.Add(contaDVTextBox);
            dadosBancariosGroupBox.Controls.Add(label44);
            dadosBancariosGroupBox.Controls.Add(agenciaDVTextBox);
            dadosBancariosGroupBox.Controls.Add(label41);
            dadosBancariosGroupBox.Controls.Add(contaTextBox);
            dadosBancariosGroupBox.Controls.Add(label14);
            dadosBancariosGroupBox.Controls.Add(label36);
            dadosBancariosGroupBox.Controls.Add(label38);
            dadosBancariosGroupBox.Controls.Add(portadoresTextBox);
            dadosBancariosGroupBox.Location = new Point(13, 115);
            dadosBancariosGroupBox.Name = "dadosBancariosGroupBox";
            dadosBancariosGroupBox.Size = new Size(850, 75);
            dadosBancariosGroupBox.TabIndex = 5;
            dadosBancariosGroupBox.TabStop = false;
            dadosBancariosGroupBox.Text = "Dados Bancários";
            // 
            // labelBanco
            // 
            labelBanco.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            formDataBinder.SetBindActions(labelBanco, DataBindActions.All);
            BEMFormDataBinder.SetBindActions(labelBanco, DataBindActions.All);
            BEMFormDataBinder.SetBindFormat(labelBanco, DataBindFormat.None);
            formDataBinder.SetBindFormat(labelBanco, DataBindFormat.None);
            BEMFormDataBinder.SetBindProperty(labelBanco, null);
            formDataBinder.SetBindProperty(labelBanco, null);
            labelBanco.ForeColor = SystemColors.ControlText;
            labelBanco.Location = new Point(600, 20);
            labelBanco.Name = "labelBanco";
            labelBanco.Size = new Size(244, 16);
            labelBanco.TabIndex = 2;
            // 
            // tipoContaBancariaComboBox
            // 
            tipoContaBancariaComboBox.AutoCompleteMode = AutoCompleteMode.Append;
            tipoContaBancariaComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            BEMFormDataBinder.SetBindActions(tipoContaBancariaComboBox, DataBindActions.All);
            formDataBinder.SetBindActions(tipoContaBancariaComboBox, DataBindActions.All);
            BEMFormDataBinder.SetBindFormat(tipoContaBancariaComboBox, DataBindFormat.None);
            formDataBinder.SetBindFormat(tipoContaBancariaComboBox, DataBindFormat.None);
            BEMFormDataBinder.SetBindProperty(tipoContaBancariaComboBox, "DadosBancarios.TipoContaBancaria");
            formDataBinder.SetBindProperty(tipoContaBancariaComboBox, "");
            tipoContaBancariaComboBox.Cursor = Cursors.Arrow;
            tipoContaBancariaComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            tipoContaBancariaComboBox.Filtro = new string[0];
            tipoContaBancariaComboBox.FormattingEnabled = true;
            tipoContaBancariaComboBox.Location = new Point(118, 17);
            tipoContaBancariaComboBox.Name = "tipoContaBancariaComboBox";
            tipoContaBancariaComboBox.Size = new Size(141, 21);
            tipoContaBancariaComboBox.TabIndex = 0;
            // 
            // label8
            // 
            label8.AutoSize = true;
            BEMFormDataBinder.SetBindActions(label8, DataBindActions.All);
            formDataBinder.SetBindActions(label8, DataBindActions.All);
            formDataBinder.SetBindFormat(label8, DataBindFormat.None);
            BEMFormDataBinder.SetBindFormat(label8, DataBindFormat.None);
            formDataBinder.SetBindProperty(label8, null);
            BEMFormDataBinder.SetBindProperty(label8, null);
            label8.Location = new Point(8, 25);
            label8.Name = "label8";
            label8.Size = new Size(80, 13);
            label8.TabIndex = 0;
            label8.Text = "Tipo de Conta: ";
            // 
            // agenciaTextBox
            // 
            formDataBinder.SetBindActions(agenciaTextBox, DataBindActions.All);
            BEMFormDataBinder.SetBindActions(agenciaTextBox, DataBindActions.All);
            BEMFormDataBinder.SetBindFormat(agenciaTextBox, DataBindFormat.None);
            formDataBinder.SetBindFormat(agenciaTextBox, DataBindFormat.None);
            BEMFormDataBinder.SetBindProperty(agenciaTextBox, "DadosBancarios.CodigoAgencia");
            formDataBinder.SetBindProperty(agenciaTextBox, "");
            agenciaTextBox.Location = new Point(118, 44);
            agenciaTextBox.MaxLength = 10;
            agenciaTextBox.Name = "agenciaTextBox";
            agenciaTextBox.Numerico = true;
            agenciaTextBox.Size = new Size(104, 20);
            agenciaTextBox.TabIndex = 3;
            // 
            // contaDVTextBox
            // 
            formDataBinder.SetBindActions(contaDVTextBox, DataBindActions.All);
            BEMFormDataBinder.SetBindActions(contaDVTextBox, DataBindActions.All);
            BEMFormDataBinder.SetBindFormat(contaDVTextBox, DataBindFormat.None);
            formDataBinder.SetBindFormat(contaDVTextBox, DataBindFormat.None);
            BEMFormDataBinder.SetBindProperty(contaDVTextBox, "DadosBancarios.NumeroContaDV");
            formDataBinder.SetBindProperty(contaDVTextBox, "");
            contaDVTextBox.Location = new Point(649, 44);
            contaDVTextBox.MaxLength = 5;
            contaDVTextBox.Name = "contaDVTextBox";
            contaDVTextBox.Size = new Size(40, 20);
            contaDVTextBox.TabIndex = 6;
            // 
            // label44
            // 
            label44.AutoSize = true;
            BEMFormDataBinder.SetBindActions(label44, DataBindActions.All);
            formDataBinder.SetBindActions(label44, DataBindActions.All);
            formDataBinder.SetBindFormat(label44, DataBindFormat.None);
            BEMFormDataBinder.SetBindFormat(label44, DataBindFormat.None);
            formDataBinder.SetBindProperty(label44, null);
            BEMFormDataBinder.SetBindProperty(label44, null);
            label44.Location = new Point(603, 51);
            label44.Name = "label44";
            label44.Size = new Size(39, 13);
            label44.TabIndex = 9;
            label44.Text = "Dígito:";
            // 
            // agenciaDVTextBox
            // 
            formDataBinder.SetBindActions(agenciaDVTextBox, DataBindActions.All);
            BEMFormDataBinder.SetBindActions(agenciaDVTextBox, DataBindActions.All);
            BEMFormDataBinder.SetBindFormat(agenciaDVTextBox, DataBindFormat.None);
            formDataBinder.SetBindFormat(agenciaDVTextBox, DataBindFormat.None);
            BEMFormDataBinder.SetBindProperty(agenciaDVTextBox, "DadosBancarios.CodigoAgenciaDV");
            formDataBinder.SetBindProperty(agenciaDVTextBox, "");
            agenciaDVTextBox.Location = new Point(283, 44);
            agenciaDVTextBox.MaxLength = 5;
            agenciaDVTextBox.Name = "agenciaDVTextBox";
            agenciaDVTextBox.Size = new Size(40, 20);
            agenciaDVTextBox.TabIndex = 4;
            // 
            // label41
            // 
            label41.AutoSize = true;
            BEMFormDataBinder.SetBindActions(label41, DataBindActions.All);
            formDataBinder.SetBindActions(label41, DataBindActions.All);
            formDataBinder.SetBindFormat(label41, DataBindFormat.None);
            BEMFormDataBinder.SetBindFormat(label41, DataBindFormat.None);
            formDataBinder.SetBindProperty(label41, null);
            BEMFormDataBinder.SetBindProperty(label41, null);
            label41.Location = new Point(236, 51);
            label41.Name = "label41";
            label41.Size = new Size(39, 13);
            label41.TabIndex = 6;
            label41.Text = "Dígito:";
            // 
            // contaTextBox
            // 
            formDataBinder.SetBindActions(contaTextBox, DataBindActions.All);
            BEMFormDataBinder.SetBindActions(contaTextBox, DataBindActions.All);
            BEMFormDataBinder.SetBindFormat(contaTextBox, DataBindFormat.None);
            formDataBinder.SetBindFormat(contaTextBox, DataBindFormat.None);
            BEMFormDataBinder.SetBindProperty(contaTextBox, "DadosBancarios.NumeroConta");
            formDataBinder.SetBindProperty(contaTextBox, "");
            contaTextBox.Location = new Point(484, 44);
            contaTextBox.MaxLength = 15;
            contaTextBox.Name = "contaTextBox";
            contaTextBox.Size = new Size(104, 20);
            contaTextBox.TabIndex = 5;
            // 
            // label14
            // 
            label14.AutoSize = true;
            BEMFormDataBinder.SetBindActions(label14, DataBindActions.All);
            formDataBinder.SetBindActions(label14, DataBindActions.All);
            formDataBinder.SetBindFormat(label14, DataBindFormat.None);
            BEMFormDataBinder.SetBindFormat(label14, DataBindFormat.None);
            formDataBinder.SetBindProperty(label14, null);
            BEMFormDataBinder.SetBindProperty(label14, null);
            label14.Location = new Point(8, 51);
            label14.Name = "label14";
            label14.Size = new Size(49, 13);
            label14.TabIndex = 4;
            label14.Text = "Agência:";
            // 
            // label36
            // 
            label36.AutoSize = true;
            BEMFormDataBinder.SetBindActions(label36, DataBindActions.All);
            formDataBinder.SetBindActions(label36, DataBindActions.All);
            formDataBinder.SetBindFormat(label36, DataBindFormat.None);
            BEMFormDataBinder.SetBindFormat(label36, DataBindFormat.None);
            formDataBinder.SetBindProperty(label36, null);
            BEMFormDataBinder.SetBindProperty(label36, null);
            label36.Location = new Point(413, 51);
            label36.Name = "label36";
            label36.Size = new Size(38, 13);
            label36.TabIndex = 25;
            label36.Text = "Conta:";
            // 
            // label38
            // 
            label38.AutoSize = true;
            BEMFormDataBinder.SetBindActions(label38, DataBindActions.All);
            formDataBinder.SetBindActions(label38, DataBindActions.All);
            formDataBinder.SetBindFormat(label38, DataBindFormat.None);
            BEMFormDataBinder.SetBindFormat(label38, DataBindFormat.None);
            formDataBinder.SetBindProperty(label38, null);
            BEMFormDataBinder.SetBindProperty(label38, null);
            label38.Location = new Point(413, 24);
            label38.Name = "label38";
            label38.Size = new Size(41, 13);
            label38.TabIndex = 16;
            label38.Text = "Banco:";
            // 
            // portadoresTextBox
            // 
            BEMFormDataBinder.SetBindActions(portadoresTextBox, DataBindActions.All);
            formDataBinder.SetBindActions(portadoresTextBox, DataBindActions.All);
            formDataBinder.SetBindFormat(portadoresTextBox, DataBindFormat.None);
            BEMFormDataBinder.SetBindFormat(portadoresTextBox, DataBindFormat.None);
            formDataBinder.SetBindProperty(portadoresTextBox, "");
            BEMFormDataBinder.SetBindProperty(portadoresTextBox, "DadosBancarios.CodigoBanco");
            portadoresTextBox.DescricaoLabel = labelBanco;
            portadoresTextBox.GeneroMasculino = true;
            portadoresTextBox.Location = new Point(484, 17);
            portadoresTextBox.Name = "portadoresTextBox";
            portadoresTextBox.Size = new Size(104, 20);
            portadoresTextBox.TabIndex = 1;
            // 
            // empregadosGrid
            // 
            empregadosGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            formDataBinder.SetBindActions(empregadosGrid, DataBindActions.All);
            BEMFormDataBinder.SetBindActions(empregadosGrid, DataBindActions.All);
            BEMFormDataBinder.SetBindFormat(empregadosGrid, DataBindFormat.None);
            formDataBinder.SetBindFormat(empregadosGrid, DataBindFormat.None);
            BEMFormDataBinder.SetBindProperty(empregadosGrid, null);
            formDataBinder.SetBindProperty(empregadosGrid, null);
            empregadosGrid.Columns.AddRange(new WKGridColumn[] { codigoFuncGridColumn, empregadoGridColumn, admissaoGridColumn, filialGridColumn, escalaGridColumn, tipoContaGridColumn, bancoGridColumn, agenciaGridColumn, contaGridColumn });
            empregadosGrid.Location = new Point(9, 18);
            empregadosGrid.Name = "empregadosGrid";
            empregadosGrid.Size = new Size(856, 64);
            empregadosGrid.TabIndex = 0;
            empregadosGrid.TabStop = false;
            empregadosGrid.LoadCellStyle += empregadosGrid_LoadCellStyle;
            // 
            // codigoFuncGridColumn
            // 
            codigoFuncGridColumn.DefaultWidth = 70;
            codigoFuncGridColumn.MappingName = null;
            codigoFuncGridColumn.Text = "Código";
            // 
            // empregadoGridColumn
            // 
            empregadoGridColumn.DefaultWidth = 220;
            empregadoGridColumn.MappingName = null;
            empregadoGridColumn.Text = "Empregado";
            // 
            // admissaoGridColumn
            // 
            admissaoGridColumn.DefaultWidth = 110;
            admissaoGridColumn.HorizontalAlignment = GridHorizontalAlignment.Right;
            admissaoGridColumn.MappingName = null;
            admissaoGridColumn.Text = "Data Admissão";
            // 
            // filialGridColumn
            // 
            filialGridColumn.DefaultWidth = 200;
            filialGridColumn.MappingName = null;
            filialGridColumn.Text = "Filial";
            // 
            // escalaGridColumn
            // 
            escalaGridColumn.DefaultWidth = 120;
            escalaGridColumn.MappingName = null;
            escalaGridColumn.Text = "Escala";
            // 
            // tipoContaGridColumn
            // 
            tipoContaGridColumn.MappingName = null;
            tipoContaGridColumn.Text = "Tipo Conta";
            // 
            // bancoGridColumn
            // 
            bancoGridColumn.DefaultWidth = 160;
            bancoGridColumn.MappingName = null;
            bancoGridColumn.Text = "Banco";
            // 
            // agenciaGridColumn
            // 
            agenciaGridColumn.MappingName = null;
            agenciaGridColumn.Text = "Agência";
            // 
            // contaGridColumn
            // 
            contaGridColumn.MappingName = null;
            contaGridColumn.Text = "Conta";
            // 
            // acaoLabel
            // 
            BEMFormDataBinder.SetBindActions(acaoLabel, DataBindActions.All);
            formDataBinder.SetBindActions(acaoLabel, DataBindActions.All);
            formDataBinder.SetBindFormat(acaoLabel, DataBindFormat.None);
            BEMFormDataBinder.SetBindFormat(acaoLabel, DataBindFormat.None);
            formDataBinder.SetBindProperty(acaoLabel, null);
            BEMFormDataBinder.SetBindProperty(acaoLabel, null);
            acaoLabel.Location = new Point(12, 5);
            acaoLabel.Name = "acaoLabel";
            acaoLabel.Size = new Size(248, 16);
            acaoLabel.TabIndex = 0;
            acaoLabel.Text = "Inclusão";
            // 
            // cancelarButton
            // 
            cancelarButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BEMFormDataBinder.SetBindActions(cancelarButton, DataBindActions.All);
            formDataBinder.SetBindActions(cancelarButton, DataBindActions.All);
            formDataBinder.SetBindFormat(cancelarButton, DataBindFormat.None);
            BEMFormDataBinder.SetBindFormat(cancelarButton, DataBindFormat.None);
            formDataBinder.SetBindProperty(cancelarButton, null);
            BEMFormDataBinder.SetBindProperty(cancelarButton, null);
            cancelarButton.CausesValidation = false;
            cancelarButton.DialogResult = DialogResult.Cancel;
            cancelarButton.Location = new Point(802, 522);
            cancelarButton.Name = "cancelarButton";
            cancelarButton.Size = new Size(75, 23);
            cancelarButton.TabIndex = 15;
            cancelarButton.Text = "Cancelar";
            cancelarButton.Click += OnSair;
            // 
            // okButton
            // 
            okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BEMFormDataBinder.SetBindActions(okButton, DataBindActions.All);
            formDataBinder.SetBindActions(okButton, DataBindActions.All);
            formDataBinder.SetBindFormat(okButton, DataBindFormat.None);
            BEMFormDataBinder.SetBindFormat(okButton, DataBindFormat.None);
            formDataBinder.SetBindProperty(okButton, null);
            BEMFormDataBinder.SetBindProperty(okButton, null);
            okButton.Location = new Point(721, 522);
            okButton.Name = "okButton";
            okButton.Size = new Size(75, 23);
            okButton.TabIndex = 14;
            okButton.Text = "OK";
            okButton.Click += okButton_Click;
            // 
            // wkGrid
            // 
            formDataBinder.SetBindActions(wkGrid, DataBindActions.All);
            BEMFormDataBinder.SetBindActions(wkGrid, DataBindActions.All);
            BEMFormDataBinder.SetBindFormat(wkGrid, DataBindFormat.None);
            formDataBinder.SetBindFormat(wkGrid, DataBindFormat.None);
            BEMFormDataBinder.SetBindProperty(wkGrid, null);
            formDataBinder.SetBindProperty(wkGrid, null);
            wkGrid.Columns.AddRange(new WKGridColumn[] { codigoGridColumn, comunicacaoGridColumn, acordoGridColumn, tipoAdesaoGridColumn, tipoReducaoGridColumn, reducaoGridColumn, diasGridColumn, diasAdicionaisGridColumn, terminoGridColumn, dataAntecipacaoGridColumn, funcionariosGridColumn, processadoGridColumn, canceladoGridColumn });
            wkGrid.Dock = DockStyle.Top;
            wkGrid.Location = new Point(0, 0);
            wkGrid.Name = "wkGrid";
            wkGrid.Size = new Size(884, 121);
            wkGrid.TabIndex = 0;
            wkGrid.TabStop = false;
            wkGrid.LoadCellStyle += wkGrid_LoadCellStyle;
            // 
            // codigoGridColumn
            // 
            codigoGridColumn.DefaultWidth = 80;
            codigoGridColumn.MappingName = "Codigo";
            codigoGridColumn.Text = "Código";
            // 
            // comunicacaoGridColumn
            // 
            comunicacaoGridColumn.DefaultWidth = 90;
            comunicacaoGridColumn.HorizontalAlignment = GridHorizontalAlignment.Right;
            comunicacaoGridColumn.MappingName = "DataComunicacao";
            comunicacaoGridColumn.Text = "Comunicação";
            // 
            // acordoGridColumn
            // 
            acordoGridColumn.DefaultWidth = 90;
            acordoGridColumn.HorizontalAlignment = GridHorizontalAlignment.Right;
            acordoGridColumn.MappingName = "DataAcordo";
            acordoGridColumn.Text = "Acordo";
            // 
            // tipoAdesaoGridColumn
            // 
            tipoAdesaoGridColumn.DefaultWidth = 200;
            tipoAdesaoGridColumn.MappingName = "TipoAdesao";
            tipoAdesaoGridColumn.Text = "Tipo Adesão";
            // 
            // tipoReducaoGridColumn
            // 
            tipoReducaoGridColumn.DefaultWidth = 85;
            tipoReducaoGridColumn.HorizontalAlignment = GridHorizontalAlignment.Right;
            tipoReducaoGridColumn.MappingName = "TipoReducao";
            tipoReducaoGridColumn.Text = "Tipo Redução";
            // 
            // reducaoGridColumn
            // 
            reducaoGridColumn.DefaultWidth = 60;
            reducaoGridColumn.MappingName = "Reducao";
            reducaoGridColumn.Text = "Redução";
            // 
            // diasGridColumn
            // 
            diasGridColumn.DefaultWidth = 50;
            diasGridColumn.HorizontalAlignment = GridHorizontalAlignment.Right;
            diasGridColumn.MappingName = null;
            diasGridColumn.Text = "Dias";
            // 
            // diasAdicionaisGridColumn
            // 
            diasAdicionaisGridColumn.DefaultWidth = 80;
            diasAdicionaisGridColumn.HorizontalAlignment = GridHorizontalAlignment.Right;
            diasAdicionaisGridColumn.MappingName = "DiasAdicionais";
            diasAdicionaisGridColumn.Text = "Adicionais";
            // 
            // terminoGridColumn
            // 
            terminoGridColumn.DefaultWidth = 90;
            terminoGridColumn.HorizontalAlignment = GridHorizontalAlignment.Right;
            terminoGridColumn.MappingName = "DataTermino";
            terminoGridColumn.Text = "Término";
            // 
            // dataAntecipacaoGridColumn
            // 
            dataAntecipacaoGridColumn.HorizontalAlignment = GridHorizontalAlignment.Right;
            dataAntecipacaoGridColumn.MappingName = "DataAntecipacao";
            dataAntecipacaoGridColumn.Text = "Antecipação";
            // 
            // funcionariosGridColumn
            // 
            funcionariosGridColumn.DefaultWidth = 150;
            funcionariosGridColumn.MappingName = null;
            funcionariosGridColumn.Text = "Empregados";
            // 
            // processadoGridColumn
            // 
            processadoGridColumn.DefaultWidth = 85;
            processadoGridColumn.MappingName = null;
            processadoGridColumn.Text = "Processado";
            // 
            // canceladoGridColumn
            // 
            canceladoGridColumn.DefaultWidth = 85;
            canceladoGridColumn.MappingName = null;
            canceladoGridColumn.Text = "Cancelado";
            // 
            // wkSplitter
            // 
            BEMFormDataBinder.SetBindActions(wkSplitter, DataBindActions.All);
            formDataBinder.SetBindActions(wkSplitter, DataBindActions.All);
            formDataBinder.SetBindFormat(wkSplitter, DataBindFormat.None);
            BEMFormDataBinder.SetBindFormat(wkSplitter, DataBindFormat.None);
            formDataBinder.SetBindProperty(wkSplitter, null);
            BEMFormDataBinder.SetBindProperty(wkSplitter, null);
            wkSplitter.Dock = DockStyle.Top;
            wkSplitter.Location = new Point(0, 121);
            wkSplitter.Name = "wkSplitter";
            wkSplitter.Size = new Size(884, 3);
            wkSplitter.TabIndex = 1;
            wkSplitter.TabStop = false;
            // 
            // formValidator
            // 
            formValidator.Validators.AddRange(new BaseValidator[] { BEMCustomValidator, funcionariosCustomValidator, periodosDemissaoCustomValidator });
            // 
            // BEMCustomValidator
            // 
            BEMCustomValidator.ControlToValidate = null;
            BEMCustomValidator.CustomMessage = false;
            BEMCustomValidator.Enabled = true;
            BEMCustomValidator.ErrorMessage = null;
            BEMCustomValidator.CustomValidation += BEMCustomValidator_CustomValidation;
            // 
            // funcionariosCustomValidator
            // 
            funcionariosCustomValidator.ControlToValidate = funcionarioTextBox;
            funcionariosCustomValidator.CustomMessage = false;
            funcionariosCustomValidator.Enabled = true;
            funcionariosCustomValidator.ErrorMessage = null;
            funcionariosCustomValidator.CustomValidation += funcionariosCustomValidator_CustomValidation;
            // 
            // periodosDemissaoCustomValidator
            // 
            periodosDemissaoCustomValidator.ControlToValidate = null;
            periodosDemissaoCustomValidator.CustomMessage = false;
            periodosDemissaoCustomValidator.Enabled = true;
            periodosDemissaoCustomValidator.ErrorMessage = null;
            periodosDemissaoCustomValidator.CustomValidation += periodosDataDemissaoCustomValidator_CustomValidation;
            // 
            // BEMsFormValidator
            // 
            BEMsFormValidator.Validators.AddRange(new BaseValidator[] { BEMCustomValidator, funcionarioCustomValidator });
            // 
            // funcionarioCustomValidator
            // 
            funcionarioCustomValidator.ControlToValidate = funcionarioTextBox;
            funcionarioCustomValidator.CustomMessage = false;
            funcionarioCustomValidator.Enabled = true;
            funcionarioCustomValidator.ErrorMessage = "Campo \"Empregado\" deve ser informado.";
            funcionarioCustomValidator.CustomValidation += funcionarioCustomValidator_CustomValidation;
            // 
            // BEMItensEditor
            // 
            BEMItensEditor.AdicionarButton = adicionarButton;
            BEMItensEditor.AlterarButton = alterarButton;
            BEMItensEditor.Grid = empregadosGrid;
            BEMItensEditor.RemoverButton = removerButton;
            BEMItensEditor.TipoDadoEdicao = null;
            BEMItensEditor.Acao += BEMItensEditor_Acao;
            // 
            // BEMColetivoUserControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            formDataBinder.SetBindActions(this, DataBindActions.All);
            BEMFormDataBinder.SetBindActions(this, DataBindActions.All);
            BEMFormDataBinder.SetBindFormat(this, DataBindFormat.None);
            formDataBinder.SetBindFormat(this, DataBindFormat.None);
            BEMFormDataBinder.SetBindProperty(this, null);
            formDataBinder.SetBindProperty(this, null);
            Controls.Add(dataPanel);
            Controls.Add(wkSplitter);
            Controls.Add(wkGrid);
            Name = "BEMColetivoUserControl";
            Size = new Size(884, 676);
            dataPanel.ResumeLayout(false);
            dataPanel.PerformLayout();
            ajudaGroupBox.ResumeLayout(false);
            ajudaGroupBox.PerformLayout();
            empregadosGroupBox.ResumeLayout(false);
            empregadosGroupBox.PerformLayout();
            dadosBancariosGroupBox.ResumeLayout(false);
            dadosBancariosGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)empregadosGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)wkGrid).EndInit();
            ResumeLayout(false);
        }
    }
}
