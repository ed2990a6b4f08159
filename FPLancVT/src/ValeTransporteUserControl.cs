/*
 * Edits the transport vouchers of one posting record, with a grid of entries above a form for a
 * single entry. The hosting form passes the record in through OnMostraRegistros. After that, the
 * ItensEditor raises one Acao event per user action, and the handler either shows an entry through
 * the binder for its class, copies the form back, commits the entry through the record once every
 * validator passes, or removes it. Each entry is either fixed, with one monthly quantity, or
 * variable, with seven daily quantities; the radio buttons swap the visible inputs and the class
 * of a new item. The custom validators check dates against the posting period and the lock month
 * read from LinhaTransporteBiz, and they refuse changes to entries in or before the lock month.
 * Opening another company drops the cached LinhaTransporteBiz and empties the grid.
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
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace FPLancVT {
    /// <summary>
    /// The ItensEditor built in the designer owns the Adicionar, Alterar and Remover buttons and
    /// the grid, and the FormValidator holds the eight validators that gate inclusion and
    /// alteration.
    /// </summary>
    public class ValeTransporteUserControl : DataUserControl {

        /// <summary>
        /// The posting record being edited. It is null until OnMostraRegistros runs, and every grid
        /// reload, add and remove goes through it.
        /// </summary>
        private LancamentoValeTransporteBase lancamentoValeTransporte;
        private LinhaTransporteBiz linhaTransporteBiz;
        /// <summary>
        /// True only while Editar is showing an existing entry. radioButton_CheckedChanged reads it
        /// to tell a check made by code from a user's click.
        /// </summary>
        private bool mostrandoValeTransporte;
        /// <summary>
        /// Copy of the last entry shown by Editar. It stays null until one is shown, and nothing in
        /// this class clears it when the editor moves to a new item.
        /// </summary>
        private ValeTransporte valeTransporteInicial;
        private IContainer components;
        private GroupBox valesTransporteGroupBox;
        private WKGrid valesTransporteGrid;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label1;
        private WKToolTipLabel descricaoLinhaLabel;
        private LinhaTransporteTextBox linhaTransporteTextBox;
        private DataTextBox terminoVigenciaTextBox;
        private DataTextBox inicioVigenciaTextBox;
        private TipoDeslocamentoComboBox tipoDeslocamentoComboBox;
        private Button removerButton;
        private Button alterarButton;
        private Button adicionarButton;
        private WKGridColumn linhaGridColumn;
        private WKGridColumn quantidadeGridColumn;
        private WKGridColumn tipoDeslocamentoGridColumn;
        private WKGridColumn inicioGridColumn;
        private WKGridColumn terminoGridColumn;
        private ItensEditor valeTransporteItensEditor;
        /// <summary>
        /// Maps the four shared fields plus the seven daily boxes. fixoFormDataBinder maps the same
        /// shared fields plus fixoTextBox to QuantidadeFixo, and neither binder maps the other
        /// mode's quantity boxes.
        /// </summary>
        private FormDataBinder variavelFormDataBinder;
        private FormValidator formValidator;
        private GroupBox diasSemanaGroupBox;
        private Label domingoLabel;
        private Label sabadoLabel;
        private Label sextaLabel;
        private Label quintaLabel;
        private Label quartaLabel;
        private Label tercaLabel;
        private Label firstLabel;
        private WKTextBox domingoTextBox;
        private WKTextBox sabadoTextBox;
        private WKTextBox sextaTextBox;
        private WKTextBox quintaTextBox;
        private WKTextBox quartaTextBox;
        private WKTextBox tercaTextBox;
        private WKTextBox segundaTextBox;
        private FormDataBinder fixoFormDataBinder;
        private WKTextBox fixoTextBox;
        private RequiredFieldValidator linhaRequiredFieldValidator;
        private RequiredFieldValidator inicioVigenciaRequiredFieldValidator;
        private DateValidator terminoVigenciaDateValidator;
        private CustomValidator quantidadeFixoCustomValidator;
        private CustomValidator quantidadeVariavelCustomValidator;
        private CompareValidator tipoDeslocamentoCompareValidator;
        private GroupBox tipoLancamentoGroupBox;
        private RadioButton variavelRadioButton;
        private RadioButton fixoRadioButton;
        private CustomValidator inicioVigenciacustomValidator;
        private CustomValidator terminoVigenciaCustomValidator;

        /// <summary>
        /// The designer checks fixoRadioButton before wiring CheckedChanged, so the handler does
        /// not run during InitializeComponent, and the fixed layout has to be applied here by hand.
        /// </summary>
        public ValeTransporteUserControl() {
            this.InitializeComponent();
            // In design mode none of the layout, the editor type or the company subscription is
            // set up.
            if (!this.DesignMode) {
                // Starts in fixed mode, matching fixoRadioButton being checked in the designer.
                this.ConfiguraUserControl(TipoLancamentoValeTransporte.Fixo);
                // The designer leaves TipoDadoEdicao null, so it is set here to match the initial
                // mode.
                this.valeTransporteItensEditor.TipoDadoEdicao = typeof(ValeTransporteFixo);
                // When a company is opened, the grid is emptied through OnAbriuEmpresa.
                RadarInstance.AbriuEmpresa += new EmpresaEventHandler(this.OnAbriuEmpresa);
            }
        }

        public LancamentoValeTransporteBase LancamentoValeTransporte {
            get { return this.lancamentoValeTransporte; }
        }

        /// <summary>
        /// Created on first use for the company that is current at that moment.
        /// </summary>
        public LinhaTransporteBiz LinhaTransporteBiz {
            get {
                if (this.linhaTransporteBiz == null) {
                    // EmpresaAtual is read only at this moment. A later company change is picked
                    // up because OnAbriuEmpresa sets the field back to null, so the next read
                    // builds a new instance.
                    this.linhaTransporteBiz = new LinhaTransporteBiz(RadarInstance.EmpresaAtual);
                }
                return this.linhaTransporteBiz;
            }
        }

        /// <summary>
        /// Only the first record is used. The grid is bound to that record's vouchers and the
        /// editor starts on a new item.
        /// </summary>
        public override void OnMostraRegistros(RegistroEventArgs e) {
            // Expects at least one record whose edited object is a LancamentoValeTransporteBase,
            // because the next line dereferences the result.
            this.lancamentoValeTransporte = e.Registros[0].Editado as LancamentoValeTransporteBase;
            // The grid shows the list returned by GetValesTransporte. After each add or remove,
            // that list is fetched again and the grid reloaded, in the same order as here.
            this.valesTransporteGrid.DataSource = this.LancamentoValeTransporte.GetValesTransporte();
            this.valesTransporteGrid.Reload();
            this.valeTransporteItensEditor.OnInclusao();
        }

        /// <summary>
        /// Single handler for every editor action. In each case the entry's own fixed or variable
        /// type, read through GetTipoLancamentoValeTransporte, picks the binder, not the state of
        /// the radio buttons.
        /// </summary>
        private void valeTransporteItensEditor_Acao(Object source, ItensEditorEventArgs e) {
            ValeTransporte valeTransporte = (ValeTransporte)e.ObjetoEmEdicao;
            TipoLancamentoValeTransporte tipoLancamentoValeTransporte = valeTransporte.GetTipoLancamentoValeTransporte();
            switch (e.Acao) {
                case TipoAcaoItensEditor.Editar:
                    // The fixed/variable choice can be changed only for a new item (ItemIndex -1).
                    // An existing entry keeps its type, because its object is already of the fixed
                    // or variable class.
                    this.tipoLancamentoGroupBox.Enabled = e.ItemIndex == -1;
                    // Set before the radio button is checked and cleared after. Checking it raises
                    // radioButton_CheckedChanged, which would otherwise change the editor's data
                    // type and call OnInclusao, dropping the entry being shown.
                    this.mostrandoValeTransporte = true;
                    // When the radio button already matches the entry's type, setting Checked
                    // raises no CheckedChanged, and the layout stays as it is, which already fits
                    // that type.
                    if (tipoLancamentoValeTransporte == TipoLancamentoValeTransporte.Fixo) {
                        this.fixoRadioButton.Checked = true;
                        this.fixoFormDataBinder.Mostra(valeTransporte);
                        // Snapshot of the entry as shown, before any edits. The start-date
                        // validator compares the form against it, and the removal lock check reads
                        // its start date.
                        this.valeTransporteInicial = new ValeTransporteFixo((ValeTransporteFixo)valeTransporte);
                    } else {
                        this.variavelRadioButton.Checked = true;
                        this.variavelFormDataBinder.Mostra(valeTransporte);
                        this.valeTransporteInicial = new ValeTransporteVariavel((ValeTransporteVariavel)valeTransporte);
                    }
                    this.mostrandoValeTransporte = false;
                    // Focus returns to the line field only when the action came from a button.
                    if (e.ControleOrigem is Button) {
                        ((DataForm)this.FindForm()).SetFocusIn(this.linhaTransporteTextBox);
                    }
                    break;
                case TipoAcaoItensEditor.LimparEdicao:
                    // Copies the form into the entry through the binder for its own class. Each
                    // binder maps only that class's quantity fields.
                    if (tipoLancamentoValeTransporte == TipoLancamentoValeTransporte.Fixo) {
                        this.fixoFormDataBinder.Recupera(valeTransporte);
                    } else {
                        this.variavelFormDataBinder.Recupera(valeTransporte);
                    }
                    break;
                case TipoAcaoItensEditor.Inclusao:
                case TipoAcaoItensEditor.Alteracao:
                    // The entry is committed only when every validator passes. Otherwise the form
                    // keeps the user's input.
                    if (this.formValidator.IsValid) {
                        try {
                            // Inclusion and alteration make the same call, and only e.ItemIndex
                            // tells them apart here. If it throws WKConsistenciaException, the
                            // reload and the editor reset are skipped and only the message is
                            // shown.
                            this.LancamentoValeTransporte.AdicionaValeTransporte(e.ItemIndex, valeTransporte);
                            this.valesTransporteGrid.DataSource = this.LancamentoValeTransporte.GetValesTransporte();
                            this.valesTransporteGrid.Reload();
                            // Scrolls to the last row.
                            this.valesTransporteGrid.GridControl.ScrollCellInView(this.valesTransporteGrid.RowCount, 1);
                            // Resets the editor to a new blank item after the grid is rebuilt from
                            // the entry list.
                            this.valeTransporteItensEditor.OnInclusao();
                        } catch (WKConsistenciaException ex) {
                            ((BaseForm)this.FindForm()).MessageBox(ex.Message);
                        }
                    }
                    break;
                case TipoAcaoItensEditor.Remocao:
                    try {
                        // The posting period and lock month are read again on each removal. The
                        // lock test uses the start date of valeTransporteInicial, the entry last
                        // shown by Editar, not the row at e.ItemIndex.
                        PeriodoMovimentacaoBloqueio periodoMovimentacao = this.LinhaTransporteBiz.LePeriodoMovimentacaoBloqueio();
                        // An entry that starts in or before the lock month cannot be removed.
                        // break leaves the switch without removing.
                        if (this.valeTransporteInicial.InicioVigencia <= periodoMovimentacao.BloquearAte.DataFinal) {
                            MessageBox.Show(string.Format("Não é permitido remover lançamentos com data de início igual ou menor que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacao.BloquearAte.ToString()), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                        }
                        // Removes by index, then rebuilds the grid and resets the editor the same
                        // way as after an inclusion.
                        this.LancamentoValeTransporte.RemoveValeTransporte(e.ItemIndex);
                        this.valesTransporteGrid.DataSource = this.LancamentoValeTransporte.GetValesTransporte();
                        this.valesTransporteGrid.Reload();
                        this.valeTransporteItensEditor.OnInclusao();
                    } catch (WKConsistenciaException ex) {
                        ((BaseForm)this.FindForm()).MessageBox(ex.Message);
                    }
                    break;
            }
        }

        /// <summary>
        /// The fixed and variable modes share one slot. fixoTextBox and segundaTextBox sit at the
        /// same position, and firstLabel reads "Mensal" or "Segunda". The inputs of the other mode
        /// are zeroed, hidden and disabled, so no stale quantity remains there.
        /// </summary>
        private void ConfiguraUserControl(TipoLancamentoValeTransporte tipoLancamentoValeTransporte) {
            // Example: switching from variable with Terça at 3 to fixed sets Terça to "0" and
            // hides it. A later switch back to variable shows 0 there unless a binder fills the
            // box.
            if (tipoLancamentoValeTransporte == TipoLancamentoValeTransporte.Fixo) {
                this.firstLabel.Text = "Mensal";
                this.tercaLabel.Visible = false;
                this.quartaLabel.Visible = false;
                this.quintaLabel.Visible = false;
                this.sextaLabel.Visible = false;
                this.sabadoLabel.Visible = false;
                this.domingoLabel.Visible = false;
                this.segundaTextBox.Text = "0";
                this.tercaTextBox.Text = "0";
                this.quartaTextBox.Text = "0";
                this.quintaTextBox.Text = "0";
                this.sextaTextBox.Text = "0";
                this.sabadoTextBox.Text = "0";
                this.domingoTextBox.Text = "0";
                this.segundaTextBox.Visible = false;
                this.tercaTextBox.Visible = false;
                this.quartaTextBox.Visible = false;
                this.quintaTextBox.Visible = false;
                this.sextaTextBox.Visible = false;
                this.sabadoTextBox.Visible = false;
                this.domingoTextBox.Visible = false;
                this.segundaTextBox.Enabled = false;
                this.tercaTextBox.Enabled = false;
                this.quartaTextBox.Enabled = false;
                this.quintaTextBox.Enabled = false;
                this.sextaTextBox.Enabled = false;
                this.sabadoTextBox.Enabled = false;
                this.domingoTextBox.Enabled = false;
                this.fixoTextBox.Visible = true;
                this.fixoTextBox.Enabled = true;
            } else {
                // firstLabel stays visible in both modes, and only its text changes.
                this.firstLabel.Text = "Segunda";
                this.tercaLabel.Visible = true;
                this.quartaLabel.Visible = true;
                this.quintaLabel.Visible = true;
                this.sextaLabel.Visible = true;
                this.sabadoLabel.Visible = true;
                this.domingoLabel.Visible = true;
                this.segundaTextBox.Visible = true;
                this.tercaTextBox.Visible = true;
                this.quartaTextBox.Visible = true;
                this.quintaTextBox.Visible = true;
                this.sextaTextBox.Visible = true;
                this.sabadoTextBox.Visible = true;
                this.domingoTextBox.Visible = true;
                this.segundaTextBox.Enabled = true;
                this.tercaTextBox.Enabled = true;
                this.quartaTextBox.Enabled = true;
                this.quintaTextBox.Enabled = true;
                this.sextaTextBox.Enabled = true;
                this.sabadoTextBox.Enabled = true;
                this.domingoTextBox.Enabled = true;
                // Only this one box is zeroed in variable mode. The daily boxes keep what they
                // held, normally the zeros set by the fixed branch, until a binder fills them.
                this.fixoTextBox.Text = "0";
                this.fixoTextBox.Visible = false;
                this.fixoTextBox.Enabled = false;
            }
        }

        /// <summary>
        /// The line and quantity columns have no MappingName, so their text is filled in here. The
        /// line name is read per cell, and the cell keeps its default text when the line is not
        /// found. A variable entry shows "Variável" instead of a number.
        /// </summary>
        private void valesTransporteGrid_LoadCellStyle(Object sender, LoadCellStyleEventArgs e) {
            // Runs for each cell the grid styles. The other three columns are filled from their
            // MappingName without help from this handler.
            if (e.Column == this.linhaGridColumn) {
                if (e.DataSource is ValeTransporte) {
                    // LinhaTransporteBiz.Le is called each time the event fires for a line cell,
                    // so the line is looked up again on every styling pass.
                    LinhaTransporte linhaTransporte = this.LinhaTransporteBiz.Le(((ValeTransporte)e.DataSource).IdLinhaTransporte);
                    if (linhaTransporte != null) {
                        e.Style.Text = linhaTransporte.Nome;
                    }
                }
            } else if (e.Column == this.quantidadeGridColumn) {
                if (e.DataSource is ValeTransporte) {
                    ValeTransporteFixo valeTransporteFixo = e.DataSource as ValeTransporteFixo;
                    // Example: a fixed entry with QuantidadeFixo 22 shows "22". Any other
                    // ValeTransporte subclass shows "Variável".
                    e.Style.Text = valeTransporteFixo != null ? valeTransporteFixo.QuantidadeFixo.ToString() : "Variável";
                }
            }
        }

        /// <summary>
        /// Example in fixed mode: the text "0" parses to 0 and fails, while "5" passes. In variable
        /// mode the first operand is already true, so the text is never parsed.
        /// </summary>
        private void quantidadeFixoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e) {
            // In fixed mode the monthly quantity must be above zero. In variable mode this check
            // always passes.
            e.IsValid = (!this.fixoRadioButton.Checked || (this.fixoTextBox.Text != null && Conversao.ParaUshort(this.fixoTextBox.Text) > 0));
        }

        /// <summary>
        /// ControlToValidate is segundaTextBox, but all seven boxes are checked. The OR chain stops
        /// at the first day above zero, so later boxes are not parsed once one passes.
        /// </summary>
        private void quantidadeVariavelCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e) {
            // Valid when at least one weekday is above zero. For example, 0,0,2,0,0,0,0 passes and
            // all zeros fails. This check applies only in variable mode.
            e.IsValid = (!this.variavelRadioButton.Checked || (this.segundaTextBox.Text != null && Conversao.ParaUshort(this.segundaTextBox.Text) > 0) ||
                         (this.tercaTextBox.Text != null && Conversao.ParaUshort(this.tercaTextBox.Text) > 0) ||
                         (this.quartaTextBox.Text != null && Conversao.ParaUshort(this.quartaTextBox.Text) > 0) ||
                         (this.quintaTextBox.Text != null && Conversao.ParaUshort(this.quintaTextBox.Text) > 0) ||
                         (this.sextaTextBox.Text != null && Conversao.ParaUshort(this.sextaTextBox.Text) > 0) ||
                         (this.sabadoTextBox.Text != null && Conversao.ParaUshort(this.sabadoTextBox.Text) > 0) ||
                         (this.domingoTextBox.Text != null && Conversao.ParaUshort(this.domingoTextBox.Text) > 0));
        }

        /// <summary>
        /// Only fixoRadioButton is wired to this handler. The two buttons share a group box, so its
        /// CheckedChanged fires whichever button the user picks.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e) {
            // The layout is reconfigured even while an entry is being shown. Only the change of
            // the editor's data type and the reset to a new item wait on mostrandoValeTransporte.
            this.ConfiguraUserControl(this.fixoRadioButton.Checked ? TipoLancamentoValeTransporte.Fixo : TipoLancamentoValeTransporte.Variavel);
            if (!this.mostrandoValeTransporte) {
                // Switching type by hand starts a new item of the matching class. Editing an
                // existing entry's type is prevented by disabling the group.
                this.valeTransporteItensEditor.TipoDadoEdicao = this.fixoRadioButton.Checked ? typeof(ValeTransporteFixo) : typeof(ValeTransporteVariavel);
                this.valeTransporteItensEditor.OnInclusao();
            }
        }

        /// <summary>
        /// Only the cached business object and the grid are reset here. The posting record field is
        /// left as it is, and the grid stays empty until OnMostraRegistros binds it again.
        /// </summary>
        private void OnAbriuEmpresa(Object sender, EmpresaEventArgs e) {
            this.linhaTransporteBiz = null;
            this.valesTransporteGrid.DataSource = null;
            this.valesTransporteGrid.Reload();
        }

        /// <summary>
        /// Validates the start date. A new entry must start inside the posting period and after the
        /// lock month. An existing entry whose start falls in or before the lock month may not
        /// change its line, type, start date, commute type or quantities. When several checks fail,
        /// the message of the last one is shown.
        /// </summary>
        private void inicioVigenciacustomValidator_CustomValidation(object sender, CustomValidationEventArgs e) {
            // Starts as valid. Each failing check below sets IsValid to false and overwrites
            // ErrorMessage.
            e.IsValid = true;
            PeriodoMovimentacaoBloqueio periodoMovimentacao = this.LinhaTransporteBiz.LePeriodoMovimentacaoBloqueio();
            // Treated as a new entry when the grid is empty or no row is selected.
            bool novoRegistro = this.valesTransporteGrid.RowCount == 0;
            if (!novoRegistro) {
                int[] rows = this.valesTransporteGrid.GetSelectedRows();
                novoRegistro = rows == null || rows.Length == 0;
            }
            if (novoRegistro) {
                // The start must lie between InicioMovimentacao.DataInicial and
                // TerminoMovimentacao.DataFinal, and both ends are allowed.
                if (this.inicioVigenciaTextBox.Data < periodoMovimentacao.InicioMovimentacao.DataInicial) {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("Vigência inicial deve ser maior ou igual ao campo \"Mês Inicial\" do período de movimentação do Radar Empresarial ({0}).", periodoMovimentacao.InicioMovimentacao.ToString());
                }
                if (this.inicioVigenciaTextBox.Data > periodoMovimentacao.TerminoMovimentacao.DataFinal) {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("Vigência inicial ou final deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial ({0}).", periodoMovimentacao.TerminoMovimentacao.ToString());
                }
                // An entry starting in the lock month itself is rejected too, because the
                // comparison is <= against the last day of that month. This check runs last, so
                // its message wins when the date is out of range as well.
                if (this.inicioVigenciaTextBox.Data <= periodoMovimentacao.BloquearAte.DataFinal) {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("Vigência inicial deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacao.BloquearAte.ToString());
                }
            } else {
                // The null guard covers the case where no entry has been shown yet.
                if (this.valeTransporteInicial != null && (this.inicioVigenciaTextBox.Data <= periodoMovimentacao.BloquearAte.DataFinal || this.valeTransporteInicial.InicioVigencia <= periodoMovimentacao.BloquearAte.DataFinal)) {
                    // Editar disables the type group for existing entries, so this check fails
                    // only if the radio buttons no longer match the snapshot's class.
                    if ((this.valeTransporteInicial.GetTipoLancamentoValeTransporte() == TipoLancamentoValeTransporte.Fixo && this.variavelRadioButton.Checked) ||
                        (this.valeTransporteInicial.GetTipoLancamentoValeTransporte() == TipoLancamentoValeTransporte.Variavel && this.fixoRadioButton.Checked)) {
                        e.IsValid = false;
                        e.ErrorMessage = string.Format("Não é permitido alterar o campo \"Tipo Lançamento\". A vigência inicial é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacao.BloquearAte.ToString());
                    }
                    if (this.valeTransporteInicial.IdLinhaTransporte != this.linhaTransporteTextBox.IdLinhaTransporte) {
                        e.IsValid = false;
                        e.ErrorMessage = string.Format("Não é permitido alterar o campo \"Linha\". A vigência inicial é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacao.BloquearAte.ToString());
                    }
                    // Compared by Date only, so a time part on either value does not count as a
                    // change.
                    if (this.valeTransporteInicial.InicioVigencia.Date != this.inicioVigenciaTextBox.Data.Date) {
                        e.IsValid = false;
                        e.ErrorMessage = string.Format("Não é permitido alterar o campo \"Vigência inicial\". A vigência inicial é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacao.BloquearAte.ToString());
                    }
                    if (this.valeTransporteInicial.TipoDeslocamento != this.tipoDeslocamentoComboBox.TipoDeslocamentoSelecionado) {
                        e.IsValid = false;
                        e.ErrorMessage = string.Format("Não é permitido alterar o campo \"Deslocamento\". A vigência inicial é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacao.BloquearAte.ToString());
                    }
                    // Quantities are compared after parsing the text boxes, and the snapshot's own
                    // class decides which boxes count. Example: a fixed entry saved with 10 and
                    // now showing 12 fails here, and because this check runs last, its message
                    // replaces any earlier one.
                    if (this.valeTransporteInicial is ValeTransporteFixo) {
                        if (((ValeTransporteFixo)this.valeTransporteInicial).QuantidadeFixo != Conversao.ParaUshort(this.fixoTextBox.Text)) {
                            e.IsValid = false;
                            e.ErrorMessage = string.Format("Não é permitido alterar o campo \"Quantidade\". A vigência inicial é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacao.BloquearAte.ToString());
                        }
                    } else if (this.valeTransporteInicial is ValeTransporteVariavel) {
                        if (((ValeTransporteVariavel)this.valeTransporteInicial).QuantidadeSegunda != Conversao.ParaUshort(this.segundaTextBox.Text) ||
                            ((ValeTransporteVariavel)this.valeTransporteInicial).QuantidadeTerca != Conversao.ParaUshort(this.tercaTextBox.Text) ||
                            ((ValeTransporteVariavel)this.valeTransporteInicial).QuantidadeQuarta != Conversao.ParaUshort(this.quartaTextBox.Text) ||
                            ((ValeTransporteVariavel)this.valeTransporteInicial).QuantidadeQuinta != Conversao.ParaUshort(this.quintaTextBox.Text) ||
                            ((ValeTransporteVariavel)this.valeTransporteInicial).QuantidadeSexta != Conversao.ParaUshort(this.sextaTextBox.Text) ||
                            ((ValeTransporteVariavel)this.valeTransporteInicial).QuantidadeSabado != Conversao.ParaUshort(this.sabadoTextBox.Text) ||
                            ((ValeTransporteVariavel)this.valeTransporteInicial).QuantidadeDomingo != Conversao.ParaUshort(this.domingoTextBox.Text)) {
                            e.IsValid = false;
                            e.ErrorMessage = string.Format("Não é permitido alterar o campo \"Quantidade\". A vigência inicial é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacao.BloquearAte.ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Validates the end date. An empty end date (DateTime.MinValue) means no end and skips
        /// every check. For an existing entry, an end date in or before the lock month is rejected.
        /// For any entry, an end date after the last posting month is rejected.
        /// </summary>
        private void terminoVigenciaCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e) {
            e.IsValid = true;
            PeriodoMovimentacaoBloqueio periodoMovimentacao = this.LinhaTransporteBiz.LePeriodoMovimentacaoBloqueio();
            // Uses the same grid-selection rule as the start-date validator to tell a new entry
            // from an existing one.
            bool novoRegistro = this.valesTransporteGrid.RowCount == 0;
            if (!novoRegistro) {
                int[] rows = this.valesTransporteGrid.GetSelectedRows();
                novoRegistro = rows == null || rows.Length == 0;
            }
            if (!novoRegistro) {
                // Example for an existing entry: an end date on the last day of the lock month
                // fails, and one on the next day passes. An empty end date skips this check.
                if (((this.terminoVigenciaTextBox.Data <= periodoMovimentacao.BloquearAte.DataFinal) && (this.terminoVigenciaTextBox.Data != DateTime.MinValue))) {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("Não é permitido alterar lançamentos com vigência final menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacao.BloquearAte);
                }
            }
            // Whether the end date comes after the start date is checked separately by
            // terminoVigenciaDateValidator, which requires the end to be greater than the start.
            if (this.terminoVigenciaTextBox.Data != DateTime.MinValue) {
                if (this.terminoVigenciaTextBox.Data > periodoMovimentacao.TerminoMovimentacao.DataFinal) {
                    e.IsValid = false;
                    // Unlike the other messages, this one shows TerminoMovimentacao.DataFinal as a
                    // short date instead of using the period's ToString.
                    e.ErrorMessage = string.Format("Vigência final deve ser menor ou igual que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacao.TerminoMovimentacao.DataFinal.ToShortDateString());
                }
            }
        }

        #region Designer

        /// <summary>
        /// A read-only editor blocks add, change and remove.
        /// </summary>
        public override void HabilitarItensEditors(bool habilitar) {
            // Only the ItensEditor changes here, and the form's input controls keep their Enabled
            // state.
            this.valeTransporteItensEditor.ReadOnly = !habilitar;
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                // A new delegate can remove the earlier subscription because delegates are equal
                // when their target and method match. Without this line, the event source would
                // keep a reference to this control after disposal.
                RadarInstance.AbriuEmpresa -= new EmpresaEventHandler(this.OnAbriuEmpresa);
            }
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the grid's LoadCellStyle, the editor's Acao, fixoRadioButton's CheckedChanged and
        /// the four custom validation handlers. For each control it sets the property each binder
        /// maps: the line, start, end and commute-type inputs map in both binders, fixoTextBox maps
        /// only in the fixed binder, and the daily boxes map only in the variable binder. The
        /// editor's TipoDadoEdicao is left null here and set in the constructor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            this.valesTransporteGroupBox = new GroupBox();
            this.tipoLancamentoGroupBox = new GroupBox();
            this.variavelRadioButton = new RadioButton();
            this.fixoRadioButton = new RadioButton();
            this.diasSemanaGroupBox = new GroupBox();
            this.fixoTextBox = new WKTextBox();
            this.domingoTextBox = new WKTextBox();
            this.sabadoTextBox = new WKTextBox();
            this.sextaTextBox = new WKTextBox();
            this.quintaTextBox = new WKTextBox();
            this.quartaTextBox = new WKTextBox();
            this.tercaTextBox = new WKTextBox();
            this.segundaTextBox = new WKTextBox();
            this.domingoLabel = new Label();
            this.sabadoLabel = new Label();
            this.sextaLabel = new Label();
            this.quintaLabel = new Label();
            this.quartaLabel = new Label();
            this.tercaLabel = new Label();
            this.firstLabel = new Label();
            this.removerButton = new Button();
            this.alterarButton = new Button();
            this.adicionarButton = new Button();
            this.tipoDeslocamentoComboBox = new TipoDeslocamentoComboBox();
            this.terminoVigenciaTextBox = new DataTextBox();
            this.inicioVigenciaTextBox = new DataTextBox();
            this.descricaoLinhaLabel = new WKToolTipLabel(this.components);
            this.linhaTransporteTextBox = new LinhaTransporteTextBox();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label1 = new Label();
            this.valesTransporteGrid = new WKGrid();
            this.linhaGridColumn = new WKGridColumn();
            this.quantidadeGridColumn = new WKGridColumn();
            this.tipoDeslocamentoGridColumn = new WKGridColumn();
            this.inicioGridColumn = new WKGridColumn();
            this.terminoGridColumn = new WKGridColumn();
            this.valeTransporteItensEditor = new ItensEditor();
            this.variavelFormDataBinder = new FormDataBinder();
            this.formValidator = new FormValidator();
            this.linhaRequiredFieldValidator = new RequiredFieldValidator();
            this.inicioVigenciaRequiredFieldValidator = new RequiredFieldValidator();
            this.terminoVigenciaDateValidator = new DateValidator();
            this.tipoDeslocamentoCompareValidator = new CompareValidator();
            this.quantidadeFixoCustomValidator = new CustomValidator();
            this.quantidadeVariavelCustomValidator = new CustomValidator();
            this.inicioVigenciacustomValidator = new CustomValidator();
            this.terminoVigenciaCustomValidator = new CustomValidator();
            this.fixoFormDataBinder = new FormDataBinder();
      this.valesTransporteGroupBox.SuspendLayout();
      this.tipoLancamentoGroupBox.SuspendLayout();
      this.diasSemanaGroupBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.valesTransporteGrid)).BeginInit();
      this.SuspendLayout();
      // 
      // valesTransporteGroupBox
      // 
      this.valesTransporteGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.variavelFormDataBinder.SetBindActions(this.valesTransporteGroupBox, WK.Windows.Forms.DataBindActions.None);
      this.fixoFormDataBinder.SetBindActions(this.valesTransporteGroupBox, WK.Windows.Forms.DataBindActions.None);
      this.fixoFormDataBinder.SetBindFormat(this.valesTransporteGroupBox, WK.Windows.Forms.DataBindFormat.None);
      this.variavelFormDataBinder.SetBindFormat(this.valesTransporteGroupBox, WK.Windows.Forms.DataBindFormat.None);
      this.variavelFormDataBinder.SetBindProperty(this.valesTransporteGroupBox, null);
      this.fixoFormDataBinder.SetBindProperty(this.valesTransporteGroupBox, null);
      this.valesTransporteGroupBox.Controls.Add(this.tipoLancamentoGroupBox);
      this.valesTransporteGroupBox.Controls.Add(this.diasSemanaGroupBox);
      this.valesTransporteGroupBox.Controls.Add(this.removerButton);
      this.valesTransporteGroupBox.Controls.Add(this.alterarButton);
      this.valesTransporteGroupBox.Controls.Add(this.adicionarButton);
      this.valesTransporteGroupBox.Controls.Add(this.tipoDeslocamentoComboBox);
      this.valesTransporteGroupBox.Controls.Add(this.terminoVigenciaTextBox);
      this.valesTransporteGroupBox.Controls.Add(this.inicioVigenciaTextBox);
      this.valesTransporteGroupBox.Controls.Add(this.descricaoLinhaLabel);
      this.valesTransporteGroupBox.Controls.Add(this.linhaTransporteTextBox);
      this.valesTransporteGroupBox.Controls.Add(this.label5);
      this.valesTransporteGroupBox.Controls.Add(this.label4);
      this.valesTransporteGroupBox.Controls.Add(this.label3);
      this.valesTransporteGroupBox.Controls.Add(this.label1);
      this.valesTransporteGroupBox.Controls.Add(this.valesTransporteGrid);
      this.valesTransporteGroupBox.Location = new System.Drawing.Point(3, 3);
      this.valesTransporteGroupBox.Name = "valesTransporteGroupBox";
      this.valesTransporteGroupBox.Size = new System.Drawing.Size(564, 287);
      this.valesTransporteGroupBox.TabIndex = 0;
      this.valesTransporteGroupBox.TabStop = false;
      this.valesTransporteGroupBox.Text = "Vales-transporte";
      // 
      // tipoLancamentoGroupBox
      // 
      this.tipoLancamentoGroupBox.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
      this.variavelFormDataBinder.SetBindActions(this.tipoLancamentoGroupBox, WK.Windows.Forms.DataBindActions.None);
      this.fixoFormDataBinder.SetBindActions(this.tipoLancamentoGroupBox, WK.Windows.Forms.DataBindActions.None);
      this.fixoFormDataBinder.SetBindFormat(this.tipoLancamentoGroupBox, WK.Windows.Forms.DataBindFormat.None);
      this.variavelFormDataBinder.SetBindFormat(this.tipoLancamentoGroupBox, WK.Windows.Forms.DataBindFormat.None);
      this.variavelFormDataBinder.SetBindProperty(this.tipoLancamentoGroupBox, null);
      this.fixoFormDataBinder.SetBindProperty(this.tipoLancamentoGroupBox, null);
      this.tipoLancamentoGroupBox.Controls.Add(this.variavelRadioButton);
      this.tipoLancamentoGroupBox.Controls.Add(this.fixoRadioButton);
      this.tipoLancamentoGroupBox.Location = new System.Drawing.Point(7, 89);
      this.tipoLancamentoGroupBox.Name = "tipoLancamentoGroupBox";
      this.tipoLancamentoGroupBox.Size = new System.Drawing.Size(162, 43);
      this.tipoLancamentoGroupBox.TabIndex = 0;
      this.tipoLancamentoGroupBox.TabStop = false;
      this.tipoLancamentoGroupBox.Text = "Tipo Lançamento";
      // 
      // variavelRadioButton
      // 
      this.variavelRadioButton.AutoSize = true;
      this.fixoFormDataBinder.SetBindActions(this.variavelRadioButton, WK.Windows.Forms.DataBindActions.None);
      this.variavelFormDataBinder.SetBindActions(this.variavelRadioButton, WK.Windows.Forms.DataBindActions.None);
      this.variavelFormDataBinder.SetBindFormat(this.variavelRadioButton, WK.Windows.Forms.DataBindFormat.None);
      this.fixoFormDataBinder.SetBindFormat(this.variavelRadioButton, WK.Windows.Forms.DataBindFormat.None);
      this.variavelFormDataBinder.SetBindProperty(this.variavelRadioButton, null);
      this.fixoFormDataBinder.SetBindProperty(this.variavelRadioButton, null);
      this.variavelRadioButton.Location = new System.Drawing.Point(84, 16);
      this.variavelRadioButton.Name = "variavelRadioButton";
      this.variavelRadioButton.Size = new System.Drawing.Size(63, 17);
      this.variavelRadioButton.TabIndex = 1;
      this.variavelRadioButton.Text = "Variável";
      this.variavelRadioButton.UseVisualStyleBackColor = true;
      // 
      // fixoRadioButton
      // 
      this.fixoRadioButton.AutoSize = true;
      this.fixoFormDataBinder.SetBindActions(this.fixoRadioButton, WK.Windows.Forms.DataBindActions.None);
      this.variavelFormDataBinder.SetBindActions(this.fixoRadioButton, WK.Windows.Forms.DataBindActions.None);
      this.variavelFormDataBinder.SetBindFormat(this.fixoRadioButton, WK.Windows.Forms.DataBindFormat.None);
      this.fixoFormDataBinder.SetBindFormat(this.fixoRadioButton, WK.Windows.Forms.DataBindFormat.None);
      this.variavelFormDataBinder.SetBindProperty(this.fixoRadioButton, null);
      this.fixoFormDataBinder.SetBindProperty(this.fixoRadioButton, null);
      this.fixoRadioButton.Checked = true;
      this.fixoRadioButton.Location = new System.Drawing.Point(6, 16);
      this.fixoRadioButton.Name = "fixoRadioButton";
      this.fixoRadioButton.Size = new System.Drawing.Size(44, 17);
      this.fixoRadioButton.TabIndex = 0;
      this.fixoRadioButton.TabStop = true;
      this.fixoRadioButton.Text = "Fixo";
      this.fixoRadioButton.UseVisualStyleBackColor = true;
      this.fixoRadioButton.CheckedChanged += new EventHandler(this.radioButton_CheckedChanged);
      // 
      // diasSemanaGroupBox
      // 
      this.diasSemanaGroupBox.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
      this.variavelFormDataBinder.SetBindActions(this.diasSemanaGroupBox, WK.Windows.Forms.DataBindActions.None);
      this.fixoFormDataBinder.SetBindActions(this.diasSemanaGroupBox, WK.Windows.Forms.DataBindActions.None);
      this.fixoFormDataBinder.SetBindFormat(this.diasSemanaGroupBox, WK.Windows.Forms.DataBindFormat.None);
      this.variavelFormDataBinder.SetBindFormat(this.diasSemanaGroupBox, WK.Windows.Forms.DataBindFormat.None);
      this.variavelFormDataBinder.SetBindProperty(this.diasSemanaGroupBox, null);
      this.fixoFormDataBinder.SetBindProperty(this.diasSemanaGroupBox, null);
      this.diasSemanaGroupBox.Controls.Add(this.fixoTextBox);
      this.diasSemanaGroupBox.Controls.Add(this.domingoTextBox);
      this.diasSemanaGroupBox.Controls.Add(this.sabadoTextBox);
      this.diasSemanaGroupBox.Controls.Add(this.sextaTextBox);
      this.diasSemanaGroupBox.Controls.Add(this.quintaTextBox);
      this.diasSemanaGroupBox.Controls.Add(this.quartaTextBox);
      this.diasSemanaGroupBox.Controls.Add(this.tercaTextBox);
      this.diasSemanaGroupBox.Controls.Add(this.segundaTextBox);
      this.diasSemanaGroupBox.Controls.Add(this.domingoLabel);
      this.diasSemanaGroupBox.Controls.Add(this.sabadoLabel);
      this.diasSemanaGroupBox.Controls.Add(this.sextaLabel);
      this.diasSemanaGroupBox.Controls.Add(this.quintaLabel);
      this.diasSemanaGroupBox.Controls.Add(this.quartaLabel);
      this.diasSemanaGroupBox.Controls.Add(this.tercaLabel);
      this.diasSemanaGroupBox.Controls.Add(this.firstLabel);
      this.diasSemanaGroupBox.Location = new System.Drawing.Point(7, 189);
      this.diasSemanaGroupBox.Name = "diasSemanaGroupBox";
      this.diasSemanaGroupBox.Size = new System.Drawing.Size(551, 64);
      this.diasSemanaGroupBox.TabIndex = 5;
      this.diasSemanaGroupBox.TabStop = false;
      this.diasSemanaGroupBox.Text = "Quantidade";
      // 
      // fixoTextBox
      // 
      this.variavelFormDataBinder.SetBindActions(this.fixoTextBox, WK.Windows.Forms.DataBindActions.Nenhum);
      this.fixoFormDataBinder.SetBindActions(this.fixoTextBox, WK.Windows.Forms.DataBindActions.Nenhum);
      this.fixoFormDataBinder.SetBindFormat(this.fixoTextBox, WK.Windows.Forms.DataBindFormat.None);
      this.variavelFormDataBinder.SetBindFormat(this.fixoTextBox, WK.Windows.Forms.DataBindFormat.None);
      this.fixoFormDataBinder.SetBindProperty(this.fixoTextBox, "QuantidadeFixo");
      this.variavelFormDataBinder.SetBindProperty(this.fixoTextBox, "");
      this.fixoTextBox.Location = new System.Drawing.Point(6, 34);
      this.fixoTextBox.Name = "fixoTextBox";
      this.fixoTextBox.Numerico = true;
      this.fixoTextBox.Size = new System.Drawing.Size(48, 20);
      this.fixoTextBox.TabIndex = 0;
      // 
      // domingoTextBox
      // 
      this.variavelFormDataBinder.SetBindActions(this.domingoTextBox, WK.Windows.Forms.DataBindActions.Nenhum);
      this.fixoFormDataBinder.SetBindActions(this.domingoTextBox, WK.Windows.Forms.DataBindActions.Nenhum);
      this.fixoFormDataBinder.SetBindFormat(this.domingoTextBox, WK.Windows.Forms.DataBindFormat.None);
      this.variavelFormDataBinder.SetBindFormat(this.domingoTextBox, WK.Windows.Forms.DataBindFormat.None);
      this.fixoFormDataBinder.SetBindProperty(this.domingoTextBox, null);
      this.variavelFormDataBinder.SetBindProperty(this.domingoTextBox, "QuantidadeDomingo");
      this.domingoTextBox.Location = new System.Drawing.Point(330, 34);
      this.domingoTextBox.Name = "domingoTextBox";
      this.domingoTextBox.Numerico = true;
      this.domingoTextBox.Size = new System.Drawing.Size(48, 20);
      this.domingoTextBox.TabIndex = 7;
      // 
      // sabadoTextBox
      // 
      this.variavelFormDataBinder.SetBindActions(this.sabadoTextBox, WK.Windows.Forms.DataBindActions.Nenhum);
      this.fixoFormDataBinder.SetBindActions(this.sabadoTextBox, WK.Windows.Forms.DataBindActions.Nenhum);
      this.fixoFormDataBinder.SetBindFormat(this.sabadoTextBox, WK.Windows.Forms.DataBindFormat.None);
      this.variavelFormDataBinder.SetBindFormat(this.sabadoTextBox, WK.Windows.Forms.DataBindFormat.None);
      this.fixoFormDataBinder.SetBindProperty(this.sabadoTextBox, null);
      this.variavelFormDataBinder.SetBindProperty(this.sabadoTextBox, "QuantidadeSabado");
      this.sabadoTextBox.Location = new System.Drawing.Point(276, 34);
      this.sabadoTextBox.Name = "sabadoTextBox";
      this.sabadoTextBox.Numerico = true;
      this.sabadoTextBox.Size = new System.Drawing.Size(48, 20);
      this.sabadoTextBox.TabIndex = 6;
      // 
      // sextaTextBox
      // 
      this.variavelFormDataBinder.SetBindActions(this.sextaTextBox, WK.Windows.Forms.DataBindActions.Nenhum);
      this.fixoFormDataBinder.SetBindActions(this.sextaTextBox, WK.Windows.Forms.DataBindActions.Nenhum);
      this.fixoFormDataBinder.SetBindFormat(this.sextaTextBox, WK.Windows.Forms.DataBindFormat.None);
      this.variavelFormDataBinder.SetBindFormat(this.sextaTextBox, WK.Windows.Forms.DataBindFormat.None);
      this.fixoFormDataBinder.SetBindProperty(this.sextaTextBox, null);
      this.variavelFormDataBinder.SetBindProperty(this.sextaTextBox, "QuantidadeSexta");
      this.sextaTextBox.Location = new System.Drawing.Point(222, 34);
      this.sextaTextBox.Name = "sextaTextBox";
      this.sextaTextBox.Numerico = true;
      this.sextaTextBox.Size = new System.Drawing.Size(48, 20);
      this.sextaTextBox.TabIndex = 5;
      // 
      // quintaTextBox
      // 
      this.variavelFormDataBinder.SetBindActions(this.quintaTextBox, WK.Windows.Forms.DataBindActions.Nenhum);
      this.fixoFormDataBinder.SetBindActions(this.quintaTextBox, WK.Windows.Forms.DataBindActions.Nenhum);
      this.fixoFormDataBinder.SetBindFormat(this.quintaTextBox, WK.Windows.Forms.DataBindFormat.None);
      this.variavelFormDataBinder.SetBindFormat(this.quintaTextBox, WK.Windows.Forms.DataBindFormat.None);
      this.fixoFormDataBinder.SetBindProperty(this.quintaTextBox, null);
      this.variavelFormDataBinder.SetBindProperty(this.quintaTextBox, "QuantidadeQuinta");
      this.quintaTextBox.Location = new System.Drawing.Point(168, 34);
      this.quintaTextBox.Name = "quintaTextBox";
      this.quintaTextBox.Numerico = true;
      this.quintaTextBox.Size = new System.Drawing.Size(48, 20);
      this.quintaTextBox.TabIndex = 4;
      // 
      // quartaTextBox
      // 
      this.variavelFormDataBinder.SetBindActions(this.quartaTextBox, WK.Windows.Forms.DataBindActions.Nenhum);
      this.fixoFormDataBinder.SetBindActions(this.quartaTextBox, WK.Windows.Forms.DataBindActions.Nenhum);
      this.fixoFormDataBinder.SetBindFormat(this.quartaTextBox, WK.Windows.Forms.DataBindFormat.None);
      this.variavelFormDataBinder.SetBindFormat(this.quartaTextBox, WK.Windows.Forms.DataBindFormat.None);
      this.fixoFormDataBinder.SetBindProperty(this.quartaTextBox, null);
      this.variavelFormDataBinder.SetBindProperty(this.quartaTextBox, "QuantidadeQuarta");
      this.quartaTextBox.Location = new System.Drawing.Point(114, 34);
      this.quartaTextBox.Name = "quartaTextBox";
      this.quartaTextBox.Numerico = true;
      this.quartaTextBox.Size = new System.Drawing.Size(48, 20);
      this.quartaTextBox.TabIndex = 3;
      // 
      // tercaTextBox
      // 
      this.variavelFormDataBinder.SetBindActions(this.tercaTextBox, WK.Windows.Forms.DataBindActions.Nenhum);
      this.fixoFormDataBinder.SetBindActions(this.tercaTextBox, WK.Windows.Forms.DataBindActions.Nenhum);
      this.fixoFormDataBinder.SetBindFormat(this.tercaTextBox, WK.Windows.Forms.DataBindFormat.None);
      this.variavelFormDataBinder.SetBindFormat(this.tercaTextBox, WK.Windows.Forms.DataBindFormat.None);
      this.fixoFormDataBinder.SetBindProperty(this.tercaTextBox, null);
      this.variavelFormDataBinder.SetBindProperty(this.tercaTextBox, "QuantidadeTerca");
      this.tercaTextBox.Location = new System.Drawing.Point(60, 34);
      this.tercaTextBox.Name = "tercaTextBox";
      this.tercaTextBox.Numerico = true;
      this.tercaTextBox.Size = new System.Drawing.Size(48, 20);
      this.tercaTextBox.TabIndex = 2;
      // 
      // segundaTextBox
      // 
      this.variavelFormDataBinder.SetBindActions(this.segundaTextBox, WK.Windows.Forms.DataBindActions.Nenhum);
      this.fixoFormDataBinder.SetBindActions(this.segundaTextBox, WK.Windows.Forms.DataBindActions.Nenhum);
      this.fixoFormDataBinder.SetBindFormat(this.segundaTextBox, WK.Windows.Forms.DataBindFormat.None);
      this.variavelFormDataBinder.SetBindFormat(this.segundaTextBox, WK.Windows.Forms.DataBindFormat.None);
      this.fixoFormDataBinder.SetBindProperty(this.segundaTextBox, null);
      this.variavelFormDataBinder.SetBindProperty(this.segundaTextBox, "QuantidadeSegunda");
      this.segundaTextBox.Location = new System.Drawing.Point(6, 34);
      this.segundaTextBox.Name = "segundaTextBox";
      this.segundaTextBox.Numerico = true;
      this.segundaTextBox.Size = new System.Drawing.Size(48, 20);
      this.segundaTextBox.TabIndex = 1;
      // 
      // domingoLabel
      // 
      this.domingoLabel.AutoSize = true;
      this.fixoFormDataBinder.SetBindActions(this.domingoLabel, WK.Windows.Forms.DataBindActions.None);
      this.variavelFormDataBinder.SetBindActions(this.domingoLabel, WK.Windows.Forms.DataBindActions.None);
      this.variavelFormDataBinder.SetBindFormat(this.domingoLabel, WK.Windows.Forms.DataBindFormat.None);
      this.fixoFormDataBinder.SetBindFormat(this.domingoLabel, WK.Windows.Forms.DataBindFormat.None);
      this.variavelFormDataBinder.SetBindProperty(this.domingoLabel, null);
      this.fixoFormDataBinder.SetBindProperty(this.domingoLabel, null);
      this.domingoLabel.Location = new System.Drawing.Point(330, 14);
      this.domingoLabel.Name = "domingoLabel";
      this.domingoLabel.Size = new System.Drawing.Size(49, 13);
      this.domingoLabel.TabIndex = 14;
      this.domingoLabel.Text = "Domingo";
      // 
      // sabadoLabel
      // 
      this.sabadoLabel.AutoSize = true;
      this.fixoFormDataBinder.SetBindActions(this.sabadoLabel, WK.Windows.Forms.DataBindActions.None);
      this.variavelFormDataBinder.SetBindActions(this.sabadoLabel, WK.Windows.Forms.DataBindActions.None);
      this.variavelFormDataBinder.SetBindFormat(this.sabadoLabel, WK.Windows.Forms.DataBindFormat.None);
      this.fixoFormDataBinder.SetBindFormat(this.sabadoLabel, WK.Windows.Forms.DataBindFormat.None);
      this.variavelFormDataBinder.SetBindProperty(this.sabadoLabel, null);
      this.fixoFormDataBinder.SetBindProperty(this.sabadoLabel, null);
      this.sabadoLabel.Location = new System.Drawing.Point(278, 14);
      this.sabadoLabel.Name = "sabadoLabel";
      this.sabadoLabel.Size = new System.Drawing.Size(44, 13);
      this.sabadoLabel.TabIndex = 13;
      this.sabadoLabel.Text = "Sábado";
      // 
      // sextaLabel
      // 
      this.sextaLabel.AutoSize = true;
      this.fixoFormDataBinder.SetBindActions(this.sextaLabel, WK.Windows.Forms.DataBindActions.None);
      this.variavelFormDataBinder.SetBindActions(this.sextaLabel, WK.Windows.Forms.DataBindActions.None);
      this.variavelFormDataBinder.SetBindFormat(this.sextaLabel, WK.Windows.Forms.DataBindFormat.None);
      this.fixoFormDataBinder.SetBindFormat(this.sextaLabel, WK.Windows.Forms.DataBindFormat.None);
      this.variavelFormDataBinder.SetBindProperty(this.sextaLabel, null);
      this.fixoFormDataBinder.SetBindProperty(this.sextaLabel, null);
      this.sextaLabel.Location = new System.Drawing.Point(229, 14);
      this.sextaLabel.Name = "sextaLabel";
      this.sextaLabel.Size = new System.Drawing.Size(34, 13);
      this.sextaLabel.TabIndex = 12;
      this.sextaLabel.Text = "Sexta";
      // 
      // quintaLabel
      // 
      this.quintaLabel.AutoSize = true;
      this.fixoFormDataBinder.SetBindActions(this.quintaLabel, WK.Windows.Forms.DataBindActions.None);
      this.variavelFormDataBinder.SetBindActions(this.quintaLabel, WK.Windows.Forms.DataBindActions.None);
      this.variavelFormDataBinder.SetBindFormat(this.quintaLabel, WK.Windows.Forms.DataBindFormat.None);
      this.fixoFormDataBinder.SetBindFormat(this.quintaLabel, WK.Windows.Forms.DataBindFormat.None);
      this.variavelFormDataBinder.SetBindProperty(this.quintaLabel, null);
      this.fixoFormDataBinder.SetBindProperty(this.quintaLabel, null);
      this.quintaLabel.Location = new System.Drawing.Point(173, 14);
      this.quintaLabel.Name = "quintaLabel";
      this.quintaLabel.Size = new System.Drawing.Size(38, 13);
      this.quintaLabel.TabIndex = 11;
      this.quintaLabel.Text = "Quinta";
      // 
      // quartaLabel
      // 
      this.quartaLabel.AutoSize = true;
      this.fixoFormDataBinder.SetBindActions(this.quartaLabel, WK.Windows.Forms.DataBindActions.None);
      this.variavelFormDataBinder.SetBindActions(this.quartaLabel, WK.Windows.Forms.DataBindActions.None);
      this.variavelFormDataBinder.SetBindFormat(this.quartaLabel, WK.Windows.Forms.DataBindFormat.None);
      this.fixoFormDataBinder.SetBindFormat(this.quartaLabel, WK.Windows.Forms.DataBindFormat.None);
      this.variavelFormDataBinder.SetBindProperty(this.quartaLabel, null);
      this.fixoFormDataBinder.SetBindProperty(this.quartaLabel, null);
      this.quartaLabel.Location = new System.Drawing.Point(119, 14);
      this.quartaLabel.Name = "quartaLabel";
      this.quartaLabel.Size = new System.Drawing.Size(39, 13);
      this.quartaLabel.TabIndex = 10;
      this.quartaLabel.Text = "Quarta";
      // 
      // tercaLabel
      // 
      this.tercaLabel.AutoSize = true;
      this.fixoFormDataBinder.SetBindActions(this.tercaLabel, WK.Windows.Forms.DataBindActions.None);
      this.variavelFormDataBinder.SetBindActions(this.tercaLabel, WK.Windows.Forms.DataBindActions.None);
      this.variavelFormDataBinder.SetBindFormat(this.tercaLabel, WK.Windows.Forms.DataBindFormat.None);
      this.fixoFormDataBinder.SetBindFormat(this.tercaLabel, WK.Windows.Forms.DataBindFormat.None);
      this.variavelFormDataBinder.SetBindProperty(this.tercaLabel, null);
      this.fixoFormDataBinder.SetBindProperty(this.tercaLabel, null);
      this.tercaLabel.Location = new System.Drawing.Point(67, 14);
      this.tercaLabel.Name = "tercaLabel";
      this.tercaLabel.Size = new System.Drawing.Size(35, 13);
      this.tercaLabel.TabIndex = 9;
      this.tercaLabel.Text = "Terça";
      // 
      // firstLabel
      // 
      this.firstLabel.AutoSize = true;
      this.fixoFormDataBinder.SetBindActions(this.firstLabel, WK.Windows.Forms.DataBindActions.None);
      this.variavelFormDataBinder.SetBindActions(this.firstLabel, WK.Windows.Forms.DataBindActions.None);
      this.variavelFormDataBinder.SetBindFormat(this.firstLabel, WK.Windows.Forms.DataBindFormat.None);
      this.fixoFormDataBinder.SetBindFormat(this.firstLabel, WK.Windows.Forms.DataBindFormat.None);
      this.variavelFormDataBinder.SetBindProperty(this.firstLabel, null);
      this.fixoFormDataBinder.SetBindProperty(this.firstLabel, null);
      this.firstLabel.Location = new System.Drawing.Point(5, 14);
      this.firstLabel.Name = "firstLabel";
      this.firstLabel.Size = new System.Drawing.Size(50, 13);
      this.firstLabel.TabIndex = 8;
      this.firstLabel.Text = "Segunda";
      // 
      // removerButton
      // 
      this.removerButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
      this.fixoFormDataBinder.SetBindActions(this.removerButton, WK.Windows.Forms.DataBindActions.None);
      this.variavelFormDataBinder.SetBindActions(this.removerButton, WK.Windows.Forms.DataBindActions.None);
      this.variavelFormDataBinder.SetBindFormat(this.removerButton, WK.Windows.Forms.DataBindFormat.None);
      this.fixoFormDataBinder.SetBindFormat(this.removerButton, WK.Windows.Forms.DataBindFormat.None);
      this.variavelFormDataBinder.SetBindProperty(this.removerButton, null);
      this.fixoFormDataBinder.SetBindProperty(this.removerButton, null);
      this.removerButton.Location = new System.Drawing.Point(484, 258);
      this.removerButton.Name = "removerButton";
      this.removerButton.Size = new System.Drawing.Size(74, 23);
      this.removerButton.TabIndex = 8;
      this.removerButton.Text = "&Remover";
      this.removerButton.UseVisualStyleBackColor = true;
      // 
      // alterarButton
      // 
      this.alterarButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
      this.fixoFormDataBinder.SetBindActions(this.alterarButton, WK.Windows.Forms.DataBindActions.None);
      this.variavelFormDataBinder.SetBindActions(this.alterarButton, WK.Windows.Forms.DataBindActions.None);
      this.variavelFormDataBinder.SetBindFormat(this.alterarButton, WK.Windows.Forms.DataBindFormat.None);
      this.fixoFormDataBinder.SetBindFormat(this.alterarButton, WK.Windows.Forms.DataBindFormat.None);
      this.variavelFormDataBinder.SetBindProperty(this.alterarButton, null);
      this.fixoFormDataBinder.SetBindProperty(this.alterarButton, null);
      this.alterarButton.Location = new System.Drawing.Point(403, 258);
      this.alterarButton.Name = "alterarButton";
      this.alterarButton.Size = new System.Drawing.Size(74, 23);
      this.alterarButton.TabIndex = 7;
      this.alterarButton.Text = "A&lterar";
      this.alterarButton.UseVisualStyleBackColor = true;
      // 
      // adicionarButton
      // 
      this.adicionarButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
      this.fixoFormDataBinder.SetBindActions(this.adicionarButton, WK.Windows.Forms.DataBindActions.None);
      this.variavelFormDataBinder.SetBindActions(this.adicionarButton, WK.Windows.Forms.DataBindActions.None);
      this.variavelFormDataBinder.SetBindFormat(this.adicionarButton, WK.Windows.Forms.DataBindFormat.None);
      this.fixoFormDataBinder.SetBindFormat(this.adicionarButton, WK.Windows.Forms.DataBindFormat.None);
      this.variavelFormDataBinder.SetBindProperty(this.adicionarButton, null);
      this.fixoFormDataBinder.SetBindProperty(this.adicionarButton, null);
      this.adicionarButton.Location = new System.Drawing.Point(322, 258);
      this.adicionarButton.Name = "adicionarButton";
      this.adicionarButton.Size = new System.Drawing.Size(74, 23);
      this.adicionarButton.TabIndex = 6;
      this.adicionarButton.Text = "Adicionar";
      this.adicionarButton.UseVisualStyleBackColor = true;
      // 
      // tipoDeslocamentoComboBox
      // 
      this.tipoDeslocamentoComboBox.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
      this.tipoDeslocamentoComboBox.AutoCompleteMode = AutoCompleteMode.Append;
      this.tipoDeslocamentoComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
      this.fixoFormDataBinder.SetBindActions(this.tipoDeslocamentoComboBox, WK.Windows.Forms.DataBindActions.Nenhum);
      this.variavelFormDataBinder.SetBindActions(this.tipoDeslocamentoComboBox, WK.Windows.Forms.DataBindActions.Nenhum);
      this.fixoFormDataBinder.SetBindFormat(this.tipoDeslocamentoComboBox, WK.Windows.Forms.DataBindFormat.None);
      this.variavelFormDataBinder.SetBindFormat(this.tipoDeslocamentoComboBox, WK.Windows.Forms.DataBindFormat.None);
      this.fixoFormDataBinder.SetBindProperty(this.tipoDeslocamentoComboBox, "TipoDeslocamento");
      this.variavelFormDataBinder.SetBindProperty(this.tipoDeslocamentoComboBox, "TipoDeslocamento");
      this.tipoDeslocamentoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
      this.tipoDeslocamentoComboBox.Filtro = new String[0];
      this.tipoDeslocamentoComboBox.FormattingEnabled = true;
      this.tipoDeslocamentoComboBox.Location = new System.Drawing.Point(387, 162);
      this.tipoDeslocamentoComboBox.Name = "tipoDeslocamentoComboBox";
      this.tipoDeslocamentoComboBox.Size = new System.Drawing.Size(169, 21);
      this.tipoDeslocamentoComboBox.TabIndex = 4;
      // 
      // terminoVigenciaTextBox
      // 
      this.terminoVigenciaTextBox.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
      this.variavelFormDataBinder.SetBindActions(this.terminoVigenciaTextBox, WK.Windows.Forms.DataBindActions.Nenhum);
      this.fixoFormDataBinder.SetBindActions(this.terminoVigenciaTextBox, WK.Windows.Forms.DataBindActions.Nenhum);
      this.fixoFormDataBinder.SetBindFormat(this.terminoVigenciaTextBox, WK.Windows.Forms.DataBindFormat.None);
      this.variavelFormDataBinder.SetBindFormat(this.terminoVigenciaTextBox, WK.Windows.Forms.DataBindFormat.None);
      this.fixoFormDataBinder.SetBindProperty(this.terminoVigenciaTextBox, "TerminoVigencia");
      this.variavelFormDataBinder.SetBindProperty(this.terminoVigenciaTextBox, "TerminoVigencia");
      this.terminoVigenciaTextBox.Location = new System.Drawing.Point(180, 163);
      this.terminoVigenciaTextBox.Name = "terminoVigenciaTextBox";
      this.terminoVigenciaTextBox.Size = new System.Drawing.Size(88, 20);
      this.terminoVigenciaTextBox.TabIndex = 3;
      this.terminoVigenciaTextBox.Text = "00/00/0000";
      // 
      // inicioVigenciaTextBox
      // 
      this.inicioVigenciaTextBox.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
      this.variavelFormDataBinder.SetBindActions(this.inicioVigenciaTextBox, WK.Windows.Forms.DataBindActions.Nenhum);
      this.fixoFormDataBinder.SetBindActions(this.inicioVigenciaTextBox, WK.Windows.Forms.DataBindActions.Nenhum);
      this.fixoFormDataBinder.SetBindFormat(this.inicioVigenciaTextBox, WK.Windows.Forms.DataBindFormat.None);
      this.variavelFormDataBinder.SetBindFormat(this.inicioVigenciaTextBox, WK.Windows.Forms.DataBindFormat.None);
      this.fixoFormDataBinder.SetBindProperty(this.inicioVigenciaTextBox, "InicioVigencia");
      this.variavelFormDataBinder.SetBindProperty(this.inicioVigenciaTextBox, "InicioVigencia");
      this.inicioVigenciaTextBox.Location = new System.Drawing.Point(68, 163);
      this.inicioVigenciaTextBox.Name = "inicioVigenciaTextBox";
      this.inicioVigenciaTextBox.Size = new System.Drawing.Size(88, 20);
      this.inicioVigenciaTextBox.TabIndex = 2;
      this.inicioVigenciaTextBox.Text = "00/00/0000";
      // 
      // descricaoLinhaLabel
      // 
      this.descricaoLinhaLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
      this.variavelFormDataBinder.SetBindActions(this.descricaoLinhaLabel, WK.Windows.Forms.DataBindActions.None);
      this.fixoFormDataBinder.SetBindActions(this.descricaoLinhaLabel, WK.Windows.Forms.DataBindActions.None);
      this.fixoFormDataBinder.SetBindFormat(this.descricaoLinhaLabel, WK.Windows.Forms.DataBindFormat.None);
      this.variavelFormDataBinder.SetBindFormat(this.descricaoLinhaLabel, WK.Windows.Forms.DataBindFormat.None);
      this.fixoFormDataBinder.SetBindProperty(this.descricaoLinhaLabel, null);
      this.variavelFormDataBinder.SetBindProperty(this.descricaoLinhaLabel, null);
      this.descricaoLinhaLabel.ForeColor = SystemColors.ControlText;
      this.descricaoLinhaLabel.Location = new System.Drawing.Point(160, 144);
      this.descricaoLinhaLabel.Name = "descricaoLinhaLabel";
      this.descricaoLinhaLabel.Size = new System.Drawing.Size(398, 13);
      this.descricaoLinhaLabel.TabIndex = 12;
      // 
      // linhaTransporteTextBox
      // 
      this.linhaTransporteTextBox.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
      this.fixoFormDataBinder.SetBindActions(this.linhaTransporteTextBox, WK.Windows.Forms.DataBindActions.Nenhum);
      this.variavelFormDataBinder.SetBindActions(this.linhaTransporteTextBox, WK.Windows.Forms.DataBindActions.Nenhum);
      this.variavelFormDataBinder.SetBindFormat(this.linhaTransporteTextBox, WK.Windows.Forms.DataBindFormat.None);
      this.fixoFormDataBinder.SetBindFormat(this.linhaTransporteTextBox, WK.Windows.Forms.DataBindFormat.None);
      this.variavelFormDataBinder.SetBindProperty(this.linhaTransporteTextBox, "IdLinhaTransporte");
      this.fixoFormDataBinder.SetBindProperty(this.linhaTransporteTextBox, "IdLinhaTransporte");
      this.linhaTransporteTextBox.DescricaoLabel = this.descricaoLinhaLabel;
      this.linhaTransporteTextBox.GeneroMasculino = true;
      this.linhaTransporteTextBox.Location = new System.Drawing.Point(67, 137);
      this.linhaTransporteTextBox.Name = "linhaTransporteTextBox";
      this.linhaTransporteTextBox.Size = new System.Drawing.Size(88, 20);
      this.linhaTransporteTextBox.TabIndex = 1;
      // 
      // label5
      // 
      this.label5.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
      this.label5.AutoSize = true;
      this.fixoFormDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.None);
      this.variavelFormDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.None);
      this.variavelFormDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.None);
      this.fixoFormDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.None);
      this.variavelFormDataBinder.SetBindProperty(this.label5, null);
      this.fixoFormDataBinder.SetBindProperty(this.label5, null);
      this.label5.Location = new System.Drawing.Point(161, 170);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(13, 13);
      this.label5.TabIndex = 13;
      this.label5.Text = "a";
      // 
      // label4
      // 
      this.label4.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
      this.label4.AutoSize = true;
      this.fixoFormDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.None);
      this.variavelFormDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.None);
      this.variavelFormDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.None);
      this.fixoFormDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.None);
      this.variavelFormDataBinder.SetBindProperty(this.label4, null);
      this.fixoFormDataBinder.SetBindProperty(this.label4, null);
      this.label4.Location = new System.Drawing.Point(4, 170);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(51, 13);
      this.label4.TabIndex = 11;
      this.label4.Text = "Vigência:";
      // 
      // label3
      // 
      this.label3.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
      this.label3.AutoSize = true;
      this.fixoFormDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.None);
      this.variavelFormDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.None);
      this.variavelFormDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.None);
      this.fixoFormDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.None);
      this.variavelFormDataBinder.SetBindProperty(this.label3, null);
      this.fixoFormDataBinder.SetBindProperty(this.label3, null);
      this.label3.Location = new System.Drawing.Point(280, 170);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(78, 13);
      this.label3.TabIndex = 14;
      this.label3.Text = "Deslocamento:";
      // 
      // label1
      // 
      this.label1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
      this.label1.AutoSize = true;
      this.fixoFormDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.None);
      this.variavelFormDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.None);
      this.variavelFormDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.None);
      this.fixoFormDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.None);
      this.variavelFormDataBinder.SetBindProperty(this.label1, null);
      this.fixoFormDataBinder.SetBindProperty(this.label1, null);
      this.label1.Location = new System.Drawing.Point(4, 144);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(36, 13);
      this.label1.TabIndex = 10;
      this.label1.Text = "Linha:";
      // 
      // valesTransporteGrid
      // 
      this.valesTransporteGrid.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)
                  | AnchorStyles.Right)));
      this.variavelFormDataBinder.SetBindActions(this.valesTransporteGrid, WK.Windows.Forms.DataBindActions.None);
      this.fixoFormDataBinder.SetBindActions(this.valesTransporteGrid, WK.Windows.Forms.DataBindActions.None);
      this.fixoFormDataBinder.SetBindFormat(this.valesTransporteGrid, WK.Windows.Forms.DataBindFormat.None);
      this.variavelFormDataBinder.SetBindFormat(this.valesTransporteGrid, WK.Windows.Forms.DataBindFormat.None);
      this.fixoFormDataBinder.SetBindProperty(this.valesTransporteGrid, null);
      this.variavelFormDataBinder.SetBindProperty(this.valesTransporteGrid, null);
      this.valesTransporteGrid.Columns.AddRange(new WKGridColumn[] {
        this.linhaGridColumn,
        this.quantidadeGridColumn,
        this.tipoDeslocamentoGridColumn,
        this.inicioGridColumn,
        this.terminoGridColumn});
      this.valesTransporteGrid.Location = new System.Drawing.Point(7, 19);
      this.valesTransporteGrid.Name = "valesTransporteGrid";
      this.valesTransporteGrid.Size = new System.Drawing.Size(551, 64);
      this.valesTransporteGrid.TabIndex = 9;
      this.valesTransporteGrid.TabStop = false;
      this.valesTransporteGrid.LoadCellStyle += new LoadCellStyleEventHandler(this.valesTransporteGrid_LoadCellStyle);
      // 
      // linhaGridColumn
      // 
      this.linhaGridColumn.DefaultWidth = 180;
      this.linhaGridColumn.MappingName = null;
      this.linhaGridColumn.Text = "Linha";
      // 
      // quantidadeGridColumn
      // 
      this.quantidadeGridColumn.DefaultWidth = 50;
      this.quantidadeGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
      this.quantidadeGridColumn.MappingName = null;
      this.quantidadeGridColumn.Text = "Quant.";
      // 
      // tipoDeslocamentoGridColumn
      // 
      this.tipoDeslocamentoGridColumn.DefaultWidth = 120;
      this.tipoDeslocamentoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
      this.tipoDeslocamentoGridColumn.MappingName = "TipoDeslocamento";
      this.tipoDeslocamentoGridColumn.Text = "Deslocamento";
      // 
      // inicioGridColumn
      // 
      this.inicioGridColumn.DefaultWidth = 65;
      this.inicioGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
      this.inicioGridColumn.MappingName = "InicioVigencia";
      this.inicioGridColumn.Text = "Início";
      // 
      // terminoGridColumn
      // 
      this.terminoGridColumn.DefaultWidth = 65;
      this.terminoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
      this.terminoGridColumn.MappingName = "TerminoVigencia";
      this.terminoGridColumn.Text = "Término";
      // 
      // valeTransporteItensEditor
      // 
      this.valeTransporteItensEditor.AdicionarButton = this.adicionarButton;
      this.valeTransporteItensEditor.AlterarButton = this.alterarButton;
      this.valeTransporteItensEditor.Grid = this.valesTransporteGrid;
      this.valeTransporteItensEditor.RemoverButton = this.removerButton;
      this.valeTransporteItensEditor.TipoDadoEdicao = null;
      this.valeTransporteItensEditor.Acao += new ItensEditorEventHandler(this.valeTransporteItensEditor_Acao);
      // 
      // formValidator
      // 
      this.formValidator.Validators.AddRange(new BaseValidator[] {
        this.linhaRequiredFieldValidator,
        this.inicioVigenciaRequiredFieldValidator,
        this.terminoVigenciaDateValidator,
        this.tipoDeslocamentoCompareValidator,
        this.quantidadeFixoCustomValidator,
        this.quantidadeVariavelCustomValidator,
        this.inicioVigenciacustomValidator,
        this.terminoVigenciaCustomValidator});
      // 
      // linhaRequiredFieldValidator
      // 
      this.linhaRequiredFieldValidator.ControlToValidate = this.linhaTransporteTextBox;
      this.linhaRequiredFieldValidator.CustomMessage = false;
      this.linhaRequiredFieldValidator.Enabled = true;
      this.linhaRequiredFieldValidator.ErrorMessage = "A linha de transporte deve ser informada.";
      // 
      // inicioVigenciaRequiredFieldValidator
      // 
      this.inicioVigenciaRequiredFieldValidator.ControlToValidate = this.inicioVigenciaTextBox;
      this.inicioVigenciaRequiredFieldValidator.CustomMessage = false;
      this.inicioVigenciaRequiredFieldValidator.Enabled = true;
      this.inicioVigenciaRequiredFieldValidator.ErrorMessage = "O início da vigência deve ser informado.";
      // 
      // terminoVigenciaDateValidator
      // 
      this.terminoVigenciaDateValidator.CompareDate = new System.DateTime(((long)(0)));
      this.terminoVigenciaDateValidator.ControlToCompare = this.inicioVigenciaTextBox;
      this.terminoVigenciaDateValidator.ControlToValidate = this.terminoVigenciaTextBox;
      this.terminoVigenciaDateValidator.CustomMessage = false;
      this.terminoVigenciaDateValidator.Enabled = true;
      this.terminoVigenciaDateValidator.ErrorMessage = "A data de término da vigência deve ser maior que a data de início";
      this.terminoVigenciaDateValidator.TipoComparacao = TipoComparacao.e_Maior;
      // 
      // tipoDeslocamentoCompareValidator
      // 
      this.tipoDeslocamentoCompareValidator.ControlToValidate = this.tipoDeslocamentoComboBox;
      this.tipoDeslocamentoCompareValidator.CustomMessage = false;
      this.tipoDeslocamentoCompareValidator.Enabled = true;
      this.tipoDeslocamentoCompareValidator.ErrorMessage = "O deslocamento deve ser informado.";
      this.tipoDeslocamentoCompareValidator.ValorComparacao = "(Nenhum)";
      // 
      // quantidadeFixoCustomValidator
      // 
      this.quantidadeFixoCustomValidator.ControlToValidate = this.fixoTextBox;
      this.quantidadeFixoCustomValidator.CustomMessage = false;
      this.quantidadeFixoCustomValidator.Enabled = true;
      this.quantidadeFixoCustomValidator.ErrorMessage = "A quantidade de vales-transporte deve ser informada.";
      this.quantidadeFixoCustomValidator.CustomValidation += new CustomValidationEventHandler(this.quantidadeFixoCustomValidator_CustomValidation);
      // 
      // quantidadeVariavelCustomValidator
      // 
      this.quantidadeVariavelCustomValidator.ControlToValidate = this.segundaTextBox;
      this.quantidadeVariavelCustomValidator.CustomMessage = false;
      this.quantidadeVariavelCustomValidator.Enabled = true;
      this.quantidadeVariavelCustomValidator.ErrorMessage = "A quantidade de vales-transporte deve ser informada.";
      this.quantidadeVariavelCustomValidator.CustomValidation += new CustomValidationEventHandler(this.quantidadeVariavelCustomValidator_CustomValidation);
      // 
      // inicioVigenciacustomValidator
      // 
      this.inicioVigenciacustomValidator.ControlToValidate = this.inicioVigenciaTextBox;
      this.inicioVigenciacustomValidator.CustomMessage = false;
      this.inicioVigenciacustomValidator.Enabled = true;
      this.inicioVigenciacustomValidator.ErrorMessage = null;
      this.inicioVigenciacustomValidator.CustomValidation += new CustomValidationEventHandler(this.inicioVigenciacustomValidator_CustomValidation);
      // 
      // terminoVigenciaCustomValidator
      // 
      this.terminoVigenciaCustomValidator.ControlToValidate = this.terminoVigenciaTextBox;
      this.terminoVigenciaCustomValidator.CustomMessage = false;
      this.terminoVigenciaCustomValidator.Enabled = true;
      this.terminoVigenciaCustomValidator.ErrorMessage = null;
      this.terminoVigenciaCustomValidator.CustomValidation += new CustomValidationEventHandler(this.terminoVigenciaCustomValidator_CustomValidation);
      // 
      // ValeTransporteUserControl
      // 
      this.variavelFormDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.None);
      this.fixoFormDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.None);
      this.fixoFormDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.None);
      this.variavelFormDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.None);
      this.fixoFormDataBinder.SetBindProperty(this, null);
      this.variavelFormDataBinder.SetBindProperty(this, null);
      this.Controls.Add(this.valesTransporteGroupBox);
      this.MinimumSize = new System.Drawing.Size(501, 244);
      this.Name = "ValeTransporteUserControl";
      this.Size = new System.Drawing.Size(570, 293);
      this.valesTransporteGroupBox.ResumeLayout(false);
      this.valesTransporteGroupBox.PerformLayout();
      this.tipoLancamentoGroupBox.ResumeLayout(false);
      this.tipoLancamentoGroupBox.PerformLayout();
      this.diasSemanaGroupBox.ResumeLayout(false);
      this.diasSemanaGroupBox.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.valesTransporteGrid)).EndInit();
      this.ResumeLayout(false);

        }

        #endregion
    }
}
