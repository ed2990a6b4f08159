using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

using WK.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK;

namespace FPBeneficio
{
    /// <summary>
    /// Edits the list of benefit rules (incidências) shown in the grid. The type chosen in the
    /// combo decides which detail control and condition control sit under the grid.
    /// </summary>
    public class IncidenciasUserControl : DataUserControl
    {
        private WKGrid incidenciasGrid;
        private GroupBox incidenciasGroupBox;
        private WKGridColumn tipoIncidenciaGridColumn;
        private WKGridColumn valorIncidenciaGridColumn;
        private TipoIncidenciaComboBox tipoIncidenciaComboBox;
        private Label incideSobreLabel;
        private FormDataBinder incidenciaFormDataBinder;
        private WKButton removerIncidenciasButton;
        private WKButton alterarIncidenciasButton;
        private WKButton adicionarIncidenciasButton;
        private WKGridColumn condicaoIncidenciaGridColumn;

        private UserControl subControl = null;
        private CondicaoUserControl condicaoControl = null;
        private ItensEditor incidenciasItensEditor = null;

        private IncidenciaValidator validador = null;
        private List<Incidencia> incidencias = null;

        public IncidenciasUserControl()
        {
            this.InitializeComponent();

            this.incidenciasItensEditor = new ItensEditor(typeof(IncidenciaTempoServico));
            this.incidenciasItensEditor.Grid = this.incidenciasGrid;
            this.incidenciasItensEditor.AdicionarButton = this.adicionarIncidenciasButton;
            this.incidenciasItensEditor.AlterarButton = this.alterarIncidenciasButton;
            this.incidenciasItensEditor.RemoverButton = this.removerIncidenciasButton;

            this.incidenciasItensEditor.Acao += new ItensEditorEventHandler(this.incidenciasItensEditor_Acao);

            // These tab positions leave 1 to 3 for the combo, the detail control and the condition
            // control, which come before the buttons.
            this.adicionarIncidenciasButton.TabIndex = 4;
            this.alterarIncidenciasButton.TabIndex = 5;
            this.removerIncidenciasButton.TabIndex = 6;
        }

        private IncidenciaValidator Validador
        {
            get
            {
                if (this.validador == null)
                {
                    this.validador = new IncidenciaValidator();


                    // This only runs when no detail control supplied a validator. The only case it
                    // rejects is an empty type selection.
                    if (this.tipoIncidenciaComboBox.TipoIncidenciaSelecionada == TipoIncidencia.Nenhum)
                    {
                        this.validador.Valid = false;
                        this.validador.Message = "Incidência deve ser selecionada.";
                        this.validador.SetControlToFocus(this.tipoIncidenciaComboBox);
                    }
                }

                return this.validador;
            }
        }

        private List<Incidencia> Incidencias
        {
            get { return this.incidencias ?? (this.incidencias = new List<Incidencia>()); }
        }

        public void SetTipoIncidencias(params TipoIncidencia[] tiposIncidencia)
        {
            tipoIncidenciaComboBox.BeginUpdate();

            List<string> lista = new List<string>();

            // Filtro receives the descriptions of the types NOT passed in, so only the passed
            // types stay selectable. For example, passing {FaixaSalarial} filters out every other
            // type, Nenhum included.
            foreach (TipoIncidencia tipoIncidencia in Enum.GetValues(typeof(TipoIncidencia)))
                if (!tiposIncidencia.Contains(tipoIncidencia))
                    lista.Add(tipoIncidencia.GetDescricao());

            tipoIncidenciaComboBox.Filtro = lista.ToArray();

            tipoIncidenciaComboBox.EndUpdate();
        }

        public void SetIncidencias(IEnumerable<Incidencia> list)
        {
            // The list is copied, so edits here never change the caller's collection. A null list
            // gives an empty one.
            this.incidencias = list != null ? new List<Incidencia>(list) : new List<Incidencia>();
            this.incidenciasGrid.DataSource = this.incidencias;
            this.incidenciasGrid.Reload();

            this.incidenciasItensEditor.OnInclusao();
        }

        public Incidencia[] GetIncidencias()
        {
            return this.Incidencias.ToArray();
        }

        private void InitializeComponent()
        {
            this.incidenciasGrid = new WK.Windows.Forms.WKGrid();
            this.condicaoIncidenciaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.tipoIncidenciaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorIncidenciaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.incidenciasGroupBox = new System.Windows.Forms.GroupBox();
            this.tipoIncidenciaComboBox = new ELDETEC.Radar.Windows.TipoIncidenciaComboBox();
            this.removerIncidenciasButton = new WK.Windows.Forms.WKButton();
            this.alterarIncidenciasButton = new WK.Windows.Forms.WKButton();
            this.adicionarIncidenciasButton = new WK.Windows.Forms.WKButton();
            this.incideSobreLabel = new System.Windows.Forms.Label();
            this.incidenciaFormDataBinder = new WK.Windows.Forms.FormDataBinder();
            ((System.ComponentModel.ISupportInitialize)(this.incidenciasGrid)).BeginInit();
            this.incidenciasGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // incidenciasGrid
            // 
            this.incidenciasGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.incidenciaFormDataBinder.SetBindActions(this.incidenciasGrid, WK.Windows.Forms.DataBindActions.Todos);
            this.incidenciaFormDataBinder.SetBindFormat(this.incidenciasGrid, WK.Windows.Forms.DataBindFormat.NaoSet);
            this.incidenciaFormDataBinder.SetBindProperty(this.incidenciasGrid, null);
            this.incidenciasGrid.CanSort = false;
            this.incidenciasGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.condicaoIncidenciaGridColumn,
            this.tipoIncidenciaGridColumn,
            this.valorIncidenciaGridColumn});
            this.incidenciasGrid.Location = new System.Drawing.Point(8, 15);
            this.incidenciasGrid.MinimumSize = new System.Drawing.Size(0, 76);
            this.incidenciasGrid.Name = "incidenciasGrid";
            this.incidenciasGrid.Size = new System.Drawing.Size(535, 76);
            this.incidenciasGrid.TabIndex = 0;
            this.incidenciasGrid.TabStop = false;
            this.incidenciasGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.incidenciasGrid_LoadCellStyle);
            // 
            // condicaoIncidenciaGridColumn
            // 
            this.condicaoIncidenciaGridColumn.DefaultWidth = 80;
            this.condicaoIncidenciaGridColumn.MappingName = null;
            this.condicaoIncidenciaGridColumn.Text = "Condição";
            // 
            // tipoIncidenciaGridColumn
            // 
            this.tipoIncidenciaGridColumn.DefaultWidth = 120;
            this.tipoIncidenciaGridColumn.MappingName = null;
            this.tipoIncidenciaGridColumn.Text = "Tipo";
            // 
            // valorIncidenciaGridColumn
            // 
            this.valorIncidenciaGridColumn.DefaultWidth = 250;
            this.valorIncidenciaGridColumn.MappingName = null;
            this.valorIncidenciaGridColumn.Text = "Valor";
            // 
            // incidenciasGroupBox
            // 
            this.incidenciasGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.incidenciaFormDataBinder.SetBindActions(this.incidenciasGroupBox, WK.Windows.Forms.DataBindActions.Todos);
            this.incidenciaFormDataBinder.SetBindFormat(this.incidenciasGroupBox, WK.Windows.Forms.DataBindFormat.NaoSet);
            this.incidenciaFormDataBinder.SetBindProperty(this.incidenciasGroupBox, null);
            this.incidenciasGroupBox.Controls.Add(this.tipoIncidenciaComboBox);
            this.incidenciasGroupBox.Controls.Add(this.removerIncidenciasButton);
            this.incidenciasGroupBox.Controls.Add(this.alterarIncidenciasButton);
            this.incidenciasGroupBox.Controls.Add(this.adicionarIncidenciasButton);
            this.incidenciasGroupBox.Controls.Add(this.incideSobreLabel);
            this.incidenciasGroupBox.Controls.Add(this.incidenciasGrid);
            this.incidenciasGroupBox.Location = new System.Drawing.Point(0, 0);
            this.incidenciasGroupBox.Name = "incidenciasGroupBox";
            this.incidenciasGroupBox.Size = new System.Drawing.Size(552, 153);
            this.incidenciasGroupBox.TabIndex = 0;
            this.incidenciasGroupBox.TabStop = false;
            this.incidenciasGroupBox.Text = "Incidências";
            // 
            // tipoIncidenciaComboBox
            // 
            this.tipoIncidenciaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoIncidenciaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.incidenciaFormDataBinder.SetBindActions(this.tipoIncidenciaComboBox, WK.Windows.Forms.DataBindActions.Todos);
            this.incidenciaFormDataBinder.SetBindFormat(this.tipoIncidenciaComboBox, WK.Windows.Forms.DataBindFormat.NaoSet);
            this.incidenciaFormDataBinder.SetBindProperty(this.tipoIncidenciaComboBox, "");
            this.tipoIncidenciaComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tipoIncidenciaComboBox.Filtro = new string[0];
            this.tipoIncidenciaComboBox.Location = new System.Drawing.Point(96, 96);
            this.tipoIncidenciaComboBox.Name = "tipoIncidenciaComboBox";
            this.tipoIncidenciaComboBox.Size = new System.Drawing.Size(197, 21);
            this.tipoIncidenciaComboBox.TabIndex = 1;
            this.tipoIncidenciaComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoIncidenciaComboBox_SelectedIndexChanged);
            // 
            // removerIncidenciasButton
            // 
            this.removerIncidenciasButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.incidenciaFormDataBinder.SetBindActions(this.removerIncidenciasButton, WK.Windows.Forms.DataBindActions.Todos);
            this.incidenciaFormDataBinder.SetBindFormat(this.removerIncidenciasButton, WK.Windows.Forms.DataBindFormat.NaoSet);
            this.incidenciaFormDataBinder.SetBindProperty(this.removerIncidenciasButton, null);
            this.removerIncidenciasButton.Location = new System.Drawing.Point(468, 124);
            this.removerIncidenciasButton.Name = "removerIncidenciasButton";
            this.removerIncidenciasButton.Size = new System.Drawing.Size(75, 23);
            this.removerIncidenciasButton.TabIndex = 6;
            this.removerIncidenciasButton.Text = "Remover";
            // 
            // alterarIncidenciasButton
            // 
            this.alterarIncidenciasButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.incidenciaFormDataBinder.SetBindActions(this.alterarIncidenciasButton, WK.Windows.Forms.DataBindActions.Todos);
            this.incidenciaFormDataBinder.SetBindFormat(this.alterarIncidenciasButton, WK.Windows.Forms.DataBindFormat.NaoSet);
            this.incidenciaFormDataBinder.SetBindProperty(this.alterarIncidenciasButton, null);
            this.alterarIncidenciasButton.Location = new System.Drawing.Point(388, 124);
            this.alterarIncidenciasButton.Name = "alterarIncidenciasButton";
            this.alterarIncidenciasButton.Size = new System.Drawing.Size(75, 23);
            this.alterarIncidenciasButton.TabIndex = 5;
            this.alterarIncidenciasButton.Text = "Alterar";
            // 
            // adicionarIncidenciasButton
            // 
            this.adicionarIncidenciasButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.incidenciaFormDataBinder.SetBindActions(this.adicionarIncidenciasButton, WK.Windows.Forms.DataBindActions.Todos);
            this.incidenciaFormDataBinder.SetBindFormat(this.adicionarIncidenciasButton, WK.Windows.Forms.DataBindFormat.NaoSet);
            this.incidenciaFormDataBinder.SetBindProperty(this.adicionarIncidenciasButton, null);
            this.adicionarIncidenciasButton.Location = new System.Drawing.Point(308, 124);
            this.adicionarIncidenciasButton.Name = "adicionarIncidenciasButton";
            this.adicionarIncidenciasButton.Size = new System.Drawing.Size(75, 23);
            this.adicionarIncidenciasButton.TabIndex = 4;
            this.adicionarIncidenciasButton.Text = "Adicionar";
            // 
            // incideSobreLabel
            // 
            this.incideSobreLabel.AutoSize = true;
            this.incidenciaFormDataBinder.SetBindActions(this.incideSobreLabel, WK.Windows.Forms.DataBindActions.Todos);
            this.incidenciaFormDataBinder.SetBindFormat(this.incideSobreLabel, WK.Windows.Forms.DataBindFormat.NaoSet);
            this.incidenciaFormDataBinder.SetBindProperty(this.incideSobreLabel, null);
            this.incideSobreLabel.Location = new System.Drawing.Point(11, 101);
            this.incideSobreLabel.Name = "incideSobreLabel";
            this.incideSobreLabel.Size = new System.Drawing.Size(68, 13);
            this.incideSobreLabel.TabIndex = 0;
            this.incideSobreLabel.Text = "Incide sobre:";
            // 
            // IncidenciasUserControl
            // 
            this.incidenciaFormDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Todos);
            this.incidenciaFormDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.NaoSet);
            this.incidenciaFormDataBinder.SetBindProperty(this, null);
            this.Controls.Add(this.incidenciasGroupBox);
            this.Name = "IncidenciasUserControl";
            this.Size = new System.Drawing.Size(552, 154);
            ((System.ComponentModel.ISupportInitialize)(this.incidenciasGrid)).EndInit();
            this.incidenciasGroupBox.ResumeLayout(false);
            this.incidenciasGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        private void tipoIncidenciaComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.SuspendLayout();

            this.RemoveControleTipoIncidencia();

            switch (((TipoIncidenciaComboBox)sender).TipoIncidenciaSelecionada)
            {
                case TipoIncidencia.DiasDeservico: this.subControl = new IncidenciaTempoServicoUserControl(); break;
                case TipoIncidencia.FaixaSalarial: this.subControl = new IncidenciaFaixaSalarialUserControl(); break;
                default: { this.subControl = new IncidenciaMensagemUserControl(); }; break;
            }

            // The message control is never placed on screen. The removal is repeated so that no
            // earlier detail or condition control stays visible.
            if (this.subControl is IncidenciaMensagemUserControl)
                this.RemoveControleTipoIncidencia();
            else
            {
                this.subControl.TabIndex = 2;
                this.InsereControleTipoIncidencia();
            }

            this.ResumeLayout();
        }

        private void RemoveControleTipoIncidencia()
        {
            if (this.subControl != null) { this.incidenciasGroupBox.Controls.Remove(this.subControl); this.subControl.Dispose(); }
            if (this.condicaoControl != null) { this.incidenciasGroupBox.Controls.Remove(this.condicaoControl); this.condicaoControl.Dispose(); }
        }

        private void InsereControleTipoIncidencia()
        {
            // The detail control is placed in line with the grid and 18 px below the top of the
            // label.
            this.subControl.Location = new System.Drawing.Point(this.incidenciasGrid.Location.X, this.incideSobreLabel.Location.Y + 18);
            this.incidenciasGroupBox.Controls.Add(this.subControl);


            // A new condition control is created on every type change. It starts as Individual
            // until SetaValores loads a saved condition.
            condicaoControl = new CondicaoUserControl() { TabIndex = 3};
            // The condition control sits 18 px to the right of the detail control, on the same
            // row.
            this.condicaoControl.Location = new System.Drawing.Point(this.subControl.Location.X + this.subControl.Size.Width + 18, this.subControl.Location.Y);
            this.incidenciasGroupBox.Controls.Add(this.condicaoControl);
            this.condicaoControl.SetTipoCondicao(TipoCondicao.Individual);
        }

        public void LimpaControles()
        {
            this.tipoIncidenciaComboBox.TipoIncidenciaSelecionada = TipoIncidencia.Nenhum;
            // The handler is called directly so the detail and condition controls are reset even
            // when the setter did not raise the event, for example when Nenhum was already
            // selected.
            this.tipoIncidenciaComboBox_SelectedIndexChanged(this.tipoIncidenciaComboBox, new System.EventArgs());

            // The grid is emptied as well as the list, because the grid may be holding an array
            // copy rather than the list.
            this.incidenciasGrid.DataSource = new object[0];
            this.incidenciasGrid.Reload();
            this.Incidencias.Clear();
        }

        private void incidenciasItensEditor_Acao(object sender, ItensEditorEventArgs e)
        {
            Incidencia incSelecionada = e.ObjetoEmEdicao as Incidencia;

            switch (e.Acao)
            {
                case TipoAcaoItensEditor.EdicaoInterna:
                    {
                        // An ItemIndex of -1 means a new rule is being started, so the form is
                        // cleared instead of filled.
                        if (e.ItemIndex != -1)
                            this.SetaValores(this.Incidencias[e.ItemIndex]);
                        else
                            this.tipoIncidenciaComboBox.TipoIncidenciaSelecionada = TipoIncidencia.Nenhum;

                        // Focus moves only when a button started the edit, not when it came from
                        // the grid.
                        if (e.ControleOrigem is Button)
                            ((DataForm)this.FindForm()).SetFocusIn(this.tipoIncidenciaComboBox);
                    }
                    break;

                case TipoAcaoItensEditor.Depois_EdicaoInternaConfirmado:
                case TipoAcaoItensEditor.Depois_EdicaoInternaCancelado:
                    {
                        // Both confirm and cancel pass through here. The validator comes from the
                        // last PegaValores call, or from the getter's fallback when that call set
                        // none.
                        if (this.Validador.Valid)
                        {
                            if (incSelecionada != null)
                            {
                                // An ItemIndex of -1 appends the rule. Any other value replaces
                                // the rule at that position in the list.
                                if (e.ItemIndex == -1)
                                    this.Incidencias.Add(incSelecionada);
                                else
                                    this.Incidencias[e.ItemIndex] = incSelecionada;

                                // The grid is given an array copy rather than the live list, so
                                // later changes to Incidencias appear only after this reassignment
                                // and Reload.
                                this.incidenciasGrid.DataSource = this.Incidencias.ToArray();
                                this.incidenciasGrid.Reload();
                                // RowCount is the last row index, so this brings the rule just
                                // added or changed into view.
                                this.incidenciasGrid.GridControl.ScrollCellInView(this.incidenciasGrid.RowCount, 1);

                                // This returns the editor to insert mode, so the next confirm adds
                                // a new rule instead of overwriting this one.
                                this.incidenciasItensEditor.OnInclusao();
                            }
                        }
                        else
                        {
                            ((BaseForm)this.ParentForm).MessageBox(this.Validador.Message, "Radar Empresarial");
                            this.Validador.SetFocus();
                        }
                    }
                    break;

                case TipoAcaoItensEditor.Antes_EdicaoInternaConfirmada:
                    {
                        try
                        {
                            // A null result means no detail control is active, so the edited
                            // object is left as it was.
                            Incidencia incidenciaEdicao = this.PegaValores();

                            if (incidenciaEdicao != null)
                                e.ObjetoEmEdicao = incidenciaEdicao;
                        }
                        catch (WKException ex)
                        {
                            ((BaseForm)this.ParentForm).MessageBox(ex.Message, "Radar Empresarial");
                            // Clearing the object makes the following Depois_ handler skip the add
                            // or replace, so a failed read never reaches the list.
                            e.ObjetoEmEdicao = null;
                        }
                    }
                    break;

                case TipoAcaoItensEditor.Depois_ExcluirItem:
                    {
                        // Removal is by the object, so the rule removed is the first one that
                        // Equals the deleted object.
                        this.Incidencias.Remove(incSelecionada);

                        this.incidenciasGrid.DataSource = this.Incidencias.ToArray();
                        this.incidenciasGrid.Reload();

                        this.incidenciasItensEditor.OnInclusao();
                    }
                    break;
            }
        }

        private void incidenciasGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            Incidencia incidencia = (Incidencia)e.DataSource;

            if (incidencia != null)
            {
                if (e.Column == this.tipoIncidenciaGridColumn)
                    e.Style.Text = incidencia.TipoIncidencia.GetDescricao();
                else if (e.Column == this.valorIncidenciaGridColumn)
                    e.Style.Text = incidencia.DescricaoIncidencia;
                else if (e.Column == this.condicaoIncidenciaGridColumn)
                {
                    // Row index 1 is the first rule. The condition joins a rule to the one before
                    // it, so the first row leaves this column blank.
                    if (e.RowIndex > 1)
                        e.Style.Text = incidencia.TipoCondicao.GetDescricao();
                }
            }
        }

        private void SetaValores(Incidencia incidencia)
        {
            if (incidencia is IncidenciaTempoServico)
            {
                // Setting the combo raises SelectedIndexChanged, which puts a detail control of
                // the matching type into subControl. The casts below rely on that happening first.
                // If this type was already selected, the existing control already has the matching
                // type.
                this.tipoIncidenciaComboBox.TipoIncidenciaSelecionada = TipoIncidencia.DiasDeservico;
                ((IncidenciaTempoServicoUserControl)this.subControl).InicioTempoServico = ((IncidenciaTempoServico)incidencia).Inicial;
                ((IncidenciaTempoServicoUserControl)this.subControl).FimTempoServico = ((IncidenciaTempoServico)incidencia).Final;
                ((IncidenciaTempoServicoUserControl)this.subControl).TipoPeriodo = ((IncidenciaTempoServico)incidencia).TipoPeriodo;
            }
            else if (incidencia is IncidenciaFaixaSalarial)
            {
                this.tipoIncidenciaComboBox.TipoIncidenciaSelecionada = TipoIncidencia.FaixaSalarial;
                ((IncidenciaFaixaSalarialUserControl)this.subControl).InicioFaixaSalarial = ((IncidenciaFaixaSalarial)incidencia).Inicial;
                ((IncidenciaFaixaSalarialUserControl)this.subControl).FimFaixaSalarial = ((IncidenciaFaixaSalarial)incidencia).Final;
            }

            // condicaoControl exists here only because the matching detail control was inserted,
            // which also creates a fresh condition control.
            this.condicaoControl.SetTipoCondicao(incidencia.TipoCondicao);
        }

        private Incidencia PegaValores()
        {
            Incidencia incidencia = null;
            // This is cleared so that a stale validator from an earlier edit is never reused. If
            // no detail control matches, it stays null, and the Validador getter then builds one
            // that fails when no type is selected.
            this.validador = null;

            if (this.subControl is IncidenciaTempoServicoUserControl)
            {
                // This tells the editor which concrete rule type it is now editing, so it matches
                // the object returned below.
                this.incidenciasItensEditor.TipoDadoEdicao = typeof(IncidenciaTempoServico);
                incidencia = new IncidenciaTempoServico();
                ((IncidenciaTempoServico)incidencia).Inicial = ((IncidenciaTempoServicoUserControl)this.subControl).InicioTempoServico;
                ((IncidenciaTempoServico)incidencia).Final = ((IncidenciaTempoServicoUserControl)this.subControl).FimTempoServico;
                ((IncidenciaTempoServico)incidencia).TipoPeriodo = ((IncidenciaTempoServicoUserControl)this.subControl).TipoPeriodo;
                this.validador = ((IncidenciaTempoServicoUserControl)this.subControl).Validador;
            }
            else if (this.subControl is IncidenciaFaixaSalarialUserControl)
            {
                this.incidenciasItensEditor.TipoDadoEdicao = typeof(IncidenciaFaixaSalarial);
                incidencia = new IncidenciaFaixaSalarial();
                ((IncidenciaFaixaSalarial)incidencia).Inicial = ((IncidenciaFaixaSalarialUserControl)this.subControl).InicioFaixaSalarial;
                ((IncidenciaFaixaSalarial)incidencia).Final = ((IncidenciaFaixaSalarialUserControl)this.subControl).FimFaixaSalarial;
                this.validador = ((IncidenciaFaixaSalarialUserControl)this.subControl).Validador;
            }

            if (incidencia != null && condicaoControl != null)
                incidencia.TipoCondicao = condicaoControl.GetTipoCondicao();

            return incidencia;
        }

        public override void HabilitarItensEditors(bool habilitar)
        {
            // Read-only mode turns off the add, change and remove actions through the editor.
            this.incidenciasItensEditor.ReadOnly = !habilitar;
        }
    }

#if false // a second copy of WK.Windows.Forms.IncidenciaValidator (framework), which the incidence editors share with DalleLia
    /// <summary>
    /// Holds the result of checking one rule. It starts out valid with an empty message, and it can
    /// name a control to focus when the check fails.
    /// </summary>
    public sealed class IncidenciaValidator
    {
        private bool valid = true;
        private string message = "";
        private Control controlFocus = null;

        public bool Valid
        {
            get { return this.valid; }
            set { this.valid = value; }
        }

        public string Message
        {
            get { return this.message; }
            set { this.message = value; }
        }

        public void SetControlToFocus(Control control)
        {
            this.controlFocus = control;
        }

        public void SetFocus()
        {
            // A failed check that set no control leaves focus where it is.
            if (this.controlFocus != null)
                this.controlFocus.Focus();
        }
    }
#endif
}
