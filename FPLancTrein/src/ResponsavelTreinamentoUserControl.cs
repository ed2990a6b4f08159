/*
 * Keeps an in-memory list of ResponsavelTreinamento items that a grid shows and an ItensEditor
 * adds to, changes and removes. Two radio buttons choose between an employee responsible
 * (funcionarioTextBox) and one with no employment link (institution and instructor boxes). Each of
 * the two can be picked from the register or typed in by hand through modal dialogs. The editor's
 * Acao event does the work: it loads the edited object into the controls, writes the controls
 * back, then inserts, replaces or removes the item. HabilitaCampos keeps the enabled boxes in line
 * with the chosen radio button. The three custom validators check only the fields that belong to
 * that radio button.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

using F4TextBox = WK.Windows.Forms.F4TextBox;
using WKGrid = WK.Windows.Forms.WKGrid;
using WKToolTipLabel = WK.Windows.Forms.WKToolTipLabel;
using LoadCellStyleEventArgs = WK.Windows.Forms.LoadCellStyleEventArgs;
using LoadCellStyleEventHandler = WK.Windows.Forms.LoadCellStyleEventHandler;
using ItensEditorEventArgs = WK.Windows.Forms.ItensEditorEventArgs;
using ItensEditorEventHandler = WK.Windows.Forms.ItensEditorEventHandler;
using TipoAcaoItensEditor = WK.Windows.Forms.TipoAcaoItensEditor;

namespace FPLancTrein
{
    public partial class ResponsavelTreinamentoUserControl : UserControl
    {
        /// <summary>
        /// Backing field for Responsaveis; the same instance serves as the grid's DataSource after
        /// every reload.
        /// </summary>
        List<ResponsavelTreinamento> responsaveis;
        List<ResponsavelTreinamento> Responsaveis
        {
            // Created on first read, so callers never see null even before SetResponsaveis runs.
            get { return responsaveis ?? ( responsaveis = new List<ResponsavelTreinamento>() ); }
            set { responsaveis = value; }
        }

        FuncionarioBiz funcionarioBiz;
        private FuncionarioBiz FuncionarioBiz
        {
            // Created once, on first use, for the company that is current at that moment; later
            // company changes do not rebuild it.
            get { return funcionarioBiz ?? ( funcionarioBiz = new FuncionarioBiz( RadarInstance.EmpresaAtual ) ); }
        }

        TerceiroBiz terceiroBiz;
        private TerceiroBiz TerceiroBiz
        {
            get { return terceiroBiz ?? ( terceiroBiz = new TerceiroBiz( RadarInstance.EmpresaAtual ) ); }
        }

        /// <summary>
        /// Returns the live list, not a copy, so changes made by the caller show up in the grid's
        /// source.
        /// </summary>
        public List<ResponsavelTreinamento> GetResponsaveis()
        {
            return Responsaveis;
        }

        /// <summary>
        /// Copies the given items into the existing list rather than keeping the caller's sequence,
        /// then rebinds the grid and resets the editor to inclusion.
        /// </summary>
        public void SetResponsaveis( IEnumerable<ResponsavelTreinamento> responsaveis )
        {
            LimpaControles();
            Responsaveis.Clear();
            Responsaveis.AddRange( responsaveis );
            // Reassigning DataSource before Reload makes the grid pick up the refilled contents.
            responsaveisGrid.DataSource = Responsaveis;
            responsaveisGrid.Reload();
            responsaveisItensEditor.OnInclusao();
        }

        public void EditaResponsavelTreinamento( ResponsavelTreinamento responsavel )
        {
            // Hands the item to the editor, which raises Acao with CarregaObjetoEmEdicao to fill
            // the controls.
            responsaveisItensEditor.EditaItem( responsavel );
        }

        /// <summary>
        /// Empties all three lookup boxes; only the employee box may stay enabled, and only when
        /// the employee radio is checked.
        /// </summary>
        public void LimpaControles()
        {
            funcionarioTextBox.Text = string.Empty;
            funcionarioTextBox.Enabled = profEmpregRadioButton.Checked;
            terceiroInstituicaoTextBox.Text = string.Empty;
            terceiroInstituicaoTextBox.Enabled = false;
            terceiroInstrutorTextBox.Text = string.Empty;
            terceiroInstrutorTextBox.Enabled = false;
        }

        public ResponsavelTreinamentoUserControl()
        {
            // Disables every lookup box and checks the employee radio. The text-box filters limit
            // the institution box to schools and the instructor box to instructors.
            InitializeComponent();

            funcionarioTextBox.Enabled = false;
            terceiroInstituicaoTextBox.Enabled = false;
            terceiroInstrutorTextBox.Enabled = false;
            profEmpregRadioButton.Checked = true;

            // Both filters use TipoTerceiro.Instituicao; only TipoTerceiroTreinamento tells the
            // two lookups apart.
            terceiroInstituicaoTextBox.Filtro = new TerceiroFiltro { TipoTerceiro = TipoTerceiro.Instituicao, TipoTerceiroTreinamento = TipoTerceiroTreinamento.Escola };
            terceiroInstrutorTextBox.Filtro = new TerceiroFiltro { TipoTerceiro = TipoTerceiro.Instituicao, TipoTerceiroTreinamento = TipoTerceiroTreinamento.Instrutor };

            responsaveisItensEditor.OnInclusao();

            // The extended buttons open the manual-entry dialogs; they are wired only at run time,
            // not inside the designer.
            if( DesignModeHelper.Nao )
            {
                terceiroInstituicaoTextBox.BotaoEstendido.Click += informacaoInstituicaoButton_Click;
                terceiroInstrutorTextBox.BotaoEstendido.Click += informacaoInstrutorButton_Click;
            }
        }

        /// <summary>
        /// Fills the Ministrado and Responsável cells for each row by looking up names through the
        /// business objects.
        /// </summary>
        private void responsaveisGrid_LoadCellStyle( object sender, LoadCellStyleEventArgs e )
        {
            // The lookups need an open company, so no text is set without one.
            if( !RadarInstance.TemEmpresaAberta )
                return;
            
            var responsavel = e.DataSource as ResponsavelTreinamento;
            if( responsavel == null )
            {
                // A row whose data is not a ResponsavelTreinamento is shown as "Não encontrado" in
                // red in every column.
                e.Style.TextColor = Color.Red;
                e.Style.Text = "Não encontrado";
                return;
            }
            
            if( e.Column == responsavelGridColumn )
            { 
                // Name comes from the employee register first, then the registered instructor, and
                // last the hand-typed NomeInstrutor. Example: IdFuncionario 0 and IdInstrutor 0
                // with NomeInstrutor set shows the typed name.
                var funcionario = FuncionarioBiz.Le( responsavel.IdFuncionario );
                if( funcionario != null )
                    e.Style.Text = funcionario.Nome;
                else
                {
                    var instrutor = TerceiroBiz.Le( responsavel.IdInstrutor );
                    if( instrutor != null )
                        e.Style.Text = instrutor.Nome;
                    else    
                        e.Style.Text = responsavel.NomeInstrutor;
                }
            }
            else if( e.Column == ministradoGridColumn )
            {
                // The two checks run in sequence, so a row with an employee id and any institution
                // or instructor data ends up showing SemVinculo.
                if( responsavel.IdFuncionario != 0 )
                    e.Style.Text = EnumHelper.GetDescricao( TipoProfissionalTreinamento.Empregado );
                if( responsavel.IdInstituicao != 0 || responsavel.IdInstrutor != 0 || !string.IsNullOrEmpty( responsavel.RazaoSocial ) || !string.IsNullOrEmpty( responsavel.NomeInstrutor ) )
                    e.Style.Text = EnumHelper.GetDescricao( TipoProfissionalTreinamento.SemVinculo );
            }
        }

        private void responsaveisItensEditor_Acao( object source, ItensEditorEventArgs e )
        {
            // Editor callback; every branch casts ObjetoEmEdicao to ResponsavelTreinamento
            // directly.
            var responsavel = ( ResponsavelTreinamento ) e.ObjetoEmEdicao;

            switch( e.Acao )
            {
                case TipoAcaoItensEditor.CarregaObjetoEmEdicao:
                    // Checking the employee radio first runs HabilitaCampos, which enables the
                    // employee box and clears the third-party boxes. The ids written afterwards
                    // therefore survive.
                    profEmpregRadioButton.Checked = true;
                    if( profEmpregRadioButton.Checked )
                        funcionarioTextBox.Enabled = true;
                    if( responsavel.IdFuncionario != 0 )
                        responsavel.TipoProfissionalTreinamento = TipoProfissionalTreinamento.Empregado;
                    // Checking this radio unchecks its sibling, so HabilitaCampos runs again and
                    // enables the third-party boxes. Example: IdInstituicao 12 gives SemVinculo
                    // with the institution box enabled.
                    profSemVinRadioButton.Checked = responsavel.IdInstituicao != 0 || responsavel.IdInstrutor != 0 || !string.IsNullOrEmpty( responsavel.RazaoSocial ) || !string.IsNullOrEmpty( responsavel.NomeInstrutor );
                    if( profSemVinRadioButton.Checked )
                        responsavel.TipoProfissionalTreinamento = TipoProfissionalTreinamento.SemVinculo;
                    // Ids are copied after both radios are settled, because HabilitaCampos empties
                    // the Text of the boxes it disables.
                    funcionarioTextBox.IdFuncionario  = responsavel.IdFuncionario;
                    terceiroInstituicaoTextBox.IdTerceiro  = responsavel.IdInstituicao;
                    terceiroInstrutorTextBox.IdTerceiro  = responsavel.IdInstrutor;
                    // Hand-typed data needs the description labels to be detached from the text
                    // boxes so they show RazaoSocial and NomeInstrutor instead of a register
                    // lookup.
                    if( responsavel.RazaoSocial != string.Empty )
                        AlteraInstituicaoDescricaoLabel( responsavel );
                    if( responsavel.NomeInstrutor != string.Empty )
                        AlteraInstrutorDescricaoLabel( responsavel );
                    break;
                case TipoAcaoItensEditor.AtualizaObjetoEmEdicao:
                    // The radio state decides the type. Choosing an employee drops any hand-typed
                    // institution and instructor data, unless the editor is only displaying a
                    // record.
                    responsavel.TipoProfissionalTreinamento = profEmpregRadioButton.Checked ? TipoProfissionalTreinamento.Empregado : TipoProfissionalTreinamento.SemVinculo;
                    if( profEmpregRadioButton.Checked )
                    {
                        LimpaInformacaoInstituicao( responsavel );
                        LimpaInformacaoInstrutor( responsavel );
                    }
                    // Ids are copied from all three boxes regardless of the radio; the disabled
                    // boxes were emptied by HabilitaCampos.
                    responsavel.IdFuncionario = funcionarioTextBox.IdFuncionario;
                    responsavel.IdInstituicao = terceiroInstituicaoTextBox.IdTerceiro;
                    responsavel.IdInstrutor = terceiroInstrutorTextBox.IdTerceiro;
                    break;
                case TipoAcaoItensEditor.ItemAdicionado:
                case TipoAcaoItensEditor.ItemAlterado:
                    try
                    {
                        // The item is stored only if the three validators pass; otherwise the
                        // editor keeps the current item open for correction.
                        if( responsaveisFormValidator.IsValid )
                        {
                            // The last flag makes ItemAlterado replace the entry at ItemIndex,
                            // while ItemAdicionado inserts there.
                            CollectionHelper.InsertItens( e.ItemIndex, new[] {responsavel}, Responsaveis, e.Acao == TipoAcaoItensEditor.ItemAlterado );
				            
                            responsaveisGrid.DataSource = Responsaveis;
                            responsaveisGrid.Reload();
                            // Scrolls to the row count, which brings the last row into view.
                            responsaveisGrid.GridControl.ScrollCellInView( responsaveisGrid.RowCount, 1 );

                            // Puts the editor back into inclusion mode for the next item after a
                            // successful insert or replace.
                            responsaveisItensEditor.OnInclusao();
                        }
                    }
                    catch( WKConsistenciaException ex )
                    {
                        ( ( BaseForm ) FindForm() ).MessageBox( ex.Message, "Não foi possível adicionar o resposável.", MessageBoxIcon.Exclamation, MessageBoxButtons.OK );
                    }
                    // The same caption is used for failures on both add and change.
                    break;
                case TipoAcaoItensEditor.ItemRemovido:
                    try
                    {
                        // Removes by the index the editor reports, which is expected to match the
                        // list order the grid shows.
                        Responsaveis.RemoveAt( e.ItemIndex );

                        responsaveisGrid.DataSource = Responsaveis;
                        responsaveisGrid.Reload();
                    }
                    catch( WKConsistenciaException ex )
                    {
                        ( ( BaseForm ) FindForm() ).MessageBox( ex.Message, "Não foi possível remover o responsável.", MessageBoxIcon.Hand, MessageBoxButtons.OK );
                    }
                    // Runs whether or not the removal threw, so the editor always returns to
                    // inclusion mode.
                    responsaveisItensEditor.OnInclusao();
                    break;			
            }
        }

        /// <summary>
        /// Opens a modal dialog pre-filled with the edited item's institution data, and writes the
        /// values back only when the dialog returns OK.
        /// </summary>
        private void informacaoInstituicaoButton_Click( object sender, EventArgs e )
        {
            using ( var infInstituicaoForm = new InformacaoInstituicaoForm() )
            {
                var responsavel = responsaveisItensEditor.ObjetoEmEdicao as ResponsavelTreinamento;
                
                infInstituicaoForm.RazaoSocial = responsavel.RazaoSocial;
                infInstituicaoForm.TipoInscricao = responsavel.TipoInscricao;
                infInstituicaoForm.NumeroInscricao = responsavel.NumeroInscricao;

                // Clears any register selection held by the box before manual entry; the
                // null-conditional skips this when nothing was ever selected.
                terceiroInstituicaoTextBox.ObjetosSelecionados?.Clear();
                
                if ( infInstituicaoForm.ShowDialog( this ) == DialogResult.OK )
                {
                    responsavel.RazaoSocial = infInstituicaoForm.RazaoSocial;
                    responsavel.TipoInscricao = infInstituicaoForm.TipoInscricao;
                    responsavel.NumeroInscricao = infInstituicaoForm.NumeroInscricao;
                    AlteraInstituicaoDescricaoLabel( responsavel );
                }
            }
        }

        /// <summary>
        /// Same flow as the institution dialog, for the instructor's personal and
        /// council-registration fields.
        /// </summary>
        private void informacaoInstrutorButton_Click( object sender, EventArgs e )
        {
            using ( var infInstrutorForm = new InformacaoInstrutorForm() )
            {
                var responsavel = responsaveisItensEditor.ObjetoEmEdicao as ResponsavelTreinamento;
                
                infInstrutorForm.Nome = responsavel.NomeInstrutor;
                infInstrutorForm.CPF = responsavel.CPF;
                infInstrutorForm.Formacao = responsavel.Formacao;
                infInstrutorForm.CBO = responsavel.CodigoCBO;
                infInstrutorForm.IdConselho = responsavel.IdConselho;
                infInstrutorForm.RegistroConselho = responsavel.RegistroConselho;
                infInstrutorForm.UFConselho = responsavel.UFConselho;
                infInstrutorForm.Expedicao = responsavel.DataExpedicaoConselho;
                infInstrutorForm.Validade = responsavel.DataValidadeConselho;

                // Drops any register selection of the instructor box before the dialog opens.
                terceiroInstrutorTextBox.ObjetosSelecionados?.Clear();
                
                if ( infInstrutorForm.ShowDialog( this ) == DialogResult.OK )
                {
                    responsavel.NomeInstrutor = infInstrutorForm.Nome;
                    responsavel.CPF = infInstrutorForm.CPF;
                    responsavel.Formacao = infInstrutorForm.Formacao;
                    responsavel.CodigoCBO = infInstrutorForm.CBO;
                    responsavel.IdConselho = infInstrutorForm.IdConselho;
                    responsavel.RegistroConselho = infInstrutorForm.RegistroConselho;
                    responsavel.UFConselho = infInstrutorForm.UFConselho;
                    responsavel.DataExpedicaoConselho = infInstrutorForm.Expedicao;
                    responsavel.DataValidadeConselho = infInstrutorForm.Validade;
                    AlteraInstrutorDescricaoLabel( responsavel );
                }
            }
        }

        /// <summary>
        /// With a registered institution, the text box drives the label from the register. Without
        /// one, the label is detached and shows the typed RazaoSocial, or blank when there is none.
        /// </summary>
        private void AlteraInstituicaoDescricaoLabel( ResponsavelTreinamento responsavel )
        {
            if( terceiroInstituicaoTextBox.IdTerceiro != 0 )
                terceiroInstituicaoTextBox.DescricaoLabel = descTercInstituicaoLabel;
            else
            {
                terceiroInstituicaoTextBox.DescricaoLabel = null;
                if( responsavel.RazaoSocial != string.Empty )
                    descTercInstituicaoLabel.Text = responsavel.RazaoSocial;
                else
                    descTercInstituicaoLabel.Text = string.Empty;
            }
            // Refreshes the label after the swap so the shown text matches the chosen source.
            terceiroInstituicaoTextBox.UpdateLabelText();
        }

        /// <summary>
        /// Mirrors the institution version, using the typed NomeInstrutor when no registered
        /// instructor id is set.
        /// </summary>
        private void AlteraInstrutorDescricaoLabel( ResponsavelTreinamento responsavel )
        {
            if( terceiroInstrutorTextBox.IdTerceiro != 0 )
                terceiroInstrutorTextBox.DescricaoLabel = descTercInstrutorLabel;
            else
            {
            terceiroInstrutorTextBox.DescricaoLabel = null;
                if( responsavel.NomeInstrutor != string.Empty )
                    descTercInstrutorLabel.Text = responsavel.NomeInstrutor;
                else
                    descTercInstrutorLabel.Text = string.Empty;
            }
            terceiroInstrutorTextBox.UpdateLabelText();
        }

        /// <summary>
        /// Runs from both radios' CheckedChanged, so a single switch calls it twice: once for the
        /// radio losing its check and once for the radio gaining it. Both calls see the same final
        /// state.
        /// </summary>
        public void HabilitaCampos()
        {
            if( profEmpregRadioButton.Checked )
            {
                funcionarioTextBox.Enabled = true;
                terceiroInstituicaoTextBox.Enabled = false;
                terceiroInstituicaoTextBox.BotaoEstendido.Enabled = false;
                // Clearing the boxes and labels keeps third-party values from being saved while an
                // employee is chosen.
                terceiroInstituicaoTextBox.Text =  string.Empty;
                descTercInstituicaoLabel.Text = string.Empty;
                terceiroInstrutorTextBox.Enabled = false;
                terceiroInstrutorTextBox.Text = string.Empty;
                terceiroInstrutorTextBox.BotaoEstendido.Enabled = false;
                descTercInstrutorLabel.Text = string.Empty;
            }
            else
            {
                // The employee box is emptied so its id is not kept for a responsible with no
                // employment link.
                funcionarioTextBox.Text = string.Empty;
                funcionarioTextBox.Enabled = false;
                terceiroInstituicaoTextBox.Enabled = true;
                terceiroInstrutorTextBox.Enabled = true;
                // The extended buttons are enabled only at run time, matching where their click
                // handlers are attached.
                if( DesignModeHelper.Nao )
                {
                    terceiroInstituicaoTextBox.BotaoEstendido.Enabled = true;
                    terceiroInstrutorTextBox.BotaoEstendido.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Both radio handlers only pass on to HabilitaCampos.
        /// </summary>
        private void profEmpregRadioButton_CheckedChanged( object sender, EventArgs e )
        {
            HabilitaCampos();
        }

        private void profSemVinRadioButton_CheckedChanged( object sender, EventArgs e )
        {
            HabilitaCampos();
        }

        /// <summary>
        /// Skipped while the editor only displays a record, so viewing never erases stored data.
        /// </summary>
        private void LimpaInformacaoInstituicao( ResponsavelTreinamento responsavel )
        {
            if( responsaveisItensEditor.EstaMostrandoRegistro )
                return;
            responsavel.RazaoSocial = string.Empty;
            responsavel.TipoInscricao = TipoInscricao.Nenhuma;
            responsavel.NumeroInscricao = string.Empty;
        }

        /// <summary>
        /// Clears every hand-typed instructor field, with the same display-mode guard as the
        /// institution version.
        /// </summary>
        private void LimpaInformacaoInstrutor( ResponsavelTreinamento responsavel )
        {
            if( responsaveisItensEditor.EstaMostrandoRegistro )
                return;
            responsavel.NomeInstrutor = string.Empty;
            responsavel.CPF = string.Empty;
            responsavel.Formacao = string.Empty ;
            responsavel.CodigoCBO = string.Empty;
            responsavel.IdConselho = 0;
            responsavel.RegistroConselho = string.Empty;
            responsavel.UFConselho = string.Empty;
            responsavel.DataExpedicaoConselho = DateTime.MinValue;
            responsavel.DataValidadeConselho = DateTime.MinValue;
        }

        /// <summary>
        /// The manual-entry button is usable only while no registered institution is selected,
        /// which keeps the register and the typed data from both applying.
        /// </summary>
        private void terceiroInstituicaoTextBox_RegistroChanged(object sender, EventArgs e)
        {
            terceiroInstituicaoTextBox.BotaoEstendido.Enabled = terceiroInstituicaoTextBox.IdTerceiro == 0;
            
            // No item is being edited during setup or when no item is open, so only the button
            // state is updated.
            var responsavel = responsaveisItensEditor.ObjetoEmEdicao as ResponsavelTreinamento;
            if ( responsavel == null )
                return;
            
            // Picking a registered institution discards the typed name and inscription, so only
            // the register data is kept.
            if( terceiroInstituicaoTextBox.IdTerceiro != 0 )
            {
                responsavel.RazaoSocial = string.Empty;
                responsavel.TipoInscricao = TipoInscricao.Nenhuma;
                responsavel.NumeroInscricao = string.Empty;
            }
            AlteraInstituicaoDescricaoLabel( responsavel );
        }

        private void terceiroInstrutorTextBox_RegistroChanged(object sender, EventArgs e)
        {
            // Same rule for the instructor: a register pick disables manual entry and wipes the
            // typed fields.
            terceiroInstrutorTextBox.BotaoEstendido.Enabled = terceiroInstrutorTextBox.IdTerceiro == 0;
            
            var responsavel = responsaveisItensEditor.ObjetoEmEdicao as ResponsavelTreinamento;
            if( responsavel == null )
                return;
            
            if( terceiroInstrutorTextBox.IdTerceiro != 0 )
            {
                responsavel.NomeInstrutor = string.Empty;
                responsavel.CPF = string.Empty;
                responsavel.Formacao = string.Empty ;
                responsavel.CodigoCBO = string.Empty;
                responsavel.IdConselho = 0;
                responsavel.RegistroConselho = string.Empty;
                responsavel.UFConselho = string.Empty;
                responsavel.DataExpedicaoConselho = DateTime.MinValue;
                responsavel.DataValidadeConselho = DateTime.MinValue;
            }
            AlteraInstrutorDescricaoLabel( responsavel );
        }

        /// <summary>
        /// Checks the field only when the employee radio is chosen; in the other mode the
        /// validator's default result stands.
        /// </summary>
        private void empregadoCustomValidator_CustomValidation( object sender, CustomValidationEventArgs e )
        {
            if( profEmpregRadioButton.Checked )
            {
                // The check is on the box's text being non-empty; focus moves there so an error
                // message points at the field.
                e.IsValid = !String.IsNullOrEmpty( funcionarioTextBox.Text );
                funcionarioTextBox.Focus();
            }
        }

        /// <summary>
        /// In the no-link mode, either a register entry in the box or a typed RazaoSocial on the
        /// edited item satisfies the check.
        /// </summary>
        private void instituicaoCustomValidator_CustomValidation( object sender, CustomValidationEventArgs e )
        {
            var responsavel = responsaveisItensEditor.ObjetoEmEdicao as ResponsavelTreinamento;

            if( profSemVinRadioButton.Checked )
            {
                e.IsValid = !String.IsNullOrEmpty( terceiroInstituicaoTextBox.Text ) || !String.IsNullOrEmpty( responsavel.RazaoSocial );
                terceiroInstituicaoTextBox.Focus();
            }
        }

        /// <summary>
        /// In the no-link mode, either a register entry or a typed NomeInstrutor satisfies the
        /// check.
        /// </summary>
        private void instrutorCustomValidator_CustomValidation( object sender, CustomValidationEventArgs e )
        {
            var responsavel = responsaveisItensEditor.ObjetoEmEdicao as ResponsavelTreinamento;

            if( profSemVinRadioButton.Checked )
            {
                e.IsValid = !String.IsNullOrEmpty( terceiroInstrutorTextBox.Text ) || !String.IsNullOrEmpty( responsavel.NomeInstrutor );
                terceiroInstrutorTextBox.Focus();
            }
        }
    }
}
