/*
 * Provides a WinForms editor for a user's HR permissions. It shows two stacked checked lists in
 * the same spot: one for modules and one for the tabs of the staff module, and Avançar/Retornar
 * switch between them. In the module list a tick means full access and the indeterminate mark
 * means partial access. The usual order of calls is AtualizaUserControl (fills the modules and
 * disables the control), then SetPermissaoUsuario, then TrocouUsuario (ticks the items and enables
 * the control), and later RecuperaPermissaoUsuario. All these steps read and write the single
 * PermissaoRH held in permissaoUsuario.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using WK;

namespace JalreBex
{
    public class PermissoesUserControl : UserControl
    {
        /// <summary>
        /// Shared state that every method reads or changes; it holds the object given to
        /// SetPermissaoUsuario, otherwise a new one created on first use.
        /// </summary>
        private PermissaoRH permissaoUsuario;
        private IContainer components;
        private Button avancarButton;
        private PermissoesCheckedListBox abasCheckedListBox;
        private PermissoesCheckedListBox permissoesCheckedListBox;
        private Button regredirButton;
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private PermissaoRH PermissaoUsuario
        {
            // Lazily creates an empty PermissaoRH, so callers never see null even before
            // SetPermissaoUsuario runs.
            get { return this.permissaoUsuario ?? (this.permissaoUsuario = new PermissaoRH()); }
        }
        #region Métodos Públicos
        /// <summary>
        /// Removing the description from the module list's filter only shows that module at the
        /// next AdicionaItens; the two flags decide which staff tabs the next Avançar hides.
        /// </summary>
        public void HabilitarPermissao(TipoPermissaoRH tipoPermissao, bool possuiFolha, bool possuiPonto)
        {
            string desc = EnumHelper.GetDescricao(tipoPermissao);
            if (this.permissoesCheckedListBox.Filtro.Contains(desc))
            {
                this.permissoesCheckedListBox.Filtro.Remove(desc);
            }
            this.abasCheckedListBox.PossuiFolha = possuiFolha;
            this.abasCheckedListBox.PossuiPonto = possuiPonto;
        }
        /// <summary>
        /// Recupera as permissões informadas no controle.
        /// </summary>
        public PermissaoRH RecuperaPermissaoUsuario()
        {
            // Calls SetPermissao/RemovePermissao on the held instance and returns that same
            // instance. An indeterminate module other than staff keeps whatever entry it already
            // had, from loading or from Retornar.
            foreach (string itemDesc in this.permissoesCheckedListBox.Items)
            {
                // IndexOf finds the first item with that text, so the check state read below
                // belongs to this description.
                int index = this.permissoesCheckedListBox.Items.IndexOf(itemDesc);
                TipoPermissaoRH itemEnum = (TipoPermissaoRH)(object)EnumHelper.GetValor(typeof(TipoPermissaoRH), itemDesc);
                switch (this.permissoesCheckedListBox.GetItemCheckState(index))
                {
                    case CheckState.Unchecked:
                        this.PermissaoUsuario.RemovePermissao(itemEnum);
                        break;
                    case CheckState.Checked:
                        this.PermissaoUsuario.SetPermissao(new PermissaoBase { TipoPermissao = itemEnum, Supervisor = true });
                        break;
                    case CheckState.Indeterminate:

                        // The staff tabs are re-read only while the tab list is still on screen;
                        // after Retornar they were already stored by regredirButton_Click.
                        if (this.abasCheckedListBox.Visible && itemEnum == TipoPermissaoRH.Funcionarios && this.abasCheckedListBox.TipoEnum == typeof(TipoPermissaoFuncionario))
                        {
                            // Example: with 18 tabs listed and all 18 ticked, staff becomes full
                            // access rather than a list of 18 tabs.
                            if (GetAbasPermissoesChecadas<TipoPermissaoFuncionario>().Count == this.abasCheckedListBox.Items.Count)
                            {
                                this.PermissaoUsuario.SetPermissao(new PermissaoFuncionario { Supervisor = true });
                            }
                            else
                            {
                                List<TipoPermissaoFuncionario> lstItensChecados = this.GetAbasPermissoesChecadas<TipoPermissaoFuncionario>();
                                if (lstItensChecados.Any())
                                {
                                    this.PermissaoUsuario.SetPermissao(new PermissaoFuncionario { Permissoes = lstItensChecados });
                                }
                                else
                                {
                                    // A partial staff module with no tab ticked is dropped
                                    // entirely.
                                    this.PermissaoUsuario.RemovePermissao(TipoPermissaoRH.Funcionarios);
                                }
                            }

                        }
                        break;
                }
            }
            return this.PermissaoUsuario;
        }
        /// <summary>
        /// Configura as permissões do usuario.
        /// </summary>
        /// <param name="permissao">Permissão do usuario.</param>
        public void SetPermissaoUsuario(PermissaoRH permissao)
        {
            // Only stores the reference; the lists are not updated until TrocouUsuario runs.
            this.permissaoUsuario = permissao;
        }
        /// <summary>
        /// Recupera os itens checados da lista de abas de permissões.
        /// </summary>
        public List<TPermissao> GetAbasPermissoesChecadas<TPermissao>()
        {
            List<TPermissao> lstEnum = new List<TPermissao>();
            // Checks the module list, not the tab list, so it returns an empty list when no module
            // is ticked or indeterminate.
            if (this.permissoesCheckedListBox.CheckedItems.Count > 0)
            {
                foreach (object item in this.abasCheckedListBox.CheckedItems)
                {
                    // TPermissao must be the enum set in abasCheckedListBox.TipoEnum, because each
                    // description is turned back into that enum.
                    lstEnum.Add((TPermissao)(object)EnumHelper.GetValor(this.abasCheckedListBox.TipoEnum, item.ToString()));
                }
            }
            return lstEnum;
        }
        #endregion
        #region Constructors
        public PermissoesUserControl()
        {
            InitializeComponent();
        }
        #endregion
        #region Métodos Públicos
        /// <summary>
        /// Realiza as alterações quando é selecionado um usuário.
        /// </summary>
        public void TrocouUsuario()
        {
            // Returns to the module view first, so the marks below land on the visible list.
            if (this.abasCheckedListBox.Visible)
            {
                this.TrocaListView();
            }
            // Clears the old marks before setting the new user's, so nothing carries over from the
            // previous user.
            this.AtualizaListBoxes();
            if (PermissaoUsuario.GetPermissoes() != null)
                foreach (PermissaoBase item in PermissaoUsuario.GetPermissoes())
                {
                    // A non-supervisor entry is shown as partial only when PodeAbrirTela(true)
                    // holds; otherwise its module stays unticked.
                    if (!item.Supervisor)
                    {
                        if (item.PodeAbrirTela(true))
                        {
                            string descricaoPermissao = EnumHelper.GetDescricao(item.TipoPermissao);
                            this.permissoesCheckedListBox.CheckItem(descricaoPermissao, CheckState.Indeterminate);
                        }
                    }
                    else
                    {
                        string descricaoPermissao = EnumHelper.GetDescricao(item.TipoPermissao);
                        this.permissoesCheckedListBox.CheckItem(descricaoPermissao);
                    }
                }
            this.permissoesCheckedListBox.SelectedIndex = -1;
            // Re-enables the control that AtualizaUserControl disabled.
            this.Enabled = true;
        }
        /// <summary>
        /// Atualiza todos os listbox presentes no control, desmarcando os itens marcados anteriormente.
        /// </summary>
        public void AtualizaListBoxes()
        {
            // Covers both lists, because each is a PermissoesCheckedListBox in Controls.
            foreach (PermissoesCheckedListBox item in this.Controls.OfType<PermissoesCheckedListBox>())
            {
                item.LimpaCheckItens();
            }
        }
        /// <summary>
        /// Atualiza o customControl para sua configuração inicial ao selecionar um grupo/usuario.
        /// </summary>
        /// <param name="usuarioGrupo">Marca se a alteração está sendo realizado no tipo grupo.</param>
        public void AtualizaUserControl(bool usuarioGrupo = false)
        {
            // Resets to the module view with both buttons off. For a group, AdicionaItens leaves
            // the module list empty.
            this.abasCheckedListBox.Visible = false;
            this.permissoesCheckedListBox.Visible = true;
            this.avancarButton.Enabled = false;
            this.regredirButton.Enabled = false;
            this.permissoesCheckedListBox.AdicionaItens(usuarioGrupo);
            this.permissoesCheckedListBox.SelectedIndex = -1;
            this.abasCheckedListBox.SelectedIndex = -1;
            // Stays disabled until TrocouUsuario loads a user.
            this.Enabled = false;
        }
        /// <summary>
        /// Troca os ListView abas.
        /// </summary>
        public void TrocaListView()
        {
            // Swaps which of the two overlapping lists is visible. Both buttons are enabled only
            // when the swap shows the tab list.
            bool visibleValue = this.permissoesCheckedListBox.Visible;
            this.abasCheckedListBox.Visible = visibleValue;
            this.permissoesCheckedListBox.Visible = !visibleValue;
            this.avancarButton.Enabled = visibleValue;
            this.regredirButton.Enabled = visibleValue;
            this.permissoesCheckedListBox.SelectedIndex = -1;
            this.abasCheckedListBox.SelectedIndex = -1;
        }
        #endregion
        #region Eventos
        private void regredirButton_Click(object sender, EventArgs e)
        {
            // Writes the tab choices back before leaving the tab view. If every tab is ticked,
            // staff becomes full access; otherwise it gets the ticked list, which may be empty.
            if (this.abasCheckedListBox.TipoEnum == typeof(TipoPermissaoFuncionario))
            {
                if (GetAbasPermissoesChecadas<TipoPermissaoFuncionario>().Count == this.abasCheckedListBox.Items.Count)
                {
                    this.PermissaoUsuario.SetPermissao(new PermissaoFuncionario { Supervisor = true });
                }
                else
                {
                    this.PermissaoUsuario.SetPermissao(new PermissaoFuncionario { Permissoes = GetAbasPermissoesChecadas<TipoPermissaoFuncionario>() });
                }
            }
            this.TrocaListView();
        }
        private void avancarButton_Click(object sender, EventArgs e)
        {
            // Suspends repainting while the tab list is rebuilt and re-ticked, then resumes it at
            // EndUpdate.
            this.abasCheckedListBox.BeginUpdate();
            // Rebuilds the tabs using the current PossuiFolha/PossuiPonto filter.
            this.abasCheckedListBox.AdicionaItens();
            PermissaoBase permissoesFuncionario = this.PermissaoUsuario.GetPermissao(TipoPermissaoRH.Funcionarios);
            // A full-access entry read from the data is not a PermissaoFuncionario, so in that case
            // no tab starts ticked; the one Retornar keeps when every tab was ticked starts with
            // every listed tab ticked.
            if (permissoesFuncionario is PermissaoFuncionario && permissoesFuncionario.Supervisor)
            {
                for (int i = 0; i < this.abasCheckedListBox.Items.Count; i++)
                    this.abasCheckedListBox.SetItemCheckState(i, CheckState.Checked);
            }
            else if (permissoesFuncionario is PermissaoFuncionario)
                this.abasCheckedListBox.CheckItens(((PermissaoFuncionario)permissoesFuncionario).Permissoes);
            this.abasCheckedListBox.EndUpdate();
            this.TrocaListView();
        }
        /// <summary>
        /// Selecting staff points the tab list at TipoPermissaoFuncionario before any Avançar.
        /// </summary>
        private void permissoesCheckedListBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.permissoesCheckedListBox.SelectedItem != null)
            {
                if (this.permissoesCheckedListBox.SelectedItem.ToString() == EnumHelper.GetDescricao(TipoPermissaoRH.Funcionarios))
                {
                    this.abasCheckedListBox.TipoEnum = typeof(TipoPermissaoFuncionario);
                }
                // Advancing is offered only for a partial staff module.
                this.avancarButton.Enabled = this.permissoesCheckedListBox.SelectedItem.ToString() == EnumHelper.GetDescricao(TipoPermissaoRH.Funcionarios)
                    && this.permissoesCheckedListBox.GetItemCheckState(this.permissoesCheckedListBox.SelectedItem.ToString()) == CheckState.Indeterminate;
            }
            else
                this.avancarButton.Enabled = false;
        }
        /// <summary>
        /// Turns a click on a ticked module into the partial mark, so the states cycle from
        /// Unchecked to Checked to Indeterminate and back to Unchecked. e.NewValue is used because
        /// the list still holds the old state while this event runs.
        /// </summary>
        private void permissoesCheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.CurrentValue == CheckState.Checked)
            {
                e.NewValue = CheckState.Indeterminate;
            }
            this.avancarButton.Enabled = (this.permissoesCheckedListBox.SelectedItem != null
                && this.permissoesCheckedListBox.SelectedItem.ToString() == EnumHelper.GetDescricao(TipoPermissaoRH.Funcionarios)
                && e.NewValue == CheckState.Indeterminate);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The two lists share location and size, so only one can be visible at a time. The module
        /// list has CheckOnClick off, so a single click selects an item without changing its mark;
        /// the tab list toggles its marks on click.
        /// </summary>
        private void InitializeComponent()
        {
            this.avancarButton = new Button();
            this.abasCheckedListBox = new PermissoesCheckedListBox();
            this.permissoesCheckedListBox = new PermissoesCheckedListBox();
            this.regredirButton = new Button();
            this.SuspendLayout();
            // 
            // avancarButton
            // 
            this.avancarButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.avancarButton.Enabled = false;
            this.avancarButton.Location = new System.Drawing.Point(377, 84);
            this.avancarButton.Name = "avancarButton";
            this.avancarButton.Size = new System.Drawing.Size(75, 23);
            this.avancarButton.TabIndex = 1;
            this.avancarButton.Text = "Avançar >>";
            this.avancarButton.UseVisualStyleBackColor = true;
            this.avancarButton.Click += new EventHandler(this.avancarButton_Click);
            // 
            // abasCheckedListBox
            // 
            this.abasCheckedListBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.abasCheckedListBox.CheckOnClick = true;
            this.abasCheckedListBox.Location = new System.Drawing.Point(3, 3);
            this.abasCheckedListBox.Name = "abasCheckedListBox";
            this.abasCheckedListBox.ScrollAlwaysVisible = true;
            this.abasCheckedListBox.Size = new System.Drawing.Size(368, 214);
            this.abasCheckedListBox.TabIndex = 2;
            this.abasCheckedListBox.TipoEnum = typeof(TipoPermissaoFuncionario);
            this.abasCheckedListBox.Visible = false;
            // 
            // permissoesCheckedListBox
            // 
            this.permissoesCheckedListBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.permissoesCheckedListBox.Location = new System.Drawing.Point(3, 3);
            this.permissoesCheckedListBox.CheckOnClick = false;
            this.permissoesCheckedListBox.Name = "permissoesCheckedListBox";
            this.permissoesCheckedListBox.Size = new System.Drawing.Size(368, 214);
            this.permissoesCheckedListBox.TabIndex = 0;
            this.permissoesCheckedListBox.TipoEnum = typeof(TipoPermissaoRH);
            this.permissoesCheckedListBox.ItemCheck += new ItemCheckEventHandler(this.permissoesCheckedListBox_ItemCheck);
            this.permissoesCheckedListBox.SelectedValueChanged += new EventHandler(this.permissoesCheckedListBox_SelectedValueChanged);
            // 
            // regredirButton
            // 
            this.regredirButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.regredirButton.Enabled = false;
            this.regredirButton.Location = new System.Drawing.Point(377, 113);
            this.regredirButton.Name = "regredirButton";
            this.regredirButton.Size = new System.Drawing.Size(75, 23);
            this.regredirButton.TabIndex = 2;
            this.regredirButton.Text = "Retornar <<";
            this.regredirButton.UseVisualStyleBackColor = true;
            this.regredirButton.Click += new EventHandler(this.regredirButton_Click);
            // 
            // PermissoesUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.regredirButton);
            this.Controls.Add(this.avancarButton);
            this.Controls.Add(this.permissoesCheckedListBox);
            this.Controls.Add(this.abasCheckedListBox);
            this.Name = "PermissoesUserControl";
            this.Size = new System.Drawing.Size(469, 220);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Lists the descriptions of the enum in TipoEnum, hides those listed in Filtro, and
        /// converts descriptions back to enum values.
        /// </summary>
        public class PermissoesCheckedListBox : System.Windows.Forms.CheckedListBox
        {
            /// <summary>
            /// Decides which enum's descriptions AdicionaItens lists and which enum CheckItens
            /// compares against.
            /// </summary>
            public Type TipoEnum { get; set; }
            #region Atributos
            public List<string> filtro;
            #endregion
            #region Propriedades
            /// <summary>
            /// Descriptions in this list are left out by AdicionaItens; the list is created empty
            /// on first use.
            /// </summary>
            public List<string> Filtro
            {
                get { return this.filtro ?? (this.filtro = new List<string>()); }
            }
            /// <summary>
            /// Used only when TipoEnum is TipoPermissaoFuncionario, to decide which staff tabs are
            /// hidden.
            /// </summary>
            public bool PossuiFolha { get; set; }
            public bool PossuiPonto { get; set; }
            #endregion
            #region Métodos Públicos
            /// <summary>
            /// Retira todos os itens que estão marcados.
            /// </summary>
            public void LimpaCheckItens()
            {
                // CheckedIndices also includes indeterminate items. Each one first goes to
                // Indeterminate because the module list's ItemCheck handler would turn a direct
                // Checked-to-Unchecked change into Indeterminate.
                foreach (int item in this.CheckedIndices.Cast<int>().ToList())
                {
                    this.SetItemCheckState(item, CheckState.Indeterminate);
                    this.SetItemCheckState(item, CheckState.Unchecked);
                }
            }
            /// <summary>
            /// Adiciona os itens descritivos dos enumeradores listados.
            /// </summary>
            public void AdicionaItens(bool usuarioGrupo = false)
            {
                // Starts from an empty list. For a group, it stays empty.
                this.RemoveItens();
                if (usuarioGrupo)
                {
                    return;
                }
                // Only the staff tab list rebuilds its filter here. Other lists keep whatever
                // filter entries HabilitarPermissao has not removed.
                if (TipoEnum == typeof(TipoPermissaoFuncionario))
                {
                    this.Filtro.Clear();
                    // Without the payroll module, 16 tabs are hidden.
                    if (!this.PossuiFolha)
                    {
                        this.Filtro.Add(EnumHelper.GetDescricao(TipoPermissaoFuncionario.Colaboradores));
                        this.Filtro.Add(EnumHelper.GetDescricao(TipoPermissaoFuncionario.Afastamento));
                        this.Filtro.Add(EnumHelper.GetDescricao(TipoPermissaoFuncionario.Agenda));
                        this.Filtro.Add(EnumHelper.GetDescricao(TipoPermissaoFuncionario.FichaEvolucao));
                        this.Filtro.Add(EnumHelper.GetDescricao(TipoPermissaoFuncionario.Desligamentos));
                        this.Filtro.Add(EnumHelper.GetDescricao(TipoPermissaoFuncionario.Seuscolaboradores));
                        this.Filtro.Add(EnumHelper.GetDescricao(TipoPermissaoFuncionario.Seussusbordinados));
                        this.Filtro.Add(EnumHelper.GetDescricao(TipoPermissaoFuncionario.ControleLancamentos));
                        this.Filtro.Add(EnumHelper.GetDescricao(TipoPermissaoFuncionario.GeracaoPontoTrabalho));
                        this.Filtro.Add(EnumHelper.GetDescricao(TipoPermissaoFuncionario.CalculosMensaisVR));
                        this.Filtro.Add(EnumHelper.GetDescricao(TipoPermissaoFuncionario.SolicitaoDocumentos));
                        this.Filtro.Add(EnumHelper.GetDescricao(TipoPermissaoFuncionario.Processos));
                        this.Filtro.Add(EnumHelper.GetDescricao(TipoPermissaoFuncionario.Exames));
                        this.Filtro.Add(EnumHelper.GetDescricao(TipoPermissaoFuncionario.EventosesociaaisDiferenadetabela));
                        this.Filtro.Add(EnumHelper.GetDescricao(TipoPermissaoFuncionario.Ocorrencias));
                        this.Filtro.Add(EnumHelper.GetDescricao(TipoPermissaoFuncionario.Acidentedetrabalho));
                    }
                    // Without the time-clock module, 2 more tabs are hidden. Example: PossuiFolha
                    // true and PossuiPonto false hides only these 2.
                    if (!this.PossuiPonto)
                    {
                        this.Filtro.Add(EnumHelper.GetDescricao(TipoPermissaoFuncionario.Relgiosdaempresa));
                        this.Filtro.Add(EnumHelper.GetDescricao(TipoPermissaoFuncionario.TiposdeOcorrncia));
                    }
                }
                // Items keep the order returned by GetDescricoes.
                foreach (string item in EnumHelper.GetDescricoes(this.TipoEnum).Where(item => !this.Filtro.Contains(item)))
                {
                    this.Items.Add(item);
                }
            }
            /// <summary>
            /// Retira os itens que estão preenchidos no listView.
            /// </summary>
            public void RemoveItens()
            {
                // Copies the items first, because removing entries while enumerating Items would
                // break the enumeration.
                foreach (string item in this.Items.Cast<string>().ToList())
                {
                    this.Items.Remove(item);
                }
            }
            public CheckState GetItemCheckState(string descricaoItem)
            {
                // The description must be listed; a missing one gives index -1, which the base
                // GetItemCheckState overload rejects.
                int index = this.Items.IndexOf(descricaoItem);
                return this.GetItemCheckState(index);
            }
            /// <summary>
            /// Adiciona os check nos itens de enums.
            /// </summary>
            public void CheckItens<T>(List<T> enumPropriedade)
            {
                // A null or empty list ticks nothing and leaves existing marks unchanged.
                if (enumPropriedade != null && enumPropriedade.Count > 0)
                {
                    foreach (string item in EnumHelper.GetDescricoes(this.TipoEnum))
                    {
                        // Compares enum values, so each description is converted to TipoEnum and
                        // cast through object to T.
                        if (enumPropriedade.Contains((T)(object)EnumHelper.GetValor(this.TipoEnum, item)))
                        {
                            this.CheckItem(item);
                        }
                    }
                }
            }
            /// <summary>
            /// Marca o item CheckState.Checked da lista.
            /// </summary>
            /// <param name="descricao">Descrição do item.</param>
            public void CheckItem(string descricao)
            {
                // Sets a full tick.
                this.CheckItem(descricao, CheckState.Checked);
            }
            /// <summary>
            /// Marca o item (CheckState.Unchecked, CheckState.Indeterminate, CheckState.Checked) da lista.
            /// </summary>
            /// <param name="descricao">Descrição do item.</param>
            /// <param name="status">Status do marcador.</param>
            public void CheckItem(string descricao, CheckState status)
            {
                // FindStringExact ignores case. A description that is not listed, for example a
                // filtered tab, is skipped silently.
                int index = this.FindStringExact(descricao);
                if (index != -1)
                {
                    this.SetItemCheckState(index, status);
                }
            }
            #endregion
        }
    }
}
