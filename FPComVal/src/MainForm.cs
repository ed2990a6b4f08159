/*
 * Edits, for one employee at a time, a list of value compositions grouped by payroll type inside a
 * Radar data form. Picking an employee loads that employee's stored compositions into
 * ListaComposicaoEmpregado, a dictionary keyed by TipoFolha. The composition grid always shows the
 * list for the type chosen in the combo box. The items editor moves data between the entry fields
 * and those lists, and OK flattens every list back into the edited record through
 * OnRecuperaRegistros before saving. Event and rule lookups are cached in dictionaries, and those
 * caches are emptied when a company is opened.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.IO;

using WK;
using ELDETEC.Radar.Objetos;
using WK.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Biz;

using System.Diagnostics;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Biz;

namespace FPComVal
{
    internal sealed partial class MainForm : RadarDataForm
    {
        #region Constructors

        public MainForm()
        {
            // The editor is attached before InitializeComponent and WKInitializeForm, because
            // WKInitializeForm reads this.Editor to wire the status bar, grid and record events.
            ComposicaoValMediasRegistroEditor editor = new ComposicaoValMediasRegistroEditor();
            base.Editor = editor;

            InitializeComponent();

            //Configura os eventos do form e da commandlist de acordo com as necessidades do form
            this.WKInitializeForm();

            //Configura ToolBar
            this.ConfiguraToolBar();
        }

        #endregion
        #region Methods

        /// <summary>
        /// Hides the menu and toolbar entries this form does not offer, binds standard commands to
        /// menu items, and wires editor events. It then puts the form into inclusion mode. The
        /// MostraRegistros and RecuperaRegistros handlers are attached before Editor.OnInclusao is
        /// called.
        /// </summary>
        private void WKInitializeForm()
        {
            //Oculta menuitem separador em arquivo
            this.separator1MenuItem.Visible = false;

            //Ocultar imprimir e atalho
            this.arquivoImprimirMenuItem.Shortcut = Shortcut.None;
            // Clearing the shortcut as well as hiding the item matters, since a hidden menu item
            // can otherwise still respond to Ctrl+P.
            this.arquivoImprimirMenuItem.Visible = false;
            //Ocultar filtro da toolbar e do menu
            this.radarToolBar.FiltroToolBarButton.Visible = false;
            this.exibirFiltroMenuItem.Visible = false;
            //Ocultar excluir dos botões da toolbar e íntens de menu
            this.radarToolBar.ExcluirToolBarButton.Visible = false;
            this.editarExcluirMenuItem.Visible = false;
        
            //Relaciona Editor com radarStatusBar
            this.Editor.StatusBar = this.radarStatusBar;

            //Relaciona Grid com Editor
            this.mainGrid.Editor = this.Editor;

            //Setar o editor as funcoes OnMostraRegistros e OnRecuperaRegistros
            this.Editor.MostraRegistros += new WK.Windows.Forms.RegistroEventHandler(OnMostraRegistros);
            this.Editor.RecuperaRegistros += new WK.Windows.Forms.RegistroEventHandler(OnRecuperaRegistros);

            //Inicializar o command list: Definir suas grids, toolbar e Commands para cada componente do formulário.
            this.radarCommandList.Grid = this.mainGrid;
            // The designer leaves every menu item with a null command; the real commands exist
            // only on radarCommandList at run time, so they are bound here.
            this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, this.radarCommandList.AbreEmpresaCommand);
            this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, this.radarCommandList.FechaEmpresaCommand);
            this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, this.radarCommandList.AtualizarCommand);
            this.radarCommandList.SetCommand(this.acaoLabel, this.radarCommandList.AlteracaoConsultaCommand);
            this.radarCommandList.SetCommand(this.editarIncluirMenuItem, this.radarCommandList.IncluirCommand);
            this.radarCommandList.SetCommand(this.editarExcluirMenuItem, this.radarCommandList.ExcluirCommand);
            this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, this.radarCommandList.ExibirBarraStatusCommand);
            this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, this.radarCommandList.ExibirBarraFerramentasCommand);
            this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, this.radarCommandList.ImprimirCommand);
            this.radarCommandList.SetCommand(this.editarLimparMenuItem, this.radarCommandList.LimparCommand);
            this.radarCommandList.SetCommand(this.arquivoSairMenuItem, this.radarCommandList.SairCommand);
            // EmptyCommand is bound to this item because its submenu is rebuilt on each Select by
            // exibirConfigurarListaMenuItem_Select.
            this.radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem, this.radarCommandList.EmptyCommand);
            this.radarCommandList.SetCommand(this.editarColarMenuItem, this.radarCommandList.ColarCommand);
            this.radarCommandList.SetCommand(this.editarRecortarMenuItem, this.radarCommandList.RecortarCommand);
            this.radarCommandList.SetCommand(this.editarCopiarMenuItem, this.radarCommandList.CopiarCommand);
            this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, this.radarCommandList.AjudaDoRadarCommand);
            this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, this.radarCommandList.ConteudoEIndiceCommand);
            this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, this.radarCommandList.SobreCommand);
            this.ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;
            this.radarToolBar.ExcluirToolBarButton.Visible = false;
            this.radarToolBar.LocalizarToolBarButton.Visible = false;
            this.radarToolBar.SobreToolBarButton.Visible = false;
            this.radarToolBar.AcoesSeparatorToolBarButton.Visible = false;

            //Ajuste de alinhamento da coluna data na grid
            this.dataAdmissaoColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.dataDemissaoColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;

            //Gerencia estado inicial do formulario.
            this.Editor.OnInclusao();

            //Atualizações necessárias na inicialização da empresa
            RadarInstance.InicializouEmpresa += OnInicializouEmpresa;

            //Ajusta o foco para o primeiro campo a entrar
            this.SetFocusInPrimeiroControle();
        }

        /// <summary>
        /// Adds the two images from the form's own image list to the end of the toolbar's list and
        /// points the two new buttons at them. The base index is read before adding, so with 20
        /// existing images the buttons use images 20 and 21. The buttons are inserted at 15 and 16,
        /// and the separator is then inserted at 15. That pushes them to 16 and 17, so the
        /// separator sits in front of both.
        /// </summary>
        private void ConfiguraToolBar()
        {
            int index = this.radarToolBar.ImageList.Images.Count;
            this.radarToolBar.ImageList.Images.Add(imageList.Images[0]);
            this.radarToolBar.ImageList.Images.Add(imageList.Images[1]);
            this.radarToolBar.Buttons.Insert(15, this.folhasToolBarButton);
            this.radarCommandList.SetCommand(this.folhasToolBarButton, this.folhasCommand);

            this.radarToolBar.Buttons.Insert(16, this.mediasToolBarButton);
            this.radarCommandList.SetCommand(this.mediasToolBarButton, this.mediasCommand);

            var item = new ToolBarButton()
            {
                Style = ToolBarButtonStyle.Separator
            };

            this.radarToolBar.Buttons.Insert(15, item);

            this.folhasToolBarButton.ImageIndex = index;
            this.mediasToolBarButton.ImageIndex = index + 1;
        }

        /// <summary>
        /// Wired to both Cancelar and Arquivo &gt; Sair; Application.Exit ends the whole
        /// application, not just this form.
        /// </summary>
        private void OnSair(object sender, EventArgs e)
        {
            Application.Exit();
        }

        #endregion

        #region OnRecupera/Mostra
        /// <summary>
        /// Raised by Editor.Recupera. It copies the chosen employee into the edited record. It then
        /// rebuilds the record's composition list by concatenating every per-type list in
        /// dictionary order. Items for all payroll types are saved together, not only the type
        /// currently shown.
        /// </summary>
        private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
        {
            // Only the first record is used, and any other record type ends the method without
            // changes.
            ComposicaoValMediasRegistro registro = e.Registros[0].Editado as ComposicaoValMediasRegistro;
            if (registro == null) return;

            if (this.empregadoTextBox.FuncionarioSelecionado != null)
            {
                registro.CarregaFuncionario(this.empregadoTextBox.FuncionarioSelecionado);
            }

            registro.ComposicaoValMedias.Clear();
            foreach (TipoFolha tipoFolha in this.ListaComposicaoEmpregado.Keys)
            {
                registro.ComposicaoValMedias.AddRange(this.ListaComposicaoEmpregado[tipoFolha]);
            }
        }

        /// <summary>
        /// After the binder shows the record, inclusion mode clears every field, including the
        /// employee and its loaded compositions. Otherwise the employee id from the initial record
        /// is written back into the employee box.
        /// </summary>
        private void OnMostraRegistros(object sender, RegistroEventArgs e)
        {
            this.formDataBinder.Mostra(e.Registros);
            ComposicaoValMediasRegistro registroInicial = (ComposicaoValMediasRegistro)e.Registros[0].Inicial;

            if (this.Editor.EmInclusao)
            {
                LimpaForm(true);
                this.mainGrid.Selections.Clear();
                this.SetFocusInPrimeiroControle();
            }
            else
            {
                this.empregadoTextBox.IdFuncionario = registroInicial.Id;
            }
            // The type is reset in both branches, so the composition grid stays empty until the
            // user picks a payroll type.
            this.tipoFolhaComboBox.TipoFolhaSelecionado = TipoFolha.Nenhum;
        }

        /// <summary>
        /// Saving needs a selected employee. The sequence is Recupera (which fills the record via
        /// OnRecuperaRegistros), Grava, and then a return to inclusion mode.
        /// </summary>
        private void okButton_Click(object sender, System.EventArgs e)
        {
            if (this.empregadoTextBox.FuncionarioSelecionado != null)
            {

                try
                {
                    Cursor = Cursors.WaitCursor;
                    this.Editor.Recupera();
                    this.Editor.Grava();
                    this.Editor.OnInclusao();
                    // Runs only when Grava succeeds, so the fields and loaded lists are reset after
                    // a save.
                    LimpaForm(true);

                }
                catch (WKConsistenciaException k)
                {
                    // Only consistency exceptions become a message box; any other exception
                    // propagates after the finally block restores the cursor.
                    this.MessageBox(k.Message);
                }
                finally
                {
                    Cursor = Cursors.Arrow;
                }
            }
            else
            {
                this.MessageBox(string.Format("O {0} deve ser informado", Funcionario.DescricaoTela));
            }
        }

        #endregion
        #region Update

        #region Menus (Clique e Evento)
        /// <summary>
        /// Rebuilds the submenu each time the item is selected. Clearing first drops both the empty
        /// placeholder from the designer and the entries from the previous opening, so entries do
        /// not pile up.
        /// </summary>
        private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
        {
            this.exibirConfigurarListaMenuItem.MenuItems.Clear();

            this.mainGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);

            this.radarCommandList.SetCommandsGrid(this.exibirConfigurarListaMenuItem.MenuItems);
        }
        #endregion
        #endregion

        #region Events

        #region OnInicializouEmpresa
        /// <summary>
        /// Runs when a company is initialized. It adds a root node, fills the department tree and
        /// collapses it. Both lookup caches are cleared because their ids were read for the
        /// previous company, and the rule business object is pointed at the new company.
        /// </summary>
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            //Cria no-raiz
            var root = new TreeNode("Departamentos");
            this.mainTreeView.Nodes.Add(root);

            //Popula TreeView
            mainTreeView.PopulateTree();
            this.mainTreeView.CollapseAll();
            DictionaryRubricas.Clear();
            DictionaryRegraDescricao.Clear();
            RegraBiz.Empresa = e.Empresa;
        }

        #region mainTreeView_AfterSelect
        private void mainTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The tree takes the focus (and its root node) when the window opens, before any company is.
            if (!RadarInstance.TemEmpresaAberta) return;
            // The employee list is refreshed for the selected department before the main grid
            // reloads, and the form is cleared so no composition from another employee stays on
            // screen.
            this.Editor.AtualizaListaFuncionarios(this.mainTreeView.DepartamentoSelecionado);
            LimpaForm(true);
            this.mainGrid.Reload();
        }
        #endregion

        #endregion

        #endregion

        #region Controles

        #region EmpregadoTextBox

        /// <summary>
        /// Groups compositions by TipoFolha, keeping input order within each group. For example,
        /// items A(type X), B(type Y), C(type X) become {X: [A, C], Y: [B]}. An empty input gives
        /// an empty dictionary.
        /// </summary>
        private Dictionary<TipoFolha, List<ComposicaoValMedias>> MontaValores(IEnumerable<ComposicaoValMedias> valores)
        {
            var dic = new Dictionary<TipoFolha, List<ComposicaoValMedias>>();

            foreach (var pair in valores)
            {
                if (!dic.ContainsKey(pair.TipoFolha))
                {
                    dic.Add(pair.TipoFolha, new List<ComposicaoValMedias>());
                }

                dic[pair.TipoFolha].Add(pair);
            }

            return dic;
        }

        /// <summary>
        /// When the employee changes, the entry fields and loaded compositions are cleared but the
        /// employee box is kept. The admission date is shown, and all of this employee's stored
        /// compositions are fetched and grouped by type.
        /// </summary>
        private void empregadoTextBox_RegistroChanged(object sender, EventArgs e)
        {
            if (this.empregadoTextBox.FuncionarioSelecionado == null) return;
            
            // Passing false keeps the employee just chosen; the composition dictionary is still
            // cleared and then replaced on the last line.
            this.LimpaForm(false);
            
            this.dataAdmissaoTextBox.Data = this.empregadoTextBox.FuncionarioSelecionado.DataAdmissao;
            this.ListaComposicaoEmpregado = this.MontaValores(this.Editor.ComposicaoValoresMediasBiz.Busca(this.empregadoTextBox.IdFuncionario));
        }

        /// <summary>
        /// Opens the employee's existing record for editing if the editor finds one. Otherwise the
        /// form returns to inclusion mode for a new record.
        /// </summary>
        private void empregadoTextBox_Validated(object sender, EventArgs e)
        {
            if (this.empregadoTextBox.FuncionarioSelecionado == null) return;

            // The id is read before OnInclusao and written back after it, so the chosen employee
            // survives the reset to inclusion mode.
            var id = this.empregadoTextBox.IdFuncionario;
            var registro = this.Editor.EditaFuncionario(this.empregadoTextBox.FuncionarioSelecionado.Id);

            if (registro != null)
            {
                this.Editor.EditaRegistros(new object[] { registro });
            }
            else
            {
                this.Editor.OnInclusao();
                this.empregadoTextBox.IdFuncionario = id;
                this.tipoFolhaComboBox.Focus();
            }
        }

        #endregion

        #region TipoFolhaComboBox

        /// <summary>
        /// Fails only when no type (Nenhum) is chosen; if the sender is not a TipoFolhaComboBox the
        /// result is left as it was.
        /// </summary>
        private void tipoFolhaValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            var comboBox = sender as TipoFolhaComboBox;
            if (comboBox == null) return;

            if (comboBox.TipoFolhaSelecionado == TipoFolha.Nenhum)
            {
                e.ErrorMessage = "Nenhum tipo de folha foi selecionado.";
                e.IsValid = false;

            }
        }

        /// <summary>
        /// Compares the competence's DataFinal, not its start, with the admission date, so a start
        /// competence passes as long as it ends on or after the day of admission.
        /// </summary>
        private void competenciaInicialCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            e.IsValid = compInicioTextBox.Competencia.DataFinal >=
               empregadoTextBox.FuncionarioSimplificadoSelecionado.DataAdmissao;
        }

        /// <summary>
        /// Equal competences pass, so a composition can cover a single month.
        /// </summary>
        private void compFinalcustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            e.IsValid = compFinalTextBox.Competencia >= compInicioTextBox.Competencia;
        }

        /// <summary>
        /// Referência must be nonzero unless the selected rubric's rule reads its reference as a
        /// plain value. With no rubric, or no rule for it, the validator leaves the result
        /// untouched.
        /// </summary>
        private void referenciaCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            if (this.rubricaTextBox.EventoSelecionado == null) return;
            var regraDescricao = this.GetRegraDescricao((Evento)(object)this.rubricaTextBox.EventoSelecionado);
            if (regraDescricao == null) return;
            if (regraDescricao.TipoValorReferencia != TipoValorRegra.Valor)
            {
                e.IsValid = this.referenciaTextBox.Valor != 0;
            }
        }

        /// <summary>
        /// Mirrors the reference check: Valor must be nonzero unless the rule's reference type is
        /// Horas.
        /// </summary>
        private void valorCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            if (this.rubricaTextBox.EventoSelecionado == null) return;
            var regraDescricao = this.GetRegraDescricao((Evento)(object)this.rubricaTextBox.EventoSelecionado);
            if (regraDescricao == null) return;
            if (regraDescricao.TipoValorReferencia != TipoValorRegra.Horas)
            {
                e.IsValid = this.valorTextBox.Valor != 0;
            }
        }

        /// <summary>
        /// Clears the entry fields and resets the type to Nenhum. The employee and admission date
        /// are cleared only when asked, and the composition dictionary only when removerComposicoes
        /// is true.
        /// </summary>
        private void LimpaForm(bool limpaCampoEmpregado, bool removerComposicoes = true)
        {
            if (limpaCampoEmpregado)
            {
                this.empregadoTextBox.Clear();
                this.dataAdmissaoTextBox.Text = string.Empty;
            }
            this.tipoFolhaComboBox.TipoFolhaSelecionado = TipoFolha.Nenhum;
            this.rubricaTextBox.IdEvento = 0;
            this.compInicioTextBox.Text = string.Empty;
            this.compFinalTextBox.Text = string.Empty;
            this.referenciaTextBox.Valor = 0;
            this.valorTextBox.Valor = 0;
            if(removerComposicoes)
            {
                this.ListaComposicaoEmpregado.Clear();
            }
            // The refresh goes through GetListaEmpregado. After this method runs, the dictionary
            // therefore holds an empty list keyed by the combo's current type, which is Nenhum
            // after the reset above.
            AtualizaGridComposicao();
        }

        /// <summary>
        /// Get-or-create. The list returned is the one stored in the dictionary, so adding,
        /// replacing or removing through it changes what OnRecuperaRegistros later saves.
        /// </summary>
        private List<ComposicaoValMedias> GetListaEmpregado(TipoFolha tipoFolha)
        {
            if(!this.ListaComposicaoEmpregado.ContainsKey(tipoFolha))
            {
                this.ListaComposicaoEmpregado.Add(tipoFolha, new List<ComposicaoValMedias>());
            }

            return this.ListaComposicaoEmpregado[tipoFolha];
        }

        /// <summary>
        /// Backing field read directly by tipoFolhaComboBox_SelectedIndexChanged; the property
        /// below creates it lazily.
        /// </summary>
        private Dictionary<TipoFolha, List<ComposicaoValMedias>> listaComposicaoEmpregado;

        public Dictionary<TipoFolha, List<ComposicaoValMedias>> ListaComposicaoEmpregado
        {
            get
            {
                // The getter never returns null; assigning null through the setter just makes the
                // next read create a new empty dictionary.
                return this.listaComposicaoEmpregado ?? (this.listaComposicaoEmpregado = new Dictionary<TipoFolha,List<ELDETEC.Radar.Folha.Objetos.ComposicaoValMedias>>());
            }
            set
            {
                this.listaComposicaoEmpregado = value;
            }
        }

        /// <summary>
        /// Choosing Nenhum clears the entry fields but keeps every loaded composition. Any other
        /// type loads the employee's compositions when the dictionary is empty and then shows that
        /// type's list.
        /// </summary>
        private void tipoFolhaComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.Nenhum) 
            {
                this.LimpaForm(false, false);
                return;
            }

            if(!this.listaComposicaoEmpregado.Any())
            {
                this.listaComposicaoEmpregado = this.MontaValores(this.Editor.ComposicaoValoresMediasBiz.Busca(this.empregadoTextBox.IdFuncionario));
            }

            AtualizaGridComposicao();
        }

        #endregion
        #region folhasCommand
        private void folhasCommand_CommandExecute(object sender, EventArgs e)
        {
            // The executable path is built from the Prontuario module directory; if the file is
            // missing, an information message is shown instead.
            string executavel = Path.Combine(RadarInstalacao.GetDiretorioModulo(Modulo.Prontuario), "FPCompVal.exe");

            if (File.Exists(executavel))
            {

                // The arguments pass the current company, user id and session number in the form
                // -E"<empresa>" -U<id> -L<sessao>.
                var processoProtheus = new Process(){StartInfo = new ProcessStartInfo(executavel, 
                    string.Format("-E\"{0}\" -U{1} -L{2}", 
                        RadarInstance.EmpresaAtual.Empresa, 
                        RadarInstance.EmpresaAtual.IdUsuario, 
                        RadarInstance.EmpresaAtual.NumeroSessao))};

                processoProtheus.Start();

                var finalProcess = false;

                // Polls AguardaJanela until it returns true and then closes this form; the loop
                // has no other exit.
                while (!finalProcess)
                {
                    if (RadarWinApp.AguardaJanela(processoProtheus))
                    {
                        finalProcess = true;
                        this.Close();
                    }
                }
            }
            else
                this.MessageBox("Não foi possível executar o aplicativo '" + executavel + "'",
                                "Radar Folha",
                                MessageBoxIcon.Information);
        }

        /// <summary>
        /// Shared by both the Folhas and Médias commands, which are enabled only while a company is
        /// open.
        /// </summary>
        private void folhasCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            e.Enabled = RadarInstance.TemEmpresaAberta;
        }
        #endregion

        #region Grid
        #region Load Cell Style      
        /// <summary>
        /// The code and rubric columns have no mapping name, so their text is filled here from the
        /// rubric looked up by IdRubrica. If the rubric is not found, the cell keeps its default
        /// text.
        /// </summary>
        private void composicaoGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            if (!(e.DataSource is ComposicaoValMedias)) return;
            var registro = (ComposicaoValMedias)e.DataSource;
            if (e.Column == rubricaGridColumn || e.Column == codigoRbcGridColumn)
            {
                var rubrica = this.GetRubrica(registro.IdRubrica);
                if (rubrica == null) return;
                e.Style.Text = e.Column == rubricaGridColumn ? rubrica.Descricao : rubrica.Codigo.ToString();
            }
        }
        #endregion
        #region Converter utilizado no Find
        /// <summary>
        /// Looks the id up in the cache. On a miss, the whole cache is replaced with every event,
        /// including system events, keyed by Id, and the lookup is tried once more. The method
        /// returns null if the id is still absent, and each miss on such an id reloads the full
        /// list again.
        /// </summary>
        public EventoSistema GetRubrica(ushort id)
        {
            EventoSistema evento;
            if (!this.DictionaryRubricas.TryGetValue(id, out evento))
            {
                EventoFiltro filtro = new EventoFiltro() { IncluirEventosSistema = true };
                this.DictionaryRubricas = CollectionHelper.MontaDictionary(this.Editor.EventoBiz.Busca(filtro), x => x.Id);
                this.DictionaryRubricas.TryGetValue(id, out evento);
            }
            return evento;
        }
        #endregion

        #endregion

        #region ItensEditor

        /// <summary>
        /// The list is chosen by the item's own TipoFolha. Editar copies the item into the entry
        /// fields, and RecuperaDados copies the fields back, stamping the type currently selected.
        /// Adicionar and Alterar change the list only when the whole form validates.
        /// </summary>
        private void itensEditor_Acao(object source, ItensEditorEventArgs e)
        {
            var registro = (ComposicaoValMedias)e.ObjetoEmEdicao;
            var listaComposicao = this.GetListaEmpregado(registro.TipoFolha);
            switch (e.Acao)
            {
                case TipoAcaoItensEditor.Editar:
                    this.rubricaTextBox.IdEvento = registro.IdRubrica;
                    this.compInicioTextBox.Competencia = new Competencia(registro.CompetenciaInicial);
                    this.compFinalTextBox.Competencia = new Competencia(registro.CompetenciaFinal);
                    this.referenciaTextBox.Valor = registro.Referencia;
                    this.valorTextBox.Valor = registro.ValorCalculado;
                    break;
                case TipoAcaoItensEditor.RecuperaDados:
                    registro.IdRubrica = this.rubricaTextBox.IdEvento;
                    registro.CompetenciaInicial = this.compInicioTextBox.Competencia.ParaMesAno();
                    registro.CompetenciaFinal = this.compFinalTextBox.Competencia.ParaMesAno();
                    registro.Referencia = this.referenciaTextBox.Valor;
                    registro.ValorCalculado = this.valorTextBox.Valor;
                    registro.TipoFolha = this.tipoFolhaComboBox.TipoFolhaSelecionado;
                    break;
                case TipoAcaoItensEditor.Adicionar:
                case TipoAcaoItensEditor.Alterar:
                    // IsValid covers all nine validators, so the employee and payroll type must
                    // also be valid before an item can be added or changed.
                    if (!this.IsValid) break;
                    if (e.Acao == TipoAcaoItensEditor.Alterar)
                    {
                        registro.Editado = true;
                        // Alterar replaces the item at the grid position and marks it edited;
                        // Adicionar appends to the end.
                        listaComposicao[e.ItemIndex] = registro;
                    }
                    else
                    {
                        listaComposicao.Add(registro);
                    }
                    AtualizaGridComposicao();
                    break;
                case TipoAcaoItensEditor.Remover:
                    // List.Remove drops the first matching item; if none matches, the list is
                    // unchanged and the grid is still reloaded.
                    listaComposicao.Remove(registro);
                    AtualizaGridComposicao();
                    break;
            }
        }

        #region AtualizaGridComposição
        /// <summary>
        /// Binds the grid to the stored list for the selected type (creating it if needed), reloads
        /// it, and returns the items editor to inclusion so the buttons match an empty entry.
        /// </summary>
        private void AtualizaGridComposicao()
        {
            this.composicaoGrid.DataSource = this.GetListaEmpregado(this.tipoFolhaComboBox.TipoFolhaSelecionado);
            this.composicaoGrid.Reload();
            this.itensEditor.OnInclusao();
        }
        #endregion
        #endregion

        /// <summary>
        /// Switches the reference control's input mode to match the rubric's rule type. Any type
        /// other than Percentual, Dias or Horas uses plain value mode, and no rule leaves the mode
        /// as it was.
        /// </summary>
        private void rubricaTextBox_RegistroChanged(object sender, EventArgs e)
        {
            var evento = this.rubricaTextBox.EventoSelecionado as Evento;

            if (evento != null)
            {
                var regraDescricao = this.GetRegraDescricao(evento);

                if (regraDescricao == null) return;

                switch (regraDescricao.TipoValorReferencia)
                {
                    case TipoValorRegra.Percentual:
                        this.referenciaTextBox.ToPercentual();
                        break;
                    case TipoValorRegra.Dias:
                        this.referenciaTextBox.ToDias();
                        break;
                    case TipoValorRegra.Horas:
                        this.referenciaTextBox.ToHoras();
                        break;
                    default:
                        this.referenciaTextBox.ToValor();
                        break;
                }

            }
        }

        private Dictionary<ushort, RegraDescricao> dictionaryRegraDescricao;

        /// <summary>
        /// Caches the rule per event id. A null result from LeDescricao is cached too, so the
        /// service is queried once per event until a company is opened.
        /// </summary>
        private RegraDescricao GetRegraDescricao(Evento evento)
        {
            RegraDescricao rd;
            // Reading through the property first guarantees the backing field exists before Add
            // writes to it directly.
            if (!this.DictionaryRegraDescricao.TryGetValue(evento.Id, out rd))
            {
                rd = this.RegraBiz.LeDescricao(evento);
                this.dictionaryRegraDescricao.Add(evento.Id, rd);
            }
            return rd;
        }


        #endregion

        #region Private Members
        private const int posInicial = 13;
        /// <summary>
        /// Hides the base Editor with a typed view; it yields null if the base editor is of another
        /// type.
        /// </summary>
        internal ComposicaoValMediasRegistroEditor Editor
        {
            get { return base.Editor as ComposicaoValMediasRegistroEditor; }
        }
        /// <summary>
        /// Reports the designer's form validator over its nine registered validators.
        /// </summary>
        private bool IsValid
        {
            get
            {
                return this.formValidator.IsValid;
            }
        }

        private Dictionary<ushort, EventoSistema> dictionaryRubricas;
        private Dictionary<ushort, EventoSistema> DictionaryRubricas
        {
            get
            {
                return this.dictionaryRubricas ?? (this.dictionaryRubricas = new Dictionary<ushort, EventoSistema>());
            }
            set
            {
                this.dictionaryRubricas = value;
            }
        }

        RegraBiz regraBiz;
        /// <summary>
        /// Created on first use for the company open at that moment; OnInicializouEmpresa later
        /// repoints its Empresa when a company is initialized.
        /// </summary>
        private RegraBiz RegraBiz
        {
            get
            {
                return this.regraBiz ?? (this.regraBiz = new RegraBiz(RadarInstance.EmpresaAtual));
            }
        }

        private Dictionary<ushort, RegraDescricao> DictionaryRegraDescricao
        {
            get
            {
                return this.dictionaryRegraDescricao ?? (this.dictionaryRegraDescricao = new Dictionary<ushort, RegraDescricao>());
            }
        }
        #endregion
    }
}
