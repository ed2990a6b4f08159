/*
 * Edits a training movement (T&D) that applies to a group of selected employees, with the list
 * grid on top and a tabbed data panel below. The constructor wires the editor's MostraRegistros
 * and RecuperaRegistros events. OnMostraRegistros copies the first record into the controls and
 * OnRecuperaRegistros copies the controls back. The form binder handles most fields, but the
 * employee list and the facilitators are moved by hand because they are not bound. Saving
 * validates, recovers, calls Grava with a progress dialog, and then returns to inclusion mode. The
 * filter helper lives on the editor and is rebuilt only when the open company changes.
 */
namespace FPLancTrein
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    using WK;
    using ELDETEC.Radar;
    using ELDETEC.Radar.Biz;
    using ELDETEC.Radar.Folha.Biz;
    using ELDETEC.Radar.Folha.Objetos;
    using ELDETEC.Radar.Folha.Windows;
    using ELDETEC.Radar.Objetos;
    using ELDETEC.Radar.Windows;
    using WK.Remoting;
    using WK.Windows;
    using WK.Windows.Filtro;
    using WK.Windows.Filtro.Campos;
    using WK.Windows.Filtro.Controls;
    using WK.Windows.Filtro.Enums;
    using WK.Windows.Filtro.Objetos;
    using WK.Windows.Forms;
    using WK.Windows.Forms.Validators;

    public sealed class TreinamentoMovimentoColetivoUserControl : TreinamentoMovimentoUserControl
    {
        #pragma warning disable 612, 618
        private readonly TreinamentoMovimentoColetivoRegistroEdtior editor;
        #pragma warning restore 612, 618

        private IContainer components;
        private Panel dataPanel;
        private Label acaoLabel;
        private Button cancelarButton;
        private Button okButton;
        private WKGrid treinamentoGrid;
        private WKGridColumn codigoGridColumn;
        private FormDataBinder formDataBinder;
        private FormValidator formValidator;
        private WKSplitter wkSplitter;
        private Label dataFimLabel;
        private Label dataInicioLabel;
        private Label modalidadeLabel;
        private Label tipoLabel;
        private Label treinamentoLabel;
        private Label codigoLabel;
        private MascaraTextBox codigoTextBox;
        private Label validadeLabel;
        private WKToolTipLabel treinamentoDescricaoLabel;
        private TreinamentoCadastradoTextBox treinamentoTextBox;
        private TipoTreinamentoComboBox tipoTreinamentoComboBox;
        private WKTextBox observacaoTextBox;
        private Label observacaoLabel;
        private DataTextBox validadeTextBox;
        private DataTextBox dataFimTextBox;
        private DataTextBox dataInicioTextBox;
        private WKToolTipLabel validadeToolTipLabel;
        private WKToolTipLabel dataFimToolTipLabel;
        private WKToolTipLabel dataInicioToolTipLabel;
        private WKGridColumn treinamentoGridColumn;
        private WKGridColumn tipoGridColumn;
        private WKGridColumn modalidadeGridColumn;
        private WKGridColumn dataInicioGridColumn;
        private WKGridColumn dataFimGridColumn;
        private WKGridColumn validadeGridColumn;
        private WKGridColumn observacaoGridColumn;
        private TipoModalidadeTreinamentoComboBox tipoModalidadeTreinamentoComboBox;
        private RequiredFieldValidator dataInicioRequiredFieldValidator;
        private RequiredFieldValidator dataFimRequiredFieldValidator;
        private CustomValidator dataFimCustomValidator;
        private CustomValidator validadeCustomValidator;
        private RequiredFieldValidator treinamentoRequiredFieldValidator;
        private Label funcionariosLabel;
        private FuncionarioSelecaoTextBox funcionarioSelecaoTextBox;
        private WKToolTipLabel funcionariosDescricaoLabel;
        private RequiredFieldValidator empregadosRequiredFieldValidator;
        private CustomValidator responsavelCustomValidator;
        private TabControl coletivoTabControl;
        private TabPage principalTabPage;
        private TabPage facilitadorTabPage;
        private ResponsavelTreinamentoUserControl responsavelTreinamentoUserControl;
        private TabPage requisicaoTabPage;
        private Label solicitanteLabel;
        private Label dataSolicitacaoLabel;
        private Label justificativaLabel;
        private RadioButton autorizadoRadioButton;
        private RadioButton recusadoRadioButton;
        private Label autorizadoLabel;
        private Label dataAutRecLabel;
        private Label motivoLabel;
        private FuncionarioTextBox solicitanteTextBox;
        private Label solicitanteDescricaoLabel;
        private DataTextBox dataSolicitacaoTextBox;
        private WKToolTipLabel dataSolicitacaoToolTipLabel;
        private WKTextBox justificativaTextBox;
        private Label recusadoLabel;
        private Label dataRecusaLabel;
        private FuncionarioTextBox funcAutRecTextBox;
        private Label empregAutRecDescLabel;
        private DataTextBox dataAutRecTextBox;
        private WKToolTipLabel dataAutRecToolTipLabel;
        private WKTextBox motivoTextBox;
        private TabPage investimentoTabPage;
        private Label valorCursoLabel;
        private Label subsidioEmpresaLabel;
        private Label subsidioEmpregadoLabel;
        private WKValorTextBox valorTextBox;
        private WKValorTextBox subsidioEmpresaTextBox;
        private WKValorTextBox subsidioEmpregadoTextBox;
        private TabPage aproveitamentoTabPage;
        private Label frequenciaLabel;
        private Label notaLabel;
        private Label resultadoLabel;
        private WKValorTextBox frequenciaTextBox;
        private Label percentualLabel;
        private WKValorTextBox notaTextBox;
        private TipoResultadoTreinamentoComboBox tipoResultadoTreinamentoComboBox1;
        private CustomValidator dataSolicitacaoCustomValidator;

        /// <summary>
        /// The editor must exist before InitializeComponent and before the event wiring below,
        /// which both reach it through Editor. The subscriptions come before the final OnInclusao
        /// call, so any records that call shows reach OnMostraRegistros.
        /// </summary>
        public TreinamentoMovimentoColetivoUserControl()
        {
            this.editor = new TreinamentoMovimentoColetivoRegistroEdtior();

            this.InitializeComponent();

            this.Editor.MostraRegistros += this.OnMostraRegistros;
            this.Editor.RecuperaRegistros += this.OnRecuperaRegistros;

            this.treinamentoGrid.Editor = this.Editor;
            this.formValidator.Modulo = Modulo.FolhaPagamento;

            // The event covers companies opened later, and the TemEmpresaAberta check covers one
            // already open when the control is built.
            RadarInstance.InicializouEmpresa += this.OnInicializouEmpresa;

            if (RadarInstance.TemEmpresaAberta)
            {
                this.AdicionaCamposFiltro(RadarInstance.EmpresaAtual);
            }

            // The T&D column has no MappingName, so its text comes only from
            // treinamentoGrid_LoadCellStyle. Forcing LoadCellStyle keeps that handler running.
            this.treinamentoGrid.GridControl.ForcarLoadCellStyle = true;

            this.Editor.OnInclusao();
        }

        internal override TreinamentoMovimentoRegistroEditor Editor
        {
            get
            {
                return this.editor;
            }
        }

        public override Label AcaoLabel
        {
            get
            {
                return this.acaoLabel;
            }
        }

        public override Button AcceptButton
        {
            get
            {
                return this.okButton;
            }
        }

        public override Button CancelButton
        {
            get
            {
                return this.cancelarButton;
            }
        }

        public override Control DataParentControl
        {
            get
            {
                return this.dataPanel;
            }
        }

        public override WKGrid Grid
        {
            get
            {
                return this.treinamentoGrid;
            }
        }

        public override TabPage PrincipalTabPage
        {
            get
            {
                return this.principalTabPage;
            }
        }

        public override TabPage FacilitadorTabPage
        {
            get
            {
                return this.facilitadorTabPage;
            }
        }

        public override TabPage RequisicaoTabPage
        {
            get
            {
                return this.requisicaoTabPage;
            }
        }

        public override TabPage InvestimentoTabPage
        {
            get
            {
                return this.investimentoTabPage;
            }
        }

        public override TabPage AproveitamentoTabPage
        {
            get
            {
                return this.aproveitamentoTabPage;
            }
        }

        /// <summary>
        /// Exposes the tab control so callers outside the base class can switch or inspect tabs.
        /// </summary>
        public TabControl ColetivoTabControl
        {
            get
            {
                return this.coletivoTabControl;
            }
        }

        /// <summary>
        /// Stored on the editor rather than on this control. AdicionaCamposFiltro and
        /// SetDataSourceFiltro share it through this property.
        /// </summary>
        private FiltroHelper<TreinamentoMovimento> FiltroHelper
        {
            get
            {
                return this.editor.FiltroHelper;
            }

            set
            {
                this.editor.FiltroHelper = value;
            }
        }

        /// <summary>
        /// Does nothing until AdicionaCamposFiltro has created a helper. Otherwise it passes only
        /// the TreinamentoMovimento items of the editor's DataSource to the filter, skipping other
        /// types through OfType, and reapplies the current filter values.
        /// </summary>
        public override void SetDataSourceFiltro()
        {
            if (this.FiltroHelper != null)
            {
                var registros = this.Editor.DataSource as System.Collections.IEnumerable;

                var treinamentosMovimentos = registros.OfType<TreinamentoMovimento>();
                this.FiltroHelper.SetDataSource(treinamentosMovimentos);

                this.FiltroHelper.FiltrarCampos();
            }
        }

        /// <summary>
        /// Only the first record is shown. The binder fills the bound controls, while employees and
        /// facilitators are taken from that record's Inicial state because their controls have no
        /// bind property.
        /// </summary>
        private void OnMostraRegistros(object sender, RegistroEventArgs e)
        {
            this.formDataBinder.Mostra(e.Registros);
            var inicial = (TreinamentoMovimento)e.Registros[0].Inicial;
            this.funcionarioSelecaoTextBox.Selecionados = inicial.Funcionarios.ToArray();
            this.responsavelTreinamentoUserControl.SetResponsaveis(inicial.Responsaveis);

            // The Autorizado flag picks the radio button. Checking either one fires
            // autorizadoRadioButton_CheckedChanged, which swaps the authorized and refused labels.
            if (inicial.Autorizado)
            {
                this.autorizadoRadioButton.Checked = true;
            }
            else
            {
                this.recusadoRadioButton.Checked = true;
            }

            // The start date is editable only while including. When editing an existing movement,
            // it stays as stored.
            this.dataInicioTextBox.ReadOnly = !this.Editor.EmInclusao;

            // Inactive trainings are hidden for new movements but allowed when editing, so an
            // existing movement that points to a now-inactive training still shows it.
            this.treinamentoTextBox.OcultarInativos = this.Editor.EmInclusao;

            // Inclusion always starts as authorized, overriding the flag read above. It also drops
            // any grid selection and puts the cursor in the employee field.
            if (this.Editor.EmInclusao)
            {
                this.autorizadoRadioButton.Checked = true;
                this.treinamentoGrid.Selections.Clear();
                this.funcionarioSelecaoTextBox.Focus();
            }
        }

        /// <summary>
        /// Mirror of OnMostraRegistros. After the binder writes bound fields, the selected
        /// employees (copied into a new list) and the facilitators are written into the first
        /// record's Editado state.
        /// </summary>
        private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
        {
            this.formDataBinder.Recupera(e.Registros);
            var inicial = (TreinamentoMovimento)e.Registros[0].Editado;
            inicial.Funcionarios = this.funcionarioSelecaoTextBox.Selecionados.ToList();
            inicial.Responsaveis = this.responsavelTreinamentoUserControl.GetResponsaveis();
        }

        /// <summary>
        /// Nothing happens unless every validator in formValidator passes. Recupera runs before
        /// Grava so the edited record holds the current control values. The tag carries the
        /// progress form's remote handler into the save. The progress dialog is then shown modally
        /// over the parent form, and OnInclusao clears the screen for the next entry. The finally
        /// block restores the cursor even if saving throws.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            if (this.formValidator.IsValid)
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    using (var progressBarForm = new ProgressBarForm())
                    {
                        var tag = new TreinamentoMovimentoColetivoRegistroEditorTag(progressBarForm.GetRemoteEventHandler());
                        this.Editor.Recupera();
                        this.Editor.Grava(tag);

                        progressBarForm.ShowDialog(this.FindForm());

                        this.Editor.OnInclusao();
                    }
                }
                finally
                {
                    this.Cursor = Cursors.Arrow;
                }
            }
        }

        /// <summary>
        /// Rows that are not TreinamentoMovimento are left untouched. For the T&amp;D column, the
        /// training is read by its id (narrowed to ushort), and its entry in the eSocial S-2040
        /// table supplies the cell text. If the training is not found, the cell keeps its default
        /// text.
        /// </summary>
        private void treinamentoGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            var treinamentoMovimento = e.DataSource as TreinamentoMovimento;
            if (treinamentoMovimento == null)
            {
                return;
            }

            if (e.Column == this.treinamentoGridColumn)
            {
                var treinamento = this.Editor.TreinamentoBiz.Le((ushort)treinamentoMovimento.IdTreinamento);

                if (treinamento != null)
                {
                    var itemTabelaESocial = CadastroBiz.Le(treinamento.IdTreinamento, WK.TipoTabelaESocial.TabelaS2040);
                    e.Style.Text = itemTabelaESocial.Descricao;
                }
            }
        }

        /// <summary>
        /// Wired to the Cancel button, so cancelling ends the whole application rather than just
        /// closing this control.
        /// </summary>
        private void OnSair(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Returns early when a helper already exists for the same company, comparing the Empresa
        /// values. Otherwise it creates a new helper, registers each filter field, and builds
        /// FiltroForm from them. Code and employee use the Padrao priority, and the remaining
        /// fields are Complementar.
        /// </summary>
        public override void AdicionaCamposFiltro(AbreEmpresaResult empresa)
        {
            if (this.FiltroHelper != null && ((AbreEmpresaResult)this.FiltroHelper.EmpresaAtual).Empresa == empresa.Empresa)
            {
                return;
            }

            this.FiltroHelper = new FiltroHelper<TreinamentoMovimento>(
                "FiltroTreinamentoMovimentoColetivo", empresa);
            this.FiltroHelper.OnFiltrar += this.OnFiltrar<TreinamentoMovimento>;

            this.FiltroHelper.AdicionaCampo(x => x.Codigo)
                .ComPrioridade(PrioridadeFiltro.Padrao)
                .ComDescricao("Código: ")
                .ComControl("treimov_cod")
                .MaskedTextBox("####-######", true);

            // The x.Id expression only anchors the field. The actual match is done by
            // OnFiltrarFuncionario against each movement's employee list.
            this.FiltroHelper.AdicionaCampo(x => x.Id)
                .ComPrioridade(PrioridadeFiltro.Padrao)
                .ComDescricao("Empregado: ")
                .FiltroCustom(OnFiltrarFuncionario)
                .ComControl("treimovcol_emp")
                .F4TextBoxSelecaoMultipla<FuncionarioSimplificado, FuncionarioTextBoxSelecaoMultipla>(x => x.Id);

            // The doubled ampersand displays a literal "&" in the caption instead of marking a
            // mnemonic.
            this.FiltroHelper.AdicionaCampo(x => x.IdTreinamento)
                .ComPrioridade(PrioridadeFiltro.Complementar)
                .ComDescricao("T&&D: ")
                .ComControl("treimov_trei")
                .F4TextBox<TreinamentoTextBox>();

            this.FiltroHelper.AdicionaCampo(x => x.TipoTreinamento)
                .ComPrioridade(PrioridadeFiltro.Complementar)
                .ComDescricao("Tipo: ")
                .ComControl("treimov_tp")
                .BaseEnumComboBox<TipoTreinamento>();

            this.FiltroHelper.AdicionaCampo(x => x.TipoModalidadeTreinamento)
                .ComPrioridade(PrioridadeFiltro.Complementar)
                .ComDescricao("Modalidade: ")
                .ComControl("treimov_mod")
                .BaseEnumComboBox<TipoModalidadeTreinamento>();

            this.FiltroHelper.AdicionaCampo(x => x.Observacao)
                .ComPrioridade(PrioridadeFiltro.Complementar)
                .ComDescricao("Observação: ")
                .ParaFiltragem(TipoFiltro.Contem)
                .ComControl("treimov_obs")
                .WKTextBox();

            this.FiltroHelper.AdicionaCampo(x => x.DataInicio)
                .ComPrioridade(PrioridadeFiltro.Complementar)
                .ComDescricao("Inicio: ")
                .ParaFiltragem(TipoFiltro.Periodo)
                .ComControl("treimov_dtI")
                .DataTextBox();

            this.FiltroHelper.AdicionaCampo(x => x.DataFim)
                .ComPrioridade(PrioridadeFiltro.Complementar)
                .ComDescricao("Fim: ")
                .ParaFiltragem(TipoFiltro.Periodo)
                .ComControl("treimov_dtF")
                .DataTextBox();

            this.FiltroHelper.AdicionaCampo(x => x.Validade)
                .ComPrioridade(PrioridadeFiltro.Complementar)
                .ComDescricao("Validade: ")
                .ParaFiltragem(TipoFiltro.Periodo)
                .ComControl("treimov_val")
                .DataTextBox();

            // Responsaveis.Any() only anchors the field, and OnFiltrarInstituicao does the
            // matching. The TerceiroFiltro limits the selectable third parties to those registered
            // as training institutions.
            this.FiltroHelper.AdicionaCampo(x => x.Responsaveis.Any())
                .ComDescricao("Instituição: ")
                .FiltroCustom(OnFiltrarInstituicao)
                .ComControl("treimov_inst")
                .TerceiroSelecaoMultipla<TerceiroBase, TerceiroTextBoxSelecaoMultipla>(x => x.Id, new TerceiroFiltro
                {
                    TipoTerceiro = TipoTerceiro.TerceirosXTreinamentos,
                    TipoTerceiroTreinamento = TipoTerceiroTreinamento.Instituicao,
                });

            this.FiltroHelper.AdicionaCampo(x => x.Autorizado)
                .ComControl("treimov_aut")
                .CheckBox("Somente Autorizados");

            this.FiltroForm = this.FiltroHelper.MontarForm(
                "Filtro de Treinamento e Desenvolvimento - T&D", RadarInstalacao.DiretorioAjuda, RadarInstance.Modulo + ".ContextHelp",
                TamanhoTelaFiltro.Medio);
        }

        /// <summary>
        /// Collects the ids of the selected employees and keeps a movement if any of its employees
        /// is among them. For example, with ids {5, 9}, a movement with employees [3, 9] is kept
        /// and one with [3, 4] is dropped.
        /// </summary>
        private static IEnumerable<TreinamentoMovimento> OnFiltrarFuncionario(
            object sender, OnFiltrarCustomEventArgs<TreinamentoMovimento> args)
        {
            var ids = args.CampoFiltro.Valores.OfType<FuncionarioSimplificado>().Select(x => x.Id);
            return args.ListaFiltrada.Where(x => x.Funcionarios.Any(y => ids.ContemGeneric(y)));
        }

        /// <summary>
        /// Keeps a movement if any of its facilitators has an IdInstituicao among the selected
        /// third-party ids. With no selected values, Contains finds nothing and every movement is
        /// dropped.
        /// </summary>
        private static IEnumerable<TreinamentoMovimento> OnFiltrarInstituicao(
            object sender, OnFiltrarCustomEventArgs<TreinamentoMovimento> args)
        {
            var ids = args.CampoFiltro.Valores.OfType<TerceiroBase>().Select(x => x.Id);
            return args.ListaFiltrada.Where(
                x => x.Responsaveis.Any(
                    y => ids.Contains(y.IdInstituicao)));
        }

        /// <summary>
        /// An id of 0 means no training is chosen, so nothing changes. Otherwise it sets the type
        /// combo and replaces the description label with the training's eSocial S-2040 description.
        /// </summary>
        private void GetTipoTreinamento()
        {
            var id = this.treinamentoTextBox.IdTreinamento;

            if (id == 0)
            {
                return;
            }

            var treinamento = this.Editor.TreinamentoBiz.Le(id);
            this.tipoTreinamentoComboBox.SelectedEnumValue = treinamento.TipoTreinamento;
            var itemTabelaESocial = CadastroBiz.Le(treinamento.IdTreinamento, WK.TipoTabelaESocial.TabelaS2040);
            this.treinamentoDescricaoLabel.Text = itemTabelaESocial.Descricao;
        }

        public override void SetFocusInPrimeiroControle()
        {
            this.funcionarioSelecaoTextBox.Focus();
        }

        /// <summary>
        /// Clears every data field across the tabs before the base class runs its own clearing.
        /// Dates are reset through Text or Data = DateTime.MinValue, and the request tab goes back
        /// to Autorizado to match inclusion mode.
        /// </summary>
        public override void LimpaCampos()
        {
            this.funcionarioSelecaoTextBox.Text = string.Empty;
            this.treinamentoTextBox.Text = string.Empty;
            this.tipoTreinamentoComboBox.SelectedEnumValue = 0;
            this.tipoModalidadeTreinamentoComboBox.SelectedEnumValue = 0;
            this.observacaoTextBox.Text = string.Empty;
            this.dataInicioTextBox.Text = string.Empty;
            this.dataFimTextBox.Text = string.Empty;
            this.validadeTextBox.Text = string.Empty;
            this.solicitanteTextBox.Text = string.Empty;
            this.dataSolicitacaoTextBox.Data = DateTime.MinValue;
            this.justificativaTextBox.Text = string.Empty;
            this.autorizadoRadioButton.Checked = true;
            this.recusadoRadioButton.Checked = false;
            this.funcAutRecTextBox.Text = string.Empty;
            this.dataAutRecTextBox.Data = DateTime.MinValue;
            this.motivoTextBox.Text = string.Empty;
            this.valorTextBox.Text = string.Empty;
            this.subsidioEmpresaTextBox.Text = string.Empty;
            this.subsidioEmpregadoTextBox.Text = string.Empty;
            this.frequenciaTextBox.Text = string.Empty;
            this.notaTextBox.Text = string.Empty;

            base.LimpaCampos();
        }

        /// <summary>
        /// Reports the editor's inclusion state to the base class.
        /// </summary>
        protected override bool OnLimpaCampos()
        {
            return this.Editor.EmInclusao;
        }

        /// <summary>
        /// Reads the chosen training and preselects its modality. A missing training leaves the
        /// combo unchanged.
        /// </summary>
        private void SugereTipoModalidadeTreinamento()
        {
            var treinamento = this.Editor.TreinamentoBiz.Le(this.treinamentoTextBox.IdTreinamento);

            if (treinamento != null)
            {
                this.tipoModalidadeTreinamentoComboBox.TipoSelecionado = treinamento.TipoModalidadeTreinamento;
            }
        }

        /// <summary>
        /// Same lookup as SugereTipoModalidadeTreinamento, but it preselects the training type
        /// through TipoSelecionado.
        /// </summary>
        private void SugereTipoTreinamento()
        {
            var treinamento = this.Editor.TreinamentoBiz.Le(this.treinamentoTextBox.IdTreinamento);

            if (treinamento != null)
            {
                this.tipoTreinamentoComboBox.TipoSelecionado = treinamento.TipoTreinamento;
            }
        }

        /// <summary>
        /// The authorized and refused label pairs sit at the same positions, so exactly one pair is
        /// visible at a time. The designer starts with the refused pair hidden, matching Autorizado
        /// checked.
        /// </summary>
        private void TrocaLabelAutorizadoRecusado()
        {
            if (this.autorizadoRadioButton.Checked)
            {
                this.autorizadoLabel.Visible = true;
                this.dataAutRecLabel.Visible = true;
                this.recusadoLabel.Visible = false;
                this.dataRecusaLabel.Visible = false;
            }
            else
            {
                this.recusadoLabel.Visible = true;
                this.dataRecusaLabel.Visible = true;
                this.autorizadoLabel.Visible = false;
                this.dataAutRecLabel.Visible = false;
            }
        }

        /// <summary>
        /// Runs each time the chosen training changes. GetTipoTreinamento stops on id 0, while the
        /// two Sugere methods stop on a null lookup result.
        /// </summary>
        private void treinamentoTextBox_RegistroChanged(object sender, EventArgs e)
        {
            this.GetTipoTreinamento();
            this.SugereTipoModalidadeTreinamento();
            this.SugereTipoTreinamento();
        }

        /// <summary>
        /// Fails only when the end date is strictly before the start date, so equal dates pass. For
        /// example, a start of 10/03 with an end of 09/03 fails, and an end of 10/03 passes.
        /// </summary>
        private void dataFimCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            if (this.dataFimTextBox.Data < this.dataInicioTextBox.Data)
            {
                e.IsValid = false;
            }
        }

        /// <summary>
        /// Fails when validity equals the end date, or when validity is set and earlier than the
        /// end date. With an end of 10/03, validity 10/03 or 09/03 fails, 11/03 passes, and an
        /// empty validity (MinValue) passes unless the end is also empty.
        /// </summary>
        private void validadeCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            if (this.validadeTextBox.Data == this.dataFimTextBox.Data ||
                (this.validadeTextBox.Data != DateTime.MinValue &&
                 this.validadeTextBox.Data < this.dataFimTextBox.Data))
            {
                e.IsValid = false;
            }
        }

        private void responsavelCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
        }

        /// <summary>
        /// Only this button's event is wired. Radio buttons in the same container uncheck each
        /// other, so selecting Recusado also raises this handler.
        /// </summary>
        private void autorizadoRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.TrocaLabelAutorizadoRecusado();
        }

        /// <summary>
        /// Fails when the request date is after the start date. An empty request date is
        /// DateTime.MinValue and never exceeds the start, so it passes.
        /// </summary>
        private void dataSolicitacaoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            if (this.dataSolicitacaoTextBox.Data > this.dataInicioTextBox.Data)
            {
                e.IsValid = false;
            }
        }

        /// <summary>
        /// Disposing components releases the tooltip labels created with that container before the
        /// base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. SetBindProperty ties each control to a TreinamentoMovimento property,
        /// and a null property means the binder leaves that control alone. The code box is bound
        /// with SomenteLeitura and NaoRecupera, so it is displayed but never written back. The
        /// order of the formValidator list decides which rule is checked first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.treinamentoTextBox = new TreinamentoCadastradoTextBox();
            this.treinamentoDescricaoLabel = new WKToolTipLabel(this.components);
            this.dataPanel = new Panel();
            this.coletivoTabControl = new TabControl();
            this.principalTabPage = new TabPage();
            this.codigoLabel = new Label();
            this.observacaoTextBox = new WKTextBox();
            this.tipoModalidadeTreinamentoComboBox = new TipoModalidadeTreinamentoComboBox();
            this.observacaoLabel = new Label();
            this.funcionariosDescricaoLabel = new WKToolTipLabel(this.components);
            this.validadeToolTipLabel = new WKToolTipLabel(this.components);
            this.codigoTextBox = new MascaraTextBox();
            this.modalidadeLabel = new Label();
            this.tipoTreinamentoComboBox = new TipoTreinamentoComboBox();
            this.validadeTextBox = new DataTextBox();
            this.dataFimToolTipLabel = new WKToolTipLabel(this.components);
            this.tipoLabel = new Label();
            this.funcionariosLabel = new Label();
            this.dataInicioToolTipLabel = new WKToolTipLabel(this.components);
            this.dataFimTextBox = new DataTextBox();
            this.validadeLabel = new Label();
            this.funcionarioSelecaoTextBox = new FuncionarioSelecaoTextBox();
            this.treinamentoLabel = new Label();
            this.dataInicioTextBox = new DataTextBox();
            this.dataFimLabel = new Label();
            this.dataInicioLabel = new Label();
            this.facilitadorTabPage = new TabPage();
            this.responsavelTreinamentoUserControl = new ResponsavelTreinamentoUserControl();
            this.requisicaoTabPage = new TabPage();
            this.motivoTextBox = new WKTextBox();
            this.dataAutRecToolTipLabel = new WKToolTipLabel(this.components);
            this.dataAutRecTextBox = new DataTextBox();
            this.empregAutRecDescLabel = new Label();
            this.justificativaTextBox = new WKTextBox();
            this.dataSolicitacaoToolTipLabel = new WKToolTipLabel(this.components);
            this.dataSolicitacaoTextBox = new DataTextBox();
            this.solicitanteDescricaoLabel = new Label();
            this.motivoLabel = new Label();
            this.dataAutRecLabel = new Label();
            this.autorizadoLabel = new Label();
            this.recusadoRadioButton = new RadioButton();
            this.autorizadoRadioButton = new RadioButton();
            this.justificativaLabel = new Label();
            this.dataSolicitacaoLabel = new Label();
            this.solicitanteLabel = new Label();
            this.solicitanteTextBox = new FuncionarioTextBox();
            this.funcAutRecTextBox = new FuncionarioTextBox();
            this.recusadoLabel = new Label();
            this.dataRecusaLabel = new Label();
            this.investimentoTabPage = new TabPage();
            this.subsidioEmpregadoTextBox = new WKValorTextBox();
            this.subsidioEmpresaTextBox = new WKValorTextBox();
            this.valorTextBox = new WKValorTextBox();
            this.subsidioEmpregadoLabel = new Label();
            this.subsidioEmpresaLabel = new Label();
            this.valorCursoLabel = new Label();
            this.aproveitamentoTabPage = new TabPage();
            this.tipoResultadoTreinamentoComboBox1 = new TipoResultadoTreinamentoComboBox();
            this.notaTextBox = new WKValorTextBox();
            this.percentualLabel = new Label();
            this.frequenciaTextBox = new WKValorTextBox();
            this.resultadoLabel = new Label();
            this.notaLabel = new Label();
            this.frequenciaLabel = new Label();
            this.acaoLabel = new Label();
            this.cancelarButton = new Button();
            this.okButton = new Button();
            this.codigoGridColumn = new WKGridColumn();
            this.treinamentoGrid = new WKGrid();
            this.treinamentoGridColumn = new WKGridColumn();
            this.tipoGridColumn = new WKGridColumn();
            this.modalidadeGridColumn = new WKGridColumn();
            this.dataInicioGridColumn = new WKGridColumn();
            this.dataFimGridColumn = new WKGridColumn();
            this.validadeGridColumn = new WKGridColumn();
            this.observacaoGridColumn = new WKGridColumn();
            this.formDataBinder = new FormDataBinder();
            this.wkSplitter = new WKSplitter();
            this.formValidator = new FormValidator();
            this.empregadosRequiredFieldValidator = new RequiredFieldValidator();
            this.treinamentoRequiredFieldValidator = new RequiredFieldValidator();
            this.dataInicioRequiredFieldValidator = new RequiredFieldValidator();
            this.dataFimRequiredFieldValidator = new RequiredFieldValidator();
            this.dataFimCustomValidator = new CustomValidator();
            this.validadeCustomValidator = new CustomValidator();
            this.responsavelCustomValidator = new CustomValidator();
            this.dataSolicitacaoCustomValidator = new CustomValidator();
            this.dataPanel.SuspendLayout();
            this.coletivoTabControl.SuspendLayout();
            this.principalTabPage.SuspendLayout();
            this.facilitadorTabPage.SuspendLayout();
            this.requisicaoTabPage.SuspendLayout();
            this.investimentoTabPage.SuspendLayout();
            this.aproveitamentoTabPage.SuspendLayout();
            ((ISupportInitialize)this.treinamentoGrid).BeginInit();
            this.SuspendLayout();
            //
            // treinamentoTextBox
            //
            this.formDataBinder.SetBindActions(this.treinamentoTextBox, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.treinamentoTextBox, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.treinamentoTextBox, "IdTreinamento");
            this.treinamentoTextBox.DescricaoLabel = this.treinamentoDescricaoLabel;
            this.treinamentoTextBox.GeneroMasculino = true;
            this.treinamentoTextBox.Location = new Point(80, 61);
            this.treinamentoTextBox.Name = "treinamentoTextBox";
            this.treinamentoTextBox.PermiteInclusao = false;
            this.treinamentoTextBox.Size = new Size(88, 20);
            this.treinamentoTextBox.TabIndex = 7;
            this.treinamentoTextBox.RegistroChanged += new EventHandler(this.treinamentoTextBox_RegistroChanged);
            //
            // treinamentoDescricaoLabel
            //
            this.formDataBinder.SetBindActions(this.treinamentoDescricaoLabel, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.treinamentoDescricaoLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.treinamentoDescricaoLabel, null);
            this.treinamentoDescricaoLabel.Location = new Point(174, 66);
            this.treinamentoDescricaoLabel.Name = "treinamentoDescricaoLabel";
            this.treinamentoDescricaoLabel.Size = new Size(580, 14);
            this.treinamentoDescricaoLabel.TabIndex = 8;
            //
            // dataPanel
            //
            this.dataPanel.AutoScroll = true;
            this.dataPanel.AutoScrollMinSize = new Size(480, 190);
            this.dataPanel.BorderStyle = BorderStyle.Fixed3D;
            this.dataPanel.Controls.Add(this.coletivoTabControl);
            this.dataPanel.Controls.Add(this.acaoLabel);
            this.dataPanel.Controls.Add(this.cancelarButton);
            this.dataPanel.Controls.Add(this.okButton);
            this.dataPanel.Dock = DockStyle.Fill;
            this.dataPanel.Location = new Point(0, 78);
            this.dataPanel.MinimumSize = new Size(4, 550);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new Size(801, 587);
            this.dataPanel.TabIndex = 2;
            //
            // coletivoTabControl
            //
            this.coletivoTabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.formDataBinder.SetBindActions(this.coletivoTabControl, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.coletivoTabControl, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.coletivoTabControl, null);
            this.coletivoTabControl.Controls.Add(this.principalTabPage);
            this.coletivoTabControl.Controls.Add(this.facilitadorTabPage);
            this.coletivoTabControl.Controls.Add(this.requisicaoTabPage);
            this.coletivoTabControl.Controls.Add(this.investimentoTabPage);
            this.coletivoTabControl.Controls.Add(this.aproveitamentoTabPage);
            this.coletivoTabControl.Location = new Point(11, 27);
            this.coletivoTabControl.Name = "coletivoTabControl";
            this.coletivoTabControl.SelectedIndex = 0;
            this.coletivoTabControl.Size = new Size(779, 524);
            this.coletivoTabControl.TabIndex = 27;
            //
            // principalTabPage
            //
            this.principalTabPage.Controls.Add(this.codigoLabel);
            this.principalTabPage.Controls.Add(this.observacaoTextBox);
            this.principalTabPage.Controls.Add(this.tipoModalidadeTreinamentoComboBox);
            this.principalTabPage.Controls.Add(this.observacaoLabel);
            this.principalTabPage.Controls.Add(this.funcionariosDescricaoLabel);
            this.principalTabPage.Controls.Add(this.validadeToolTipLabel);
            this.principalTabPage.Controls.Add(this.codigoTextBox);
            this.principalTabPage.Controls.Add(this.modalidadeLabel);
            this.principalTabPage.Controls.Add(this.tipoTreinamentoComboBox);
            this.principalTabPage.Controls.Add(this.validadeTextBox);
            this.principalTabPage.Controls.Add(this.dataFimToolTipLabel);
            this.principalTabPage.Controls.Add(this.tipoLabel);
            this.principalTabPage.Controls.Add(this.funcionariosLabel);
            this.principalTabPage.Controls.Add(this.dataInicioToolTipLabel);
            this.principalTabPage.Controls.Add(this.dataFimTextBox);
            this.principalTabPage.Controls.Add(this.validadeLabel);
            this.principalTabPage.Controls.Add(this.funcionarioSelecaoTextBox);
            this.principalTabPage.Controls.Add(this.treinamentoLabel);
            this.principalTabPage.Controls.Add(this.treinamentoTextBox);
            this.principalTabPage.Controls.Add(this.dataInicioTextBox);
            this.principalTabPage.Controls.Add(this.treinamentoDescricaoLabel);
            this.principalTabPage.Controls.Add(this.dataFimLabel);
            this.principalTabPage.Controls.Add(this.dataInicioLabel);
            this.principalTabPage.Location = new Point(4, 22);
            this.principalTabPage.Name = "principalTabPage";
            this.principalTabPage.Padding = new Padding(3);
            this.principalTabPage.Size = new Size(771, 498);
            this.principalTabPage.TabIndex = 0;
            this.principalTabPage.Text = "Principal";
            this.principalTabPage.UseVisualStyleBackColor = true;
            //
            // codigoLabel
            //
            this.codigoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.codigoLabel, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.codigoLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.codigoLabel, null);
            this.codigoLabel.Location = new Point(7, 15);
            this.codigoLabel.Name = "codigoLabel";
            this.codigoLabel.Size = new Size(43, 13);
            this.codigoLabel.TabIndex = 1;
            this.codigoLabel.Text = "Código:";
            //
            // observacaoTextBox
            //
            this.observacaoTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.formDataBinder.SetBindActions(this.observacaoTextBox, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.observacaoTextBox, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.observacaoTextBox, "Observacao");
            this.observacaoTextBox.Location = new Point(81, 217);
            this.observacaoTextBox.MaxLength = 999;
            this.observacaoTextBox.Name = "observacaoTextBox";
            this.observacaoTextBox.Size = new Size(673, 20);
            this.observacaoTextBox.TabIndex = 23;
            //
            // tipoModalidadeTreinamentoComboBox
            //
            this.tipoModalidadeTreinamentoComboBox.AutoCompleteMode = AutoCompleteMode.Append;
            this.tipoModalidadeTreinamentoComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.tipoModalidadeTreinamentoComboBox, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.tipoModalidadeTreinamentoComboBox, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.tipoModalidadeTreinamentoComboBox, "TipoModalidadeTreinamento");
            this.tipoModalidadeTreinamentoComboBox.Filtro = new string[0];
            this.tipoModalidadeTreinamentoComboBox.FormattingEnabled = true;
            this.tipoModalidadeTreinamentoComboBox.Location = new Point(80, 191);
            this.tipoModalidadeTreinamentoComboBox.Name = "tipoModalidadeTreinamentoComboBox";
            this.tipoModalidadeTreinamentoComboBox.Size = new Size(180, 21);
            this.tipoModalidadeTreinamentoComboBox.TabIndex = 21;
            //
            // observacaoLabel
            //
            this.observacaoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.observacaoLabel, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.observacaoLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.observacaoLabel, null);
            this.observacaoLabel.Location = new Point(7, 223);
            this.observacaoLabel.Name = "observacaoLabel";
            this.observacaoLabel.Size = new Size(68, 13);
            this.observacaoLabel.TabIndex = 22;
            this.observacaoLabel.Text = "Observação:";
            //
            // funcionariosDescricaoLabel
            //
            this.formDataBinder.SetBindActions(this.funcionariosDescricaoLabel, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.funcionariosDescricaoLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.funcionariosDescricaoLabel, null);
            this.funcionariosDescricaoLabel.Location = new Point(174, 41);
            this.funcionariosDescricaoLabel.Name = "funcionariosDescricaoLabel";
            this.funcionariosDescricaoLabel.Size = new Size(580, 14);
            this.funcionariosDescricaoLabel.TabIndex = 5;
            //
            // validadeToolTipLabel
            //
            this.formDataBinder.SetBindActions(this.validadeToolTipLabel, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.validadeToolTipLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.validadeToolTipLabel, null);
            this.validadeToolTipLabel.Location = new Point(174, 145);
            this.validadeToolTipLabel.Name = "validadeToolTipLabel";
            this.validadeToolTipLabel.Size = new Size(200, 14);
            this.validadeToolTipLabel.TabIndex = 17;
            //
            // codigoTextBox
            //
            this.formDataBinder.SetBindActions(this.codigoTextBox, DataBindActions.Padrao | DataBindActions.SomenteLeitura | DataBindActions.NaoRecupera);
            this.formDataBinder.SetBindFormat(this.codigoTextBox, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.codigoTextBox, "Codigo");
            this.codigoTextBox.Location = new Point(80, 9);
            this.codigoTextBox.Mascara = "####-######";
            this.codigoTextBox.MensagemErro = "";
            this.codigoTextBox.MostrarMascaraSempre = true;
            this.codigoTextBox.Name = "codigoTextBox";
            this.codigoTextBox.ReadOnly = true;
            this.codigoTextBox.Size = new Size(88, 20);
            this.codigoTextBox.TabIndex = 2;
            this.codigoTextBox.TabStop = false;
            this.codigoTextBox.Text = "-----";
            this.codigoTextBox.TextoNaoFormatado = "----";
            this.codigoTextBox.TipoDigito = TipoDigito.SemDigito;
            this.codigoTextBox.ValidaZero = false;
            //
            // modalidadeLabel
            //
            this.modalidadeLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.modalidadeLabel, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.modalidadeLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.modalidadeLabel, null);
            this.modalidadeLabel.Location = new Point(7, 197);
            this.modalidadeLabel.Name = "modalidadeLabel";
            this.modalidadeLabel.Size = new Size(65, 13);
            this.modalidadeLabel.TabIndex = 20;
            this.modalidadeLabel.Text = "Modalidade:";
            //
            // tipoTreinamentoComboBox
            //
            this.tipoTreinamentoComboBox.AutoCompleteMode = AutoCompleteMode.Append;
            this.tipoTreinamentoComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.tipoTreinamentoComboBox, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.tipoTreinamentoComboBox, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.tipoTreinamentoComboBox, "TipoTreinamento");
            this.tipoTreinamentoComboBox.Filtro = new string[0];
            this.tipoTreinamentoComboBox.FormattingEnabled = true;
            this.tipoTreinamentoComboBox.Location = new Point(80, 165);
            this.tipoTreinamentoComboBox.Name = "tipoTreinamentoComboBox";
            this.tipoTreinamentoComboBox.Size = new Size(88, 21);
            this.tipoTreinamentoComboBox.TabIndex = 19;
            //
            // validadeTextBox
            //
            this.formDataBinder.SetBindActions(this.validadeTextBox, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.validadeTextBox, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.validadeTextBox, "Validade");
            this.validadeTextBox.DescricaoLabel = this.validadeToolTipLabel;
            this.validadeTextBox.Location = new Point(80, 139);
            this.validadeTextBox.Name = "validadeTextBox";
            this.validadeTextBox.Size = new Size(88, 20);
            this.validadeTextBox.TabIndex = 16;
            this.validadeTextBox.Text = "00/00/0000";
            //
            // dataFimToolTipLabel
            //
            this.formDataBinder.SetBindActions(this.dataFimToolTipLabel, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.dataFimToolTipLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.dataFimToolTipLabel, null);
            this.dataFimToolTipLabel.Location = new Point(174, 119);
            this.dataFimToolTipLabel.Name = "dataFimToolTipLabel";
            this.dataFimToolTipLabel.Size = new Size(200, 14);
            this.dataFimToolTipLabel.TabIndex = 14;
            //
            // tipoLabel
            //
            this.tipoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.tipoLabel, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.tipoLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.tipoLabel, null);
            this.tipoLabel.Location = new Point(7, 171);
            this.tipoLabel.Name = "tipoLabel";
            this.tipoLabel.Size = new Size(31, 13);
            this.tipoLabel.TabIndex = 18;
            this.tipoLabel.Text = "Tipo:";
            //
            // funcionariosLabel
            //
            this.funcionariosLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.funcionariosLabel, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.funcionariosLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.funcionariosLabel, null);
            this.funcionariosLabel.Location = new Point(7, 41);
            this.funcionariosLabel.Name = "funcionariosLabel";
            this.funcionariosLabel.Size = new Size(69, 13);
            this.funcionariosLabel.TabIndex = 3;
            this.funcionariosLabel.Text = "Empregados:";
            //
            // dataInicioToolTipLabel
            //
            this.formDataBinder.SetBindActions(this.dataInicioToolTipLabel, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.dataInicioToolTipLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.dataInicioToolTipLabel, null);
            this.dataInicioToolTipLabel.Location = new Point(174, 93);
            this.dataInicioToolTipLabel.Name = "dataInicioToolTipLabel";
            this.dataInicioToolTipLabel.Size = new Size(200, 14);
            this.dataInicioToolTipLabel.TabIndex = 11;
            //
            // dataFimTextBox
            //
            this.formDataBinder.SetBindActions(this.dataFimTextBox, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.dataFimTextBox, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.dataFimTextBox, "DataFim");
            this.dataFimTextBox.DescricaoLabel = this.dataFimToolTipLabel;
            this.dataFimTextBox.Location = new Point(80, 113);
            this.dataFimTextBox.Name = "dataFimTextBox";
            this.dataFimTextBox.Size = new Size(88, 20);
            this.dataFimTextBox.TabIndex = 13;
            this.dataFimTextBox.Text = "00/00/0000";
            //
            // validadeLabel
            //
            this.validadeLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.validadeLabel, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.validadeLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.validadeLabel, null);
            this.validadeLabel.Location = new Point(7, 145);
            this.validadeLabel.Name = "validadeLabel";
            this.validadeLabel.Size = new Size(51, 13);
            this.validadeLabel.TabIndex = 15;
            this.validadeLabel.Text = "Validade:";
            //
            // funcionarioSelecaoTextBox
            //
            this.formDataBinder.SetBindActions(this.funcionarioSelecaoTextBox, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.funcionarioSelecaoTextBox, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.funcionarioSelecaoTextBox, null);
            this.funcionarioSelecaoTextBox.DescricaoLabel = this.funcionariosDescricaoLabel;
            this.funcionarioSelecaoTextBox.FilialTextBox = null;
            this.funcionarioSelecaoTextBox.GeneroMasculino = true;
            this.funcionarioSelecaoTextBox.Location = new Point(80, 35);
            this.funcionarioSelecaoTextBox.Name = "funcionarioSelecaoTextBox";
            this.funcionarioSelecaoTextBox.Size = new Size(88, 20);
            this.funcionarioSelecaoTextBox.TabIndex = 4;
            this.funcionarioSelecaoTextBox.ValidarDemitidos = false;
            //
            // treinamentoLabel
            //
            this.treinamentoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.treinamentoLabel, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.treinamentoLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.treinamentoLabel, null);
            this.treinamentoLabel.Location = new Point(7, 67);
            this.treinamentoLabel.Name = "treinamentoLabel";
            this.treinamentoLabel.Size = new Size(31, 13);
            this.treinamentoLabel.TabIndex = 6;
            this.treinamentoLabel.Text = "T&&D:";
            //
            // dataInicioTextBox
            //
            this.formDataBinder.SetBindActions(this.dataInicioTextBox, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.dataInicioTextBox, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.dataInicioTextBox, "DataInicio");
            this.dataInicioTextBox.DescricaoLabel = this.dataInicioToolTipLabel;
            this.dataInicioTextBox.Location = new Point(80, 87);
            this.dataInicioTextBox.Name = "dataInicioTextBox";
            this.dataInicioTextBox.Size = new Size(88, 20);
            this.dataInicioTextBox.TabIndex = 10;
            this.dataInicioTextBox.Text = "00/00/0000";
            //
            // dataFimLabel
            //
            this.dataFimLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.dataFimLabel, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.dataFimLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.dataFimLabel, null);
            this.dataFimLabel.Location = new Point(7, 119);
            this.dataFimLabel.Name = "dataFimLabel";
            this.dataFimLabel.Size = new Size(52, 13);
            this.dataFimLabel.TabIndex = 12;
            this.dataFimLabel.Text = "Data Fim:";
            //
            // dataInicioLabel
            //
            this.dataInicioLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.dataInicioLabel, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.dataInicioLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.dataInicioLabel, null);
            this.dataInicioLabel.Location = new Point(7, 93);
            this.dataInicioLabel.Name = "dataInicioLabel";
            this.dataInicioLabel.Size = new Size(61, 13);
            this.dataInicioLabel.TabIndex = 9;
            this.dataInicioLabel.Text = "Data Inicio:";
            //
            // facilitadorTabPage
            //
            this.facilitadorTabPage.Controls.Add(this.responsavelTreinamentoUserControl);
            this.facilitadorTabPage.Location = new Point(4, 22);
            this.facilitadorTabPage.Name = "facilitadorTabPage";
            this.facilitadorTabPage.Padding = new Padding(3);
            this.facilitadorTabPage.Size = new Size(771, 498);
            this.facilitadorTabPage.TabIndex = 1;
            this.facilitadorTabPage.Text = "Facilitador";
            this.facilitadorTabPage.UseVisualStyleBackColor = true;
            //
            // responsavelTreinamentoUserControl
            //
            this.formDataBinder.SetBindActions(this.responsavelTreinamentoUserControl, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.responsavelTreinamentoUserControl, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.responsavelTreinamentoUserControl, null);
            this.responsavelTreinamentoUserControl.Dock = DockStyle.Fill;
            this.responsavelTreinamentoUserControl.Location = new Point(3, 3);
            this.responsavelTreinamentoUserControl.Name = "responsavelTreinamentoUserControl";
            this.responsavelTreinamentoUserControl.Size = new Size(765, 492);
            this.responsavelTreinamentoUserControl.TabIndex = 0;
            //
            // requisicaoTabPage
            //
            this.requisicaoTabPage.Controls.Add(this.motivoTextBox);
            this.requisicaoTabPage.Controls.Add(this.dataAutRecToolTipLabel);
            this.requisicaoTabPage.Controls.Add(this.dataAutRecTextBox);
            this.requisicaoTabPage.Controls.Add(this.empregAutRecDescLabel);
            this.requisicaoTabPage.Controls.Add(this.justificativaTextBox);
            this.requisicaoTabPage.Controls.Add(this.dataSolicitacaoToolTipLabel);
            this.requisicaoTabPage.Controls.Add(this.dataSolicitacaoTextBox);
            this.requisicaoTabPage.Controls.Add(this.solicitanteDescricaoLabel);
            this.requisicaoTabPage.Controls.Add(this.motivoLabel);
            this.requisicaoTabPage.Controls.Add(this.dataAutRecLabel);
            this.requisicaoTabPage.Controls.Add(this.autorizadoLabel);
            this.requisicaoTabPage.Controls.Add(this.recusadoRadioButton);
            this.requisicaoTabPage.Controls.Add(this.autorizadoRadioButton);
            this.requisicaoTabPage.Controls.Add(this.justificativaLabel);
            this.requisicaoTabPage.Controls.Add(this.dataSolicitacaoLabel);
            this.requisicaoTabPage.Controls.Add(this.solicitanteLabel);
            this.requisicaoTabPage.Controls.Add(this.solicitanteTextBox);
            this.requisicaoTabPage.Controls.Add(this.funcAutRecTextBox);
            this.requisicaoTabPage.Controls.Add(this.recusadoLabel);
            this.requisicaoTabPage.Controls.Add(this.dataRecusaLabel);
            this.requisicaoTabPage.Location = new Point(4, 22);
            this.requisicaoTabPage.Name = "requisicaoTabPage";
            this.requisicaoTabPage.Padding = new Padding(3);
            this.requisicaoTabPage.Size = new Size(771, 498);
            this.requisicaoTabPage.TabIndex = 2;
            this.requisicaoTabPage.Text = "Requisição";
            this.requisicaoTabPage.UseVisualStyleBackColor = true;
            //
            // motivoTextBox
            //
            this.motivoTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.formDataBinder.SetBindActions(this.motivoTextBox, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.motivoTextBox, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.motivoTextBox, "MotivoAutorizacaoRecusa");
            this.motivoTextBox.Location = new Point(151, 165);
            this.motivoTextBox.MaxLength = 999;
            this.motivoTextBox.Name = "motivoTextBox";
            this.motivoTextBox.Size = new Size(612, 20);
            this.motivoTextBox.TabIndex = 18;
            //
            // dataAutRecToolTipLabel
            //
            this.formDataBinder.SetBindActions(this.dataAutRecToolTipLabel, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.dataAutRecToolTipLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.dataAutRecToolTipLabel, null);
            this.dataAutRecToolTipLabel.Location = new Point(245, 146);
            this.dataAutRecToolTipLabel.Name = "dataAutRecToolTipLabel";
            this.dataAutRecToolTipLabel.Size = new Size(200, 12);
            this.dataAutRecToolTipLabel.TabIndex = 16;
            //
            // dataAutRecTextBox
            //
            this.formDataBinder.SetBindActions(this.dataAutRecTextBox, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.dataAutRecTextBox, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.dataAutRecTextBox, "DataAutorizacaoRecusa");
            this.dataAutRecTextBox.DescricaoLabel = this.dataAutRecToolTipLabel;
            this.dataAutRecTextBox.Location = new Point(151, 139);
            this.dataAutRecTextBox.Name = "dataAutRecTextBox";
            this.dataAutRecTextBox.Size = new Size(88, 20);
            this.dataAutRecTextBox.TabIndex = 15;
            this.dataAutRecTextBox.Text = "00/00/0000";
            //
            // empregAutRecDescLabel
            //
            this.empregAutRecDescLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.formDataBinder.SetBindActions(this.empregAutRecDescLabel, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.empregAutRecDescLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.empregAutRecDescLabel, null);
            this.empregAutRecDescLabel.ForeColor = SystemColors.ControlText;
            this.empregAutRecDescLabel.Location = new Point(245, 119);
            this.empregAutRecDescLabel.Name = "empregAutRecDescLabel";
            this.empregAutRecDescLabel.Size = new Size(518, 14);
            this.empregAutRecDescLabel.TabIndex = 13;
            this.empregAutRecDescLabel.TextAlign = ContentAlignment.BottomLeft;
            //
            // justificativaTextBox
            //
            this.justificativaTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.formDataBinder.SetBindActions(this.justificativaTextBox, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.justificativaTextBox, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.justificativaTextBox, "JustificativaSolicitacao");
            this.justificativaTextBox.Location = new Point(151, 61);
            this.justificativaTextBox.MaxLength = 999;
            this.justificativaTextBox.Name = "justificativaTextBox";
            this.justificativaTextBox.Size = new Size(612, 20);
            this.justificativaTextBox.TabIndex = 8;
            //
            // dataSolicitacaoToolTipLabel
            //
            this.formDataBinder.SetBindActions(this.dataSolicitacaoToolTipLabel, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.dataSolicitacaoToolTipLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.dataSolicitacaoToolTipLabel, null);
            this.dataSolicitacaoToolTipLabel.Location = new Point(245, 41);
            this.dataSolicitacaoToolTipLabel.Name = "dataSolicitacaoToolTipLabel";
            this.dataSolicitacaoToolTipLabel.Size = new Size(200, 13);
            this.dataSolicitacaoToolTipLabel.TabIndex = 6;
            //
            // dataSolicitacaoTextBox
            //
            this.formDataBinder.SetBindActions(this.dataSolicitacaoTextBox, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.dataSolicitacaoTextBox, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.dataSolicitacaoTextBox, "DataSolicitacao");
            this.dataSolicitacaoTextBox.DescricaoLabel = this.dataSolicitacaoToolTipLabel;
            this.dataSolicitacaoTextBox.Location = new Point(151, 35);
            this.dataSolicitacaoTextBox.Name = "dataSolicitacaoTextBox";
            this.dataSolicitacaoTextBox.Size = new Size(88, 20);
            this.dataSolicitacaoTextBox.TabIndex = 5;
            this.dataSolicitacaoTextBox.Text = "00/00/0000";
            //
            // solicitanteDescricaoLabel
            //
            this.solicitanteDescricaoLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.formDataBinder.SetBindActions(this.solicitanteDescricaoLabel, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.solicitanteDescricaoLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.solicitanteDescricaoLabel, null);
            this.solicitanteDescricaoLabel.ForeColor = SystemColors.ControlText;
            this.solicitanteDescricaoLabel.Location = new Point(245, 15);
            this.solicitanteDescricaoLabel.Name = "solicitanteDescricaoLabel";
            this.solicitanteDescricaoLabel.Size = new Size(518, 14);
            this.solicitanteDescricaoLabel.TabIndex = 3;
            this.solicitanteDescricaoLabel.TextAlign = ContentAlignment.BottomLeft;
            //
            // motivoLabel
            //
            this.motivoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.motivoLabel, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.motivoLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.motivoLabel, null);
            this.motivoLabel.Location = new Point(7, 171);
            this.motivoLabel.Name = "motivoLabel";
            this.motivoLabel.Size = new Size(42, 13);
            this.motivoLabel.TabIndex = 17;
            this.motivoLabel.Text = "Motivo:";
            //
            // dataAutRecLabel
            //
            this.dataAutRecLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.dataAutRecLabel, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.dataAutRecLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.dataAutRecLabel, null);
            this.dataAutRecLabel.Location = new Point(7, 145);
            this.dataAutRecLabel.Name = "dataAutRecLabel";
            this.dataAutRecLabel.Size = new Size(106, 13);
            this.dataAutRecLabel.TabIndex = 14;
            this.dataAutRecLabel.Text = "Data da autorização:";
            //
            // autorizadoLabel
            //
            this.autorizadoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.autorizadoLabel, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.autorizadoLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.autorizadoLabel, null);
            this.autorizadoLabel.Location = new Point(7, 119);
            this.autorizadoLabel.Name = "autorizadoLabel";
            this.autorizadoLabel.Size = new Size(60, 13);
            this.autorizadoLabel.TabIndex = 11;
            this.autorizadoLabel.Text = "Autorizado:";
            //
            // recusadoRadioButton
            //
            this.recusadoRadioButton.AutoSize = true;
            this.formDataBinder.SetBindActions(this.recusadoRadioButton, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.recusadoRadioButton, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.recusadoRadioButton, "Recusado");
            this.recusadoRadioButton.Location = new Point(87, 93);
            this.recusadoRadioButton.Name = "recusadoRadioButton";
            this.recusadoRadioButton.Size = new Size(74, 17);
            this.recusadoRadioButton.TabIndex = 10;
            this.recusadoRadioButton.Text = "Recusado";
            this.recusadoRadioButton.UseVisualStyleBackColor = true;
            //
            // autorizadoRadioButton
            //
            this.autorizadoRadioButton.AutoSize = true;
            this.formDataBinder.SetBindActions(this.autorizadoRadioButton, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.autorizadoRadioButton, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.autorizadoRadioButton, "Autorizado");
            this.autorizadoRadioButton.Checked = true;
            this.autorizadoRadioButton.Location = new Point(7, 93);
            this.autorizadoRadioButton.Name = "autorizadoRadioButton";
            this.autorizadoRadioButton.Size = new Size(75, 17);
            this.autorizadoRadioButton.TabIndex = 9;
            this.autorizadoRadioButton.TabStop = true;
            this.autorizadoRadioButton.Text = "Autorizado";
            this.autorizadoRadioButton.UseVisualStyleBackColor = true;
            this.autorizadoRadioButton.CheckedChanged += new EventHandler(this.autorizadoRadioButton_CheckedChanged);
            //
            // justificativaLabel
            //
            this.justificativaLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.justificativaLabel, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.justificativaLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.justificativaLabel, null);
            this.justificativaLabel.Location = new Point(7, 67);
            this.justificativaLabel.Name = "justificativaLabel";
            this.justificativaLabel.Size = new Size(133, 13);
            this.justificativaLabel.TabIndex = 7;
            this.justificativaLabel.Text = "Justificativa da solicitação:";
            //
            // dataSolicitacaoLabel
            //
            this.dataSolicitacaoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.dataSolicitacaoLabel, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.dataSolicitacaoLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.dataSolicitacaoLabel, null);
            this.dataSolicitacaoLabel.Location = new Point(7, 41);
            this.dataSolicitacaoLabel.Name = "dataSolicitacaoLabel";
            this.dataSolicitacaoLabel.Size = new Size(101, 13);
            this.dataSolicitacaoLabel.TabIndex = 4;
            this.dataSolicitacaoLabel.Text = "Data da solicitação:";
            //
            // solicitanteLabel
            //
            this.solicitanteLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.solicitanteLabel, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.solicitanteLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.solicitanteLabel, null);
            this.solicitanteLabel.Location = new Point(7, 15);
            this.solicitanteLabel.Name = "solicitanteLabel";
            this.solicitanteLabel.Size = new Size(59, 13);
            this.solicitanteLabel.TabIndex = 1;
            this.solicitanteLabel.Text = "Solicitante:";
            //
            // solicitanteTextBox
            //
            this.formDataBinder.SetBindActions(this.solicitanteTextBox, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.solicitanteTextBox, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.solicitanteTextBox, "IdSolicitante");
            this.solicitanteTextBox.DescricaoLabel = this.solicitanteDescricaoLabel;
            this.solicitanteTextBox.ExibirDemitidos = true;
            this.solicitanteTextBox.FilialTextBox = null;
            this.solicitanteTextBox.GeneroMasculino = true;
            this.solicitanteTextBox.Location = new Point(151, 9);
            this.solicitanteTextBox.MaxLength = 10;
            this.solicitanteTextBox.Name = "solicitanteTextBox";
            this.solicitanteTextBox.Numerico = true;
            this.solicitanteTextBox.Size = new Size(88, 20);
            this.solicitanteTextBox.TabIndex = 2;
            //
            // funcAutRecTextBox
            //
            this.formDataBinder.SetBindActions(this.funcAutRecTextBox, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.funcAutRecTextBox, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.funcAutRecTextBox, "IdEmpregadoAutorizouRecusou");
            this.funcAutRecTextBox.DescricaoLabel = this.empregAutRecDescLabel;
            this.funcAutRecTextBox.ExibirDemitidos = true;
            this.funcAutRecTextBox.FilialTextBox = null;
            this.funcAutRecTextBox.GeneroMasculino = true;
            this.funcAutRecTextBox.Location = new Point(151, 113);
            this.funcAutRecTextBox.MaxLength = 10;
            this.funcAutRecTextBox.Name = "funcAutRecTextBox";
            this.funcAutRecTextBox.Numerico = true;
            this.funcAutRecTextBox.Size = new Size(88, 20);
            this.funcAutRecTextBox.TabIndex = 12;
            //
            // recusadoLabel
            //
            this.recusadoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.recusadoLabel, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.recusadoLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.recusadoLabel, null);
            this.recusadoLabel.Location = new Point(7, 119);
            this.recusadoLabel.Name = "recusadoLabel";
            this.recusadoLabel.Size = new Size(59, 13);
            this.recusadoLabel.TabIndex = 36;
            this.recusadoLabel.Text = "Recusado:";
            this.recusadoLabel.Visible = false;
            //
            // dataRecusaLabel
            //
            this.dataRecusaLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.dataRecusaLabel, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.dataRecusaLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.dataRecusaLabel, null);
            this.dataRecusaLabel.Location = new Point(7, 145);
            this.dataRecusaLabel.Name = "dataRecusaLabel";
            this.dataRecusaLabel.Size = new Size(88, 13);
            this.dataRecusaLabel.TabIndex = 37;
            this.dataRecusaLabel.Text = "Data da Recusa:";
            this.dataRecusaLabel.Visible = false;
            //
            // investimentoTabPage
            //
            this.investimentoTabPage.Controls.Add(this.subsidioEmpregadoTextBox);
            this.investimentoTabPage.Controls.Add(this.subsidioEmpresaTextBox);
            this.investimentoTabPage.Controls.Add(this.valorTextBox);
            this.investimentoTabPage.Controls.Add(this.subsidioEmpregadoLabel);
            this.investimentoTabPage.Controls.Add(this.subsidioEmpresaLabel);
            this.investimentoTabPage.Controls.Add(this.valorCursoLabel);
            this.investimentoTabPage.Location = new Point(4, 22);
            this.investimentoTabPage.Name = "investimentoTabPage";
            this.investimentoTabPage.Padding = new Padding(3);
            this.investimentoTabPage.Size = new Size(771, 498);
            this.investimentoTabPage.TabIndex = 3;
            this.investimentoTabPage.Text = "Investimento";
            this.investimentoTabPage.UseVisualStyleBackColor = true;
            //
            // subsidioEmpregadoTextBox
            //
            this.formDataBinder.SetBindActions(this.subsidioEmpregadoTextBox, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.subsidioEmpregadoTextBox, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.subsidioEmpregadoTextBox, "SubsidioEmpregado");
            this.subsidioEmpregadoTextBox.CasasDecimais = 2;
            this.subsidioEmpregadoTextBox.Location = new Point(130, 61);
            this.subsidioEmpregadoTextBox.MaximoInteiros = 14;
            this.subsidioEmpregadoTextBox.Name = "subsidioEmpregadoTextBox";
            this.subsidioEmpregadoTextBox.Opcoes = OpcoesValorTextBox.NaoPermiteNegativo;
            this.subsidioEmpregadoTextBox.Size = new Size(140, 20);
            this.subsidioEmpregadoTextBox.TabIndex = 6;
            this.subsidioEmpregadoTextBox.Text = "0,00";
            this.subsidioEmpregadoTextBox.TextAlign = HorizontalAlignment.Right;
            //
            // subsidioEmpresaTextBox
            //
            this.formDataBinder.SetBindActions(this.subsidioEmpresaTextBox, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.subsidioEmpresaTextBox, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.subsidioEmpresaTextBox, "SubsidioEmpresa");
            this.subsidioEmpresaTextBox.CasasDecimais = 2;
            this.subsidioEmpresaTextBox.Location = new Point(130, 35);
            this.subsidioEmpresaTextBox.MaximoInteiros = 14;
            this.subsidioEmpresaTextBox.Name = "subsidioEmpresaTextBox";
            this.subsidioEmpresaTextBox.Opcoes = OpcoesValorTextBox.NaoPermiteNegativo;
            this.subsidioEmpresaTextBox.Size = new Size(140, 20);
            this.subsidioEmpresaTextBox.TabIndex = 4;
            this.subsidioEmpresaTextBox.Text = "0,00";
            this.subsidioEmpresaTextBox.TextAlign = HorizontalAlignment.Right;
            //
            // valorTextBox
            //
            this.formDataBinder.SetBindActions(this.valorTextBox, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.valorTextBox, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.valorTextBox, "ValorTreinamento");
            this.valorTextBox.CasasDecimais = 2;
            this.valorTextBox.Location = new Point(130, 9);
            this.valorTextBox.MaximoInteiros = 14;
            this.valorTextBox.Name = "valorTextBox";
            this.valorTextBox.Size = new Size(100, 20);
            this.valorTextBox.TabIndex = 2;
            this.valorTextBox.Text = "0,00";
            this.valorTextBox.TextAlign = HorizontalAlignment.Right;
            //
            // subsidioEmpregadoLabel
            //
            this.subsidioEmpregadoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.subsidioEmpregadoLabel, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.subsidioEmpregadoLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.subsidioEmpregadoLabel, null);
            this.subsidioEmpregadoLabel.Location = new Point(7, 67);
            this.subsidioEmpregadoLabel.Name = "subsidioEmpregadoLabel";
            this.subsidioEmpregadoLabel.Size = new Size(109, 13);
            this.subsidioEmpregadoLabel.TabIndex = 5;
            this.subsidioEmpregadoLabel.Text = "Subsídio Empregado:";
            //
            // subsidioEmpresaLabel
            //
            this.subsidioEmpresaLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.subsidioEmpresaLabel, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.subsidioEmpresaLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.subsidioEmpresaLabel, null);
            this.subsidioEmpresaLabel.Location = new Point(7, 41);
            this.subsidioEmpresaLabel.Name = "subsidioEmpresaLabel";
            this.subsidioEmpresaLabel.Size = new Size(96, 13);
            this.subsidioEmpresaLabel.TabIndex = 3;
            this.subsidioEmpresaLabel.Text = "Subsídio Empresa:";
            //
            // valorCursoLabel
            //
            this.valorCursoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.valorCursoLabel, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.valorCursoLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.valorCursoLabel, null);
            this.valorCursoLabel.Location = new Point(7, 15);
            this.valorCursoLabel.Name = "valorCursoLabel";
            this.valorCursoLabel.Size = new Size(78, 13);
            this.valorCursoLabel.TabIndex = 1;
            this.valorCursoLabel.Text = "Valor do curso:";
            //
            // aproveitamentoTabPage
            //
            this.aproveitamentoTabPage.Controls.Add(this.tipoResultadoTreinamentoComboBox1);
            this.aproveitamentoTabPage.Controls.Add(this.notaTextBox);
            this.aproveitamentoTabPage.Controls.Add(this.percentualLabel);
            this.aproveitamentoTabPage.Controls.Add(this.frequenciaTextBox);
            this.aproveitamentoTabPage.Controls.Add(this.resultadoLabel);
            this.aproveitamentoTabPage.Controls.Add(this.notaLabel);
            this.aproveitamentoTabPage.Controls.Add(this.frequenciaLabel);
            this.aproveitamentoTabPage.Location = new Point(4, 22);
            this.aproveitamentoTabPage.Name = "aproveitamentoTabPage";
            this.aproveitamentoTabPage.Padding = new Padding(3);
            this.aproveitamentoTabPage.Size = new Size(771, 498);
            this.aproveitamentoTabPage.TabIndex = 4;
            this.aproveitamentoTabPage.Text = "Aproveitamento";
            this.aproveitamentoTabPage.UseVisualStyleBackColor = true;
            //
            // tipoResultadoTreinamentoComboBox1
            //
            this.tipoResultadoTreinamentoComboBox1.AutoCompleteMode = AutoCompleteMode.Append;
            this.tipoResultadoTreinamentoComboBox1.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.tipoResultadoTreinamentoComboBox1, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.tipoResultadoTreinamentoComboBox1, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.tipoResultadoTreinamentoComboBox1, "TipoResultadoTreinamento");
            this.tipoResultadoTreinamentoComboBox1.Filtro = new string[0];
            this.tipoResultadoTreinamentoComboBox1.FormattingEnabled = true;
            this.tipoResultadoTreinamentoComboBox1.Location = new Point(87, 61);
            this.tipoResultadoTreinamentoComboBox1.Name = "tipoResultadoTreinamentoComboBox1";
            this.tipoResultadoTreinamentoComboBox1.Size = new Size(79, 21);
            this.tipoResultadoTreinamentoComboBox1.TabIndex = 7;
            //
            // notaTextBox
            //
            this.formDataBinder.SetBindActions(this.notaTextBox, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.notaTextBox, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.notaTextBox, "Nota");
            this.notaTextBox.CasasDecimais = 2;
            this.notaTextBox.Location = new Point(87, 35);
            this.notaTextBox.MaximoInteiros = 14;
            this.notaTextBox.Name = "notaTextBox";
            this.notaTextBox.Size = new Size(79, 20);
            this.notaTextBox.TabIndex = 5;
            this.notaTextBox.Text = "0,00";
            this.notaTextBox.TextAlign = HorizontalAlignment.Right;
            //
            // percentualLabel
            //
            this.percentualLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.percentualLabel, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.percentualLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.percentualLabel, null);
            this.percentualLabel.Location = new Point(171, 15);
            this.percentualLabel.Name = "percentualLabel";
            this.percentualLabel.Size = new Size(15, 13);
            this.percentualLabel.TabIndex = 3;
            this.percentualLabel.Text = "%";
            //
            // frequenciaTextBox
            //
            this.formDataBinder.SetBindActions(this.frequenciaTextBox, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.frequenciaTextBox, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.frequenciaTextBox, "Frequencia");
            this.frequenciaTextBox.CasasDecimais = 2;
            this.frequenciaTextBox.Location = new Point(87, 8);
            this.frequenciaTextBox.MaximoInteiros = 14;
            this.frequenciaTextBox.Name = "frequenciaTextBox";
            this.frequenciaTextBox.Size = new Size(79, 20);
            this.frequenciaTextBox.TabIndex = 2;
            this.frequenciaTextBox.Text = "0,00";
            this.frequenciaTextBox.TextAlign = HorizontalAlignment.Right;
            //
            // resultadoLabel
            //
            this.resultadoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.resultadoLabel, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.resultadoLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.resultadoLabel, null);
            this.resultadoLabel.Location = new Point(7, 67);
            this.resultadoLabel.Name = "resultadoLabel";
            this.resultadoLabel.Size = new Size(58, 13);
            this.resultadoLabel.TabIndex = 6;
            this.resultadoLabel.Text = "Resultado:";
            //
            // notaLabel
            //
            this.notaLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.notaLabel, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.notaLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.notaLabel, null);
            this.notaLabel.Location = new Point(7, 41);
            this.notaLabel.Name = "notaLabel";
            this.notaLabel.Size = new Size(33, 13);
            this.notaLabel.TabIndex = 4;
            this.notaLabel.Text = "Nota:";
            //
            // frequenciaLabel
            //
            this.frequenciaLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.frequenciaLabel, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.frequenciaLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.frequenciaLabel, null);
            this.frequenciaLabel.Location = new Point(7, 15);
            this.frequenciaLabel.Name = "frequenciaLabel";
            this.frequenciaLabel.Size = new Size(63, 13);
            this.frequenciaLabel.TabIndex = 1;
            this.frequenciaLabel.Text = "Frequência:";
            //
            // acaoLabel
            //
            this.formDataBinder.SetBindActions(this.acaoLabel, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.acaoLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.acaoLabel, null);
            this.acaoLabel.Location = new Point(8, 8);
            this.acaoLabel.Name = "acaoLabel";
            this.acaoLabel.Size = new Size(248, 16);
            this.acaoLabel.TabIndex = 0;
            this.acaoLabel.Text = "Inclusão";
            //
            // cancelarButton
            //
            this.cancelarButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.formDataBinder.SetBindActions(this.cancelarButton, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.cancelarButton, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.cancelarButton, null);
            this.cancelarButton.CausesValidation = false;
            this.cancelarButton.DialogResult = DialogResult.Cancel;
            this.cancelarButton.Location = new Point(715, 557);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new Size(75, 23);
            this.cancelarButton.TabIndex = 26;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new EventHandler(this.OnSair);
            //
            // okButton
            //
            this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.formDataBinder.SetBindActions(this.okButton, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.okButton, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.okButton, null);
            this.okButton.Location = new Point(635, 557);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(75, 23);
            this.okButton.TabIndex = 25;
            this.okButton.Text = "OK";
            this.okButton.Click += new EventHandler(this.okButton_Click);
            //
            // codigoGridColumn
            //
            this.codigoGridColumn.MappingName = "Codigo";
            this.codigoGridColumn.Text = "Código";
            //
            // treinamentoGrid
            //
            this.formDataBinder.SetBindActions(this.treinamentoGrid, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.treinamentoGrid, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.treinamentoGrid, null);
            this.treinamentoGrid.Columns.AddRange(new WKGridColumn[]
            {
                this.codigoGridColumn,
                this.treinamentoGridColumn,
                this.tipoGridColumn,
                this.modalidadeGridColumn,
                this.dataInicioGridColumn,
                this.dataFimGridColumn,
                this.validadeGridColumn,
                this.observacaoGridColumn
            });
            this.treinamentoGrid.Dock = DockStyle.Top;
            this.treinamentoGrid.Location = new Point(0, 0);
            this.treinamentoGrid.Name = "treinamentoGrid";
            this.treinamentoGrid.Size = new Size(801, 75);
            this.treinamentoGrid.TabIndex = 0;
            this.treinamentoGrid.TabStop = false;
            this.treinamentoGrid.LoadCellStyle += new LoadCellStyleEventHandler(this.treinamentoGrid_LoadCellStyle);
            //
            // treinamentoGridColumn
            //
            this.treinamentoGridColumn.DefaultWidth = 400;
            this.treinamentoGridColumn.MappingName = null;
            this.treinamentoGridColumn.Text = "T&D";
            //
            // tipoGridColumn
            //
            this.tipoGridColumn.DefaultWidth = 70;
            this.tipoGridColumn.MappingName = "TipoTreinamento";
            this.tipoGridColumn.Text = "Tipo";
            //
            // modalidadeGridColumn
            //
            this.modalidadeGridColumn.DefaultWidth = 150;
            this.modalidadeGridColumn.MappingName = "TipoModalidadeTreinamento";
            this.modalidadeGridColumn.Text = "Modalidade";
            //
            // dataInicioGridColumn
            //
            this.dataInicioGridColumn.DefaultWidth = 70;
            this.dataInicioGridColumn.MappingName = "DataInicio";
            this.dataInicioGridColumn.Text = "Data Inicio";
            //
            // dataFimGridColumn
            //
            this.dataFimGridColumn.DefaultWidth = 70;
            this.dataFimGridColumn.MappingName = "DataFim";
            this.dataFimGridColumn.Text = "Data Fim";
            //
            // validadeGridColumn
            //
            this.validadeGridColumn.DefaultWidth = 70;
            this.validadeGridColumn.MappingName = "Validade";
            this.validadeGridColumn.Text = "Validade";
            //
            // observacaoGridColumn
            //
            this.observacaoGridColumn.DefaultWidth = 600;
            this.observacaoGridColumn.MappingName = "Observacao";
            this.observacaoGridColumn.Text = "Observação";
            //
            // wkSplitter
            //
            this.formDataBinder.SetBindActions(this.wkSplitter, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.wkSplitter, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.wkSplitter, null);
            this.wkSplitter.Dock = DockStyle.Top;
            this.wkSplitter.Location = new Point(0, 75);
            this.wkSplitter.Name = "wkSplitter";
            this.wkSplitter.Size = new Size(801, 3);
            this.wkSplitter.TabIndex = 1;
            this.wkSplitter.TabStop = false;
            //
            // formValidator
            //
            this.formValidator.Validators.AddRange(new BaseValidator[]
            {
                this.empregadosRequiredFieldValidator,
                this.treinamentoRequiredFieldValidator,
                this.dataInicioRequiredFieldValidator,
                this.dataFimRequiredFieldValidator,
                this.dataFimCustomValidator,
                this.validadeCustomValidator,
                this.responsavelCustomValidator,
                this.dataSolicitacaoCustomValidator
            });
            //
            // empregadosRequiredFieldValidator
            //
            this.empregadosRequiredFieldValidator.ControlToValidate = this.funcionarioSelecaoTextBox;
            this.empregadosRequiredFieldValidator.CustomMessage = false;
            this.empregadosRequiredFieldValidator.Enabled = true;
            this.empregadosRequiredFieldValidator.ErrorMessage = "Campo 'Empregados' deve ser informado.";
            //
            // treinamentoRequiredFieldValidator
            //
            this.treinamentoRequiredFieldValidator.ControlToValidate = this.treinamentoTextBox;
            this.treinamentoRequiredFieldValidator.CustomMessage = false;
            this.treinamentoRequiredFieldValidator.Enabled = true;
            this.treinamentoRequiredFieldValidator.ErrorMessage = "T&D deve ser informado.";
            //
            // dataInicioRequiredFieldValidator
            //
            this.dataInicioRequiredFieldValidator.ControlToValidate = this.dataInicioTextBox;
            this.dataInicioRequiredFieldValidator.CustomMessage = false;
            this.dataInicioRequiredFieldValidator.Enabled = true;
            this.dataInicioRequiredFieldValidator.ErrorMessage = "A data de inicio deve ser informada.";
            //
            // dataFimRequiredFieldValidator
            //
            this.dataFimRequiredFieldValidator.ControlToValidate = this.dataFimTextBox;
            this.dataFimRequiredFieldValidator.CustomMessage = false;
            this.dataFimRequiredFieldValidator.Enabled = true;
            this.dataFimRequiredFieldValidator.ErrorMessage = "A data fim deve ser informada.";
            //
            // dataFimCustomValidator
            //
            this.dataFimCustomValidator.ControlToValidate = this.dataFimTextBox;
            this.dataFimCustomValidator.CustomMessage = false;
            this.dataFimCustomValidator.Enabled = true;
            this.dataFimCustomValidator.ErrorMessage = "Data Fim não pode ser menor que Data de Inicio.";
            this.dataFimCustomValidator.CustomValidation += new CustomValidationEventHandler(this.dataFimCustomValidator_CustomValidation);
            //
            // validadeCustomValidator
            //
            this.validadeCustomValidator.ControlToValidate = this.validadeTextBox;
            this.validadeCustomValidator.CustomMessage = false;
            this.validadeCustomValidator.Enabled = true;
            this.validadeCustomValidator.ErrorMessage = "Data de validade não pode ser menor ou igual a Data Fim.";
            this.validadeCustomValidator.CustomValidation += new CustomValidationEventHandler(this.validadeCustomValidator_CustomValidation);
            //
            // responsavelCustomValidator
            //
            this.responsavelCustomValidator.ControlToValidate = null;
            this.responsavelCustomValidator.CustomMessage = false;
            this.responsavelCustomValidator.Enabled = true;
            this.responsavelCustomValidator.ErrorMessage = "Responsável deve ser informado.";
            this.responsavelCustomValidator.CustomValidation += new CustomValidationEventHandler(this.responsavelCustomValidator_CustomValidation);
            //
            // dataSolicitacaoCustomValidator
            //
            this.dataSolicitacaoCustomValidator.ControlToValidate = this.dataSolicitacaoTextBox;
            this.dataSolicitacaoCustomValidator.CustomMessage = false;
            this.dataSolicitacaoCustomValidator.Enabled = true;
            this.dataSolicitacaoCustomValidator.ErrorMessage = "Data da solicitação maior que a data de inicio do treinamento e desenvolvimento.";
            this.dataSolicitacaoCustomValidator.CustomValidation += new CustomValidationEventHandler(this.dataSolicitacaoCustomValidator_CustomValidation);
            //
            // TreinamentoMovimentoColetivoUserControl
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.formDataBinder.SetBindActions(this, DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this, null);
            this.Controls.Add(this.dataPanel);
            this.Controls.Add(this.wkSplitter);
            this.Controls.Add(this.treinamentoGrid);
            this.Name = "TreinamentoMovimentoColetivoUserControl";
            this.Size = new Size(801, 665);
            this.dataPanel.ResumeLayout(false);
            this.coletivoTabControl.ResumeLayout(false);
            this.principalTabPage.ResumeLayout(false);
            this.principalTabPage.PerformLayout();
            this.facilitadorTabPage.ResumeLayout(false);
            this.requisicaoTabPage.ResumeLayout(false);
            this.requisicaoTabPage.PerformLayout();
            this.investimentoTabPage.ResumeLayout(false);
            this.investimentoTabPage.PerformLayout();
            this.aproveitamentoTabPage.ResumeLayout(false);
            this.aproveitamentoTabPage.PerformLayout();
            ((ISupportInitialize)this.treinamentoGrid).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Passed to Grava so the save can report progress to the ProgressBarForm. The constructor
        /// rejects a null handler with ArgumentNullException.
        /// </summary>
        internal class TreinamentoMovimentoColetivoRegistroEditorTag
        {
            private readonly RemoteEventHandler remoteEventHandler;

            public RemoteEventHandler RemoteEventHandler { get { return this.remoteEventHandler; } }

            public TreinamentoMovimentoColetivoRegistroEditorTag(RemoteEventHandler remoteEventHandler)
            {
                if (remoteEventHandler == null)
                {
                    throw new ArgumentNullException("remoteEventHandler");
                }

                this.remoteEventHandler = remoteEventHandler;
            }
        }
    }
}
