/*
 * Lets the user build and edit a list of Incidencia entries. A grid shows the list, and a combo
 * picks the entry kind; picking a kind swaps in a matching editor control with a
 * CondicaoUserControl beside it. An ItensEditor ties the grid to the Adicionar, Alterar and
 * Remover buttons and raises Acao events that drive the cycle: PrepararEdicao loads a row into the
 * editors, PegarValores builds an Incidencia from them, Adicionar or Alterar validates and stores
 * it, and Remover deletes a row. After each list change the grid is rebound and reloaded. A
 * form-level validator, registered through SetFormValidator, passes the employee-type entries to
 * SelecaoFuncionariosControl.ValidaFuncionariosEmFiliaisInativas.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using WK;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using Syncfusion.Windows.Forms.Grid;
using FPBeneficio;

namespace DalleLia
{
    public partial class IncidenciasUserControl : DataUserControl
    {
        /// <summary>
        /// Registers the designer-built custom validator with the form's FormValidator so it is
        /// checked with the form's other validators; the designer only ties it to the combo and its
        /// handler.
        /// </summary>
        public override void SetFormValidator(FormValidator formValidator)
        {
            formValidator.Validators.Add(funcionariosFiliaisInativasCustomValidator);
        }

        #region Membros

        /// <summary>
        /// The editor control for the currently selected kind. After RemoveControleTipoIncidencia
        /// it still references the disposed instance until a new one is assigned.
        /// </summary>
        private UserControl subControl;
        /// <summary>
        /// Condition picker placed to the right of subControl. It is created only for kinds that
        /// get an editor.
        /// </summary>
        private CondicaoUserControl condicaoControl;
        private ItensEditor incidenciasItensEditor;
        /// <summary>
        /// Cached validator read through Validador. PegaValores clears it and, for most kinds,
        /// replaces it with the kind editor's own validator.
        /// </summary>
        private IncidenciaValidator validador;
        /// <summary>
        /// Backing field for Incidencias. It is created on first read or replaced by
        /// SetIncidencias.
        /// </summary>
        private IncidenciaCollection collection;

        #endregion

        #region Construtor

        /// <summary>
        /// The editor starts with IncidenciaCargo as its data type; PegaValores later sets
        /// TipoDadoEdicao to the concrete type of each entry it builds.
        /// </summary>
        public IncidenciasUserControl()
        {
            // Construção dos controles
            InitializeComponent();

            // ItensEditor
            incidenciasItensEditor = new ItensEditor(typeof(IncidenciaCargo));
            incidenciasItensEditor.Grid = incidenciasGrid;
            incidenciasItensEditor.AdicionarButton = adicionarIncidenciasButton;
            incidenciasItensEditor.AlterarButton = alterarIncidenciasButton;
            incidenciasItensEditor.RemoverButton = removerIncidenciasButton;
            // Acao is the single entry point for every grid and button action handled further
            // down.
            incidenciasItensEditor.Acao += new ItensEditorEventHandler(incidenciasItensEditor_Acao);
            // Ajuste do taborder
            adicionarIncidenciasButton.TabIndex = 4;
            // Together with the line above, reapplies the designer's 4, 5 and 6 after the buttons
            // are handed to the editor. This keeps tab order as combo (1), kind editor (2),
            // condition (3), then the three buttons.
            alterarIncidenciasButton.TabIndex = 5;
            removerIncidenciasButton.TabIndex = 6;
        }

        #endregion

        #region Private Properties

        /// <summary>
        /// When it must create the validator, it checks only that a kind is selected: with
        /// TipoIncidencia.Nenhum the validator is invalid, carries the message and targets the
        /// combo for focus. A validator already cached, including one taken from a kind editor, is
        /// returned unchanged, so the combo check applies only to Cargo, Empregado, or when no
        /// editor was matched.
        /// </summary>
        private IncidenciaValidator Validador
        {
            get
            {
                if (validador == null )
                {
                    validador = new IncidenciaValidator();

                    if (tipoIncidenciaComboBox.TipoIncidenciaSelecionada == TipoIncidencia.Nenhum)
                    {
                        validador.Valid = false;
                        validador.Message = "Incidência deve ser selecionada.";
                        validador.SetControlToFocus(tipoIncidenciaComboBox);
                    }
                }

                return validador;
                
            }
        }

        #endregion

        #region Properties

        [DefaultValue(false)]
        public bool OcultarTipoSalario
        {
            // Write-only. True hands the combo a one-entry Filtro holding "Tipo Salário"; false
            // hands it an empty one, matching the designer's default. BeginUpdate and EndUpdate
            // keep the combo from redrawing while the filter is replaced.
            set
            {
                tipoIncidenciaComboBox.BeginUpdate();
                tipoIncidenciaComboBox.Filtro = value ? new string[] { "Tipo Salário" } : new string[] { };
                tipoIncidenciaComboBox.EndUpdate();
            }
        }

        public IncidenciaCollection Incidencias
        {
            // Never returns null; the first read creates an empty collection.
            get { return collection ?? (collection = new IncidenciaCollection()); }
        }

        #endregion

        #region MethodS

        /// <summary>
        /// Stores a new collection built from list, or an empty one when list is null. Here the
        /// grid is bound to the collection itself, while the Acao handler binds it to
        /// GetIncidencias(); OnInclusao follows, as after every other list change in this class.
        /// </summary>
        public void SetIncidencias(IncidenciaCollection list)
        {
            collection = list != null ? new IncidenciaCollection(list) : new IncidenciaCollection();
            incidenciasGrid.DataSource = collection;
            incidenciasGrid.Reload();
            incidenciasItensEditor.OnInclusao();
        }

        #endregion

        #region Events

        /// <summary>
        /// Removes and disposes the old editor and condition, creates an editor for the selected
        /// kind, and, except for the message fallback, places it and pairs it with a fresh
        /// condition control. Layout of this control is suspended for the whole swap.
        /// </summary>
        private void tipoIncidenciaComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SuspendLayout();

            RemoveControleTipoIncidencia();

            switch (((TipoIncidenciaComboBox)sender).TipoIncidenciaSelecionada)
            {
                case TipoIncidencia.Cargo:
                    subControl = new IncidenciaCargoUserControl();
                    break;
                case TipoIncidencia.FaixaSalarial:
                    subControl = new IncidenciaFaixaSalarialUserControl();
                    break;
                case TipoIncidencia.CBO:
                    subControl = new IncidenciaCBOUserControl();
                    break;
                case TipoIncidencia.Idade:
                    subControl = new IncidenciaIdadeUserControl();
                    break;
                case TipoIncidencia.Sexo:
                    subControl = new IncidenciaSexoUserControl();
                    break;
                case TipoIncidencia.TempoServico:
                    subControl = new IncidenciaTempoServicoUserControl();
                    break;
                case TipoIncidencia.Empregado:
                    subControl = new IncidenciaEmpregadoUserControl();
                    break;
                case TipoIncidencia.TipoSalario:
                    subControl = new IncidenciaTipoSalarioUserControl();
                    break;
                // Nenhum and any kind not listed fall through to the message control.
                default:
                    subControl = new IncidenciaMensagemUserControl();
                    break;
            }

            // The message control is never added. The second RemoveControleTipoIncidencia disposes
            // it and the condition control, leaving no kind editor in the group. subControl still
            // holds the disposed message control, so PegaValores matches no kind and returns null.
            if (subControl is IncidenciaMensagemUserControl)
            {
                RemoveControleTipoIncidencia();
            }
            else
            {
                // TabIndex 2 puts the editor between the combo (1) and the condition control (3).
                subControl.TabIndex = 2;
                InsereControleTipoIncidencia();
            }

            this.ResumeLayout();
        }

        /// <summary>
        /// Detaches and disposes both dynamic controls. The fields are not reset, so these null
        /// checks still pass on any later call.
        /// </summary>
        private void RemoveControleTipoIncidencia()
        {
            if (subControl != null)
            {
                incidenciasGroupBox.Controls.Remove(subControl);
                subControl.Dispose();
            }

            if (condicaoControl != null)
            {
                incidenciasGroupBox.Controls.Remove(condicaoControl);
                condicaoControl.Dispose();
            }
        }

        private void InsereControleTipoIncidencia()
        {
            // Worked example: grid X is 8 and the label's Y is 101, so the editor sits at (8,
            // 119). An editor 200 wide then puts the condition control at x = 8 + 200 + 18 = 226,
            // on the same row.
            subControl.Location = new Point(incidenciasGrid.Location.X, incideSobreLabel.Location.Y + 18);
            incidenciasGroupBox.Controls.Add(subControl);

            condicaoControl = new CondicaoUserControl() { TabIndex = 3 };
            condicaoControl.Location = new Point(subControl.Location.X + subControl.Size.Width + 18, subControl.Location.Y);
            incidenciasGroupBox.Controls.Add(condicaoControl);
            // Each new condition starts as TipoCondicao.Se; SetaValores overwrites it when an
            // existing row is loaded.
            condicaoControl.SetTipoCondicao(TipoCondicao.Se);
        }

        public void LimpaControles()
        {
            tipoIncidenciaComboBox.TipoIncidenciaSelecionada = TipoIncidencia.Nenhum;

            // Calling the handler directly runs the teardown whether or not setting the selection
            // raised SelectedIndexChanged.
            tipoIncidenciaComboBox_SelectedIndexChanged(tipoIncidenciaComboBox, new EventArgs());

            // The grid is given an empty array rather than the collection, and the collection is
            // cleared afterwards; Incidencias creates it first if needed.
            incidenciasGrid.DataSource = new Object[] { };
            incidenciasGrid.Reload();

            this.Incidencias.Clear();

        }

        private void incidenciasItensEditor_Acao(object sender, ItensEditorEventArgs e)
        {
            // The as cast leaves incidencia null unless the editor holds an Incidencia.
            Incidencia incidencia = e.ObjetoEmEdicao as Incidencia;

            switch (e.Acao)
            {
                case TipoAcaoItensEditor.PrepararEdicao:

                    // ItemIndex -1 means no existing row, so the combo is reset. Any other index
                    // loads that stored entry into the editors.
                    if (e.ItemIndex != -1)
                    {
                        SetaValores(this.Incidencias.GetIncidencia(e.ItemIndex));
                    }
                    else
                        tipoIncidenciaComboBox.TipoIncidenciaSelecionada = TipoIncidencia.Nenhum;

                    // Focus moves to the combo only when a Button started the action. FindForm
                    // must return a DataForm, or the cast throws.
                    if (e.ControleOrigem is Button)
                        ((DataForm)base.FindForm()).SetFocusIn(tipoIncidenciaComboBox);

                    break;
                case TipoAcaoItensEditor.Adicionar:
                case TipoAcaoItensEditor.Alterar:

                    // Validador here is whatever the last PegaValores left in the field: the kind
                    // editor's validator, or a fresh combo check. If the entry is valid but
                    // incidencia is null, nothing is stored.
                    if (this.Validador.Valid)
                    {
                        if (incidencia != null)
                        {
                            // Index -1 adds the entry; any other index replaces that row.
                            if (e.ItemIndex == -1)
                                this.Incidencias.AdicionaIncidencia(incidencia);
                            else
                                this.Incidencias.AtualizaIncidencia(e.ItemIndex, incidencia);

                            incidenciasGrid.DataSource = this.Incidencias.GetIncidencias();
                            incidenciasGrid.Reload();

                            // Scrolls to row RowCount, column 1, bringing the end of the list into
                            // view after the change.
                            incidenciasGrid.GridControl.ScrollCellInView(incidenciasGrid.RowCount, 1);

                            incidenciasItensEditor.OnInclusao();
                        }

                    }
                    else
                    {
                        ((BaseForm)base.ParentForm).MessageBox(this.Validador.Message, "Radar Empresarial");
                        // On failure the message box needs ParentForm to be a BaseForm. SetFocus
                        // then moves focus to the validator's target, the combo when no kind was
                        // chosen.
                        this.Validador.SetFocus();
                    }

                    break;
                case TipoAcaoItensEditor.PegarValores:
                    // A WKException from PegaValores is shown, and ObjetoEmEdicao is cleared, so
                    // an Adicionar or Alterar reading it stores nothing. A null return instead
                    // leaves ObjetoEmEdicao unchanged.
                    try
                    {
                        Incidencia inc = PegaValores();

                        if (inc != null)
                        {
                            e.ObjetoEmEdicao = inc;
                        }
                    }
                    catch (WKException ex)
                    {
                        ((BaseForm)(base.ParentForm)).MessageBox(ex.Message, "Radar Empresarial");
                        e.ObjetoEmEdicao = null;
                    }

                    break;
                case TipoAcaoItensEditor.Remover:
                    // Removal by row index, with no validation, then the same rebind, reload and
                    // OnInclusao as the add path.
                    this.Incidencias.RemoveIncidencia(e.ItemIndex);

                    incidenciasGrid.DataSource = this.Incidencias.GetIncidencias();
                    incidenciasGrid.Reload();

                    incidenciasItensEditor.OnInclusao();

                    break;
            }
        }

        /// <summary>
        /// The columns have no MappingName, so this handler supplies every cell's text from the
        /// row's Incidencia. The direct cast throws if DataSource holds a non-null object of
        /// another type.
        /// </summary>
        void incidenciasGrid_LoadCellStyle(Object sender, LoadCellStyleEventArgs e)
        {
            Incidencia incidencia = (Incidencia)e.DataSource;

            if (incidencia != null)
            {
                if (e.Column == tipoIncidenciaGridColumn)
                {
                    e.Style.Text = EnumHelper.GetDescricao(incidencia.TipoIncidencia);
                }
                else if (e.Column == valorIncidenciaGridColumn)
                {
                    e.Style.Text = incidencia.DescricaoIncidencia;
                }
                else if (e.Column == condicaoIncidenciaGridColumn && e.RowIndex > 1)
                {
                    e.Style.Text = EnumHelper.GetDescricao(incidencia.TipoCondicao);
                }
            }
        }

        #region AÇÕES

        /// <summary>
        /// Each branch selects the kind first because the cast that follows needs subControl to
        /// already be the matching editor. That editor is built by the SelectedIndexChanged
        /// handler, or is already in place when the same kind was selected.
        /// </summary>
        private void SetaValores(Incidencia incidencia)
        {
            if (incidencia is IncidenciaCargo)
            {
                tipoIncidenciaComboBox.TipoIncidenciaSelecionada = TipoIncidencia.Cargo;
                ((IncidenciaCargoUserControl)subControl).IDCargo = ((IncidenciaCargo)incidencia).IdCargo;
            }
            else if (incidencia is IncidenciaFaixaSalarial)
            {
                tipoIncidenciaComboBox.TipoIncidenciaSelecionada = TipoIncidencia.FaixaSalarial;
                ((IncidenciaFaixaSalarialUserControl)subControl).InicioFaixaSalarial = ((IncidenciaFaixaSalarial)incidencia).Inicial;
                ((IncidenciaFaixaSalarialUserControl)subControl).FimFaixaSalarial = ((IncidenciaFaixaSalarial)incidencia).Final;
            }
            else if (incidencia is IncidenciaCBO)
            {
                tipoIncidenciaComboBox.TipoIncidenciaSelecionada = TipoIncidencia.CBO;
                ((IncidenciaCBOUserControl)subControl).CBO = ((IncidenciaCBO)incidencia).CodigoCBO;
            }
            else if (incidencia is IncidenciaIdade)
            {
                tipoIncidenciaComboBox.TipoIncidenciaSelecionada = TipoIncidencia.Idade;
                ((IncidenciaIdadeUserControl)subControl).InicioIdade = ((IncidenciaIdade)incidencia).Inicial;
                ((IncidenciaIdadeUserControl)subControl).FimIdade = ((IncidenciaIdade)incidencia).Final;
            }
            else if (incidencia is IncidenciaSexo)
            {
                tipoIncidenciaComboBox.TipoIncidenciaSelecionada = TipoIncidencia.Sexo;
                ((IncidenciaSexoUserControl)subControl).Sexo = ((IncidenciaSexo)incidencia).TipoSexo;
            }
            else if (incidencia is IncidenciaTempoServico)
            {
                tipoIncidenciaComboBox.TipoIncidenciaSelecionada = TipoIncidencia.TempoServico;
                ((IncidenciaTempoServicoUserControl)subControl).InicioTempoServico = ((IncidenciaTempoServico)incidencia).Inicial;
                ((IncidenciaTempoServicoUserControl)subControl).FimTempoServico = ((IncidenciaTempoServico)incidencia).Final;
                ((IncidenciaTempoServicoUserControl)subControl).TipoPeriodo = ((IncidenciaTempoServico)incidencia).TipoPeriodo;
            }
            else if (incidencia is IncidenciaEmpregado)
            {
                tipoIncidenciaComboBox.TipoIncidenciaSelecionada = TipoIncidencia.Empregado;
                ((IncidenciaEmpregadoUserControl)subControl).IdsEmpregados = ((IncidenciaEmpregado)incidencia).IdsEmpregados;
            }
            else if (incidencia is IncidenciaTipoSalario)
            {
                tipoIncidenciaComboBox.TipoIncidenciaSelecionada = TipoIncidencia.TipoSalario;
                ((IncidenciaTipoSalarioUserControl)subControl).TipoSalario = ((IncidenciaTipoSalario)incidencia).TipoSalario;
            }

            // Runs for every incidencia, so it needs condicaoControl set and incidencia non-null.
            condicaoControl.SetTipoCondicao(incidencia.TipoCondicao);
        }

        /// <summary>
        /// Builds a new Incidencia of the kind matching subControl's type, copies the editor's
        /// values into it, and sets the ItensEditor's TipoDadoEdicao to that type. Returns null
        /// when subControl is none of the listed editors.
        /// </summary>
        private Incidencia PegaValores()
        {


            Incidencia incidencia = null;
            // Clearing the cache first matters because the Cargo and Empregado branches assign no
            // editor validator. Validador then falls back to a new validator that checks only the
            // combo.
            validador = null;

            if (subControl is IncidenciaCargoUserControl)
            {
                incidenciasItensEditor.TipoDadoEdicao = typeof(IncidenciaCargo);
                incidencia = new IncidenciaCargo();
                ((IncidenciaCargo)incidencia).IdCargo = ((IncidenciaCargoUserControl)subControl).IDCargo;
                ((IncidenciaCargo)incidencia).DescricaoIncidencia = ((IncidenciaCargoUserControl)subControl).CargoDescricao;
            }
            else if (subControl is IncidenciaFaixaSalarialUserControl)
            {
                incidenciasItensEditor.TipoDadoEdicao = typeof(IncidenciaFaixaSalarial);
                incidencia = new IncidenciaFaixaSalarial();
                ((IncidenciaFaixaSalarial)incidencia).Inicial = ((IncidenciaFaixaSalarialUserControl)subControl).InicioFaixaSalarial;
                ((IncidenciaFaixaSalarial)incidencia).Final = ((IncidenciaFaixaSalarialUserControl)subControl).FimFaixaSalarial;

                validador = ((IncidenciaFaixaSalarialUserControl)subControl).Validador;
            }
            else if (subControl is IncidenciaCBOUserControl)
            {
                incidenciasItensEditor.TipoDadoEdicao = typeof(IncidenciaCBO);
                incidencia = new IncidenciaCBO();
                ((IncidenciaCBO)incidencia).CodigoCBO = ((IncidenciaCBOUserControl)subControl).CBO;
                ((IncidenciaCBO)incidencia).DescricaoIncidencia = ((IncidenciaCBOUserControl)subControl).CBODescricao;

                validador = ((IncidenciaCBOUserControl)subControl).Validador;
            }
            else if (subControl is IncidenciaIdadeUserControl)
            {
                incidenciasItensEditor.TipoDadoEdicao = typeof(IncidenciaIdade);
                incidencia = new IncidenciaIdade();
                ((IncidenciaIdade)incidencia).Inicial = ((IncidenciaIdadeUserControl)subControl).InicioIdade;
                ((IncidenciaIdade)incidencia).Final = ((IncidenciaIdadeUserControl)subControl).FimIdade;

                validador = ((IncidenciaIdadeUserControl)subControl).Validador;        
            }
            else if (subControl is IncidenciaSexoUserControl)
            {
                incidenciasItensEditor.TipoDadoEdicao = typeof(IncidenciaSexo);
                incidencia = new IncidenciaSexo();
                ((IncidenciaSexo)incidencia).TipoSexo = ((IncidenciaSexoUserControl)subControl).Sexo;

                validador = ((IncidenciaSexoUserControl)subControl).Validador;
            }
            else if (subControl is IncidenciaTempoServicoUserControl)
            {
                incidenciasItensEditor.TipoDadoEdicao = typeof(IncidenciaTempoServico);
                incidencia = new IncidenciaTempoServico();
                ((IncidenciaTempoServico)incidencia).Inicial = ((IncidenciaTempoServicoUserControl)subControl).InicioTempoServico;
                ((IncidenciaTempoServico)incidencia).Final = ((IncidenciaTempoServicoUserControl)subControl).FimTempoServico;
                ((IncidenciaTempoServico)incidencia).TipoPeriodo = ((IncidenciaTempoServicoUserControl)subControl).TipoPeriodo;

                validador = ((IncidenciaTempoServicoUserControl)subControl).Validador;
            }
            else if (subControl is IncidenciaEmpregadoUserControl)
            {
                incidenciasItensEditor.TipoDadoEdicao = typeof(IncidenciaEmpregado);
                incidencia = new IncidenciaEmpregado();
                ((IncidenciaEmpregado)incidencia).IdsEmpregados = ((IncidenciaEmpregadoUserControl)subControl).IdsEmpregados;
                ((IncidenciaEmpregado)incidencia).DescricaoIncidencia = ((IncidenciaEmpregadoUserControl)subControl).DescricaoEmpregado;
            }
            else if (subControl is IncidenciaTipoSalarioUserControl)
            {
                incidenciasItensEditor.TipoDadoEdicao = typeof(IncidenciaTipoSalario);
                incidencia = new IncidenciaTipoSalario();
                ((IncidenciaTipoSalario)incidencia).TipoSalario = ((IncidenciaTipoSalarioUserControl)subControl).TipoSalario;

                validador = ((IncidenciaTipoSalarioUserControl)subControl).Validador;
            }

            // The condition is copied only when an editor was matched and a condition control
            // exists.
            if (incidencia != null && condicaoControl != null)
                incidencia.TipoCondicao = condicaoControl.GetTipoCondicao();

            return incidencia;
        }

        #endregion

        public override void HabilitarItensEditors(bool habilitar)
        {
            // Maps habilitar directly onto ReadOnly: true allows editing, false makes the editor
            // read-only.
            incidenciasItensEditor.ReadOnly = !habilitar;
        }

        private void funcionariosFiliaisInativasCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // The query is deferred, so Any and the foreach each evaluate it again. Cast throws if
            // an entry reports Empregado but is not an IncidenciaEmpregado.
            var incidenciasEmpregado = this.Incidencias.GetIncidencias().Where(x => x.TipoIncidencia == TipoIncidencia.Empregado).Cast<IncidenciaEmpregado>();

            if (incidenciasEmpregado.Any())
            {
                // One SelecaoFuncionariosControl, disposed by using, checks each entry's employee
                // ids in turn, and the first entry that leaves e.IsValid false ends the loop. When
                // all pass, IsValid is whatever the last check left. With no employee entries,
                // IsValid is set to true directly.
                using (SelecaoFuncionariosControl selecaoFuncionarioControl = new SelecaoFuncionariosControl())
                {
                    foreach (var incidenciaFuncionario in incidenciasEmpregado)
                    {
                        selecaoFuncionarioControl.Selecionados = incidenciaFuncionario.IdsEmpregados;
                        selecaoFuncionarioControl.ValidaFuncionariosEmFiliaisInativas(sender, e);
                        if (!e.IsValid)
                            return;
                    }

                }
            }
            else
                e.IsValid = true;
         
        }

        #endregion

     }
}
