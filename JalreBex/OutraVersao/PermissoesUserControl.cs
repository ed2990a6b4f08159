/*
 * Edits a user's HR permissions through two checked lists placed at the same spot, only one of
 * them visible at a time: the main list of TipoPermissaoRH descriptions and a tab list for the
 * OpFolha or OpPonto entry. In the main list, Checked means a supervisor permission and
 * Indeterminate means a partial one, whose tab-level values are edited in the second list. The
 * advance button opens that list and the return button saves it. AtualizaUserControl rebuilds the
 * items and disables the control, SetPermissaoUsuario supplies the permission object,
 * TrocouUsuario shows it and re-enables the control, and RecuperaPermissaoUsuario writes the check
 * states back into that same object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar.Objetos;


namespace JalreBex
{
	public class PermissoesUserControl : UserControl
	{
        #region Propriedades
        /// <summary>
        /// Backing field for PermissaoUsuario. It is set from outside only through
        /// SetPermissaoUsuario.
        /// </summary>
        private PermissaoRH permissaoUsuario;

		[DefaultValue(null)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		private PermissaoRH PermissaoUsuario {
			// Created lazily, so reading it before SetPermissaoUsuario gives an empty PermissaoRH
			// rather than null. Assigning null through SetPermissaoUsuario brings back this fresh
			// instance on the next read.
			get { return permissaoUsuario ?? (permissaoUsuario = new PermissaoRH()); }
		}

		#endregion

		#region Métodos públicos

		/// <summary>
		/// Works only on the filter. The item's visibility changes on the next AdicionaItens call,
		/// not right away. The Contains checks keep the filter free of duplicates.
		/// </summary>
		public void HabilitarPermissao( TipoPermissaoRH tipoPermissao, bool habilitar ) {
			String permissao = EnumHelper.GetDescricao( tipoPermissao );
			if ( habilitar ) {
				if ( permissoesCheckedListBox.Filtro.Contains( permissao ) )
					permissoesCheckedListBox.Filtro.Remove( permissao );
			}
			else {
				if ( !permissoesCheckedListBox.Filtro.Contains( permissao ) )
					permissoesCheckedListBox.Filtro.Add( permissao );
			}
		}

        /// <summary>
        /// Returns the cached PermissaoUsuario after changing it in place, so callers share one
        /// object with this control.
        /// </summary>
        public PermissaoRH RecuperaPermissaoUsuario()
        {
            foreach (String item in permissoesCheckedListBox.Items)
            {
                int idxItem = permissoesCheckedListBox.Items.IndexOf(item);
                // Turns the visible description back into its enum value, so each list item must
                // be a description of a TipoPermissaoRH.
                TipoPermissaoRH tipoPermissao = (TipoPermissaoRH)EnumHelper.GetValor(typeof(TipoPermissaoRH), item);
                CheckState state = permissoesCheckedListBox.GetItemCheckState(idxItem);

                switch (state)
                {
                    case CheckState.Unchecked:
                        PermissaoUsuario.RemovePermissao(tipoPermissao);
                        break;

                    case CheckState.Checked:
                        PermissaoUsuario.SetPermissao(new PermissaoBase() { TipoPermissao = tipoPermissao, Supervisor = true });
                        break;

                    // A partial permission is rebuilt only when the tab list is open for the
                    // matching type. Otherwise the value already stored, for example by the return
                    // button, is left as it is.
                    case CheckState.Indeterminate:
                        if (abasCheckedListBox.Visible)
                        {
                            if (tipoPermissao == TipoPermissaoRH.OpFolha && abasCheckedListBox.TipoEnum == typeof(TipoPermissaoFuncionarioFolha))
                            {
                                var permissoesFolha = GetAbasPermissoesChecadas<TipoPermissaoFuncionarioFolha>();
                                // An empty tab selection removes the entry instead of storing an
                                // empty partial permission.
                                if (permissoesFolha.Any())
                                    PermissaoUsuario.SetPermissao(new PermissaoFuncionarioFolha() { Permissoes = permissoesFolha });
                                else
                                    PermissaoUsuario.RemovePermissao(TipoPermissaoRH.OpFolha);
                            }
                            else if (tipoPermissao == TipoPermissaoRH.OpPonto && abasCheckedListBox.TipoEnum == typeof(TipoPermissaoFuncionarioPonto))
                            {
                                var permissoesPonto = GetAbasPermissoesChecadas<TipoPermissaoFuncionarioPonto>();
                                if (permissoesPonto.Any())
                                    PermissaoUsuario.SetPermissao(new PermissaoFuncionarioPonto() { Permissoes = permissoesPonto });
                                else
                                    PermissaoUsuario.RemovePermissao(TipoPermissaoRH.OpPonto);
                            }
                        }

                        break;
                }
            }

            // Permissions whose descriptions are hidden by the filter are not in Items, so this
            // loop leaves them unchanged.
            return PermissaoUsuario;
        }

		public void SetPermissaoUsuario( PermissaoRH permissao ) {
			permissaoUsuario = permissao;
		}

		/// <summary>
		/// The enum values come from abasCheckedListBox.TipoEnum, so TPermissao must match that
		/// type or the cast fails.
		/// </summary>
		public List<TPermissao> GetAbasPermissoesChecadas<TPermissao>() {
            var permissoesFolha = new List<TPermissao>();
			// CheckedItems also counts Indeterminate items, so the tabs are read whenever any main
			// item is Checked or Indeterminate. Otherwise the result is empty.
			if ( permissoesCheckedListBox.CheckedItems.Count > 0 ) {
				foreach ( var itemCheck in abasCheckedListBox.CheckedItems ) {
					permissoesFolha.Add( (TPermissao)EnumHelper.GetValor( abasCheckedListBox.TipoEnum, itemCheck.ToString() ) );
				}
			}

		    return permissoesFolha;
		}

        #endregion

        #region Construtores
		public PermissoesUserControl() {
			InitializeComponent();
		}

		#endregion

		#region Métodos

		/// <summary>
		/// When the tab list is showing, it is swapped back first so the main list is visible. Then
		/// all checks are cleared and set again from PermissaoUsuario.
		/// </summary>
		public void TrocouUsuario() {
			if ( abasCheckedListBox.Visible ) {
				TrocaListView();
			}

			AtualizaListBoxes();

            if (PermissaoUsuario.GetPermissoes() != null)
            {
                foreach (PermissaoBase permissao in PermissaoUsuario.GetPermissoes())
                {
                    // A non-supervisor permission is shown as Indeterminate only if
                    // PodeAbrirTela(true) holds. Otherwise it stays unchecked.
                    if (!permissao.Supervisor)
                    {
                        if (permissao.PodeAbrirTela(true))
                        {
                            String descricao = EnumHelper.GetDescricao(permissao.TipoPermissao);
                            permissoesCheckedListBox.CheckItem(descricao, CheckState.Indeterminate);
                        }
                    }
                    else
                    {
                        String descricao = EnumHelper.GetDescricao(permissao.TipoPermissao);
                        permissoesCheckedListBox.CheckItem(descricao);
                    }
                }
            }

			// Clearing the selection also fires SelectedValueChanged, which disables the advance
			// button.
			permissoesCheckedListBox.SelectedIndex = -1;
			Enabled = true;
		}

		/// <summary>
		/// Clears the checks in both lists, because both are child controls of this type.
		/// </summary>
		public void AtualizaListBoxes() {
			foreach ( PermissoesCheckedListBox listBox in Controls.OfType<PermissoesCheckedListBox>() ) {
				listBox.LimpaCheckItens();
			}
		}

		// Limpa e recria os itens do ListView com base na seleção de propriedades do usuário
		public void AtualizaUserControl() {
			abasCheckedListBox.Visible = false;
			permissoesCheckedListBox.Visible = true;
            avancarButton.Enabled = false;
            regredirButton.Enabled = false;
			permissoesCheckedListBox.AdicionaItens();
			permissoesCheckedListBox.SelectedIndex = -1;
			abasCheckedListBox.SelectedIndex = -1;
			// The control stays disabled until TrocouUsuario loads a user's state.
			Enabled = false;
		}

		// Troca da listView das permissões das entidades para a listView das propriedades 
		public void TrocaListView() {
			// The state before the swap decides the buttons: both are enabled only while the tab
			// list is the one showing.
			bool novoVisible = permissoesCheckedListBox.Visible;
			abasCheckedListBox.Visible = novoVisible;
			permissoesCheckedListBox.Visible = !novoVisible;
			avancarButton.Enabled = novoVisible;
            regredirButton.Enabled = novoVisible;
			permissoesCheckedListBox.SelectedIndex = -1;
			abasCheckedListBox.SelectedIndex = -1;
		}

		#endregion

		#region Eventos

        /// <summary>
        /// Saves the tab selection for the current TipoEnum before going back. Unlike
        /// RecuperaPermissaoUsuario, it stores the permission even when no tab is checked.
        /// </summary>
        private void regredirButton_Click(object sender, EventArgs e)
        {
            if (abasCheckedListBox.TipoEnum == typeof(TipoPermissaoFuncionarioFolha))
            {
                PermissaoUsuario.SetPermissao(new PermissaoFuncionarioFolha() { Permissoes = GetAbasPermissoesChecadas<TipoPermissaoFuncionarioFolha>() });
            }
            else
            {
                PermissaoUsuario.SetPermissao(new PermissaoFuncionarioPonto() { Permissoes = GetAbasPermissoesChecadas<TipoPermissaoFuncionarioPonto>() });
            }

            TrocaListView();            
        }

        private void avancarButton_Click(object sender, EventArgs e)
        {
            abasCheckedListBox.BeginUpdate();
            // The tab items come from the TipoEnum set in SelectedValueChanged. BeginUpdate and
            // EndUpdate hold off redrawing while the list is refilled and checked.
            abasCheckedListBox.AdicionaItens();
            // Any selected item other than the OpFolha description is treated as OpPonto.
            var tipoPermissao = permissoesCheckedListBox.SelectedItem.ToString() == EnumHelper.GetDescricao(TipoPermissaoRH.OpFolha) ? TipoPermissaoRH.OpFolha : TipoPermissaoRH.OpPonto;
            var permissaoAtual = PermissaoUsuario.GetPermissao(tipoPermissao);
            // If nothing is stored for that type, or the stored value has another class, the tabs
            // start with nothing checked.
            if (permissaoAtual is PermissaoFuncionarioFolha)
            {
                abasCheckedListBox.CheckItens(((PermissaoFuncionarioFolha)permissaoAtual).Permissoes);
            }
            else if (permissaoAtual is PermissaoFuncionarioPonto)
            {
                abasCheckedListBox.CheckItens(((PermissaoFuncionarioPonto)permissaoAtual).Permissoes);
            }
            abasCheckedListBox.EndUpdate();
            TrocaListView();
        }

        private void permissoesCheckedListBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (permissoesCheckedListBox.SelectedItem != null)
            {
                if (permissoesCheckedListBox.SelectedItem.ToString() == EnumHelper.GetDescricao(TipoPermissaoRH.OpFolha))
                {
                    abasCheckedListBox.TipoEnum = typeof(TipoPermissaoFuncionarioFolha);
                }
                else
                {
                    abasCheckedListBox.TipoEnum = typeof(TipoPermissaoFuncionarioPonto);
                }

                // Advancing is allowed only for an Indeterminate item, because only partial
                // permissions have tab details.
                avancarButton.Enabled = permissoesCheckedListBox.GetItemCheckState(permissoesCheckedListBox.SelectedItem.ToString()) == CheckState.Indeterminate;
            }
            else
            {
                avancarButton.Enabled = false;
            }
        }

        /// <summary>
        /// Also runs for SetItemCheckState calls, not only for clicks. So an item that is Checked
        /// can never go straight to Unchecked.
        /// </summary>
        void permissoesCheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // A user toggle turns Unchecked into Checked and anything else into Unchecked. Mapping
            // Checked to Indeterminate gives the cycle Unchecked, Checked, Indeterminate,
            // Unchecked.
            if (e.CurrentValue == CheckState.Checked)
                e.NewValue = CheckState.Indeterminate;
            avancarButton.Enabled = (permissoesCheckedListBox.SelectedItem != null && e.NewValue == CheckState.Indeterminate);
        }
		#endregion

        #region Windows Form Designer generated code

        private IContainer components = null;
        private Button avancarButton;
        private PermissoesCheckedListBox abasCheckedListBox;
        private PermissoesCheckedListBox permissoesCheckedListBox;
        private Button regredirButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.avancarButton = new System.Windows.Forms.Button();
            this.abasCheckedListBox = new JalreBex.PermissoesUserControl.PermissoesCheckedListBox();
            this.permissoesCheckedListBox = new JalreBex.PermissoesUserControl.PermissoesCheckedListBox();
            this.regredirButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // avancarButton
            // 
            this.avancarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.avancarButton.Enabled = false;
            this.avancarButton.Location = new System.Drawing.Point(377, 84);
            this.avancarButton.Name = "avancarButton";
            this.avancarButton.Size = new System.Drawing.Size(75, 23);
            this.avancarButton.TabIndex = 1;
            this.avancarButton.Text = "Avançar >>";
            this.avancarButton.UseVisualStyleBackColor = true;
            this.avancarButton.Click += new System.EventHandler(this.avancarButton_Click);
            // 
            // abasCheckedListBox
            // 
            this.abasCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.abasCheckedListBox.CheckOnClick = true;
            this.abasCheckedListBox.Location = new System.Drawing.Point(3, 3);
            this.abasCheckedListBox.Name = "abasCheckedListBox";
            this.abasCheckedListBox.ScrollAlwaysVisible = true;
            this.abasCheckedListBox.Size = new System.Drawing.Size(368, 214);
            this.abasCheckedListBox.TabIndex = 2;
            this.abasCheckedListBox.TipoEnum = typeof(ELDETEC.Radar.Objetos.TipoPermissaoFuncionarioFolha);
            this.abasCheckedListBox.Visible = false;
            // 
            // permissoesCheckedListBox
            // 
            this.permissoesCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.permissoesCheckedListBox.Location = new System.Drawing.Point(3, 3);
            this.permissoesCheckedListBox.CheckOnClick = false;
            this.permissoesCheckedListBox.Name = "permissoesCheckedListBox";
            this.permissoesCheckedListBox.Size = new System.Drawing.Size(368, 214);
            this.permissoesCheckedListBox.TabIndex = 0;
            this.permissoesCheckedListBox.TipoEnum = typeof(ELDETEC.Radar.Objetos.TipoPermissaoRH);
            this.permissoesCheckedListBox.ItemCheck += new ItemCheckEventHandler(permissoesCheckedListBox_ItemCheck);
            this.permissoesCheckedListBox.SelectedValueChanged += new System.EventHandler(this.permissoesCheckedListBox_SelectedValueChanged);
            // 
            // regredirButton
            // 
            this.regredirButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.regredirButton.Enabled = false;
            this.regredirButton.Location = new System.Drawing.Point(377, 113);
            this.regredirButton.Name = "regredirButton";
            this.regredirButton.Size = new System.Drawing.Size(75, 23);
            this.regredirButton.TabIndex = 2;
            this.regredirButton.Text = "Retornar <<";
            this.regredirButton.UseVisualStyleBackColor = true;
            this.regredirButton.Click += new System.EventHandler(this.regredirButton_Click);
            // 
            // PermissoesUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.regredirButton);
            this.Controls.Add(this.avancarButton);
            this.Controls.Add(this.permissoesCheckedListBox);
            this.Controls.Add(this.abasCheckedListBox);
            this.Name = "PermissoesUserControl";
            this.Size = new System.Drawing.Size(469, 220);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// A checked list filled from the descriptions of an enum type (TipoEnum), with Filtro
        /// naming the descriptions to leave out.
        /// </summary>
        public class PermissoesCheckedListBox : CheckedListBox
        {
            public Type TipoEnum { get; set; }

            public List<String> filtro;
            public List<String> Filtro
            {
                get { return filtro ?? (filtro = new List<string>()); }
            }

            public void LimpaCheckItens()
            {
                foreach (var idx in CheckedIndices)
                {
                    // The Indeterminate step comes first because the owner's ItemCheck handler
                    // turns Checked into Indeterminate. Going through Indeterminate makes the
                    // second call really uncheck the item.
                    SetItemCheckState((int)idx, CheckState.Indeterminate);
                    SetItemCheckState((int)idx, CheckState.Unchecked);
                }
            }

            public void AdicionaItens()
            {
                // Starts from an empty list, so repeated calls do not duplicate items, and all
                // check states are dropped.
                RemoveItens();

                var itens = EnumHelper.GetDescricoes(TipoEnum);    // Pega todos os itens do tipo de Enum inicial.
                var itensParaAdicionar = itens.Where(item => !Filtro.Contains(item));   // O usuário corrente não tem permissões nos itens filtrados (Filtro).

                foreach (String itemLista in itensParaAdicionar)    // Insere os itens que o usuário tem permissões.
                {
                    Items.Add(itemLista);
                }
            }

            public void RemoveItens()
            {
                // Copies the items first, because removing while enumerating the live Items
                // collection would invalidate the enumeration.
                var itensASeremExcluidos = Items.Cast<String>().ToList();
                foreach (String itemLista in itensASeremExcluidos)
                {
                    Items.Remove(itemLista);
                }
            }

            /// <summary>
            /// The description must be present in Items. Otherwise IndexOf gives -1, which the base
            /// GetItemCheckState rejects.
            /// </summary>
            public CheckState GetItemCheckState(String descricaoItem)
            {
                var idxItem = Items.IndexOf(descricaoItem);
                return GetItemCheckState(idxItem);
            }

            // Sempre usar esse método para checar os itens da barra de abas
            public void CheckItens<T>(List<T> enumPropriedade)
            {
                // A null or empty list does nothing. Items are only ever checked, never unchecked
                // here, so callers fill the list with AdicionaItens first.
                if ((enumPropriedade != null) && (enumPropriedade.Count > 0))
                {
                    var itensAverificar = EnumHelper.GetDescricoes(TipoEnum);
                    foreach (var itemAVer in itensAverificar)
                    {
                        // Each description of TipoEnum is mapped back to its value and checked if
                        // that value is in the list. For example, a list holding one value checks
                        // just the item whose description maps to that value.
                        if (enumPropriedade.Contains((T)EnumHelper.GetValor(TipoEnum, itemAVer)))
                            CheckItem(itemAVer);
                    }
                }
            }

            public void CheckItem(String descricao)
            {
                CheckItem(descricao, CheckState.Checked);
            }

            public void CheckItem(String descricao, CheckState status)
            {
                // FindStringExact matches the whole text without regard to case. A description
                // removed by Filtro gives -1 and is skipped silently.
                var idxItem = FindStringExact(descricao);
                if (idxItem != -1)
                {
                    SetItemCheckState(idxItem, status);
                }
            }
        }
	}
}
