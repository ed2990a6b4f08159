/*
 * Edits the coparticipation records that employees owe on their health plans. The upper grid lists
 * the parent records for the months picked in the date tree. The lower panel edits one employee's
 * record, whose competence lines live in the form's own Coparticipacoes list and are added,
 * altered and removed through an ItensEditor that raises Acao. Showing a record copies its lines
 * into that list, and Recupera hands the list back to the record just before Grava saves it. The
 * form also opens the generic import and export screens and reads a card-number statement, saving
 * each matched line straight through CoparticipacaoBiz.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Collections;
using System.IO;
using System.Text;
using WK;
using WK.Core;
using WK.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Configurations;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Folha.Windows.Importacao;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Objetos.Beneficios;

namespace FPCopart
{
  public class MainForm : RadarMainForm
  {
    #region Membros
    /// <summary>
    /// Drives the adicionar, alterar and remover buttons over coparticipacaoFuncionarioGrid and
    /// reports each step through the Acao event.
    /// </summary>
    private ItensEditor coparticipacaoFuncionarioItensEditor;
    /// <summary>
    /// Backing field of Coparticipacoes. SetValores replaces it whole, and OnRecuperaRegistros
    /// shares it with the record.
    /// </summary>
    private List<PlanoSaudeCoparticipacaoFuncionario> coparticipacoes;
    /// <summary>
    /// Created on the first read of Editor and handed to the base form in WKInitializeForm.
    /// </summary>
    private CoparticipacaoRegistroEditor registroEditor;
    private RadarStatusBar radarStatusBar;
    private RadarCommandList radarCommandList;
    private RadarToolBar radarToolBar;
    private MainMenu mainMenu;
    private MenuItem arquivoMenuItem;
    private MenuItem arquivoAbrirEmpresaMenuItem;
    private MenuItem arquivoFecharEmpresaMenuItem;
    private MenuItem arquivoSairMenuItem;
    private MenuItem editarMenuItem;
    private MenuItem editarIncluirMenuItem;
    private MenuItem editarExcluirMenuItem;
    private MenuItem exibirMenuItem;
    private MenuItem exibirBarraStatusMenuItem;
    private MenuItem separator2MenuItem;
    private MenuItem separadorMenuItem4;
    private MenuItem ajudaMenuItem;
    private MenuItem ajudaAjudaRadarMenuItem;
    private MenuItem ajudaConteudoIndiceMenuItem;
    private MenuItem separator5MenuItem;
    private MenuItem ajudaSobreMenuItem;
    private MenuItem exibirAtualizarMenuItem;
    private MenuItem editarLimparMenuItem;
    private System.ComponentModel.IContainer components;
    private ImageList imageList;
    private MenuItem exibirBarraFerramentasMenuItem;
    private Panel treePanel;
    private MenuItem filtrarMenuItem;
    /// <summary>
    /// Shows a record in the controls; in InitializeComponent only funcionarioTextBox gets a named
    /// bind property, IdFuncionario.
    /// </summary>
    private FormDataBinder formDataBinder;
    /// <summary>
    /// Checked by OKButton_Click: an employee must be chosen and Coparticipacoes must hold at least
    /// one line.
    /// </summary>
    private FormValidator formValidator;
    private WKGridColumn codigoGridColumn;
    private WKGridColumn nomeGridColumn;
    private RequiredFieldValidator empregadoRequiredFieldValidator;
    private WKSplitter wkSplitter1;
    private WKPanel detalhesPanel;
    private Label label2;
    private FuncionarioTextBox funcionarioTextBox;
    private Label acaoLabel;
    private WKGrid coparticipacaoGrid;
    private Panel dataPanel;
    private WKSplitter wkSplitter;
    private WKButton okButton;
    private WKButton cancelarButton;
    private GroupBox copartGroupBox;
    private WKGrid coparticipacaoFuncionarioGrid;
    private Panel coparticipacaoFuncionarioPanel;
    private Label label1;
    private WK.Windows.Forms.WKValorTextBox valorTextBox;
    private Label label7;
    private WK.Windows.Forms.WKToolTipLabel planoDescricaoLabel;
    private Label label11;
    private WK.Windows.Forms.WKToolTipLabel beneficioDescricaoLabel;
    private WK.Windows.Forms.DataTextBox competenciaTextBox;
    private Label label3;
    private PlanoSaudePlanoTextBox planoSaudeTextBox;
    private BeneficioTextBox beneficioTextBox;
    private PlanoSaudeDependentesUserControl planoSaudeDependentesUserControl;
    private WKButton adicionarButton;
    private WKButton alterarButton;
    private WKButton removerButton;
    private WKSplitter wkSplitter2;
    private WKGridColumn competenciaGridColumn;
    private WKGridColumn beneficioGridColumn;
    private WKGridColumn planoGridColumn;
    private WKGridColumn valorGridColumm;
    private WK.Windows.Forms.WKToolTipLabel funcionarioDescricaoLabel;
    private RadarDataTreeView dataTreeView;
    private WKGridColumn valoresGridColumn;
    private WKGridColumn dependentesGridColumn;
    private WKGridColumn valorDependentesGridColumn;
    /// <summary>
    /// Checked before a line is added or altered: competence, the custom period and amount rules,
    /// benefit, and plan when that rule is enabled.
    /// </summary>
    private FormValidator funcionarioFormValidator;
    private CustomValidator funcionarioCustomValidator;
    private CustomValidator coparticipacaoCustomValidator;
    private RequiredFieldValidator beneficioRequiredFieldValidator;
    /// <summary>
    /// Starts disabled in InitializeComponent; the Adicionou and Alterou handling turns it on only
    /// for a line whose holder amount is above zero.
    /// </summary>
    private RequiredFieldValidator planoRequiredFieldValidator;
    private RequiredFieldValidator competenciaRequiredFieldValidator;
    private MenuItem importarMenuItem;
    private MenuItem exportarMenuItem;
    private MenuItem separador6MenuItem;
    /// <summary>
    /// The three commands are added to radarCommandList in InitializeComponent and are enabled only
    /// while a company is open.
    /// </summary>
    private Command importarCommand;
    private Command exportarCommand;
    private Command importarUnimedCommand;
    private MenuItem importarUnimedMenuItem;

    /// <summary>
    /// Lazy, so WKInitializeForm and the constructor can read it in any order and always get the
    /// same editor.
    /// </summary>
    public CoparticipacaoRegistroEditor Editor
    {
      get { return registroEditor ?? (registroEditor = new CoparticipacaoRegistroEditor()); }
    }

    /// <summary>
    /// Adding records needs an open company and the include/alter permission. The alter-only
    /// permission is handled in PossuiPermissao.
    /// </summary>
    public override bool PodeIncluirRegistros()
    {
      return RadarInstance.EmpresaAtual != null && RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.Folha, TipoPermissaoFolha.IncluirAlterarCoparticipacaoFuncionario));
    }

    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    private List<PlanoSaudeCoparticipacaoFuncionario> Coparticipacoes
    {
      // Never returns null: an empty list is made on the first read.
      get
      {
        return coparticipacoes ?? (coparticipacoes = new List<PlanoSaudeCoparticipacaoFuncionario>());
      }
      // Setting null is accepted, and the next read then starts a fresh empty list.
      set
      {
        coparticipacoes = value;
      }
    }
    #endregion

    public MainForm()
    {
      InitializeComponent();
      
      // WKInitializeForm needs the controls made by InitializeComponent, so it runs second.
      WKInitializeForm();

      // The value read here is not used afterwards. The extra image is appended after the
      // toolbar's existing images.
      int ultimo = radarToolBar.ImageList.Images.Count;
      radarToolBar.ImageList.Images.Add(imageList.Images[0]);

      // Replaces the null set in InitializeComponent, telling the item editor which type of object
      // it edits.
      coparticipacaoFuncionarioItensEditor.TipoDadoEdicao = typeof(PlanoSaudeCoparticipacaoFuncionario);
      
      // The dependants control reads the benefit from this box, so it has to be linked before any
      // record is shown.
      planoSaudeDependentesUserControl.SetBeneficioTextBox(beneficioTextBox);

      // Both editors start in inclusion mode so the form opens ready for a new entry.
      Editor.OnInclusao();
      coparticipacaoFuncionarioItensEditor.OnInclusao();

      // The upper grid shows its vertical scroll bar only when the rows overflow.
      coparticipacaoGrid.GridControl.VScrollBehavior = Syncfusion.Windows.Forms.Grid.GridScrollbarMode.Automatic;
    }

    public override bool PossuiPermissao()
    {
      // Opening the screen needs only one of the two permissions. Without the include permission,
      // OK is disabled in OnMostraRegistros.
      return RadarInstance.EmpresaAtual != null && (PodeIncluirRegistros() || RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.Folha, TipoPermissaoFolha.AlterarCoparticipacaoFuncionario)));
    }
    #region Métodos Auxiliares
    #region Método WKInitializeForm
    private void WKInitializeForm()
    {
      // Hands the lazily built editor to RadarMainForm, so the base form's commands act on it.
      base.Editor = Editor;
      Editor.StatusBar = this.radarStatusBar;

      coparticipacaoGrid.Editor = Editor;

      // MostraRegistros fills the screen from a record; RecuperaRegistros lets the record take
      // back the edited lines.
      Editor.MostraRegistros += new RegistroEventHandler(OnMostraRegistros);
      Editor.RecuperaRegistros += new RegistroEventHandler(OnRecuperaRegistros);

      radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand);
      radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand);
      radarCommandList.SetCommand(this.exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
      // The action label starts as "Inclusão" and is tied to AlteracaoConsultaCommand.
      radarCommandList.SetCommand(this.acaoLabel, radarCommandList.AlteracaoConsultaCommand);
      radarCommandList.SetCommand(this.editarIncluirMenuItem, radarCommandList.IncluirCommand);
      radarCommandList.SetCommand(this.editarExcluirMenuItem, radarCommandList.ExcluirCommand);
      radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand);
      radarCommandList.SetCommand(this.editarLimparMenuItem, radarCommandList.LimparCommand);
      radarCommandList.SetCommand(this.ajudaSobreMenuItem, radarCommandList.SobreCommand);
      radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand);
      radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand);
      radarCommandList.SetCommand(this.filtrarMenuItem, radarCommandList.FiltroCommand);
      radarCommandList.SetCommand(this.arquivoSairMenuItem, radarCommandList.SairCommand);
      radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand);

      // The About item shows the application's name.
      this.ajudaSobreMenuItem.Text = "&Sobre " + WK.Windows.Forms.WinApp.Current.Nome;

      radarToolBar.LocalizarToolBarButton.Visible = false;

      radarToolBar.ImprimirToolBarButton.Visible = false;

      radarToolBar.SobreToolBarButton.Visible = false;
      radarToolBar.FiltroToolBarButton.Visible = false;
      // Filtering is hidden on both the toolbar and the Exibir menu.
      this.filtrarMenuItem.Visible = false;

      radarCommandList.Grid = coparticipacaoGrid;

      // This subscription is removed in Dispose. Without that, the static event would keep the
      // closed form alive and still deliver calls to it.
      RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
    }
    #endregion

    #region Métodos SetValores
    /// <summary>
    /// The grid gets an array snapshot rather than the list itself, so the grid never changes
    /// Coparticipacoes; each later change rebuilds that snapshot.
    /// </summary>
    private void SetValores(IEnumerable<PlanoSaudeCoparticipacaoFuncionario> coparticipacoes)
    {
      // Copies into a new list, so later add and remove on this screen do not change the
      // collection of the record that was shown.
      Coparticipacoes = coparticipacoes.ToList();

      coparticipacaoFuncionarioGrid.DataSource = Coparticipacoes.ToArray();
      coparticipacaoFuncionarioGrid.Reload();
    }
    #endregion

    #region Eventos de registro (Mostra e Recupera registros)
    private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
    {
      // Only the first record of the event is used, since this screen edits one employee's record
      // at a time.
      PlanoSaudeCoparticipacao reg = (PlanoSaudeCoparticipacao)e.Registros[0].Editado;

      // Hands over the live list itself, not a copy, so the parent record shares the list with
      // this form until SetValores replaces it.
      reg.Coparticipacoes = Coparticipacoes;
    }

    private void OnMostraRegistros(object sender, RegistroEventArgs e)
    {
      PlanoSaudeCoparticipacao reg = (PlanoSaudeCoparticipacao)e.Registros[0].Editado;
      
      // A user with only the alter permission can browse records but not save them, because OK
      // stays disabled.
      okButton.Enabled = PodeIncluirRegistros();

      formDataBinder.Mostra(reg);

      // Read after Mostra so the dependants control gets the employee that the binder just put in
      // funcionarioTextBox.
      planoSaudeDependentesUserControl.Funcionario = funcionarioTextBox.FuncionarioSelecionado;

      // The record's lines become the form's working list and fill the lower grid.
      SetValores(reg.Coparticipacoes);

      // In inclusion mode the binding above leaves fields partly filled, so they are cleared and
      // focus goes back to the first field.
      if (Editor.EmInclusao)
      {
        // Nothing stays selected in the upper grid while a new record is being entered.
        coparticipacaoGrid.Selections.Clear();

        LimpaCampos();
        SetFocusInPrimeiroControle();
      }
    }
    #endregion
    #region Método LimpaCampos
    /// <summary>
    /// Besides the base clearing, empties the working list and the lower grid and clears the
    /// dependants control.
    /// </summary>
    public override void LimpaCampos()
    {
      base.LimpaCampos();

      SetValores(new PlanoSaudeCoparticipacaoFuncionario[0]);

      planoSaudeDependentesUserControl.LimpaCampos();
    }
    #endregion

    #region Método PreencheTree
    //Chamado ao alterar o Registro da empresa
    private void PreencheTree()
    {
      // This runs after each company load, because the visible range and business periods depend
      // on the company.
      dataTreeView.SetPeriodo(Editor.Periodos.InicioVisualizacao, Editor.Periodos.TerminoVisualizacao);
      // The business periods come from BeneficioBiz and are handed to the tree.
      var periodos = Editor.BeneficioBiz.GetPeriodosEmpresarial();
      dataTreeView.PeriodosEmpresarial = periodos;

      // Opens the root so the years show at once.
      dataTreeView.Nodes[0].Expand();
    }
    #endregion

    #region Eventos de atualização
    private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
    {
      // Reloads the list and tree and then resets both editors, so nothing from the previous
      // company remains on screen.
      MostraCoparticipacoes();
      PreencheTree();
      Editor.OnInclusao();
      coparticipacaoFuncionarioItensEditor.OnInclusao();
    }
    #endregion
    
    /// <summary>
    /// Loads the editor's whole visible range, and does nothing when no company is open.
    /// </summary>
    public void MostraCoparticipacoes()
    {
      if (RadarInstance.TemEmpresaAberta)
      {
        this.Cursor = Cursors.WaitCursor;
        coparticipacaoGrid.GridControl.BeginUpdate();
        // BeginUpdate/EndUpdate hold repainting off during the reload. EndUpdate and the cursor
        // reset always run, even when the reload throws.
        try
        {
          Editor.MostraCoparticipacoes(Editor.InicioVisualizacao, Editor.TerminoVisualizacao);

          coparticipacaoGrid.Reload();
        }
        finally
        {
          coparticipacaoGrid.GridControl.EndUpdate();
          this.Cursor = Cursors.Arrow;
        }
      }
    }

    /// <summary>
    /// Loads only the range from inicial to final. The tree handlers compute that range, and no
    /// open-company check is made here.
    /// </summary>
    public void MostraCoparticipacoes(MesAno inicial, MesAno final)
    {
      coparticipacaoGrid.GridControl.BeginUpdate();
      try
      {
        Editor.MostraCoparticipacoes(inicial, final);

        coparticipacaoGrid.Reload();
      }
      finally
      {
        coparticipacaoGrid.GridControl.EndUpdate();
      }
    }

    #endregion
    
    #region Métodos Eventos do form
    #region Método OnSair
    /// <summary>
    /// Both Sair and Cancelar end the whole application, not just this form.
    /// </summary>
    private void OnSair(object sender, EventArgs e)
    {
      Application.Exit();
    }
    #endregion
    #region Método OKButton_Click
    private void OKButton_Click(object sender, EventArgs e)
    {
      // When validation fails nothing is recovered or saved and the form stays as it is.
      if (formValidator.IsValid)
      {
        this.Cursor = Cursors.WaitCursor;

        try
        {
          // Recupera collects the screen into the record, including the Coparticipacoes list,
          // before Grava saves it. After a save the form goes back to inclusion mode.
          Editor.Recupera();

          Editor.Grava();

          Editor.OnInclusao();
          coparticipacaoFuncionarioItensEditor.OnInclusao();
        }
        finally
        {
          // The cursor is restored even when Grava throws; the exception still leaves this
          // handler.
          this.Cursor = Cursors.Arrow;
        }
      }
    }
    #endregion
    #endregion
    #region Métodos beneficiosGrid
    #region LoadCellStyle
    /// <summary>
    /// Fills the upper grid's computed columns; valoresGridColumn has a mapping name and is not
    /// handled here.
    /// </summary>
    private void beneficiosGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
    {
      PlanoSaudeCoparticipacao reg = e.DataSource as PlanoSaudeCoparticipacao;

      if (reg == null)
        return;

      // One employee lookup is done per cell paint for every column, including columns that do not
      // use it.
      FuncionarioSimplificado funcionario = funcionarioTextBox.FuncionarioBiz.LeSimplificado(reg.IdFuncionario);
      // Code and name stay blank when the employee lookup finds nothing; Dependentes shows yes or
      // no through Strings.
      if (e.Column == codigoGridColumn)
        e.Style.Text = (funcionario != null) ? funcionario.Codigo.ToString() : string.Empty;
      else if (e.Column == nomeGridColumn)
        e.Style.Text = funcionario != null ? funcionario.Nome : string.Empty;
      else if (e.Column == dependentesGridColumn)
        e.Style.Text = reg.TemDependentes() ? Strings.Sim : Strings.Nao;
    }
    #endregion
    #endregion
    #region Métodos coparticipacaoFuncionarioItensEditor
    #region Método coparticipacaoFuncionarioItensEditor_Acao
    /// <summary>
    /// One handler for the four steps the item editor reports; each branch keeps the fields,
    /// Coparticipacoes and the lower grid in step.
    /// </summary>
    private void coparticipacaoFuncionarioItensEditor_Acao(object source, ItensEditorEventArgs e)
    {
      PlanoSaudeCoparticipacaoFuncionario reg = (PlanoSaudeCoparticipacaoFuncionario)e.ObjetoEmEdicao;

      // With no object in edition there is nothing to do for any action.
      if (reg == null)
        return;

      switch (e.Acao)
      {
        case TipoAcaoItensEditor.Selecionou:
          {
            // Selecionou copies the chosen line into the fields.
            competenciaTextBox.MesAno = reg.MesAno;
            beneficioTextBox.IdBeneficio = reg.IdBeneficio;
            planoSaudeTextBox.IdPlanoSaude = reg.IdPlano;
            valorTextBox.Valor = reg.ValorCalculado;

            // The benefit cannot be changed once dependants are attached, since the dependants
            // belong to the chosen benefit.
            beneficioTextBox.Enabled = !reg.TemDependentes();

            // Shows the line's dependants in the dependants control.
            planoSaudeDependentesUserControl.MostraRegistro(reg);

            //Para demonstrar ao usuário que detalhes do registro Coparticipação
            //do funcionario foram carregados e pode alterar os dados
            //que mostra, especialmente os dependentes
            //colocou-se o foco no campo Competência
            
            if (e.ControleOrigem is Button)
            {
              this.competenciaTextBox.Focus();
            }
          }
          break;

        case TipoAcaoItensEditor.Recupera:
          {
            // Recupera copies the fields back into the line; the employee comes from the top box,
            // not from the line.
            reg.MesAno = competenciaTextBox.MesAno;
            reg.IdVinculo = funcionarioTextBox.IdFuncionario;
            reg.IdBeneficio = beneficioTextBox.IdBeneficio;
            reg.IdPlano = planoSaudeTextBox.IdPlanoSaude;
            reg.ValorCalculado = valorTextBox.Valor;
            // The dependants are written into the line by their own control.
            planoSaudeDependentesUserControl.RecuperaRegistro(reg);
          }
          break;

        // Adicionou and Alterou share one path, and e.ItemIndex picks the line that Alterou
        // replaces.
        case TipoAcaoItensEditor.Adicionou:
        case TipoAcaoItensEditor.Alterou:
          {
            // A WKConsistenciaException raised here is shown as a warning instead of leaving the
            // handler.
            try
            {
              //O campo valor deve ser preenchido somente se o valor calculado for maior que zero
              // - Deve ser feito antes do Valida do funcionarioFormValidator
              planoRequiredFieldValidator.Enabled = reg.ValorCalculado > 0M;

              //Proteção contra algum possivel erro
              if (funcionarioFormValidator.IsValid)
              {
                // Coparticipacoes is the only list that goes back to the parent record in
                // OnRecuperaRegistros. The grid is given a fresh array copy after every change, so
                // editing the grid never touches the list.
                if (e.Acao == TipoAcaoItensEditor.Adicionou)
                  Coparticipacoes.Add(reg);
                else
                  Coparticipacoes[e.ItemIndex] = reg;

                coparticipacaoFuncionarioGrid.DataSource = Coparticipacoes.ToArray();
                coparticipacaoFuncionarioGrid.Reload();

                // A new line is the last row, so the grid scrolls to RowCount to bring it into
                // view.
                if(e.Acao == TipoAcaoItensEditor.Adicionou)
                  coparticipacaoFuncionarioGrid.GridControl.ScrollCellInView(coparticipacaoFuncionarioGrid.RowCount, 1);

                // Clears the item fields for the next line. When validation fails this is skipped,
                // and the fields stay for correction.
                coparticipacaoFuncionarioItensEditor.OnInclusao();
              }
            }
            catch (WKConsistenciaException excp)
            {
              this.FindForm().MessageBox(excp.Message, "Radar Folha", MessageBoxIcon.Warning, MessageBoxButtons.OK);
            }
          }
          break;

        // Removeu takes the line out of Coparticipacoes and then rebuilds the lower grid.
        case TipoAcaoItensEditor.Removeu:
          {
            try
            {
              // Remove finds the item by equality, so if the object from the editor is not the
              // same instance that is stored, nothing is removed and the grid simply reloads
              // unchanged.
              Coparticipacoes.Remove(reg);
            }
            catch (WKConsistenciaException excp)
            {
              this.FindForm().MessageBox(excp.Message, "Radar Folha", MessageBoxIcon.Warning, MessageBoxButtons.OK);
            }

            // The lower grid is rebuilt even when the removal threw, so it shows the list as it
            // now stands.
            coparticipacaoFuncionarioGrid.DataSource = Coparticipacoes.ToArray();
            coparticipacaoFuncionarioGrid.Reload();

            coparticipacaoFuncionarioItensEditor.OnInclusao();
          }
          break;
      }
    }
    #endregion
    #endregion

    #region Métodos coparticipacaoFuncionarioGrid
    #region LoadCellStyle
    /// <summary>
    /// The rows are the array built from Coparticipacoes, so rows of any other type are left alone.
    /// </summary>
    private void coparticipacaoFuncionarioGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
    {
      PlanoSaudeCoparticipacaoFuncionario reg = e.DataSource as PlanoSaudeCoparticipacaoFuncionario;

      if (reg == null)
        return;

      // One benefit lookup is done per cell paint, and the cast to uint assumes IdBeneficio is
      // never negative.
      Beneficio beneficio = this.beneficioTextBox.BeneficioBiz.Le((uint)reg.IdBeneficio);     

      // Dependentes shows the sum of the dependants' ValorCalculado and Valor shows the holder's
      // own amount; for example, dependants of 10.00 and 15.50 give 25.50 in Dependentes.
      if (e.Column == competenciaGridColumn)
        e.Style.Text = reg.MesAno.ToString();
      else if (e.Column == beneficioGridColumn)
        e.Style.Text = beneficio != null ? beneficio.Descricao : string.Empty;
      else if (e.Column == planoGridColumn)
      {
        // A plan of 0 means no plan was given, which happens with dependant-only entries where the
        // plan is not required.
        if (reg.IdPlano != 0)
          e.Style.Text = beneficio != null ? beneficio.GetDescricaoPlano(reg.IdPlano) : string.Empty;
        else
          e.Style.Text = string.Empty;
      }
      else if (e.Column == valorDependentesGridColumn)
        e.Style.Text = StringHelper.FormatDecimalToString(reg.GetDependentes().Sum(x => x.ValorCalculado));
      else if(e.Column == valorGridColumm)
        e.Style.Text = StringHelper.FormatDecimalToString(reg.ValorCalculado);
    }
    #endregion
    #endregion

    #region Maétodos dos controles
    #region Método funcionarioTextBox_Validating
    /// <summary>
    /// Runs when focus leaves the employee box and decides between starting a new record and
    /// editing the one the employee already has.
    /// </summary>
    private void funcionarioTextBox_Validating(object sender, CancelEventArgs e)
    {
      //Proteção para evitar recuperação de dados se não houver empresa aberta
      //Por exemplo:
      //Ao fechar o form, usuário pode acabar deixando o controle com foco.
      if (!RadarInstance.TemEmpresaAberta)
      {
        return;
      }

      //Proteção para evitar validação se estiver mostrando registro na tela
      if (Editor.EstaMostrandoRegistro)
      {
        return;
      }

      // Zero means no employee was typed, so nothing is looked up.
      uint empregado = funcionarioTextBox.IdFuncionario;
      if (empregado == 0)
      {
        return;
      }

      // When no record exists, the form switches to inclusion. That clears the employee box, so
      // the ID saved just above is put back afterwards. When a record does exist, it opens in edit
      // mode instead of making a second one.
      PlanoSaudeCoparticipacao cop = Editor.CoparticipacaoBiz.Le(funcionarioTextBox.IdFuncionario);
      if (cop == null)
      {
        Editor.OnInclusao();
        coparticipacaoFuncionarioItensEditor.OnInclusao();
        funcionarioTextBox.IdFuncionario = empregado;

        // The dependants control gets the employee restored above, since OnInclusao cleared the
        // box.
        planoSaudeDependentesUserControl.Funcionario = funcionarioTextBox.FuncionarioSelecionado;

        this.competenciaTextBox.Focus();
      }
      else
      {
        // Shows the stored record, moving the form out of inclusion.
        Editor.EditaRegistros(cop);
      }
    }
    #endregion

    #region Métodos dataTreeView
    #region Método dataTreeView_SelecionouElementoRaiz
    /// <summary>
    /// The root lists the whole visible range.
    /// </summary>
    private void dataTreeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
    {
      MostraCoparticipacoes();
    }
    #endregion

    #region Método dataTreeView_SelecionouAno
    private void dataTreeView_SelecionouAno(object sender, AnoSelecionadoEventArgs e)
    {
      this.Cursor = Cursors.WaitCursor;

      // Starts from January to December of the chosen year before the clipping below.
      MesAno mesAnoInicial = new MesAno(1, (ushort)e.Ano);
      MesAno mesAnoFinal = new MesAno(12, (ushort)e.Ano);

      // Clips the chosen year to the visible range so months outside it are not shown. For
      // example, with the view starting in 03/2020, picking 2020 loads 03/2020 to 12/2020.
      if (Editor.InicioVisualizacao.Ano == e.Ano && Editor.InicioVisualizacao > mesAnoInicial)
        mesAnoInicial = Editor.InicioVisualizacao;
      if (Editor.TerminoVisualizacao.Ano == e.Ano && Editor.TerminoVisualizacao < mesAnoFinal)
        mesAnoFinal = Editor.TerminoVisualizacao;

      // The clipped range goes through the overload that makes no open-company check.
      MostraCoparticipacoes(mesAnoInicial, mesAnoFinal);

      this.Cursor = Cursors.Default;
    }
    #endregion

    #region Método dataTreeView_SelecionouMesAno
    private void dataTreeView_SelecionouMesAno(object sender, MesAnoSelecionadoEventArgs e)
    {
      this.Cursor = Cursors.WaitCursor;

      // One month serves as both bounds.
      MostraCoparticipacoes(e.MesAno, e.MesAno);

      this.Cursor = Cursors.Default;
    }
    #endregion
    #endregion
    #region Métodos beneficioTextBox
    #region Método beneficioTextBox_Validating
    /// <summary>
    /// Keeps the benefit of the dependants control in step with the box each time the box is
    /// validated.
    /// </summary>
    private void beneficioTextBox_Validating(object sender, CancelEventArgs e)
    {
      //Método para saber se existem coparticipacoes com dependentes para o beneficio selecionado, se existir, esse usuario só pode ter coparticipacao para os dependentes
      //não podendo ter para o titular.

      planoSaudeDependentesUserControl.BeneficioFuncionario.IdBeneficio = beneficioTextBox.IdBeneficio;
    }
    #endregion
    #region Método competenciaTextBox_Validating
    private void competenciaTextBox_Validating(object sender, CancelEventArgs e)
    {
      //Método para saber se existem benefícios dependentes cuja coparticipação na competência, pois o usuário pode não ter o benefícios informado, preenchemos com o que encontramos e mostramos para o usuário
      if (coparticipacaoFuncionarioItensEditor.EstaMostrandoRegistro)
        return;

      // Fills in the benefit by itself only when no benefit is chosen yet, an employee and a
      // competence are set, and exactly one benefit link is in force in that month. With zero or
      // several matches the fields are left for the user.
      if (beneficioTextBox.IdBeneficio == 0 && funcionarioTextBox.IdFuncionario != 0 && competenciaTextBox.MesAno != MesAno.MinValue)
      {               
        // Searches only this employee's benefit links that are in force in the typed month.
        BeneficioFuncionarioFiltro filtro = new BeneficioFuncionarioFiltro();
        filtro.AdicionaFuncionario(funcionarioTextBox.IdFuncionario);
        filtro.Inicio = competenciaTextBox.MesAno;
        filtro.Termino = competenciaTextBox.MesAno;        
        
        BeneficioFuncionario[] beneficios = Editor.BeneficioFuncionarioBiz.Busca(filtro);
        
        // For example, one link found fills benefit and plan, while none or two leave both boxes
        // as they are.
        if (beneficios.Length == 1)
        {
          beneficioTextBox.IdBeneficio = beneficios.First().IdBeneficio;
          planoSaudeTextBox.IdPlanoSaude = beneficios.First().IdPlano;
        }
      }

      // These are updated even when the auto-fill above did not run, so the dependants control
      // always follows the current employee and competence.
      planoSaudeDependentesUserControl.BeneficioFuncionario.IdVinculo = funcionarioTextBox.IdFuncionario;
      planoSaudeDependentesUserControl.BeneficioFuncionario.MesAno = competenciaTextBox.MesAno;      
    }
    #endregion
    #endregion

    #region Métodos Validadores
    #region FuncionarioCustomValidator

    /// <summary>
    /// Validates the line in edition for funcionarioFormValidator; the first rule that fails sets
    /// the message and returns.
    /// </summary>
    private void funcionarioCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
    {
      PlanoSaudeCoparticipacaoFuncionario cop = (PlanoSaudeCoparticipacaoFuncionario)coparticipacaoFuncionarioItensEditor.ObjetoEmEdicao;

      // Period checks run only when CriticarPeriodoLancamentos is on. The "at least one amount"
      // check further down runs either way.
      if(RadarFolhaAppSettings.CriticarPeriodoLancamentos)
      {
        // Está aqui pois sempre validará mesmo após adicionar o beneficio, 
        // pois fizemos o possível para alterar o validator ao selecionar, 
        // mas ao alterar dependentes é muito difícil
        if (competenciaTextBox.MesAno != MesAno.MinValue)
        {
          // The target control is switched on each run, so the error mark lands on the competence
          // box here and on the value box for the amount rule.
          funcionarioCustomValidator.ControlToValidate = competenciaTextBox;

          // A new entry must fall inside the open movement period and after the lock month. An
          // existing entry is checked only against the lock month, so records outside the current
          // movement period can still be changed.
          if (coparticipacaoFuncionarioItensEditor.EmInclusao)
          {
            // For example, with the movement period running from month A to month D and lock month
            // B between them, a new line in A passes the first two rules but fails the lock rule,
            // a line in B also fails it, a line in the month after B passes, and a line before A
            // fails the first rule.
            if (cop.MesAno < Editor.Periodos.InicioMovimentacao)
            {
              e.IsValid = false;
              e.ErrorMessage = string.Format("O campo 'Competência' deve ser maior ou igual ao campo \"Mês Inicial\" do período de movimentação do Radar Empresarial ({0}).", Editor.Periodos.InicioMovimentacao);
              return;
            }
            else if (cop.MesAno > Editor.Periodos.TerminoMovimentacao)
            {
              e.IsValid = false;
              e.ErrorMessage = string.Format("O campo 'Competência' deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial ({0}).", Editor.Periodos.TerminoMovimentacao);
              return;
            }
            else if (cop.MesAno <= Editor.Periodos.BloquearAte)
            {
              e.IsValid = false;
              e.ErrorMessage = string.Format("O campo 'Competência' deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", Editor.Periodos.BloquearAte);
              return;
            }
          }
          else
          {
            if (cop.MesAno <= Editor.Periodos.BloquearAte)
            {
              e.IsValid = false;
              e.ErrorMessage = string.Format("Não é permitido alterar benefícios com competência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", Editor.Periodos.BloquearAte);
              return;
            }
          }
        }
      }

      // TemValor covers both the holder amount and the dependants' amounts, so a zero holder
      // amount is accepted when at least one dependant has a value.
      if (!cop.TemValor())
      {
        funcionarioCustomValidator.ControlToValidate = valorTextBox;

        e.IsValid = false;
        e.ErrorMessage = "Ao menos um valor deve ser informado ao " + ELDETEC.Radar.Objetos.Funcionario.DescricaoTela + " ou seus dependentes.";
        return;
      }
    }
    #endregion
    
    #region CoparticipacaoCustomValidator_CustomValidation
    /// <summary>
    /// Belongs to formValidator, so it runs when OK is pressed, not on each line.
    /// </summary>
    private void coparticipacaoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
    {
      // A record with no competence lines is rejected at save time. The message is pinned to the
      // competence box, since that is where a line is started.
      if (Coparticipacoes.Count == 0)
      {
        e.IsValid = false;

        coparticipacaoCustomValidator.ControlToValidate = competenciaTextBox;

        e.ErrorMessage = "Ao menos uma competência deve ser informada.";
      }
    }
    #endregion
    #endregion
    
    #region Exportar
    #region Método exportarCommand_CommandUpdate
    /// <summary>
    /// Serves as the update handler of both the export and the import commands.
    /// </summary>
    private void exportarCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
    {
      e.Enabled = RadarInstance.TemEmpresaAberta;
    }
    #endregion

    #region Método exportarCommand_CommandExecute
    private void exportarCommand_CommandExecute(object sender, EventArgs e)
    {
      // The generic export screen runs ExportacaoCoparticipacao under the function name
      // CoparticipacaoExp, with this form as its control.
      using (RadarExportacaoForm frm = new RadarExportacaoForm())
      {
        frm.Modulo = Modulo.Folha;
        frm.Funcao = "CoparticipacaoExp";
        frm.ExportacaoType = typeof(ExportacaoCoparticipacao);
        frm.Controle = this;
        frm.Text = "Exportação de Coparticipações";
        frm.ShowDialog(this.FindForm());
      }
    }
    #endregion
    #endregion

    #region Importar
    private void importarCommand_CommandExecute(object sender, EventArgs e)
    {
      using (RadarImportacaoForm importacao = new RadarImportacaoForm())
      {
        importacao.Modulo = Modulo.Folha;
        importacao.Funcao = "CoparticipacaoImp";
        importacao.ImportacaoType = typeof(ImportacaoCoparticipacao);
        importacao.Controle = this;
        importacao.Text = "Importação de Coparticipações";
        // ExecutarImportacaoRemota is set only for the import.
        importacao.ExecutarImportacaoRemota = true;

        importacao.ShowDialog(this.FindForm());

        // The whole application refreshes only when the import actually brought in records.
        if (importacao.ImportouRegistros)
          RadarWinApp.Current.Atualiza();
      }
    }
    #endregion

    #region Métodos do botão Importar UNIMED
    #region Método importarUnimedCommand_CommandExecute
    /// <summary>
    /// The statement is imported only when the file dialog ends with OK.
    /// </summary>
    private void importarUnimedCommand_CommandExecute(object sender, EventArgs e)
    {
      using (ImportacaoCoparticipacaoUnimedForm frm = new ImportacaoCoparticipacaoUnimedForm())
      {
        if (frm.ShowDialog() == DialogResult.OK)
          ImportaCoparticipacaoUNIMED(frm.Arquivo);
      }
    }
    #endregion

    #region Método importarUnimedCommand_CommandUpdate
    private void importarUnimedCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
    {
      e.Enabled = RadarInstance.TemEmpresaAberta;
    }
        
    /// <summary>
    /// Reads the file in the system's default ANSI code page, so a statement saved as UTF-8 with
    /// accented names can come in garbled. A missing file ends in WKConsistenciaException rather
    /// than an empty import.
    /// </summary>
    private void ImportaCoparticipacaoUNIMED(string arquivo)
    {
      if (File.Exists(arquivo))
      {
        // Collects one occurrence for each failing line; a failing line never stops the loop.
        OcorrenciaCollection erros = new OcorrenciaCollection();
        // The whole file is read at once. An empty file skips the loop and ends with the success
        // message.
        var linhas = File.ReadAllLines(arquivo, Encoding.Default);
        // i counts from zero, so the messages report i + 1 as the line number.
        for (int i = 0; i < linhas.Length; i++)
        {
          // Both ':' and ';' split fields, so a line must give exactly 11 pieces. Field 3 is the
          // competence, field 9 the amount and field 10 the card number. A stray separator inside
          // any field changes the count and sends the whole line to the "formato esperado" error.
          var linha = linhas[i].Split(':', ';');
          
          if (linha.Length == 11)
          {
            try
            {
              // The card number is the lookup key for both holder and dependant, so an empty value
              // stops the line before any search is made.
              string valor = linha[10];
              if (string.IsNullOrEmpty(valor))
              {
                erros.Add(new OcorrenciaException(string.Format("Linha {0}: Não foi informado número de carteirinha.", i + 1)));
                continue;
              }

              // MinValue marks a competence that was empty or did not convert.
              MesAno competencia = Conversao.ParaMesAno(linha[3]);
              if (competencia == MesAno.MinValue)
              {
                erros.Add(new OcorrenciaException(string.Format("Linha {0}: Não foi informada competência.", i + 1)));
                continue;
              }

              // A zero amount is reported as missing, which also rejects lines whose amount text
              // does not parse to a nonzero decimal.
              decimal valorCopart = Conversao.ParaDecimal(linha[9]);
              if (valorCopart == 0)
              {
                erros.Add(new OcorrenciaException(string.Format("Linha {0}: Não foi informado valor de coparticipação.", i + 1)));
                continue;
              }

              // Busca dependente ou titular pelo número de carteirinha
              BeneficioFuncionarioFiltro filtro = new BeneficioFuncionarioFiltro();
              filtro.NumeroCarteirinha = valor;
              var benefs = Editor.BeneficioFuncionarioBiz.Busca(filtro);
              
              if (benefs.Count() == 0)
              {
                erros.Add(new OcorrenciaException(string.Format("Linha {0}: Não foi encontrado funcionário/dependente com número de carteirinha: {1}.", i + 1, valor)));
                continue;
              }
              // Keeps only benefit links in force on the first day of the competence month. A card
              // can match several links, and each survivor below writes its own record.
              benefs = benefs.Where(x => DateTimeHelper.DataNoPeriodo(competencia.DataInicial, x.Inicio.DataInicial, x.Termino)).ToArray();
              if (benefs.Length == 0)
              {
                erros.Add(new OcorrenciaException(string.Format("Linha {0}: Não foram ecnontrados benefícios vigentes para {1}.", i + 1, ELDETEC.Radar.Objetos.Funcionario.DescricaoTelaUpper)));
                continue;
              }

              //Existem situações que para um mesmo empregado são carregadas mais de uma linha com o mesmo valor, 
              //assumimos que cada linha com valor diferente é uma carteirinha com um valor diferente, 
              //verificamos linha por linha se a carteirinha é de titular ou de dependente e verificamos se não foi gerada coparticipação para aquela carteira
              //com o mesmo valor calculado e na mesma competencia, caso não exista salvamos.
              foreach (BeneficioFuncionario funcBenef in benefs)
              {
                // Each surviving link yields its own line, built from that link's employee,
                // benefit and plan.
                PlanoSaudeCoparticipacaoFuncionario copart = new PlanoSaudeCoparticipacaoFuncionario();

                // IdVinculo takes the link's IdFuncionario, the same id used below to read the
                // stored record.
                copart.IdVinculo = funcBenef.IdFuncionario;
                copart.MesAno = competencia;

                copart.IdBeneficio = funcBenef.IdBeneficio;
                copart.IdPlano = funcBenef.IdPlano;

                // Caso seja do titular
                if (funcBenef.Numero == valor)
                {
                  // The card is the holder's own, so the line's amount becomes the holder amount.
                  copart.ValorCalculado = valorCopart;
                }
                // Procura no dependente que a carteira seja deste
                // se for, adiciona dependente
                else
                {
                  foreach (BeneficioDependente dependente in funcBenef.Dependentes)
                  {
                    if (dependente.Numero == valor)
                    {
                      // Vai adicionar o dependente e continuar o laço até verificar
                      // que não tem mais irmão no dependente, pois pode ser o mesmo
                      // para diferentes dependentes e no banco tem que replicar isso
                      BeneficioCalculadoValor depCopart = new BeneficioCalculadoValor(dependente, 0, valorCopart);
                      copart.AdicionaDependente(depCopart);
                    }
                  }
                }

                // The duplicate check always runs against what is stored, not against lines
                // already read in this file. Because every save goes straight to the store, a
                // second identical line later in the same file is caught as a duplicate.
                PlanoSaudeCoparticipacao existente = Editor.CoparticipacaoBiz.Le(funcBenef.IdFuncionario);

                // An employee with no stored record yet is saved without any duplicate check.
                if (existente != null)
                {
                  // A positive ValorCalculado means the card matched the holder. Zero means it
                  // matched a dependant, or matched nothing inside this link, in which case
                  // Dependentes is empty and the dependant check finds no duplicate.
                  if (copart.ValorCalculado > 0)
                  {
                    // The holder check looks at every competence already saved. The competence
                    // itself is then compared inside ExisteCoparticipacaoTitular.
                    var filhosExistentes = existente.Coparticipacoes.Where(x => x.ValorCalculado > 0);

                    if (ExisteCoparticipacaoTitular(filhosExistentes, copart))
                    {
                      erros.Add(new OcorrenciaException(string.Format("Linha {0}: Já existe lançamento para o titular com número de carteirinha '{1}' com o valor '{2}' na competência '{3}'.", i+1, valor, valorCopart, competencia)));
                    }
                    else
                      GravaCoparticipacaoUNIMED(copart);
                  }
                  else
                  {
                    // The dependant check narrows to the same competence first, which is why
                    // ExisteCoparticipacaoDependente never compares MesAno.
                    var dependentesExistentes = existente.GetCoparticipacoes(competencia).Where(x => x.Dependentes.Count > 0).SelectMany(x => x.Dependentes);

                    if (ExisteCoparticipacaoDependente(dependentesExistentes, copart.Dependentes))
                    {
                      erros.Add(new OcorrenciaException(string.Format("Linha {0}: Já existe lançamento para o dependente com número de carteirinha '{1}' com o valor '{2}' na competência '{3}'.", i+1, valor, valorCopart, competencia)));
                    }
                    else
                      GravaCoparticipacaoUNIMED(copart);
                  }
                }
                else
                  GravaCoparticipacaoUNIMED(copart);
              }
            }
            catch(Exception exc)
            {
              // Any error on one line, including a failed save, is logged with its line number and
              // the loop goes on. Records already saved from earlier lines stay saved, so the
              // import is not all-or-nothing.
              erros.Add(new OcorrenciaException(string.Format("Linha {0}: {1}.", i + 1, exc.Message)));
            }
          }
          else
            erros.Add(new OcorrenciaException(string.Format("Linha {0} não possui as informações no formato esperado.", i + 1)));
        }

        // The view is refreshed even when errors were recorded, since some lines may already have
        // been saved.
        RadarWinApp.Current.Atualiza();

        // The success message appears only when no line produced an occurrence.
        if (erros.Count == 0)
          MessageBox("Importação efetuada com sucesso", MessageBoxIcon.Information);
        else
          OcorrenciaForm.MostraOcorrencias(erros, this);
      }
      else
      {
        // A missing file throws out of the command handler instead of being reported through
        // OcorrenciaForm.
        throw new WKConsistenciaException("Arquivo " + arquivo + " não encontrado.");
      }
    }
    #endregion

    #region Métodos auxiliares do botão Importar UNIMED
    /// <summary>
    /// A holder entry counts as a duplicate only when competence, benefit, plan and amount are all
    /// equal. The card number is not compared, so two different holder cards with the same values
    /// on the same benefit and plan look like one.
    /// </summary>
    private bool ExisteCoparticipacaoTitular(IEnumerable<PlanoSaudeCoparticipacaoFuncionario> existentes, PlanoSaudeCoparticipacaoFuncionario importado)
    {
      // Não vai verificar número de carteirinhas pois, os dados esprados não teriam o número da carteirinha atualmente
      foreach (PlanoSaudeCoparticipacaoFuncionario copart in existentes)
        // Se é mesma competencia, mesmo beneficio, mesmo plano e mesmo valor calculado
        if (copart.MesAno == importado.MesAno && copart.IdBeneficio == importado.IdBeneficio && copart.IdPlano == importado.IdPlano && copart.ValorCalculado == importado.ValorCalculado)
          return true;

      // For example, a stored line with the same month, benefit and plan at 50.00 makes an
      // imported 50.00 a duplicate, but not an imported 50.01.
      return false;
    }

    /// <summary>
    /// Duplicates are matched by IdVinculo, plan and amount, because different dependants can share
    /// one card number. A match on any single imported dependant blocks the whole record, including
    /// its other dependants.
    /// </summary>
    private bool ExisteCoparticipacaoDependente(IEnumerable<BeneficioCalculadoValor> existentes, List<BeneficioCalculadoValor> importados)
    {
      // Dependentes vai verificar o ID Vinculo pois a carteirinha poderá ser igual
      // Não verificará competência  pois está sendo verificado anteriormente se a competência é a mesma.
      foreach (BeneficioCalculadoValor importado in importados)
        foreach (BeneficioCalculadoValor copart in existentes)
          if (importado.IdVinculo == copart.IdVinculo && importado.IdPlano == copart.IdPlano && importado.ValorCalculado == copart.ValorCalculado)
            return true;

      // For example, a stored dependant with the same IdVinculo and plan at 20.00 blocks an
      // imported 20.00, while an imported 20.50 passes.
      return false;
    }

    /// <summary>
    /// Each imported line is saved as a new parent record holding one item. How it merges with an
    /// existing record for the same employee is left to CoparticipacaoBiz.Grava.
    /// </summary>
    private void GravaCoparticipacaoUNIMED(PlanoSaudeCoparticipacaoFuncionario coparticipacaoImportada)
    {
      // Each call builds a fresh parent record, never the one read for the duplicate check.
      var reg = new PlanoSaudeCoparticipacao();
      reg.Coparticipacoes.Add(coparticipacaoImportada);

      // reg is passed by reference, so Grava may replace it; the record is not read afterwards.
      this.Editor.CoparticipacaoBiz.Grava(ref reg);
    }
    #endregion
    #endregion

    #region Método Dispose
    /// <summary>
    /// Removes the static company-change subscription and disposes the components container, which
    /// holds the command list, commands, menu, image list and tool-tip labels.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(this.OnInicializouEmpresa);
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }
    #endregion

    #region Método InitializeComponent
    /// <summary>
    /// Besides the layout, this wires OK to OKButton_Click, Cancelar and Sair to OnSair, the tree's
    /// three selections, the validators and the item editor's Acao. Import and export share one
    /// CommandUpdate handler. formValidator holds the employee and record rules, and
    /// funcionarioFormValidator holds the line rules, with the plan rule disabled at start.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
      this.radarToolBar = new ELDETEC.Radar.Windows.RadarToolBar();
      this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList(this.components);
      this.importarCommand = new WK.Windows.Forms.Command(this.components);
      this.exportarCommand = new WK.Windows.Forms.Command(this.components);
      this.importarUnimedCommand = new WK.Windows.Forms.Command(this.components);
      this.radarStatusBar = new ELDETEC.Radar.Windows.RadarStatusBar();
      this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
      this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
      this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
      this.separator2MenuItem = new System.Windows.Forms.MenuItem();
      this.importarUnimedMenuItem = new System.Windows.Forms.MenuItem();
      this.importarMenuItem = new System.Windows.Forms.MenuItem();
      this.exportarMenuItem = new System.Windows.Forms.MenuItem();
      this.separador6MenuItem = new System.Windows.Forms.MenuItem();
      this.arquivoSairMenuItem = new System.Windows.Forms.MenuItem();
      this.editarMenuItem = new System.Windows.Forms.MenuItem();
      this.editarIncluirMenuItem = new System.Windows.Forms.MenuItem();
      this.editarExcluirMenuItem = new System.Windows.Forms.MenuItem();
      this.editarLimparMenuItem = new System.Windows.Forms.MenuItem();
      this.exibirMenuItem = new System.Windows.Forms.MenuItem();
      this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
      this.exibirBarraStatusMenuItem = new System.Windows.Forms.MenuItem();
      this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
      this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
      this.filtrarMenuItem = new System.Windows.Forms.MenuItem();
      this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
      this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
      this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
      this.separator5MenuItem = new System.Windows.Forms.MenuItem();
      this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
      this.wkSplitter1 = new WK.Windows.Forms.WKSplitter();
      this.acaoLabel = new System.Windows.Forms.Label();
      this.funcionarioTextBox = new ELDETEC.Radar.Windows.FuncionarioTextBox();
      this.funcionarioDescricaoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
      this.beneficioDescricaoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
      this.label2 = new System.Windows.Forms.Label();
      this.coparticipacaoGrid = new WK.Windows.Forms.WKGrid();
      this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.nomeGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.valoresGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.dependentesGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.wkSplitter = new WK.Windows.Forms.WKSplitter();
      this.okButton = new WK.Windows.Forms.WKButton();
      this.cancelarButton = new WK.Windows.Forms.WKButton();
      this.copartGroupBox = new System.Windows.Forms.GroupBox();
      this.coparticipacaoFuncionarioGrid = new WK.Windows.Forms.WKGrid();
      this.competenciaGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.beneficioGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.planoGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.valorDependentesGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.valorGridColumm = new WK.Windows.Forms.WKGridColumn();
      this.wkSplitter2 = new WK.Windows.Forms.WKSplitter();
      this.coparticipacaoFuncionarioPanel = new System.Windows.Forms.Panel();
      this.adicionarButton = new WK.Windows.Forms.WKButton();
      this.alterarButton = new WK.Windows.Forms.WKButton();
      this.removerButton = new WK.Windows.Forms.WKButton();
      this.label1 = new System.Windows.Forms.Label();
      this.valorTextBox = new WK.Windows.Forms.WKValorTextBox();
      this.label7 = new System.Windows.Forms.Label();
      this.planoDescricaoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
      this.label11 = new System.Windows.Forms.Label();
      this.competenciaTextBox = new WK.Windows.Forms.DataTextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.planoSaudeTextBox = new ELDETEC.Radar.Folha.Windows.PlanoSaudePlanoTextBox();
      this.beneficioTextBox = new ELDETEC.Radar.Folha.Windows.BeneficioTextBox();
      this.planoSaudeDependentesUserControl = new FPCopart.PlanoSaudeDependentesUserControl();
      this.dataTreeView = new ELDETEC.Radar.Windows.RadarDataTreeView();
      this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
      this.imageList = new System.Windows.Forms.ImageList(this.components);
      this.treePanel = new System.Windows.Forms.Panel();
      this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
      this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
      this.empregadoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
      this.coparticipacaoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
      this.detalhesPanel = new WK.Windows.Forms.WKPanel();
      this.dataPanel = new System.Windows.Forms.Panel();
      this.coparticipacaoFuncionarioItensEditor = new WK.Windows.Forms.ItensEditor();
      this.funcionarioFormValidator = new WK.Windows.Forms.Validators.FormValidator();
      this.competenciaRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
      this.funcionarioCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
      this.beneficioRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
      this.planoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
      ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.coparticipacaoGrid)).BeginInit();
      this.copartGroupBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.coparticipacaoFuncionarioGrid)).BeginInit();
      this.coparticipacaoFuncionarioPanel.SuspendLayout();
      this.treePanel.SuspendLayout();
      this.detalhesPanel.SuspendLayout();
      this.dataPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // radarToolBar
      // 
      this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
      this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.None);
      this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.FormatOnGetValue);
      this.formDataBinder.SetBindProperty(this.radarToolBar, null);
      this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
      this.radarToolBar.DropDownArrows = true;
      this.radarToolBar.Location = new System.Drawing.Point(0, 0);
      this.radarToolBar.Name = "radarToolBar";
      this.radarToolBar.RadarCommandList = this.radarCommandList;
      this.radarToolBar.ShowToolTips = true;
      this.radarToolBar.Size = new System.Drawing.Size(1029, 27);
      this.radarToolBar.TabIndex = 0;
      // 
      // radarCommandList
      // 
      this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
            this.importarCommand,
            this.exportarCommand,
            this.importarUnimedCommand});
      this.radarCommandList.StatusBar = this.radarStatusBar;
      this.radarCommandList.ToolBar = this.radarToolBar;
      // 
      // importarCommand
      // 
      this.importarCommand.Description = "Importar coparticipação";
      this.importarCommand.ToolTipText = "Importar coparticipação";
      this.importarCommand.UpdateOnly = false;
      this.importarCommand.CommandExecute += new System.EventHandler(this.importarCommand_CommandExecute);
      this.importarCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.exportarCommand_CommandUpdate);
      // 
      // exportarCommand
      // 
      this.exportarCommand.Description = "Exportar coparticipação";
      this.exportarCommand.ToolTipText = "Exportar coparticipação";
      this.exportarCommand.UpdateOnly = false;
      this.exportarCommand.CommandExecute += new System.EventHandler(this.exportarCommand_CommandExecute);
      this.exportarCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.exportarCommand_CommandUpdate);
      // 
      // importarUnimedCommand
      // 
      this.importarUnimedCommand.Description = "Importar coparticipação UNIMED";
      this.importarUnimedCommand.ToolTipText = "Importar coparticipação UNIMED";
      this.importarUnimedCommand.UpdateOnly = false;
      this.importarUnimedCommand.CommandExecute += new System.EventHandler(this.importarUnimedCommand_CommandExecute);
      this.importarUnimedCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.importarUnimedCommand_CommandUpdate);
      // 
      // radarStatusBar
      // 
      this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.None);
      this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.FormatOnGetValue);
      this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
      this.radarCommandList.SetCommand(this.radarStatusBar, null);
      this.radarStatusBar.ExibirFiltro = false;
      this.radarStatusBar.Location = new System.Drawing.Point(0, 707);
      this.radarStatusBar.Name = "radarStatusBar";
      this.radarStatusBar.ShowPanels = true;
      this.radarStatusBar.Size = new System.Drawing.Size(1029, 22);
      this.radarStatusBar.TabIndex = 1;
      // 
      // arquivoMenuItem
      // 
      this.radarCommandList.SetCommand(this.arquivoMenuItem, null);
      this.arquivoMenuItem.Index = 0;
      this.arquivoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoAbrirEmpresaMenuItem,
            this.arquivoFecharEmpresaMenuItem,
            this.separator2MenuItem,
            this.importarUnimedMenuItem,
            this.importarMenuItem,
            this.exportarMenuItem,
            this.separador6MenuItem,
            this.arquivoSairMenuItem});
      this.arquivoMenuItem.Text = "&Arquivo";
      // 
      // arquivoAbrirEmpresaMenuItem
      // 
      this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, null);
      this.arquivoAbrirEmpresaMenuItem.Index = 0;
      this.arquivoAbrirEmpresaMenuItem.Text = "&Abrir Empresa...";
      // 
      // arquivoFecharEmpresaMenuItem
      // 
      this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, null);
      this.arquivoFecharEmpresaMenuItem.Index = 1;
      this.arquivoFecharEmpresaMenuItem.Text = "&Fechar Empresa";
      // 
      // separator2MenuItem
      // 
      this.radarCommandList.SetCommand(this.separator2MenuItem, null);
      this.separator2MenuItem.Index = 2;
      this.separator2MenuItem.Text = "-";
      // 
      // importarUnimedMenuItem
      // 
      this.radarCommandList.SetCommand(this.importarUnimedMenuItem, this.importarUnimedCommand);
      this.importarUnimedMenuItem.Index = 3;
      this.importarUnimedMenuItem.Text = "Importar (UNIMED)...";
      // 
      // importarMenuItem
      // 
      this.radarCommandList.SetCommand(this.importarMenuItem, this.importarCommand);
      this.importarMenuItem.Index = 4;
      this.importarMenuItem.Text = "Importar...";
      // 
      // exportarMenuItem
      // 
      this.radarCommandList.SetCommand(this.exportarMenuItem, this.exportarCommand);
      this.exportarMenuItem.Index = 5;
      this.exportarMenuItem.Text = "Exportar...";
      // 
      // separador6MenuItem
      // 
      this.radarCommandList.SetCommand(this.separador6MenuItem, null);
      this.separador6MenuItem.Index = 6;
      this.separador6MenuItem.Text = "-";
      // 
      // arquivoSairMenuItem
      // 
      this.radarCommandList.SetCommand(this.arquivoSairMenuItem, null);
      this.arquivoSairMenuItem.Index = 7;
      this.arquivoSairMenuItem.Text = "&Sair";
      this.arquivoSairMenuItem.Click += new System.EventHandler(this.OnSair);
      // 
      // editarMenuItem
      // 
      this.radarCommandList.SetCommand(this.editarMenuItem, null);
      this.editarMenuItem.Index = 1;
      this.editarMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.editarIncluirMenuItem,
            this.editarExcluirMenuItem,
            this.editarLimparMenuItem});
      this.editarMenuItem.Text = "&Editar";
      // 
      // editarIncluirMenuItem
      // 
      this.radarCommandList.SetCommand(this.editarIncluirMenuItem, null);
      this.editarIncluirMenuItem.Index = 0;
      this.editarIncluirMenuItem.Text = "&Incluir";
      // 
      // editarExcluirMenuItem
      // 
      this.radarCommandList.SetCommand(this.editarExcluirMenuItem, null);
      this.editarExcluirMenuItem.Index = 1;
      this.editarExcluirMenuItem.Text = "&Excluir";
      // 
      // editarLimparMenuItem
      // 
      this.radarCommandList.SetCommand(this.editarLimparMenuItem, null);
      this.editarLimparMenuItem.Index = 2;
      this.editarLimparMenuItem.Text = "&Limpar";
      // 
      // exibirMenuItem
      // 
      this.radarCommandList.SetCommand(this.exibirMenuItem, null);
      this.exibirMenuItem.Index = 2;
      this.exibirMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.exibirBarraFerramentasMenuItem,
            this.exibirBarraStatusMenuItem,
            this.separadorMenuItem4,
            this.exibirAtualizarMenuItem,
            this.filtrarMenuItem});
      this.exibirMenuItem.Text = "E&xibir";
      // 
      // exibirBarraFerramentasMenuItem
      // 
      this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, null);
      this.exibirBarraFerramentasMenuItem.Index = 0;
      this.exibirBarraFerramentasMenuItem.Text = "Barra de &Ferramentas";
      // 
      // exibirBarraStatusMenuItem
      // 
      this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, null);
      this.exibirBarraStatusMenuItem.Index = 1;
      this.exibirBarraStatusMenuItem.Text = "Barra de &Status";
      // 
      // separadorMenuItem4
      // 
      this.radarCommandList.SetCommand(this.separadorMenuItem4, null);
      this.separadorMenuItem4.Index = 2;
      this.separadorMenuItem4.Text = "-";
      // 
      // exibirAtualizarMenuItem
      // 
      this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, null);
      this.exibirAtualizarMenuItem.Index = 3;
      this.exibirAtualizarMenuItem.Shortcut = System.Windows.Forms.Shortcut.F5;
      this.exibirAtualizarMenuItem.Text = "&Atualizar";
      // 
      // filtrarMenuItem
      // 
      this.radarCommandList.SetCommand(this.filtrarMenuItem, null);
      this.filtrarMenuItem.Index = 4;
      this.filtrarMenuItem.Shortcut = System.Windows.Forms.Shortcut.F9;
      this.filtrarMenuItem.Text = "F&iltro...";
      // 
      // ajudaMenuItem
      // 
      this.radarCommandList.SetCommand(this.ajudaMenuItem, null);
      this.ajudaMenuItem.Index = 3;
      this.ajudaMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.ajudaAjudaRadarMenuItem,
            this.ajudaConteudoIndiceMenuItem,
            this.separator5MenuItem,
            this.ajudaSobreMenuItem});
      this.ajudaMenuItem.Text = "Aj&uda";
      // 
      // ajudaAjudaRadarMenuItem
      // 
      this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, null);
      this.ajudaAjudaRadarMenuItem.Index = 0;
      this.ajudaAjudaRadarMenuItem.Text = "&Ajuda do Radar";
      // 
      // ajudaConteudoIndiceMenuItem
      // 
      this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, null);
      this.ajudaConteudoIndiceMenuItem.Index = 1;
      this.ajudaConteudoIndiceMenuItem.Text = "&Conteúdo e Índice";
      // 
      // separator5MenuItem
      // 
      this.radarCommandList.SetCommand(this.separator5MenuItem, null);
      this.separator5MenuItem.Index = 2;
      this.separator5MenuItem.Text = "-";
      // 
      // ajudaSobreMenuItem
      // 
      this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, null);
      this.ajudaSobreMenuItem.Index = 3;
      this.ajudaSobreMenuItem.Text = "&Sobre";
      // 
      // wkSplitter1
      // 
      this.formDataBinder.SetBindActions(this.wkSplitter1, WK.Windows.Forms.DataBindActions.None);
      this.formDataBinder.SetBindFormat(this.wkSplitter1, WK.Windows.Forms.DataBindFormat.FormatOnGetValue);
      this.formDataBinder.SetBindProperty(this.wkSplitter1, null);
      this.radarCommandList.SetCommand(this.wkSplitter1, null);
      this.wkSplitter1.Location = new System.Drawing.Point(205, 27);
      this.wkSplitter1.Name = "wkSplitter1";
      this.wkSplitter1.Size = new System.Drawing.Size(3, 680);
      this.wkSplitter1.TabIndex = 36;
      this.wkSplitter1.TabStop = false;
      // 
      // acaoLabel
      // 
      this.acaoLabel.AutoSize = true;
      this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.None);
      this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.FormatOnGetValue);
      this.formDataBinder.SetBindProperty(this.acaoLabel, null);
      this.radarCommandList.SetCommand(this.acaoLabel, null);
      this.acaoLabel.Location = new System.Drawing.Point(8, 8);
      this.acaoLabel.Name = "acaoLabel";
      this.acaoLabel.Size = new System.Drawing.Size(47, 13);
      this.acaoLabel.TabIndex = 0;
      this.acaoLabel.Text = "Inclusão";
      // 
      // funcionarioTextBox
      // 
      this.formDataBinder.SetBindActions(this.funcionarioTextBox, WK.Windows.Forms.DataBindActions.Nenhum);
      this.formDataBinder.SetBindFormat(this.funcionarioTextBox, WK.Windows.Forms.DataBindFormat.FormatOnGetValue);
      this.formDataBinder.SetBindProperty(this.funcionarioTextBox, "IdFuncionario");
      this.radarCommandList.SetCommand(this.funcionarioTextBox, null);
      this.funcionarioTextBox.DescricaoLabel = this.funcionarioDescricaoLabel;
      this.funcionarioTextBox.FilialTextBox = null;
      this.funcionarioTextBox.GeneroMasculino = true;
      this.funcionarioTextBox.Location = new System.Drawing.Point(100, 27);
      this.funcionarioTextBox.Name = "funcionarioTextBox";
      this.funcionarioTextBox.Numerico = true;
      this.funcionarioTextBox.Size = new System.Drawing.Size(89, 20);
      this.funcionarioTextBox.TabIndex = 1;
      this.funcionarioTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.funcionarioTextBox_Validating);
      // 
      // funcionarioDescricaoLabel
      // 
      this.funcionarioDescricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.formDataBinder.SetBindActions(this.funcionarioDescricaoLabel, WK.Windows.Forms.DataBindActions.None);
      this.formDataBinder.SetBindFormat(this.funcionarioDescricaoLabel, WK.Windows.Forms.DataBindFormat.FormatOnGetValue);
      this.formDataBinder.SetBindProperty(this.funcionarioDescricaoLabel, null);
      this.radarCommandList.SetCommand(this.funcionarioDescricaoLabel, null);
      this.funcionarioDescricaoLabel.Location = new System.Drawing.Point(199, 34);
      this.funcionarioDescricaoLabel.Name = "funcionarioDescricaoLabel";
      this.funcionarioDescricaoLabel.Size = new System.Drawing.Size(608, 13);
      this.funcionarioDescricaoLabel.TabIndex = 15;
      // 
      // beneficioDescricaoLabel
      // 
      this.beneficioDescricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.formDataBinder.SetBindActions(this.beneficioDescricaoLabel, WK.Windows.Forms.DataBindActions.None);
      this.formDataBinder.SetBindFormat(this.beneficioDescricaoLabel, WK.Windows.Forms.DataBindFormat.FormatOnGetValue);
      this.formDataBinder.SetBindProperty(this.beneficioDescricaoLabel, null);
      this.radarCommandList.SetCommand(this.beneficioDescricaoLabel, null);
      this.beneficioDescricaoLabel.Location = new System.Drawing.Point(174, 40);
      this.beneficioDescricaoLabel.Name = "beneficioDescricaoLabel";
      this.beneficioDescricaoLabel.Size = new System.Drawing.Size(614, 13);
      this.beneficioDescricaoLabel.TabIndex = 4;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.None);
      this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.FormatOnGetValue);
      this.formDataBinder.SetBindProperty(this.label2, null);
      this.radarCommandList.SetCommand(this.label2, null);
      this.label2.Location = new System.Drawing.Point(8, 34);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(64, 13);
      this.label2.TabIndex = 14;
      this.label2.Text = "Empregado:";
      // 
      // coparticipacaoGrid
      // 
      this.formDataBinder.SetBindActions(this.coparticipacaoGrid, WK.Windows.Forms.DataBindActions.None);
      this.formDataBinder.SetBindFormat(this.coparticipacaoGrid, WK.Windows.Forms.DataBindFormat.FormatOnGetValue);
      this.formDataBinder.SetBindProperty(this.coparticipacaoGrid, null);
      this.coparticipacaoGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.nomeGridColumn,
            this.valoresGridColumn,
            this.dependentesGridColumn});
      this.radarCommandList.SetCommand(this.coparticipacaoGrid, null);
      this.coparticipacaoGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.coparticipacaoGrid.Location = new System.Drawing.Point(0, 0);
      this.coparticipacaoGrid.Name = "coparticipacaoGrid";
      this.coparticipacaoGrid.Size = new System.Drawing.Size(817, 87);
      this.coparticipacaoGrid.TabIndex = 0;
      this.coparticipacaoGrid.TabStop = false;
      this.coparticipacaoGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.beneficiosGrid_LoadCellStyle);
      // 
      // codigoGridColumn
      // 
      this.codigoGridColumn.DefaultWidth = 80;
      this.codigoGridColumn.MappingName = null;
      this.codigoGridColumn.Text = "Código";
      // 
      // nomeGridColumn
      // 
      this.nomeGridColumn.DefaultWidth = 300;
      this.nomeGridColumn.MappingName = null;
      this.nomeGridColumn.Text = "Nome";
      // 
      // valoresGridColumn
      // 
      this.valoresGridColumn.DefaultWidth = 130;
      this.valoresGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
      this.valoresGridColumn.MappingName = "Vigencia";
      this.valoresGridColumn.Text = "Valores";
      // 
      // dependentesGridColumn
      // 
      this.dependentesGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
      this.dependentesGridColumn.MappingName = null;
      this.dependentesGridColumn.Text = "Dependentes";
      // 
      // wkSplitter
      // 
      this.formDataBinder.SetBindActions(this.wkSplitter, WK.Windows.Forms.DataBindActions.None);
      this.formDataBinder.SetBindFormat(this.wkSplitter, WK.Windows.Forms.DataBindFormat.FormatOnGetValue);
      this.formDataBinder.SetBindProperty(this.wkSplitter, null);
      this.radarCommandList.SetCommand(this.wkSplitter, null);
      this.wkSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.wkSplitter.Location = new System.Drawing.Point(0, 87);
      this.wkSplitter.Name = "wkSplitter";
      this.wkSplitter.Size = new System.Drawing.Size(817, 3);
      this.wkSplitter.TabIndex = 0;
      this.wkSplitter.TabStop = false;
      // 
      // okButton
      // 
      this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.None);
      this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.FormatOnGetValue);
      this.formDataBinder.SetBindProperty(this.okButton, null);
      this.radarCommandList.SetCommand(this.okButton, null);
      this.okButton.Location = new System.Drawing.Point(652, 555);
      this.okButton.Name = "okButton";
      this.okButton.Size = new System.Drawing.Size(75, 23);
      this.okButton.TabIndex = 3;
      this.okButton.Text = "&OK";
      this.okButton.UseVisualStyleBackColor = true;
      this.okButton.Click += new System.EventHandler(this.OKButton_Click);
      // 
      // cancelarButton
      // 
      this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.None);
      this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.FormatOnGetValue);
      this.formDataBinder.SetBindProperty(this.cancelarButton, null);
      this.radarCommandList.SetCommand(this.cancelarButton, null);
      this.cancelarButton.Location = new System.Drawing.Point(733, 555);
      this.cancelarButton.Name = "cancelarButton";
      this.cancelarButton.Size = new System.Drawing.Size(75, 23);
      this.cancelarButton.TabIndex = 4;
      this.cancelarButton.Text = "&Cancelar";
      this.cancelarButton.UseVisualStyleBackColor = true;
      this.cancelarButton.Click += new System.EventHandler(this.OnSair);
      // 
      // copartGroupBox
      // 
      this.copartGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.formDataBinder.SetBindActions(this.copartGroupBox, WK.Windows.Forms.DataBindActions.None);
      this.formDataBinder.SetBindFormat(this.copartGroupBox, WK.Windows.Forms.DataBindFormat.FormatOnGetValue);
      this.formDataBinder.SetBindProperty(this.copartGroupBox, null);
      this.radarCommandList.SetCommand(this.copartGroupBox, null);
      this.copartGroupBox.Controls.Add(this.coparticipacaoFuncionarioGrid);
      this.copartGroupBox.Controls.Add(this.wkSplitter2);
      this.copartGroupBox.Controls.Add(this.coparticipacaoFuncionarioPanel);
      this.copartGroupBox.Location = new System.Drawing.Point(3, 60);
      this.copartGroupBox.Name = "copartGroupBox";
      this.copartGroupBox.Size = new System.Drawing.Size(809, 489);
      this.copartGroupBox.TabIndex = 2;
      this.copartGroupBox.TabStop = false;
      this.copartGroupBox.Text = "Coparticipação";
      // 
      // coparticipacaoFuncionarioGrid
      // 
      this.formDataBinder.SetBindActions(this.coparticipacaoFuncionarioGrid, WK.Windows.Forms.DataBindActions.None);
      this.formDataBinder.SetBindFormat(this.coparticipacaoFuncionarioGrid, WK.Windows.Forms.DataBindFormat.FormatOnGetValue);
      this.formDataBinder.SetBindProperty(this.coparticipacaoFuncionarioGrid, null);
      this.coparticipacaoFuncionarioGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.competenciaGridColumn,
            this.beneficioGridColumn,
            this.planoGridColumn,
            this.valorDependentesGridColumn,
            this.valorGridColumm});
      this.radarCommandList.SetCommand(this.coparticipacaoFuncionarioGrid, null);
      this.coparticipacaoFuncionarioGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.coparticipacaoFuncionarioGrid.Location = new System.Drawing.Point(3, 16);
      this.coparticipacaoFuncionarioGrid.Name = "coparticipacaoFuncionarioGrid";
      this.coparticipacaoFuncionarioGrid.Size = new System.Drawing.Size(803, 117);
      this.coparticipacaoFuncionarioGrid.TabIndex = 0;
      this.coparticipacaoFuncionarioGrid.TabStop = false;
      this.coparticipacaoFuncionarioGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.coparticipacaoFuncionarioGrid_LoadCellStyle);
      // 
      // competenciaGridColumn
      // 
      this.competenciaGridColumn.DefaultWidth = 120;
      this.competenciaGridColumn.MappingName = null;
      this.competenciaGridColumn.Text = "Competência";
      // 
      // beneficioGridColumn
      // 
      this.beneficioGridColumn.DefaultWidth = 200;
      this.beneficioGridColumn.MappingName = null;
      this.beneficioGridColumn.Text = "Benefício";
      // 
      // planoGridColumn
      // 
      this.planoGridColumn.DefaultWidth = 250;
      this.planoGridColumn.MappingName = null;
      this.planoGridColumn.Text = "Plano";
      // 
      // valorDependentesGridColumn
      // 
      this.valorDependentesGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
      this.valorDependentesGridColumn.MappingName = null;
      this.valorDependentesGridColumn.Text = "Dependentes";
      // 
      // valorGridColumm
      // 
      this.valorGridColumm.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
      this.valorGridColumm.MappingName = null;
      this.valorGridColumm.Text = "Valor";
      // 
      // wkSplitter2
      // 
      this.formDataBinder.SetBindActions(this.wkSplitter2, WK.Windows.Forms.DataBindActions.None);
      this.formDataBinder.SetBindFormat(this.wkSplitter2, WK.Windows.Forms.DataBindFormat.FormatOnGetValue);
      this.formDataBinder.SetBindProperty(this.wkSplitter2, null);
      this.radarCommandList.SetCommand(this.wkSplitter2, null);
      this.wkSplitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.wkSplitter2.Location = new System.Drawing.Point(3, 133);
      this.wkSplitter2.Name = "wkSplitter2";
      this.wkSplitter2.Size = new System.Drawing.Size(803, 3);
      this.wkSplitter2.TabIndex = 1;
      this.wkSplitter2.TabStop = false;
      // 
      // coparticipacaoFuncionarioPanel
      // 
      this.coparticipacaoFuncionarioPanel.Controls.Add(this.adicionarButton);
      this.coparticipacaoFuncionarioPanel.Controls.Add(this.alterarButton);
      this.coparticipacaoFuncionarioPanel.Controls.Add(this.removerButton);
      this.coparticipacaoFuncionarioPanel.Controls.Add(this.label1);
      this.coparticipacaoFuncionarioPanel.Controls.Add(this.valorTextBox);
      this.coparticipacaoFuncionarioPanel.Controls.Add(this.label7);
      this.coparticipacaoFuncionarioPanel.Controls.Add(this.planoDescricaoLabel);
      this.coparticipacaoFuncionarioPanel.Controls.Add(this.label11);
      this.coparticipacaoFuncionarioPanel.Controls.Add(this.beneficioDescricaoLabel);
      this.coparticipacaoFuncionarioPanel.Controls.Add(this.competenciaTextBox);
      this.coparticipacaoFuncionarioPanel.Controls.Add(this.label3);
      this.coparticipacaoFuncionarioPanel.Controls.Add(this.planoSaudeTextBox);
      this.coparticipacaoFuncionarioPanel.Controls.Add(this.beneficioTextBox);
      this.coparticipacaoFuncionarioPanel.Controls.Add(this.planoSaudeDependentesUserControl);
      this.coparticipacaoFuncionarioPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.coparticipacaoFuncionarioPanel.Location = new System.Drawing.Point(3, 136);
      this.coparticipacaoFuncionarioPanel.MinimumSize = new System.Drawing.Size(0, 350);
      this.coparticipacaoFuncionarioPanel.Name = "coparticipacaoFuncionarioPanel";
      this.coparticipacaoFuncionarioPanel.Size = new System.Drawing.Size(803, 350);
      this.coparticipacaoFuncionarioPanel.TabIndex = 2;
      // 
      // adicionarButton
      // 
      this.adicionarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.formDataBinder.SetBindActions(this.adicionarButton, WK.Windows.Forms.DataBindActions.None);
      this.formDataBinder.SetBindFormat(this.adicionarButton, WK.Windows.Forms.DataBindFormat.FormatOnGetValue);
      this.formDataBinder.SetBindProperty(this.adicionarButton, null);
      this.radarCommandList.SetCommand(this.adicionarButton, null);
      this.adicionarButton.Location = new System.Drawing.Point(563, 322);
      this.adicionarButton.Name = "adicionarButton";
      this.adicionarButton.Size = new System.Drawing.Size(75, 23);
      this.adicionarButton.TabIndex = 11;
      this.adicionarButton.Text = "&Adicionar";
      this.adicionarButton.UseVisualStyleBackColor = true;
      // 
      // alterarButton
      // 
      this.alterarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.formDataBinder.SetBindActions(this.alterarButton, WK.Windows.Forms.DataBindActions.None);
      this.formDataBinder.SetBindFormat(this.alterarButton, WK.Windows.Forms.DataBindFormat.FormatOnGetValue);
      this.formDataBinder.SetBindProperty(this.alterarButton, null);
      this.radarCommandList.SetCommand(this.alterarButton, null);
      this.alterarButton.Location = new System.Drawing.Point(644, 322);
      this.alterarButton.Name = "alterarButton";
      this.alterarButton.Size = new System.Drawing.Size(75, 23);
      this.alterarButton.TabIndex = 12;
      this.alterarButton.Text = "A&lterar";
      this.alterarButton.UseVisualStyleBackColor = true;
      // 
      // removerButton
      // 
      this.removerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.formDataBinder.SetBindActions(this.removerButton, WK.Windows.Forms.DataBindActions.None);
      this.formDataBinder.SetBindFormat(this.removerButton, WK.Windows.Forms.DataBindFormat.FormatOnGetValue);
      this.formDataBinder.SetBindProperty(this.removerButton, null);
      this.radarCommandList.SetCommand(this.removerButton, null);
      this.removerButton.Location = new System.Drawing.Point(725, 322);
      this.removerButton.Name = "removerButton";
      this.removerButton.Size = new System.Drawing.Size(75, 23);
      this.removerButton.TabIndex = 13;
      this.removerButton.Text = "&Remover";
      this.removerButton.UseVisualStyleBackColor = true;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.None);
      this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.FormatOnGetValue);
      this.formDataBinder.SetBindProperty(this.label1, null);
      this.radarCommandList.SetCommand(this.label1, null);
      this.label1.Location = new System.Drawing.Point(2, 40);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(56, 13);
      this.label1.TabIndex = 2;
      this.label1.Text = "Benefício:";
      // 
      // valorTextBox
      // 
      this.formDataBinder.SetBindActions(this.valorTextBox, WK.Windows.Forms.DataBindActions.None);
      this.formDataBinder.SetBindFormat(this.valorTextBox, WK.Windows.Forms.DataBindFormat.FormatOnGetValue);
      this.formDataBinder.SetBindProperty(this.valorTextBox, null);
      this.valorTextBox.CasasDecimais = ((byte)(2));
      this.radarCommandList.SetCommand(this.valorTextBox, null);
      this.valorTextBox.Location = new System.Drawing.Point(94, 85);
      this.valorTextBox.MaximoInteiros = 14;
      this.valorTextBox.Name = "valorTextBox";
      this.valorTextBox.Size = new System.Drawing.Size(116, 20);
      this.valorTextBox.TabIndex = 9;
      this.valorTextBox.Text = "0,00";
      this.valorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.formDataBinder.SetBindActions(this.label7, WK.Windows.Forms.DataBindActions.None);
      this.formDataBinder.SetBindFormat(this.label7, WK.Windows.Forms.DataBindFormat.FormatOnGetValue);
      this.formDataBinder.SetBindProperty(this.label7, null);
      this.radarCommandList.SetCommand(this.label7, null);
      this.label7.Location = new System.Drawing.Point(2, 92);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(34, 13);
      this.label7.TabIndex = 8;
      this.label7.Text = "Valor:";
      // 
      // planoDescricaoLabel
      // 
      this.planoDescricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.formDataBinder.SetBindActions(this.planoDescricaoLabel, WK.Windows.Forms.DataBindActions.None);
      this.formDataBinder.SetBindFormat(this.planoDescricaoLabel, WK.Windows.Forms.DataBindFormat.FormatOnGetValue);
      this.formDataBinder.SetBindProperty(this.planoDescricaoLabel, null);
      this.radarCommandList.SetCommand(this.planoDescricaoLabel, null);
      this.planoDescricaoLabel.Location = new System.Drawing.Point(219, 66);
      this.planoDescricaoLabel.Name = "planoDescricaoLabel";
      this.planoDescricaoLabel.Size = new System.Drawing.Size(569, 13);
      this.planoDescricaoLabel.TabIndex = 7;
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.formDataBinder.SetBindActions(this.label11, WK.Windows.Forms.DataBindActions.None);
      this.formDataBinder.SetBindFormat(this.label11, WK.Windows.Forms.DataBindFormat.FormatOnGetValue);
      this.formDataBinder.SetBindProperty(this.label11, null);
      this.radarCommandList.SetCommand(this.label11, null);
      this.label11.Location = new System.Drawing.Point(3, 66);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(37, 13);
      this.label11.TabIndex = 5;
      this.label11.Text = "Plano:";
      // 
      // competenciaTextBox
      // 
      this.formDataBinder.SetBindActions(this.competenciaTextBox, WK.Windows.Forms.DataBindActions.None);
      this.formDataBinder.SetBindFormat(this.competenciaTextBox, WK.Windows.Forms.DataBindFormat.FormatOnGetValue);
      this.formDataBinder.SetBindProperty(this.competenciaTextBox, "");
      this.radarCommandList.SetCommand(this.competenciaTextBox, null);
      this.competenciaTextBox.Location = new System.Drawing.Point(94, 7);
      this.competenciaTextBox.Name = "competenciaTextBox";
      this.competenciaTextBox.Size = new System.Drawing.Size(72, 20);
      this.competenciaTextBox.TabIndex = 1;
      this.competenciaTextBox.Text = "00/0000";
      this.competenciaTextBox.Tipo = WK.Windows.Forms.TipoDataTextBox.Competencia;
      this.competenciaTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.competenciaTextBox_Validating);
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.None);
      this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.FormatOnGetValue);
      this.formDataBinder.SetBindProperty(this.label3, null);
      this.radarCommandList.SetCommand(this.label3, null);
      this.label3.Location = new System.Drawing.Point(2, 14);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(72, 13);
      this.label3.TabIndex = 0;
      this.label3.Text = "Competência:";
      // 
      // planoSaudeTextBox
      // 
      this.planoSaudeTextBox.BeneficioTextBox = this.beneficioTextBox;
      this.formDataBinder.SetBindActions(this.planoSaudeTextBox, WK.Windows.Forms.DataBindActions.None);
      this.formDataBinder.SetBindFormat(this.planoSaudeTextBox, WK.Windows.Forms.DataBindFormat.FormatOnGetValue);
      this.formDataBinder.SetBindProperty(this.planoSaudeTextBox, null);
      this.radarCommandList.SetCommand(this.planoSaudeTextBox, null);
      this.planoSaudeTextBox.DescricaoLabel = this.planoDescricaoLabel;
      this.planoSaudeTextBox.GeneroMasculino = true;
      this.planoSaudeTextBox.Location = new System.Drawing.Point(94, 59);
      this.planoSaudeTextBox.Name = "planoSaudeTextBox";
      this.planoSaudeTextBox.Size = new System.Drawing.Size(116, 20);
      this.planoSaudeTextBox.TabIndex = 6;
      // 
      // beneficioTextBox
      // 
      this.formDataBinder.SetBindActions(this.beneficioTextBox, WK.Windows.Forms.DataBindActions.None);
      this.formDataBinder.SetBindFormat(this.beneficioTextBox, WK.Windows.Forms.DataBindFormat.FormatOnGetValue);
      this.formDataBinder.SetBindProperty(this.beneficioTextBox, null);
      this.radarCommandList.SetCommand(this.beneficioTextBox, null);
      this.beneficioTextBox.DescricaoLabel = this.beneficioDescricaoLabel;
      this.beneficioTextBox.GeneroMasculino = true;
      this.beneficioTextBox.Location = new System.Drawing.Point(94, 33);
      this.beneficioTextBox.Name = "beneficioTextBox";
      this.beneficioTextBox.Numerico = true;
      this.beneficioTextBox.Size = new System.Drawing.Size(72, 20);
      this.beneficioTextBox.TabIndex = 3;
      this.beneficioTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.beneficioTextBox_Validating);
      // 
      // planoSaudeDependentesUserControl
      // 
      this.planoSaudeDependentesUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.formDataBinder.SetBindActions(this.planoSaudeDependentesUserControl, WK.Windows.Forms.DataBindActions.None);
      this.formDataBinder.SetBindFormat(this.planoSaudeDependentesUserControl, WK.Windows.Forms.DataBindFormat.FormatOnGetValue);
      this.formDataBinder.SetBindProperty(this.planoSaudeDependentesUserControl, null);
      this.radarCommandList.SetCommand(this.planoSaudeDependentesUserControl, null);
      this.planoSaudeDependentesUserControl.Location = new System.Drawing.Point(5, 112);
      this.planoSaudeDependentesUserControl.Name = "planoSaudeDependentesUserControl";
      this.planoSaudeDependentesUserControl.Size = new System.Drawing.Size(792, 205);
      this.planoSaudeDependentesUserControl.TabIndex = 10;
      // 
      // dataTreeView
      // 
      this.formDataBinder.SetBindActions(this.dataTreeView, WK.Windows.Forms.DataBindActions.None);
      this.formDataBinder.SetBindFormat(this.dataTreeView, WK.Windows.Forms.DataBindFormat.FormatOnGetValue);
      this.formDataBinder.SetBindProperty(this.dataTreeView, null);
      this.radarCommandList.SetCommand(this.dataTreeView, null);
      this.dataTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dataTreeView.HideSelection = false;
      this.dataTreeView.Location = new System.Drawing.Point(0, 0);
      this.dataTreeView.MostrarData = false;
      this.dataTreeView.Name = "dataTreeView";
      this.dataTreeView.RootName = "Competências";
      this.dataTreeView.Size = new System.Drawing.Size(201, 676);
      this.dataTreeView.TabIndex = 2;
      this.dataTreeView.SelecionouAno += new WK.Windows.Forms.DataTreeViewAnoEventHandler(this.dataTreeView_SelecionouAno);
      this.dataTreeView.SelecionouMesAno += new WK.Windows.Forms.DataTreeViewMesAnoEventHandler(this.dataTreeView_SelecionouMesAno);
      this.dataTreeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.dataTreeView_SelecionouElementoRaiz);
      // 
      // mainMenu
      // 
      this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoMenuItem,
            this.editarMenuItem,
            this.exibirMenuItem,
            this.ajudaMenuItem});
      // 
      // imageList
      // 
      this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
      this.imageList.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList.Images.SetKeyName(0, "14.png");
      // 
      // treePanel
      // 
      this.treePanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.treePanel.Controls.Add(this.dataTreeView);
      this.treePanel.Dock = System.Windows.Forms.DockStyle.Left;
      this.treePanel.Location = new System.Drawing.Point(0, 27);
      this.treePanel.Name = "treePanel";
      this.treePanel.Size = new System.Drawing.Size(205, 680);
      this.treePanel.TabIndex = 1;
      // 
      // formValidator
      // 
      this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.empregadoRequiredFieldValidator,
            this.coparticipacaoCustomValidator});
      // 
      // empregadoRequiredFieldValidator
      // 
      this.empregadoRequiredFieldValidator.ControlToValidate = this.funcionarioTextBox;
      this.empregadoRequiredFieldValidator.CustomMessage = false;
      this.empregadoRequiredFieldValidator.Enabled = true;
      this.empregadoRequiredFieldValidator.ErrorMessage = "O campo \"Empregado\" deve ser informado";
      // 
      // coparticipacaoCustomValidator
      // 
      this.coparticipacaoCustomValidator.ControlToValidate = null;
      this.coparticipacaoCustomValidator.CustomMessage = false;
      this.coparticipacaoCustomValidator.Enabled = true;
      this.coparticipacaoCustomValidator.ErrorMessage = null;
      this.coparticipacaoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.coparticipacaoCustomValidator_CustomValidation);
      // 
      // detalhesPanel
      // 
      this.detalhesPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.detalhesPanel.Controls.Add(this.funcionarioDescricaoLabel);
      this.detalhesPanel.Controls.Add(this.copartGroupBox);
      this.detalhesPanel.Controls.Add(this.okButton);
      this.detalhesPanel.Controls.Add(this.cancelarButton);
      this.detalhesPanel.Controls.Add(this.label2);
      this.detalhesPanel.Controls.Add(this.funcionarioTextBox);
      this.detalhesPanel.Controls.Add(this.acaoLabel);
      this.detalhesPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.detalhesPanel.Location = new System.Drawing.Point(0, 90);
      this.detalhesPanel.MinimumSize = new System.Drawing.Size(0, 586);
      this.detalhesPanel.Name = "detalhesPanel";
      this.detalhesPanel.Size = new System.Drawing.Size(817, 586);
      this.detalhesPanel.TabIndex = 2;
      // 
      // dataPanel
      // 
      this.dataPanel.AutoScroll = true;
      this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.dataPanel.Controls.Add(this.coparticipacaoGrid);
      this.dataPanel.Controls.Add(this.wkSplitter);
      this.dataPanel.Controls.Add(this.detalhesPanel);
      this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dataPanel.Location = new System.Drawing.Point(208, 27);
      this.dataPanel.MinimumSize = new System.Drawing.Size(797, 628);
      this.dataPanel.Name = "dataPanel";
      this.dataPanel.Size = new System.Drawing.Size(821, 680);
      this.dataPanel.TabIndex = 0;
      // 
      // coparticipacaoFuncionarioItensEditor
      // 
      this.coparticipacaoFuncionarioItensEditor.AdicionarButton = this.adicionarButton;
      this.coparticipacaoFuncionarioItensEditor.AlterarButton = this.alterarButton;
      this.coparticipacaoFuncionarioItensEditor.Grid = this.coparticipacaoFuncionarioGrid;
      this.coparticipacaoFuncionarioItensEditor.RemoverButton = this.removerButton;
      this.coparticipacaoFuncionarioItensEditor.TipoDadoEdicao = null;
      this.coparticipacaoFuncionarioItensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.coparticipacaoFuncionarioItensEditor_Acao);
      // 
      // funcionarioFormValidator
      // 
      this.funcionarioFormValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.competenciaRequiredFieldValidator,
            this.funcionarioCustomValidator,
            this.beneficioRequiredFieldValidator,
            this.planoRequiredFieldValidator});
      // 
      // competenciaRequiredFieldValidator
      // 
      this.competenciaRequiredFieldValidator.ControlToValidate = this.competenciaTextBox;
      this.competenciaRequiredFieldValidator.CustomMessage = false;
      this.competenciaRequiredFieldValidator.Enabled = true;
      this.competenciaRequiredFieldValidator.ErrorMessage = "Campo \'Competência\' deve ser informado.";
      // 
      // funcionarioCustomValidator
      // 
      this.funcionarioCustomValidator.ControlToValidate = null;
      this.funcionarioCustomValidator.CustomMessage = false;
      this.funcionarioCustomValidator.Enabled = true;
      this.funcionarioCustomValidator.ErrorMessage = null;
      this.funcionarioCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.funcionarioCustomValidator_CustomValidation);
      // 
      // beneficioRequiredFieldValidator
      // 
      this.beneficioRequiredFieldValidator.ControlToValidate = this.beneficioTextBox;
      this.beneficioRequiredFieldValidator.CustomMessage = false;
      this.beneficioRequiredFieldValidator.Enabled = true;
      this.beneficioRequiredFieldValidator.ErrorMessage = "Campo \'Benefício\' deve ser informado.";
      // 
      // planoRequiredFieldValidator
      // 
      this.planoRequiredFieldValidator.ControlToValidate = this.planoSaudeTextBox;
      this.planoRequiredFieldValidator.CustomMessage = false;
      this.planoRequiredFieldValidator.Enabled = false;
      this.planoRequiredFieldValidator.ErrorMessage = "Campo \'Plano\' deve ser informado.";
      // 
      // MainForm
      // 
      this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.None);
      this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.FormatOnGetValue);
      this.formDataBinder.SetBindProperty(this, null);
      this.CausesValidation = false;
      this.ClientSize = new System.Drawing.Size(1029, 729);
      this.DataControlsParent = this.detalhesPanel;
      this.radarCommandList.SetCommand(this, null);
      this.Controls.Add(this.dataPanel);
      this.Controls.Add(this.wkSplitter1);
      this.Controls.Add(this.treePanel);
      this.Controls.Add(this.radarStatusBar);
      this.Controls.Add(this.radarToolBar);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.KeyPreview = true;
      this.Menu = this.mainMenu;
      this.MinimumSize = new System.Drawing.Size(0, 768);
      this.Name = "MainForm";
      ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.coparticipacaoGrid)).EndInit();
      this.copartGroupBox.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.coparticipacaoFuncionarioGrid)).EndInit();
      this.coparticipacaoFuncionarioPanel.ResumeLayout(false);
      this.coparticipacaoFuncionarioPanel.PerformLayout();
      this.treePanel.ResumeLayout(false);
      this.detalhesPanel.ResumeLayout(false);
      this.detalhesPanel.PerformLayout();
      this.dataPanel.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
    #endregion
  }
}
