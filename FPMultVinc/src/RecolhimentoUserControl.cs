/*
 * Edits the recolhimento entries of one MultiplosVinculos record, with a grid listing the entries
 * and a form below it editing one at a time. An ItensEditor, wired in the constructor, turns the
 * add, change and remove buttons and grid selection into OnAcao calls. OnAcao validates the form,
 * checks the movement and lock months read through TerceiroBiz, looks for concluded calculations,
 * and only then changes Recolhimentos and rebinds the grid to a fresh array. The host shapes the
 * form with SetPropriedadesControl and SetTipoRecolhimento, fills it with CarregaValores, empties
 * it with LimpaValores and locks it with SomenteLeitura. Leaving the remuneração field estimates
 * valor and alíquota from the INSS table in force.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using WK.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace FPMultVinc
{
	/// <summary>
	/// OnAcao casts FindForm() to DataForm when editing starts from a button, and to BaseForm when
	/// it shows a consistency message. The control must therefore sit on a form of those types
	/// whenever those paths run.
	/// </summary>
	public class RecolhimentoUserControl : UserControl
	{
        private TerceiroBiz terceiroBiz;
        internal TerceiroBiz TerceiroBiz
        {
            // Created on first use for the company open at that moment, and kept after that.
            get { return terceiroBiz ?? (terceiroBiz = new TerceiroBiz(ELDETEC.Radar.RadarInstance.EmpresaAtual)); }
        }
        /// <summary>
        /// Set only in the Editando step and read by Alterar. Nothing else resets it, so it keeps
        /// the last entry opened for editing after a save, a removal, LimpaValores or
        /// CarregaValores.
        /// </summary>
        private MultiplosVinculos.Recolhimento recolhimentoInicial;
		/// <summary>
		/// Assigned only by CarregaValores. OnAcao and remuneracaoTextBox_Leave read its
		/// TipoVinculo and IdVinculo, so the control must be loaded before the user edits or leaves
		/// the remuneração field.
		/// </summary>
		private MultiplosVinculos multiplosVinculos;
		/// <summary>
		/// Written only by SetTipoRecolhimento. It chooses which entries CarregaValores loads, the
		/// type stamped on each new entry in LimparEdicao, and whether the Pagamento-only fields
		/// are on.
		/// </summary>
		private ELDETEC.Radar.Folha.Objetos.TipoRecolhimento tipoRecolhimento;
		/// <summary>
		/// Readonly and built in the constructor after InitializeComponent, because it takes the
		/// buttons and the grid, which must already exist.
		/// </summary>
		private readonly WK.Windows.Forms.ItensEditor edicaoRecolhimento;
        /// <summary>
        /// Owned by this control and reused. CarregaValores and LimpaValores clear it in place
        /// rather than replacing it.
        /// </summary>
        List<MultiplosVinculos.Recolhimento> recolhimentos;
		/// <summary>
		/// Disposed in Dispose. InitializeComponent hands it to the tooltip label, so that label's
		/// resources are released with it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox compensacaoBox;
		private WK.Windows.Forms.WKTextBox numeroReciboTextBox;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label3;
		private WK.Windows.Forms.WKValorTextBox aliquotaTextbox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox pagamentoCheckBox;
		private WK.Windows.Forms.WKToolTipLabel descricaoTerceiroLabel;
		private System.Windows.Forms.Label label1;
		private WK.Windows.Forms.WKValorTextBox remuneracaoTextBox;
		private System.Windows.Forms.Button alterarButton;
		private WK.Windows.Forms.WKGrid wkGridCompensacao;
		private WK.Windows.Forms.CompetenciaTextBox compFinalTextBox;
		private WK.Windows.Forms.CompetenciaTextBox compInicialTextBox;
		private System.Windows.Forms.Label label;
		private System.Windows.Forms.Label labelCompetencia;
		private System.Windows.Forms.Label labelValorRemuneracao;
		private System.Windows.Forms.Label labelValor;
		private WK.Windows.Forms.WKValorTextBox valorTextBox;
		private System.Windows.Forms.Button removerButton;
		private System.Windows.Forms.Button adicionarButton;
		private ELDETEC.Radar.Windows.TerceiroTextBox outraEmpresaTextBox;
		private WK.Windows.Forms.FormDataBinder formDataBinderRecolhimento;
		private WK.Windows.Forms.WKGridColumn competenciaColumn;
		private WK.Windows.Forms.WKGridColumn empresaColumn;
		private WK.Windows.Forms.WKGridColumn remuneracaoColumn;
		private WK.Windows.Forms.WKGridColumn valorColumn;
		private WK.Windows.Forms.WKGridColumn aliquotaColumn;
		private WK.Windows.Forms.Validators.RequiredFieldValidator requiredEmpresaValidator;
		private WK.Windows.Forms.Validators.NumericValidator numeroRPAValidator;
		private WK.Windows.Forms.Validators.NumericValidator requiredRemuneracaoValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator requiredCompInicialValidator;
		private WK.Windows.Forms.Validators.NumericValidator valorRequiredValidator;
		private WK.Windows.Forms.Validators.FormValidator formValidatorRecolhimento;
		private WK.Windows.Forms.Validators.NumericValidator aliquotaRequiredValidator;

        private MultiplosVinculos MultiplosVinculos
        {
            get { return multiplosVinculos; }
            set { multiplosVinculos = value; }
        }
		
        /// <summary>
        /// The getter and setter never touch the grid. A list assigned here shows in the grid only
        /// after the next load, add, change or removal rebinds it.
        /// </summary>
        public List<MultiplosVinculos.Recolhimento> Recolhimentos
        {
			// Never returns null. The list is created on first read.
			get { return recolhimentos ?? (recolhimentos = new List<MultiplosVinculos.Recolhimento>()); }
			// Assigning null is allowed, because the next read creates a new empty list.
			set { recolhimentos = value; }
		}

		/// <summary>
		/// Read by SetaCamposRecolhimento and remuneracaoTextBox_Leave. It is set through
		/// SetTipoRecolhimento, which also updates the form fields.
		/// </summary>
		private TipoRecolhimento TipoRecolhimento
        {
			get { return tipoRecolhimento; }
			set { tipoRecolhimento = value; }
		}

		/// <summary>
		/// InitializeComponent must run first. It creates the buttons, grid and text boxes that the
		/// editor and the company filter below refer to.
		/// </summary>
		public RecolhimentoUserControl()
		{
			InitializeComponent();
			// The editor drives the add, change and remove buttons and the grid, and reports each
			// step through OnAcao.
			edicaoRecolhimento = new ItensEditor(typeof(MultiplosVinculos.Recolhimento));
			edicaoRecolhimento.AdicionarButton = adicionarButton;
			edicaoRecolhimento.RemoverButton = removerButton;
			edicaoRecolhimento.AlterarButton = alterarButton;
			edicaoRecolhimento.Grid = wkGridCompensacao;
			edicaoRecolhimento.Acao += OnAcao;
            // Limits the other-company lookup of outraEmpresaTextBox to TerceiroPJ entries.
            outraEmpresaTextBox.Filtro.TipoTerceiro = TipoTerceiro.TerceiroPJ;
        }

        /// <summary>
        /// Sets the defaults for a vínculo type. It writes aliquotaTextbox.Valor directly, so
        /// calling it while an entry is shown replaces the alíquota on the form.
        /// SetTipoRecolhimento can still disable that field afterwards.
        /// </summary>
        public void SetPropriedadesControl(TipoVinculo tipoVinculo)
        {
            // The receipt number and its validator are active only for Autonomo.
            numeroReciboTextBox.Enabled = tipoVinculo == TipoVinculo.Autonomo;
            numeroRPAValidator.Enabled = tipoVinculo == TipoVinculo.Autonomo;
            // Autonomo starts with an 11% rate. Other types start at 0.
            aliquotaTextbox.Valor = tipoVinculo == TipoVinculo.Autonomo ? 11 : 0;
        }

        /// <summary>
        /// Unlike CarregaValores, this leaves multiplosVinculos, recolhimentoInicial and
        /// tipoRecolhimento as they were. Only the list, the grid and the editor state are reset.
        /// </summary>
        public void LimpaValores()
        {
            // Without an open company nothing is cleared.
            if(ELDETEC.Radar.RadarInstance.TemEmpresaAberta)
            {
                // Repainting is suspended while the list is cleared and the grid is unbound.
                wkGridCompensacao.GridControl.BeginUpdate();

                // Clears the list object in place, so any caller holding the list from
                // Recolhimentos sees it empty too.
                Recolhimentos.Clear();
                
                // The grid is unbound with null rather than an empty array. The next load, add or
                // removal rebinds it from Recolhimentos.
                wkGridCompensacao.DataSource = null;
                wkGridCompensacao.Reload();
                
                wkGridCompensacao.GridControl.EndUpdate();
                edicaoRecolhimento.OnInclusao();
            }
		}

		/// <summary>
		/// Keeps a reference to the passed object, not a copy. A null argument leaves the list
		/// already cleared and then throws at GetRecolhimentos.
		/// </summary>
		public void CarregaValores(MultiplosVinculos multiplosVinculos)
		{
		    this.multiplosVinculos = multiplosVinculos;
            Recolhimentos.Clear();
            // Only entries of the current TipoRecolhimento are loaded. SetTipoRecolhimento must
            // therefore be called before this.
            Recolhimentos.AddRange(multiplosVinculos.GetRecolhimentos(TipoRecolhimento));
			// The grid gets a snapshot array, not the list. Every change to Recolhimentos is
			// followed by a new DataSource and a Reload, or the grid goes stale.
			wkGridCompensacao.DataSource = Recolhimentos.ToArray();
			// Reload is needed after each new DataSource so the grid repaints from the new array.
			wkGridCompensacao.Reload();
			edicaoRecolhimento.OnInclusao();
		}

		/// <summary>
		/// Editando shows the selected entry and takes the snapshot. LimparEdicao reads the form
		/// into a new entry. Incluir, Alterar and Remover check the entry and then change
		/// Recolhimentos. A WKConsistenciaException thrown by a check is caught inside its own case
		/// and shown through the host form.
		/// </summary>
		private void OnAcao(object sender, ItensEditorEventArgs e)
		{
            // Every case, including the early breaks, reaches the cursor reset at the end of the
            // switch.
            Cursor = Cursors.WaitCursor;

			// The cast gives null when ObjetoEmEdicao is not a Recolhimento.
			MultiplosVinculos.Recolhimento recolhimentoEditado = e.ObjetoEmEdicao as MultiplosVinculos.Recolhimento;

			switch (e.Acao)
			{
				case TipoAcaoItensEditor.Editando:
                    if (recolhimentoEditado != null)
                    {
                        // Mostra fills each bound control from the entry property named for it by
                        // SetBindProperty in InitializeComponent, such as CompetenciaInicial,
                        // NumeroRPA or Valor.
                        formDataBinderRecolhimento.Mostra(recolhimentoEditado);

                        // An entry with no start competência has no period to test, so its fields
                        // keep their current enabled state.
                        if (!recolhimentoEditado.CompetenciaInicial.DataInicial.Equals(DateTime.MinValue))
                        {
                            // AbertoAno checks only this vínculo's own calculations. Other types
                            // pass 0 and are blocked by any concluded calculation in the period.
                            // If such a calculation exists, the period and value fields are
                            // disabled.
                            if (MultiplosVinculos.TipoVinculo == TipoVinculo.AbertoAno)
                            {
                                SetaCamposRecolhimento(!ExisteCalculoConcluidoNoPeriodo(recolhimentoEditado, MultiplosVinculos.IdVinculo));
                            }
                            else
                            {
                                SetaCamposRecolhimento(!ExisteCalculoConcluidoNoPeriodo(recolhimentoEditado, 0));
                            }                            
                        }                        
                    }
				    // This is a copy of the entry as it was when editing began. Alterando compares
				    // against it to find which fields were changed. It must be taken after Mostra
				    // and before the user edits.
				    recolhimentoInicial = new MultiplosVinculos.Recolhimento(recolhimentoEditado);
                    
                    // The start field gets focus only when editing was started from a button.
                    if (e.ControleOrigem is Button)
                    {
                        ((DataForm)FindForm()).SetFocusIn(compInicialTextBox);
                    }
					break;
				case TipoAcaoItensEditor.LimparEdicao:
				    if (recolhimentoEditado != null)
				    {
                        // New entries inherit the control's current type before the form values
                        // are read into them.
                        recolhimentoEditado.TipoRecolhimento = tipoRecolhimento;
				        // Recupera copies the bound controls back into the entry, the reverse of
				        // Mostra in Editando.
				        formDataBinderRecolhimento.Recupera(recolhimentoEditado);
				    }
					break;
				case TipoAcaoItensEditor.Incluir:
					try
					{
					    // When IsValid is false, the case ends without a message of its own and
					    // nothing is added.
					    if (formValidatorRecolhimento.IsValid)
					    {
                            // The duplicate-calculation check on add applies only to AbertoAno.
                            // Other types are not checked here.
                            if (MultiplosVinculos.TipoVinculo == TipoVinculo.AbertoAno &&
                                ExisteCalculoConcluidoNoPeriodo(recolhimentoEditado, MultiplosVinculos.IdVinculo))
                            {
                                // A throw skips the rest of the case and lands in the catch at its
                                // end, which shows the text in the host form's message box with
                                // the add caption.
                                throw new WKConsistenciaException(
                                    "Já existe um cálculo concluido no período do recolhimento a ser adicionado.");
                            }

                            // A list may hold at most one entry marked as main paying source.
                            if (recolhimentoEditado.EhFontePagadoraPrincipal)
                            {
                                // The new entry is not yet in Recolhimentos, so any principal
                                // entry found here is a different one.
                                foreach (var recolhimento in Recolhimentos)
                                {
                                    if (recolhimento.EhFontePagadoraPrincipal)
                                    {
                                        throw new WKConsistenciaException(
                                            "Este Vinculo já possui uma fonte pagadora principal");
                                    }
                                }
                            }

					        // Add checks run in this order: start is at or after
					        // InicioMovimentacao, start is after BloquearAte, start and end are at
					        // or before TerminoMovimentacao, and end is not before start. Each
					        // failure shows a message, focuses the field and breaks out of the
					        // switch without adding. The form keeps its values, and the cursor is
					        // still reset at the end.
					        PeriodoMovimentacaoBloqueio periodoMovimentacaoBloqueio =
					            TerceiroBiz.LePeriodoMovimentacaoBloqueio();

					        // Only starts strictly earlier than InicioMovimentacao are refused, so
					        // a start equal to it passes.
					        if (recolhimentoEditado.CompetenciaInicial.ParaMesAno() < periodoMovimentacaoBloqueio.InicioMovimentacao)
					        {
					            MessageBox.Show(string.Format(
					                "Competência inicial deve ser maior ou igual ao campo 'Mês Inicial' do período de movimentação do Radar Empresarial ({0}).",
					                periodoMovimentacaoBloqueio.InicioMovimentacao.ToString()), "Radar Folha", MessageBoxButtons.OK,
					                MessageBoxIcon.Warning);

					            compInicialTextBox.Focus();
					            break;
					        }

					        // This test uses <= where the previous one used <, so the locked month
					        // itself is refused. For example, with BloquearAte at month M, a start
					        // in M fails here and a start in M+1 passes.
					        if (recolhimentoEditado.CompetenciaInicial.ParaMesAno() <= periodoMovimentacaoBloqueio.BloquearAte)
					        {
					            MessageBox.Show(string.Format(
					                "Competência inicial deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",
					                periodoMovimentacaoBloqueio.BloquearAte), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					            compInicialTextBox.Focus();
					            break;
					        }

					        // Tests the start against TerminoMovimentacao and focuses the start
					        // field. The end field is tested next with the same message.
					        if (recolhimentoEditado.CompetenciaInicial.ParaMesAno() > periodoMovimentacaoBloqueio.TerminoMovimentacao)
					        {
					            MessageBox.Show(string.Format(
					                "Competência inicial ou final deve ser menor ou igual ao campo 'Mês Final' do período de movimentação do Radar Empresarial ({0}).",
					                periodoMovimentacaoBloqueio.TerminoMovimentacao.ToString()), "Radar Folha", MessageBoxButtons.OK,
					                MessageBoxIcon.Warning);

					            compInicialTextBox.Focus();
					            break;
					        }

					        // The only add check that moves focus to the end field.
					        if (recolhimentoEditado.CompetenciaFinal.ParaMesAno() > periodoMovimentacaoBloqueio.TerminoMovimentacao)
					        {
					            MessageBox.Show(string.Format(
					                "Competência inicial ou final deve ser menor ou igual ao campo 'Mês Final' do período de movimentação do Radar Empresarial ({0}).",
					                periodoMovimentacaoBloqueio.TerminoMovimentacao.ToString()), "Radar Folha", MessageBoxButtons.OK,
					                MessageBoxIcon.Warning);

					            compFinalTextBox.Focus();
					            break;
					        }

					        // An empty final competência (Competencia.MinValue) means an
					        // open-ended entry, so the start/end order is checked only when an end
					        // is given.
					        if (recolhimentoEditado.CompetenciaFinal != Competencia.MinValue && recolhimentoEditado.CompetenciaFinal < recolhimentoEditado.CompetenciaInicial)
					        {
					            MessageBox.Show(
					                "Competência inicial deve ser menor ou igual a competência final",
					                "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);

					            compInicialTextBox.Focus();
					            break;
					        }

					        // The entry is stored only after every check has passed. The grid
					        // still holds the previous array, so it is rebound straight after.
					        Recolhimentos.Add(recolhimentoEditado);
							wkGridCompensacao.DataSource = Recolhimentos.ToArray();
							wkGridCompensacao.Reload();

							// Scrolls to the grid's last row so the entry just added is visible.
							wkGridCompensacao.GridControl.ScrollCellInView(wkGridCompensacao.RowCount, 1);
							edicaoRecolhimento.OnInclusao();
                        }
					}
					catch (WKConsistenciaException ex)
					{
						((BaseForm)FindForm()).MessageBox(ex.Message, "Não foi possível adicionar o recolhimento ", MessageBoxIcon.Warning, MessageBoxButtons.OK);
					}
					// A failed date check leaves through its own break, so control reaches this
					// line only after a completed add or a caught exception.
					break;
				case TipoAcaoItensEditor.Alterar:
					try
					{
                        // Alterar repeats the movement-period checks of Incluir. It also compares
                        // the entry with the snapshot taken in Editando, and lets an entry that is
                        // already principal keep its mark.
                        if (formValidatorRecolhimento.IsValid)
                        {
                            // On change, the concluded-calculation check runs only for AbertoAno
                            // and only while the final competência is unchanged. An edit that
                            // moves the end date skips it.
                            if (MultiplosVinculos.TipoVinculo == TipoVinculo.AbertoAno &&
                                recolhimentoInicial.CompetenciaFinal.Equals(recolhimentoEditado.CompetenciaFinal) &&
                                ExisteCalculoConcluidoNoPeriodo(recolhimentoEditado, MultiplosVinculos.IdVinculo))
                            {
                                throw new WKConsistenciaException(
                                    "Já existe um cálculo concluido no período do recolhimento a ser Alterado.");
                            }

					        // Read again on each change, as in Incluir, so a period changed
					        // elsewhere applies on the next save.
					        PeriodoMovimentacaoBloqueio periodoMovimentacaoBloqueio =
					            TerceiroBiz.LePeriodoMovimentacaoBloqueio();

					        // The start date of an entry that already began in a locked month
					        // cannot be moved. This is judged by the snapshot's start, so it also
					        // catches moving a locked start into an open month.
					        if (recolhimentoInicial.CompetenciaInicial.ParaMesAno() <= periodoMovimentacaoBloqueio.BloquearAte &&
					            recolhimentoInicial.CompetenciaInicial != recolhimentoEditado.CompetenciaInicial)
					        {
					            MessageBox.Show(string.Format(
					                "Não é permitido alterar o campo 'Competência inicial'. A competência inicial é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",
					                periodoMovimentacaoBloqueio.BloquearAte), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);

					            compInicialTextBox.Focus();
					            break;
					        }

					        // As in Incluir, a start equal to InicioMovimentacao passes.
					        if (recolhimentoEditado.CompetenciaInicial.ParaMesAno() < periodoMovimentacaoBloqueio.InicioMovimentacao)
					        {
					            MessageBox.Show(string.Format(
					                "Competência inicial deve ser maior ou igual ao campo 'Mês Inicial' do período de movimentação do Radar Empresarial ({0}).",
					                periodoMovimentacaoBloqueio.InicioMovimentacao), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					            compInicialTextBox.Focus();
					            break;
					        }

					        if (recolhimentoEditado.CompetenciaInicial.ParaMesAno() > periodoMovimentacaoBloqueio.TerminoMovimentacao)
					        {
					            MessageBox.Show(string.Format(
					                "Competência inicial ou final deve ser menor ou igual ao campo 'Mês Final' do período de movimentação do Radar Empresarial ({0}).",
					                periodoMovimentacaoBloqueio.TerminoMovimentacao), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);

					            compInicialTextBox.Focus();
					            break;
					        }

					        // Here an empty final competência skips both end checks, so an
					        // open-ended entry is judged by its start alone.
					        if ((recolhimentoEditado.CompetenciaFinal != Competencia.MinValue) && 
					            (recolhimentoEditado.CompetenciaFinal.ParaMesAno() > periodoMovimentacaoBloqueio.TerminoMovimentacao))
					        {
					            MessageBox.Show(string.Format(
					                "Competência inicial ou final deve ser menor ou igual ao campo 'Mês Final' do período de movimentação do Radar Empresarial ({0}).",
					                periodoMovimentacaoBloqueio.TerminoMovimentacao), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);

					            compFinalTextBox.Focus();
					            break;
					        }

					        // For example, with BloquearAte at month M, an entry ending in M
					        // cannot be saved, while one ending in M+1 goes on to the locked-field
					        // checks below.
					        if ((recolhimentoEditado.CompetenciaFinal != Competencia.MinValue) &&
					            (recolhimentoEditado.CompetenciaFinal.ParaMesAno() <= periodoMovimentacaoBloqueio.BloquearAte))
					        {
					            MessageBox.Show(string.Format(
					                "Não é permitido alterar lançamentos com competência final menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",
					                periodoMovimentacaoBloqueio.BloquearAte), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);

					            compFinalTextBox.Focus();
					            break;
					        }

					        // When the edited start falls in the locked months, number, other
					        // company, remuneração, alíquota and valor must all equal the snapshot
					        // taken when editing began. The first field that differs stops the
					        // save and gets focus.
					        if (recolhimentoEditado.CompetenciaInicial.ParaMesAno() <= periodoMovimentacaoBloqueio.BloquearAte && recolhimentoInicial != null)
					        {
					            if (recolhimentoInicial.CompetenciaInicial != recolhimentoEditado.CompetenciaInicial)
					            {
					                MessageBox.Show(string.Format(
					                    "Não é permitido alterar o campo 'Competência inicial'. A competência inicial é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",
					                    periodoMovimentacaoBloqueio.BloquearAte), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);

					                compInicialTextBox.Focus();
					                break;
					            }

					            if (recolhimentoInicial.NumeroRPA != recolhimentoEditado.NumeroRPA)
					            {
					                MessageBox.Show(string.Format(
					                    "Não é permitido alterar o campo 'Número'. A competência inicial é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",
					                    periodoMovimentacaoBloqueio.BloquearAte), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);

					                numeroReciboTextBox.Focus();
					                break;
					            }

					            if (recolhimentoInicial.IdOutraEmpresa != recolhimentoEditado.IdOutraEmpresa)
					            {
					                MessageBox.Show(string.Format(
					                    "Não é permitido alterar o campo 'Outra Empresa'. A competência inicial é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",
					                    periodoMovimentacaoBloqueio.BloquearAte), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);

					                outraEmpresaTextBox.Focus();
					                break;
					            }

					            // For example, with the start locked, changing remuneração from
					            // 1000 to 1200 stops here and focuses remuneracaoTextBox. The
					            // alíquota and valor comparisons after it are not reached.
					            if (recolhimentoInicial.ValorRemuneracao != recolhimentoEditado.ValorRemuneracao)
					            {
					                MessageBox.Show(string.Format(
					                    "Não é permitido alterar o campo 'Valor Remuneração'. A competência inicial é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",
					                    periodoMovimentacaoBloqueio.BloquearAte), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);

					                remuneracaoTextBox.Focus();
					                break;
					            }

					            if (recolhimentoInicial.ValorAliquota != recolhimentoEditado.ValorAliquota)
					            {
					                MessageBox.Show(string.Format(
					                    "Não é permitido alterar o campo 'Alíquota'. A competência inicial é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",
					                    periodoMovimentacaoBloqueio.BloquearAte), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);

					                aliquotaTextbox.Focus();
					                break;
					            }

					            if (recolhimentoInicial.Valor != recolhimentoEditado.Valor)
					            {
					                MessageBox.Show(string.Format(
					                    "Não é permitido alterar o campo 'Valor '. A competência inicial é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",
					                    periodoMovimentacaoBloqueio.BloquearAte), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);

					                valorTextBox.Focus();
					                break;
					            }
					        }

					        // The grid's selected row is converted to a list index by subtracting
					        // one, so grid rows are taken to start at 1. The principal-source
					        // check below reads the old list entry at this index, before it is
					        // replaced.
					        int rowIndex = wkGridCompensacao.GetSelectedRows()[0] - 1;

					        // For example, take rows A, which is principal, and B, which is not.
					        // Saving B with the box ticked finds A at i=0 while B is not
					        // principal, and is refused. Saving A with the box still ticked
					        // passes, because the row being edited is already principal.
					        for (int i = 0; i < Recolhimentos.Count; i++)
					        {
					            MultiplosVinculos.Recolhimento recolhimento = Recolhimentos[i];
					            // Turning "Fonte Pagadora Principal" on is rejected only when
					            // another row already holds it and the row being edited did not. A
					            // row that was already principal may be saved again unchanged.
					            if (i != rowIndex && recolhimento.EhFontePagadoraPrincipal &&
					                Recolhimentos[rowIndex].EhFontePagadoraPrincipal == false &&
					                recolhimentoEditado.EhFontePagadoraPrincipal)
					            {
					                throw new WKConsistenciaException(
					                    "Este Vinculo já possui uma fonte pagadora principal");
					            }
					        }

					        // The replacement goes in at e.ItemIndex, not at rowIndex. The
					        // principal-source check above therefore holds only while both point
					        // to the same entry.
					        Recolhimentos[e.ItemIndex] = recolhimentoEditado;
					        // Rebinding after the replacement makes the grid show the new object
					        // in place of the old one.
					        wkGridCompensacao.DataSource = Recolhimentos.ToArray();
					        wkGridCompensacao.Reload();
					        edicaoRecolhimento.OnInclusao();
					    }
					}
					catch (WKConsistenciaException ex)
					{
						((BaseForm)FindForm()).MessageBox(ex.Message, "Não foi possível alterar o recolhimento ", MessageBoxIcon.Warning, MessageBoxButtons.OK);
					}
					break;
				case TipoAcaoItensEditor.Remover:
					try
					{
					    // Removal is refused when the entry lies outside the movement period, when
					    // its start or end is in a locked month, or when a concluded calculation
					    // covers it. The date checks come first, so they are shown before the
					    // calculation check.
					    PeriodoMovimentacaoBloqueio periodoMovimentacaoBloqueio =
					        TerceiroBiz.LePeriodoMovimentacaoBloqueio();

					    // A start equal to InicioMovimentacao may still be removed.
					    if (recolhimentoEditado.CompetenciaInicial.ParaMesAno() < periodoMovimentacaoBloqueio.InicioMovimentacao)
					    {
					        MessageBox.Show(string.Format(
					            "Não é permitido excluir lançamentos com competência inicial menor ao 'Mês Inicial' do período de movimentação do Radar Empresarial ({0}).",
					            periodoMovimentacaoBloqueio.InicioMovimentacao), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);

					        compInicialTextBox.Focus();
					        break;
					    }

                        // An open-ended entry skips this end check and the later one, so only its
                        // start limits removal.
                        if ((recolhimentoEditado.CompetenciaFinal != Competencia.MinValue) &&
                            (recolhimentoEditado.CompetenciaFinal.ParaMesAno() > periodoMovimentacaoBloqueio.TerminoMovimentacao))
					    {
					        MessageBox.Show(string.Format(
					            "Não é permitido excluir lançamentos com competência final maior ao 'Mês Final' do período de movimentação do Radar Empresarial ({0}).",
					            periodoMovimentacaoBloqueio.TerminoMovimentacao), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);

					        compFinalTextBox.Focus();
					        break;
					    }

					    if (recolhimentoEditado.CompetenciaInicial.ParaMesAno() <= periodoMovimentacaoBloqueio.BloquearAte)
					    {
					        MessageBox.Show(string.Format(
					            "Não é permitido excluir lançamentos com competência inicial menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",
					            periodoMovimentacaoBloqueio.BloquearAte), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);

					        compInicialTextBox.Focus();
					        break;
					    }

					    if ((recolhimentoEditado.CompetenciaFinal != Competencia.MinValue) &&
					        (recolhimentoEditado.CompetenciaFinal.ParaMesAno() <= periodoMovimentacaoBloqueio.BloquearAte))
					    {
					        MessageBox.Show(string.Format(
					            "Não é permitido excluir lançamentos com competência final menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",
					            periodoMovimentacaoBloqueio.BloquearAte), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);

					        compFinalTextBox.Focus();
					        break;
					    }

					    if (MultiplosVinculos.TipoVinculo == TipoVinculo.AbertoAno)
					    {
					        if (ExisteCalculoConcluidoNoPeriodo(recolhimentoEditado, MultiplosVinculos.IdVinculo))
					        {
					            throw new WKConsistenciaException(
					                "Já existe um cálculo concluido no período do recolhimento a ser removido.");
					        }
					    }
					    else if (ExisteCalculoConcluidoNoPeriodo(recolhimentoEditado, 0))
					    {
					        throw new WKConsistenciaException(
					            "Já existe um cálculo concluido no período do recolhimento a ser removido.");
					    }

					    // Remove finds the entry with Equals. If nothing matches, it returns false
					    // and the list stays as it was.
					    Recolhimentos.Remove(recolhimentoEditado);
						wkGridCompensacao.DataSource = Recolhimentos.ToArray();
						wkGridCompensacao.Reload();
					}
					catch (WKConsistenciaException ex)
					{
						// The grid is rebound to the list, which was left unchanged, so the rows
						// shown match Recolhimentos again after a refused removal.
						wkGridCompensacao.DataSource = Recolhimentos.ToArray();
						wkGridCompensacao.Reload();
						((BaseForm)FindForm()).MessageBox(ex.Message, "Não foi possível remover o recolhimento ", MessageBoxIcon.Warning, MessageBoxButtons.OK);
					}
					// This runs whether the removal succeeded or was refused, so the form always
					// returns to a blank inclusion state.
					edicaoRecolhimento.OnInclusao();
					break;
			}

			// Restores the cursor set at the top. An exception of a type other than
			// WKConsistenciaException leaves OnAcao before this line.
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Fills the two columns whose MappingName is null, competência and empresa. The other
		/// columns take their text from the mapped properties ValorRemuneracao, ValorAliquota and
		/// Valor.
		/// </summary>
		private void wkGridCompensacao_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			MultiplosVinculos.Recolhimento recolhimento = e.DataSource as MultiplosVinculos.Recolhimento;

			if (recolhimento != null)
			{
				if (e.Column == competenciaColumn)
					e.Style.Text = recolhimento.CompetenciaInicial + " a " + recolhimento.CompetenciaFinal;
				else if (e.Column == empresaColumn)
				{
					// The company name is read per painted cell. If the id is not found, the cell
					// keeps its default text.
					TerceiroBase terceiro = TerceiroBiz.Le(recolhimento.IdOutraEmpresa);
					if (terceiro != null)
					{
						e.Style.Text = terceiro.Nome;
					}
				}
			}
		}

		/// <summary>
		/// Sets only the editor's ReadOnly flag. This method does not touch any field or button
		/// directly.
		/// </summary>
		public void SomenteLeitura(bool somenteLeitura)
		{
			edicaoRecolhimento.ReadOnly = somenteLeitura;
		}

		/// <summary>
		/// Alíquota, its validator, the principal-source box, the valor validator and the alíquota
		/// column apply only to Pagamento. Other types are labelled "Período de apuração".
		/// </summary>
		public void SetTipoRecolhimento(TipoRecolhimento tipoRecolhimento)
		{
			// Changing the type does not reload the list. Call CarregaValores afterwards to list
			// the entries of the new type.
			this.tipoRecolhimento = tipoRecolhimento;

			labelCompetencia.Text = tipoRecolhimento == TipoRecolhimento.Pagamento ? "Competência:" : "Período de apuração:";
			aliquotaTextbox.Enabled = tipoRecolhimento == TipoRecolhimento.Pagamento;
			aliquotaRequiredValidator.Enabled = tipoRecolhimento == TipoRecolhimento.Pagamento;
			pagamentoCheckBox.Enabled = tipoRecolhimento == TipoRecolhimento.Pagamento;
			valorRequiredValidator.Enabled = tipoRecolhimento == TipoRecolhimento.Pagamento;
			// The alíquota column starts hidden through DefaultVisible = false in
			// InitializeComponent. This line shows it only for Pagamento.
			wkGridCompensacao.GridControl.MostraColuna(aliquotaColumn, tipoRecolhimento == TipoRecolhimento.Pagamento);
		}

		/// <summary>
		/// Called only from Editando, with false when a concluded calculation covers the entry.
		/// Fields it disables stay off until a later Editando passes true, or until
		/// SetTipoRecolhimento re-enables alíquota and the box for Pagamento. The receipt number
		/// field is not touched here.
		/// </summary>
		void SetaCamposRecolhimento(bool habilitaCampos)
		{
			compInicialTextBox.Enabled = habilitaCampos;
			compFinalTextBox.Enabled = habilitaCampos;
			outraEmpresaTextBox.Enabled = habilitaCampos;
			remuneracaoTextBox.Enabled = habilitaCampos;
			valorTextBox.Enabled = habilitaCampos;
			// Alíquota and the principal-source box stay disabled outside Pagamento, whatever
			// habilitaCampos is.
			aliquotaTextbox.Enabled = habilitaCampos && TipoRecolhimento == TipoRecolhimento.Pagamento;
			pagamentoCheckBox.Enabled = habilitaCampos && TipoRecolhimento == TipoRecolhimento.Pagamento;
		}

        /// <summary>
        /// Returns true if any concluded calculation overlaps the window from the first day of the
        /// start competência to the last day of the end competência. idFunc 0 adds no employee
        /// filter, so any calculation of the open company counts. Each call runs a new search.
        /// </summary>
        private bool ExisteCalculoConcluidoNoPeriodo(MultiplosVinculos.Recolhimento recolhimento, uint idFunc)
        {
            CalculoFiltro filtro = new CalculoFiltro();
            if (idFunc != 0)
            {
                filtro.AdicionaFuncionario(idFunc);                
            }
            filtro.CompetenciaInicial = new Competencia(recolhimento.CompetenciaInicial.DataInicial);
            filtro.CompetenciaFinal = new Competencia(recolhimento.CompetenciaFinal.DataFinal);
            // Only calculations in the Calculado situation count.
            filtro.TipoSituacaoCalculo = TipoSituacaoCalculo.Calculado;

            // A new CalculoBiz is built for the company open at call time, whereas TerceiroBiz
            // keeps the company that was open at its first use.
            return new ELDETEC.Radar.Biz.CalculoBiz(ELDETEC.Radar.RadarInstance.EmpresaAtual).Busca(filtro).Length > 0;
            
        }
		/// <summary>
		/// Estimates the contribution when the user leaves the remuneração field, and only for
		/// Pagamento. The rate table is the one in force for the start competência in the form.
		/// </summary>
		private void remuneracaoTextBox_Leave(object sender, EventArgs e)
		{
		    if (TipoRecolhimento != TipoRecolhimento.Pagamento)
		        return;

            // Only the start competência picks the table. The end field plays no part in the
            // estimate.
            INSS inss = new INSSBiz(ELDETEC.Radar.RadarInstance.EmpresaAtual).BuscaTabelaVigente(compInicialTextBox.Competencia.ParaMesAno(),
                compInicialTextBox.Competencia.DataInicial);

			// No estimate is made without a table, with zero remuneração, or with an empty start
			// competência. In those cases valor and alíquota keep what the user typed.
			if (inss != null && remuneracaoTextBox.Valor != 0 &&
				compInicialTextBox.Competencia.DataInicial != DateTime.MinValue)
			{
				decimal valorTeto;
			    // Reads MultiplosVinculos, so CarregaValores must have run before the user leaves
			    // this field.
			    if (MultiplosVinculos.TipoVinculo == TipoVinculo.AbertoAno)
			    {
			        // AbertoAno uses the bracket that matches the remuneração. The cap is that
			        // bracket's limit times its rate. For example, 14% with a limit of 7000 gives
			        // a cap of 980. A remuneração of 8000 gives 1120, which is capped to 980,
			        // while 5000 gives 700.
			        AliquotaINSS aliquotaReferencia = inss.GetAliquotaReferencia(remuneracaoTextBox.Valor);

			        valorTeto = aliquotaReferencia.ValorLimite*(aliquotaReferencia.Percentual/100);

			        if ((aliquotaReferencia.Percentual/100)*remuneracaoTextBox.Valor > valorTeto)
			            valorTextBox.Valor = valorTeto;
			        else
			            valorTextBox.Valor = (aliquotaReferencia.Percentual/100)*remuneracaoTextBox.Valor;

			        // Overwrites the alíquota field with the bracket's rate, replacing any value
			        // the user typed.
			        aliquotaTextbox.Valor = aliquotaReferencia.Percentual;
			    }
			    else
			    {
                    // Other types use a fixed 11%, with the last table entry's limit as the
                    // ceiling. For example, a limit of 7000 gives a cap of 770, so a remuneração
                    // of 10000 (1100) is capped to 770. An empty table makes the index below
                    // throw.
                    aliquotaTextbox.Valor = 11;

			        AliquotaINSS[] aliquotasINSS = inss.GetAliquotas();
                    AliquotaINSS aliquotaReferencia = aliquotasINSS[aliquotasINSS.Length - 1];

                    // The cap uses the 11 just written to aliquotaTextbox, read back through
                    // Valor.
                    valorTeto = aliquotaReferencia.ValorLimite * (aliquotaTextbox.Valor / 100);

                    if ((aliquotaTextbox.Valor / 100) * remuneracaoTextBox.Valor > valorTeto)
                        valorTextBox.Valor = valorTeto;
                    else
                        valorTextBox.Valor = (aliquotaTextbox.Valor / 100) * remuneracaoTextBox.Valor;

			    }
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing is false, only the base class runs. Child controls are disposed by
			// the base class as children of this control, so only components needs explicit
			// disposal.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        /// <summary>
        /// Builds a group box that fills the control, with the grid on top and the entry fields and
        /// buttons along the bottom. It maps each field to a Recolhimento property through the data
        /// binder, hooks the grid's LoadCellStyle and the remuneração Leave handlers, and adds six
        /// validators to the form validator that IsValid runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.compensacaoBox = new System.Windows.Forms.GroupBox();
            this.numeroReciboTextBox = new WK.Windows.Forms.WKTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.aliquotaTextbox = new WK.Windows.Forms.WKValorTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pagamentoCheckBox = new System.Windows.Forms.CheckBox();
            this.descricaoTerceiroLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.remuneracaoTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.alterarButton = new System.Windows.Forms.Button();
            this.wkGridCompensacao = new WK.Windows.Forms.WKGrid();
            this.competenciaColumn = new WK.Windows.Forms.WKGridColumn();
            this.empresaColumn = new WK.Windows.Forms.WKGridColumn();
            this.remuneracaoColumn = new WK.Windows.Forms.WKGridColumn();
            this.aliquotaColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorColumn = new WK.Windows.Forms.WKGridColumn();
            this.compFinalTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            this.compInicialTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            this.label = new System.Windows.Forms.Label();
            this.labelCompetencia = new System.Windows.Forms.Label();
            this.labelValorRemuneracao = new System.Windows.Forms.Label();
            this.labelValor = new System.Windows.Forms.Label();
            this.valorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.removerButton = new System.Windows.Forms.Button();
            this.adicionarButton = new System.Windows.Forms.Button();
            this.outraEmpresaTextBox = new ELDETEC.Radar.Windows.TerceiroTextBox();
            this.formDataBinderRecolhimento = new WK.Windows.Forms.FormDataBinder();
            this.requiredEmpresaValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.numeroRPAValidator = new WK.Windows.Forms.Validators.NumericValidator();
            this.requiredRemuneracaoValidator = new WK.Windows.Forms.Validators.NumericValidator();
            this.requiredCompInicialValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.valorRequiredValidator = new WK.Windows.Forms.Validators.NumericValidator();
            this.formValidatorRecolhimento = new WK.Windows.Forms.Validators.FormValidator();
            this.aliquotaRequiredValidator = new WK.Windows.Forms.Validators.NumericValidator();
            this.compensacaoBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wkGridCompensacao)).BeginInit();
            this.SuspendLayout();
            // 
            // compensacaoBox
            // 
            this.formDataBinderRecolhimento.SetBindActions(this.compensacaoBox, WK.Windows.Forms.DataBindActions.Monta);
            this.formDataBinderRecolhimento.SetBindFormat(this.compensacaoBox, WK.Windows.Forms.DataBindFormat.Numero);
            this.formDataBinderRecolhimento.SetBindProperty(this.compensacaoBox, null);
            this.compensacaoBox.Controls.Add(this.numeroReciboTextBox);
            this.compensacaoBox.Controls.Add(this.label5);
            this.compensacaoBox.Controls.Add(this.label3);
            this.compensacaoBox.Controls.Add(this.aliquotaTextbox);
            this.compensacaoBox.Controls.Add(this.label2);
            this.compensacaoBox.Controls.Add(this.pagamentoCheckBox);
            this.compensacaoBox.Controls.Add(this.descricaoTerceiroLabel);
            this.compensacaoBox.Controls.Add(this.label1);
            this.compensacaoBox.Controls.Add(this.remuneracaoTextBox);
            this.compensacaoBox.Controls.Add(this.alterarButton);
            this.compensacaoBox.Controls.Add(this.wkGridCompensacao);
            this.compensacaoBox.Controls.Add(this.compFinalTextBox);
            this.compensacaoBox.Controls.Add(this.compInicialTextBox);
            this.compensacaoBox.Controls.Add(this.label);
            this.compensacaoBox.Controls.Add(this.labelCompetencia);
            this.compensacaoBox.Controls.Add(this.labelValorRemuneracao);
            this.compensacaoBox.Controls.Add(this.labelValor);
            this.compensacaoBox.Controls.Add(this.valorTextBox);
            this.compensacaoBox.Controls.Add(this.removerButton);
            this.compensacaoBox.Controls.Add(this.adicionarButton);
            this.compensacaoBox.Controls.Add(this.outraEmpresaTextBox);
            this.compensacaoBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.compensacaoBox.Location = new System.Drawing.Point(0, 0);
            this.compensacaoBox.Name = "compensacaoBox";
            this.compensacaoBox.Size = new System.Drawing.Size(672, 423);
            this.compensacaoBox.TabIndex = 0;
            this.compensacaoBox.TabStop = false;
            this.compensacaoBox.Text = "Compensação";
            // 
            // numeroReciboTextBox
            // 
            this.numeroReciboTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinderRecolhimento.SetBindActions(this.numeroReciboTextBox, WK.Windows.Forms.DataBindActions.Monta);
            this.formDataBinderRecolhimento.SetBindFormat(this.numeroReciboTextBox, WK.Windows.Forms.DataBindFormat.Numero);
            this.formDataBinderRecolhimento.SetBindProperty(this.numeroReciboTextBox, "NumeroRPA");
            this.numeroReciboTextBox.Location = new System.Drawing.Point(384, 312);
            this.numeroReciboTextBox.MaxLength = 10;
            this.numeroReciboTextBox.Name = "numeroReciboTextBox";
            this.numeroReciboTextBox.Numerico = true;
            this.numeroReciboTextBox.Size = new System.Drawing.Size(80, 20);
            this.numeroReciboTextBox.TabIndex = 6;
            this.numeroReciboTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.formDataBinderRecolhimento.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.Monta);
            this.formDataBinderRecolhimento.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.Numero);
            this.formDataBinderRecolhimento.SetBindProperty(this.label5, null);
            this.label5.Location = new System.Drawing.Point(317, 319);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Número:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.formDataBinderRecolhimento.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.Monta);
            this.formDataBinderRecolhimento.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.Numero);
            this.formDataBinderRecolhimento.SetBindProperty(this.label3, null);
            this.label3.Location = new System.Drawing.Point(398, 366);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "%";
            // 
            // aliquotaTextbox
            // 
            this.aliquotaTextbox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinderRecolhimento.SetBindActions(this.aliquotaTextbox, WK.Windows.Forms.DataBindActions.Monta);
            this.formDataBinderRecolhimento.SetBindFormat(this.aliquotaTextbox, WK.Windows.Forms.DataBindFormat.Numero);
            this.formDataBinderRecolhimento.SetBindProperty(this.aliquotaTextbox, "ValorAliquota");
            this.aliquotaTextbox.CasasDecimais = ((byte)(2));
            this.aliquotaTextbox.Location = new System.Drawing.Point(320, 363);
            this.aliquotaTextbox.MaximoInteiros = 14;
            this.aliquotaTextbox.Name = "aliquotaTextbox";
            this.aliquotaTextbox.Size = new System.Drawing.Size(72, 20);
            this.aliquotaTextbox.TabIndex = 13;
            this.aliquotaTextbox.Text = "0,00";
            this.aliquotaTextbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.formDataBinderRecolhimento.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.Monta);
            this.formDataBinderRecolhimento.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.Numero);
            this.formDataBinderRecolhimento.SetBindProperty(this.label2, null);
            this.label2.Location = new System.Drawing.Point(266, 370);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Alíquota:";
            // 
            // pagamentoCheckBox
            // 
            this.pagamentoCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pagamentoCheckBox.AutoSize = true;
            this.formDataBinderRecolhimento.SetBindActions(this.pagamentoCheckBox, WK.Windows.Forms.DataBindActions.Monta);
            this.formDataBinderRecolhimento.SetBindFormat(this.pagamentoCheckBox, WK.Windows.Forms.DataBindFormat.Numero);
            this.formDataBinderRecolhimento.SetBindProperty(this.pagamentoCheckBox, "EhFontePagadoraPrincipal");
            this.pagamentoCheckBox.Location = new System.Drawing.Point(13, 395);
            this.pagamentoCheckBox.Name = "pagamentoCheckBox";
            this.pagamentoCheckBox.Size = new System.Drawing.Size(145, 17);
            this.pagamentoCheckBox.TabIndex = 17;
            this.pagamentoCheckBox.Text = "Fonte Pagadora Principal";
            this.pagamentoCheckBox.UseVisualStyleBackColor = true;
            this.pagamentoCheckBox.Visible = false;
            // 
            // descricaoTerceiroLabel
            // 
            this.descricaoTerceiroLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderRecolhimento.SetBindActions(this.descricaoTerceiroLabel, WK.Windows.Forms.DataBindActions.Monta);
            this.formDataBinderRecolhimento.SetBindFormat(this.descricaoTerceiroLabel, WK.Windows.Forms.DataBindFormat.Numero);
            this.formDataBinderRecolhimento.SetBindProperty(this.descricaoTerceiroLabel, null);
            this.descricaoTerceiroLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descricaoTerceiroLabel.Location = new System.Drawing.Point(237, 344);
            this.descricaoTerceiroLabel.Name = "descricaoTerceiroLabel";
            this.descricaoTerceiroLabel.Size = new System.Drawing.Size(425, 15);
            this.descricaoTerceiroLabel.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.formDataBinderRecolhimento.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.Monta);
            this.formDataBinderRecolhimento.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.Numero);
            this.formDataBinderRecolhimento.SetBindProperty(this.label1, null);
            this.label1.Location = new System.Drawing.Point(10, 344);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Outra Empresa:";
            // 
            // remuneracaoTextBox
            // 
            this.remuneracaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinderRecolhimento.SetBindActions(this.remuneracaoTextBox, WK.Windows.Forms.DataBindActions.Monta);
            this.formDataBinderRecolhimento.SetBindFormat(this.remuneracaoTextBox, WK.Windows.Forms.DataBindFormat.Numero);
            this.formDataBinderRecolhimento.SetBindProperty(this.remuneracaoTextBox, "ValorRemuneracao");
            this.remuneracaoTextBox.CasasDecimais = ((byte)(2));
            this.remuneracaoTextBox.Location = new System.Drawing.Point(159, 363);
            this.remuneracaoTextBox.MaximoInteiros = 14;
            this.remuneracaoTextBox.Name = "remuneracaoTextBox";
            this.remuneracaoTextBox.Size = new System.Drawing.Size(72, 20);
            this.remuneracaoTextBox.TabIndex = 11;
            this.remuneracaoTextBox.Text = "0,00";
            this.remuneracaoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.remuneracaoTextBox.Leave += new System.EventHandler(this.remuneracaoTextBox_Leave);
            // 
            // alterarButton
            // 
            this.alterarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderRecolhimento.SetBindActions(this.alterarButton, WK.Windows.Forms.DataBindActions.Monta);
            this.formDataBinderRecolhimento.SetBindFormat(this.alterarButton, WK.Windows.Forms.DataBindFormat.Numero);
            this.formDataBinderRecolhimento.SetBindProperty(this.alterarButton, null);
            this.alterarButton.Location = new System.Drawing.Point(507, 390);
            this.alterarButton.Name = "alterarButton";
            this.alterarButton.Size = new System.Drawing.Size(75, 23);
            this.alterarButton.TabIndex = 19;
            this.alterarButton.Text = "Alterar";
            // 
            // wkGridCompensacao
            // 
            this.wkGridCompensacao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderRecolhimento.SetBindActions(this.wkGridCompensacao, WK.Windows.Forms.DataBindActions.Monta);
            this.formDataBinderRecolhimento.SetBindFormat(this.wkGridCompensacao, WK.Windows.Forms.DataBindFormat.Numero);
            this.formDataBinderRecolhimento.SetBindProperty(this.wkGridCompensacao, null);
            this.wkGridCompensacao.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.competenciaColumn,
            this.empresaColumn,
            this.remuneracaoColumn,
            this.aliquotaColumn,
            this.valorColumn});
            this.wkGridCompensacao.Location = new System.Drawing.Point(7, 18);
            this.wkGridCompensacao.Name = "wkGridCompensacao";
            this.wkGridCompensacao.Size = new System.Drawing.Size(655, 283);
            this.wkGridCompensacao.TabIndex = 0;
            this.wkGridCompensacao.TabStop = false;
            this.wkGridCompensacao.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGridCompensacao_LoadCellStyle);
            // 
            // competenciaColumn
            // 
            this.competenciaColumn.DefaultWidth = 110;
            this.competenciaColumn.MappingName = null;
            this.competenciaColumn.Text = "Competência";
            // 
            // empresaColumn
            // 
            this.empresaColumn.DefaultWidth = 220;
            this.empresaColumn.MappingName = null;
            this.empresaColumn.Text = "Empresa";
            // 
            // remuneracaoColumn
            // 
            this.remuneracaoColumn.DefaultWidth = 90;
            this.remuneracaoColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.remuneracaoColumn.MappingName = "ValorRemuneracao";
            this.remuneracaoColumn.Text = "Remuneração";
            // 
            // aliquotaColumn
            // 
            this.aliquotaColumn.DefaultVisible = false;
            this.aliquotaColumn.DefaultWidth = 90;
            this.aliquotaColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.aliquotaColumn.MappingName = "ValorAliquota";
            this.aliquotaColumn.Text = "Alíquota (%)";
            // 
            // valorColumn
            // 
            this.valorColumn.DefaultWidth = 90;
            this.valorColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.valorColumn.MappingName = "Valor";
            this.valorColumn.Text = "Valor";
            // 
            // compFinalTextBox
            // 
            this.compFinalTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinderRecolhimento.SetBindActions(this.compFinalTextBox, WK.Windows.Forms.DataBindActions.Monta);
            this.formDataBinderRecolhimento.SetBindFormat(this.compFinalTextBox, WK.Windows.Forms.DataBindFormat.Numero);
            this.formDataBinderRecolhimento.SetBindProperty(this.compFinalTextBox, "CompetenciaFinal");
            this.compFinalTextBox.Location = new System.Drawing.Point(247, 311);
            this.compFinalTextBox.Name = "compFinalTextBox";
            this.compFinalTextBox.Size = new System.Drawing.Size(56, 20);
            this.compFinalTextBox.TabIndex = 4;
            this.compFinalTextBox.Text = "00/0000";
            // 
            // compInicialTextBox
            // 
            this.compInicialTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinderRecolhimento.SetBindActions(this.compInicialTextBox, WK.Windows.Forms.DataBindActions.Monta);
            this.formDataBinderRecolhimento.SetBindFormat(this.compInicialTextBox, WK.Windows.Forms.DataBindFormat.Numero);
            this.formDataBinderRecolhimento.SetBindProperty(this.compInicialTextBox, "CompetenciaInicial");
            this.compInicialTextBox.Location = new System.Drawing.Point(159, 311);
            this.compInicialTextBox.Name = "compInicialTextBox";
            this.compInicialTextBox.Size = new System.Drawing.Size(56, 20);
            this.compInicialTextBox.TabIndex = 2;
            this.compInicialTextBox.Text = "00/0000";
            // 
            // label
            // 
            this.label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label.AutoSize = true;
            this.formDataBinderRecolhimento.SetBindActions(this.label, WK.Windows.Forms.DataBindActions.Monta);
            this.formDataBinderRecolhimento.SetBindFormat(this.label, WK.Windows.Forms.DataBindFormat.Numero);
            this.formDataBinderRecolhimento.SetBindProperty(this.label, null);
            this.label.Location = new System.Drawing.Point(219, 319);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(22, 13);
            this.label.TabIndex = 3;
            this.label.Text = "até";
            // 
            // labelCompetencia
            // 
            this.labelCompetencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelCompetencia.AutoSize = true;
            this.formDataBinderRecolhimento.SetBindActions(this.labelCompetencia, WK.Windows.Forms.DataBindActions.Monta);
            this.formDataBinderRecolhimento.SetBindFormat(this.labelCompetencia, WK.Windows.Forms.DataBindFormat.Numero);
            this.formDataBinderRecolhimento.SetBindProperty(this.labelCompetencia, null);
            this.labelCompetencia.Location = new System.Drawing.Point(10, 319);
            this.labelCompetencia.Name = "labelCompetencia";
            this.labelCompetencia.Size = new System.Drawing.Size(72, 13);
            this.labelCompetencia.TabIndex = 1;
            this.labelCompetencia.Text = "Competência:";
            // 
            // labelValorRemuneracao
            // 
            this.labelValorRemuneracao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelValorRemuneracao.AutoSize = true;
            this.formDataBinderRecolhimento.SetBindActions(this.labelValorRemuneracao, WK.Windows.Forms.DataBindActions.Monta);
            this.formDataBinderRecolhimento.SetBindFormat(this.labelValorRemuneracao, WK.Windows.Forms.DataBindFormat.Numero);
            this.formDataBinderRecolhimento.SetBindProperty(this.labelValorRemuneracao, null);
            this.labelValorRemuneracao.Location = new System.Drawing.Point(10, 370);
            this.labelValorRemuneracao.Name = "labelValorRemuneracao";
            this.labelValorRemuneracao.Size = new System.Drawing.Size(104, 13);
            this.labelValorRemuneracao.TabIndex = 10;
            this.labelValorRemuneracao.Text = "Valor Remuneração:";
            // 
            // labelValor
            // 
            this.labelValor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelValor.AutoSize = true;
            this.formDataBinderRecolhimento.SetBindActions(this.labelValor, WK.Windows.Forms.DataBindActions.Monta);
            this.formDataBinderRecolhimento.SetBindFormat(this.labelValor, WK.Windows.Forms.DataBindFormat.Numero);
            this.formDataBinderRecolhimento.SetBindProperty(this.labelValor, null);
            this.labelValor.Location = new System.Drawing.Point(458, 370);
            this.labelValor.Name = "labelValor";
            this.labelValor.Size = new System.Drawing.Size(37, 13);
            this.labelValor.TabIndex = 15;
            this.labelValor.Text = "Valor :";
            // 
            // valorTextBox
            // 
            this.valorTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinderRecolhimento.SetBindActions(this.valorTextBox, WK.Windows.Forms.DataBindActions.Monta);
            this.formDataBinderRecolhimento.SetBindFormat(this.valorTextBox, WK.Windows.Forms.DataBindFormat.Numero);
            this.formDataBinderRecolhimento.SetBindProperty(this.valorTextBox, "Valor");
            this.valorTextBox.CasasDecimais = ((byte)(2));
            this.valorTextBox.Location = new System.Drawing.Point(505, 363);
            this.valorTextBox.MaximoInteiros = 14;
            this.valorTextBox.Name = "valorTextBox";
            this.valorTextBox.Size = new System.Drawing.Size(56, 20);
            this.valorTextBox.TabIndex = 16;
            this.valorTextBox.Text = "0,00";
            this.valorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // removerButton
            // 
            this.removerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderRecolhimento.SetBindActions(this.removerButton, WK.Windows.Forms.DataBindActions.Monta);
            this.formDataBinderRecolhimento.SetBindFormat(this.removerButton, WK.Windows.Forms.DataBindFormat.Numero);
            this.formDataBinderRecolhimento.SetBindProperty(this.removerButton, null);
            this.removerButton.Location = new System.Drawing.Point(587, 390);
            this.removerButton.Name = "removerButton";
            this.removerButton.Size = new System.Drawing.Size(75, 23);
            this.removerButton.TabIndex = 20;
            this.removerButton.Text = "Remover";
            // 
            // adicionarButton
            // 
            this.adicionarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderRecolhimento.SetBindActions(this.adicionarButton, WK.Windows.Forms.DataBindActions.Monta);
            this.formDataBinderRecolhimento.SetBindFormat(this.adicionarButton, WK.Windows.Forms.DataBindFormat.Numero);
            this.formDataBinderRecolhimento.SetBindProperty(this.adicionarButton, null);
            this.adicionarButton.Location = new System.Drawing.Point(427, 390);
            this.adicionarButton.Name = "adicionarButton";
            this.adicionarButton.Size = new System.Drawing.Size(75, 23);
            this.adicionarButton.TabIndex = 18;
            this.adicionarButton.Text = "Adicionar";
            // 
            // outraEmpresaTextBox
            // 
            this.outraEmpresaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinderRecolhimento.SetBindActions(this.outraEmpresaTextBox, WK.Windows.Forms.DataBindActions.Monta);
            this.formDataBinderRecolhimento.SetBindFormat(this.outraEmpresaTextBox, WK.Windows.Forms.DataBindFormat.Numero);
            this.formDataBinderRecolhimento.SetBindProperty(this.outraEmpresaTextBox, "IdOutraEmpresa");
            this.outraEmpresaTextBox.DescricaoLabel = this.descricaoTerceiroLabel;
            this.outraEmpresaTextBox.GeneroMasculino = true;
            this.outraEmpresaTextBox.Location = new System.Drawing.Point(159, 337);
            this.outraEmpresaTextBox.Name = "outraEmpresaTextBox";
            this.outraEmpresaTextBox.Numerico = true;
            this.outraEmpresaTextBox.Size = new System.Drawing.Size(72, 20);
            this.outraEmpresaTextBox.TabIndex = 8;
            // 
            // requiredEmpresaValidator
            // 
            this.requiredEmpresaValidator.ControlToValidate = this.outraEmpresaTextBox;
            this.requiredEmpresaValidator.CustomMessage = false;
            this.requiredEmpresaValidator.Enabled = true;
            this.requiredEmpresaValidator.ErrorMessage = "É necessário informar a empresa.";
            // 
            // numeroRPAValidator
            // 
            this.numeroRPAValidator.ControlToValidate = this.numeroReciboTextBox;
            this.numeroRPAValidator.CustomMessage = false;
            this.numeroRPAValidator.Enabled = true;
            this.numeroRPAValidator.ErrorMessage = "E necessário informar o Número do Recibo.";            
            this.numeroRPAValidator.MaxValue = null;
            this.numeroRPAValidator.MinValue = "1";
            this.numeroRPAValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.PositiveInteger;
            // 
            // requiredRemuneracaoValidator
            // 
            this.requiredRemuneracaoValidator.ControlToValidate = this.remuneracaoTextBox;
            this.requiredRemuneracaoValidator.CustomMessage = false;
            this.requiredRemuneracaoValidator.Enabled = true;
            this.requiredRemuneracaoValidator.ErrorMessage = "É necessário informar a remuneração.";            
            this.requiredRemuneracaoValidator.MaxValue = null;
            this.requiredRemuneracaoValidator.MinValue = "0,01";
            this.requiredRemuneracaoValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.DecimalPositive;
            // 
            // requiredCompInicialValidator
            // 
            this.requiredCompInicialValidator.ControlToValidate = null;
            this.requiredCompInicialValidator.CustomMessage = false;
            this.requiredCompInicialValidator.Enabled = true;
            this.requiredCompInicialValidator.ErrorMessage = "É necessário informar a competência inicial.";            
            // 
            // valorRequiredValidator
            // 
            this.valorRequiredValidator.ControlToValidate = this.valorTextBox;
            this.valorRequiredValidator.CustomMessage = false;
            this.valorRequiredValidator.Enabled = true;
            this.valorRequiredValidator.ErrorMessage = "E necessário informar o valor.";
            this.valorRequiredValidator.MaxValue = null;
            this.valorRequiredValidator.MinValue = "0,01";
            this.valorRequiredValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.DecimalPositive;
            // 
            // formValidatorRecolhimento
            // 
            this.formValidatorRecolhimento.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] { this.requiredCompInicialValidator, this.numeroRPAValidator, this.requiredEmpresaValidator, this.requiredRemuneracaoValidator, this.aliquotaRequiredValidator, this.valorRequiredValidator });
            // 
            // aliquotaRequiredValidator
            // 
            this.aliquotaRequiredValidator.ControlToValidate = this.aliquotaTextbox;
            this.aliquotaRequiredValidator.CustomMessage = false;
            this.aliquotaRequiredValidator.Enabled = true;
            this.aliquotaRequiredValidator.ErrorMessage = "É necessário informar o Aliquota do INSS";
            this.aliquotaRequiredValidator.MaxValue = null;
            this.aliquotaRequiredValidator.MinValue = "0,01";
            this.aliquotaRequiredValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.DecimalPositive;
            // 
            // RecolhimentoUserControl
            // 
            this.formDataBinderRecolhimento.SetBindActions(this, WK.Windows.Forms.DataBindActions.Monta);
            this.formDataBinderRecolhimento.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Numero);
            this.formDataBinderRecolhimento.SetBindProperty(this, null);
            this.Controls.Add(this.compensacaoBox);
            this.Name = "RecolhimentoUserControl";
            this.Size = new System.Drawing.Size(672, 423);
            this.compensacaoBox.ResumeLayout(false);
            this.compensacaoBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wkGridCompensacao)).EndInit();
            this.ResumeLayout(false);

        }
	}
}
