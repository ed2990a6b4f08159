/*
 * Edits an in-memory list of VerbaProcessoTrabalhista entries shown in a grid: callers load it
 * with SetVerbasProcessoTrabalhista and read a copy back with GetVerbasProcessoTrabalhista. The
 * itensEditor raises Acao to copy values between the edited object and the input controls, and to
 * include, alter or remove entries once formValidator accepts the input; every change ends in
 * AtualizaDataSource, which rebinds the grid. Verba lookups go through a lazily built dictionary
 * over VerbasProcessoBiz. Choosing a verba runs HabilitaCampos, which enables either the eSocial
 * category or the payment fields, and the validators for disabled fields pass automatically.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace FPLancProcTrab
{
    public partial class VerbasProcTrabUserControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Created on first read of VerbasProcBiz and set back to null when a company is
        /// initialized.
        /// </summary>
        private ELDETEC.Radar.Folha.Biz.VerbasProcessoBiz verbasProcBiz;
        /// <summary>
        /// Cache of verbas keyed by Id; filled from Busca on first read of DictVerbasProc and
        /// extended by GetVerbaProcesso on misses.
        /// </summary>
        private Dictionary<ushort, ELDETEC.Radar.Folha.Objetos.VerbaProcesso> dictVerbasProc;
        /// <summary>
        /// Backing value for TerminoPeriodo; MesAno.MinValue here is treated as "no end".
        /// </summary>
        private WK.MesAno terminoPeriodo;

        /// <summary>
        /// Lower bound of the allowed reference period, read only by referenciaCustomValidator;
        /// hidden from the designer so it is set in code.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public WK.MesAno InicioPeriodo { get; set; }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public WK.MesAno TerminoPeriodo
        {
            get
            {
                // An unset end becomes MesAno.MaxValue, so the period check has no upper limit;
                // the getter also stores that value back into the field.
                if (terminoPeriodo == WK.MesAno.MinValue)
                {
                    terminoPeriodo = WK.MesAno.MaxValue;
                }
                return terminoPeriodo;
            }
            set
            {
                terminoPeriodo = value;
            }
        }
        
        /// <summary>
        /// The same list instance is bound as the grid's DataSource, so edits to it show after
        /// Reload.
        /// </summary>
        List<ELDETEC.Radar.Folha.Objetos.VerbaProcessoTrabalhista> verbasProcTrab;
        List<ELDETEC.Radar.Folha.Objetos.VerbaProcessoTrabalhista> VerbasProcTrab
        {
            // Never returns null: the first read creates an empty list.
            get { return verbasProcTrab ?? (verbasProcTrab = new List<ELDETEC.Radar.Folha.Objetos.VerbaProcessoTrabalhista>()); }
            set { verbasProcTrab = value; }
        }

        internal ELDETEC.Radar.Folha.Biz.VerbasProcessoBiz VerbasProcBiz
        {
            // The company is taken on first access; a company switch drops this instance and
            // the cache, so the next access reads the new company.
            get { return verbasProcBiz ?? (verbasProcBiz = new ELDETEC.Radar.Folha.Biz.VerbasProcessoBiz(ELDETEC.Radar.RadarInstance.EmpresaAtual)); }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        Dictionary<ushort, ELDETEC.Radar.Folha.Objetos.VerbaProcesso> DictVerbasProc
        {
            get
            {
                // The first read loads every verba through Busca and keys them by Id; the cache
                // stays until the company-change handler clears it.
                return dictVerbasProc ?? 
                    (dictVerbasProc = WK.CollectionHelper.MontaDictionary(VerbasProcBiz.Busca(), x => x.Id));
            }
        }

        WK.Windows.Forms.DataForm DataForm
        {
            get
            {
                // Requires the control to sit on a DataForm; on any other form the cast throws,
                // and with no form it yields null.
                return (WK.Windows.Forms.DataForm)this.FindForm();
            }
        }

        public VerbasProcTrabUserControl()
        {
            InitializeComponent();

            this.itensEditor.TipoDadoEdicao = typeof(ELDETEC.Radar.Folha.Objetos.VerbaProcessoTrabalhista);
            ELDETEC.Radar.RadarInstance.InicializouEmpresa += (s, e) => { verbasProcBiz = null; dictVerbasProc = null; };
            // Starts the editor in inclusion mode so the fields begin as a new entry.
            this.itensEditor.OnInclusao();
        }

        public void SetVerbasProcessoTrabalhista(IEnumerable<ELDETEC.Radar.Folha.Objetos.VerbaProcessoTrabalhista> verbasProcTrab)
        {
            // The incoming sequence is copied, so later changes by the caller do not reach the
            // grid.
            AtualizaDataSource(verbasProcTrab);
        }

        public IEnumerable<ELDETEC.Radar.Folha.Objetos.VerbaProcessoTrabalhista> GetVerbasProcessoTrabalhista()
        {
            // Returns a copy; callers cannot change the bound list through it.
            return VerbasProcTrab.ToList();
        }

        /// <summary>
        /// With no argument the current list is kept and only rebound, which is how in-place
        /// inclusions, changes and removals are shown.
        /// </summary>
        void AtualizaDataSource(IEnumerable<ELDETEC.Radar.Folha.Objetos.VerbaProcessoTrabalhista> verbasProcTrab = null)
        {
            if (verbasProcTrab != null)
            {
                VerbasProcTrab = verbasProcTrab.ToList();
            }
            this.verbasProcTrabGrid.DataSource = VerbasProcTrab;
            this.verbasProcTrabGrid.Reload();
            // Each reload returns the editor to inclusion mode.
            this.itensEditor.OnInclusao();
        }

        public ELDETEC.Radar.Folha.Objetos.VerbaProcesso GetVerbaProcesso(ushort idVerba)
        {
            // Cache hit first; on a miss Le is asked directly and only a non-null result is
            // cached, so an unknown id is read again on every call and null is returned.
            if (DictVerbasProc.ContainsKey(idVerba))
            {
                return DictVerbasProc[idVerba];
            }
            else
            {
                var obj = VerbasProcBiz.Le(idVerba);
                if (obj != null)
                {
                    DictVerbasProc[obj.Id] = obj;
                }
                return obj;
            }
        }

        private void itensEditor_Acao(object source, WK.Windows.Forms.ItensEditorEventArgs e)
        {
            // Null if the editor hands over an object of another type.
            ELDETEC.Radar.Folha.Objetos.VerbaProcessoTrabalhista verbaProcTrab = e.ObjetoEmEdicao as ELDETEC.Radar.Folha.Objetos.VerbaProcessoTrabalhista;
            switch (e.Acao)
            {
                // Fills the input controls from the edited object; Valor goes through ToString, so
                // its text follows the current culture.
                case WK.Windows.Forms.TipoAcaoItensEditor.PararEdicao:
                    this.verbaTextBox.IdVerbaProcesso = verbaProcTrab.IdVerba;
                    this.valorTextBox.Text = verbaProcTrab.Valor.ToString();
                    this.inicioReferenciaTextBox.MesAno = verbaProcTrab.InicioReferencia;
                    this.terminoReferenciaTextBox.MesAno = verbaProcTrab.TerminoReferencia;
                    this.pagamentoTextBox.Data = verbaProcTrab.DataPagamento;
                    this.categoriaESocialTextBox.CategoriaeSocial = verbaProcTrab.CodigoCategoriaeSocial;
                    this.fgtsPagoDiretoCheckBox.Checked = verbaProcTrab.FGTSPagoDireto;
                    this.multaRescFGTSPagoDiretoCheckBox.Checked = verbaProcTrab.MultaRescFGTSPagoDireto;
                    // Focus moves to the verba box only when a button started the action, not a
                    // grid click.
                    if (e.ControleOrigem is System.Windows.Forms.Button)
                        this.DataForm.SetFocusIn(this.verbaTextBox);
                    break;
                // Reverse direction: the input controls are written into the edited object before
                // Incluir or Alterar arrives.
                case WK.Windows.Forms.TipoAcaoItensEditor.CarregarRegistroEmEdicao:
                    verbaProcTrab.IdVerba = this.verbaTextBox.IdVerbaProcesso;
                    verbaProcTrab.Valor = WK.Conversao.ParaDecimal(this.valorTextBox.Text);
                    verbaProcTrab.InicioReferencia = this.inicioReferenciaTextBox.MesAno;
                    verbaProcTrab.TerminoReferencia = this.terminoReferenciaTextBox.MesAno;
                    verbaProcTrab.DataPagamento = this.pagamentoTextBox.Data;
                    verbaProcTrab.CodigoCategoriaeSocial = this.categoriaESocialTextBox.CategoriaeSocial;
                    verbaProcTrab.FGTSPagoDireto = this.fgtsPagoDiretoCheckBox.Checked;
                    verbaProcTrab.MultaRescFGTSPagoDireto = this.multaRescFGTSPagoDiretoCheckBox.Checked;
                    break;
                case WK.Windows.Forms.TipoAcaoItensEditor.Incluir:
                case WK.Windows.Forms.TipoAcaoItensEditor.Alterar:
                    try
                    {
                        // Runs all six custom validators; if any fails the list is left unchanged.
                        if (this.formValidator.IsValid)
                        {
                            // Alterar replaces the entry at ItemIndex; Incluir appends, so list
                            // order follows the order of inclusion.
                            if (e.Acao == WK.Windows.Forms.TipoAcaoItensEditor.Alterar)
                                VerbasProcTrab[e.ItemIndex] = verbaProcTrab;
                            else
                                VerbasProcTrab.Add(verbaProcTrab);

                            AtualizaDataSource();
                        }
                    }
                    catch (WK.WKConsistenciaException ex)
                    {
                        this.DataForm.MessageBox(ex.Message, 
                            "Não foi possível adicionar a Verba.", System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxButtons.OK);
                    }
                    break;
                case WK.Windows.Forms.TipoAcaoItensEditor.Excluir:
                    try
                    {
                        // Removes by the grid index the editor supplies; the list and the grid
                        // must share order for this to hit the right entry.
                        VerbasProcTrab.RemoveAt(e.ItemIndex);
                        AtualizaDataSource();
                    }
                    catch (WK.WKConsistenciaException ex)
                    {
                        this.DataForm.MessageBox(ex.Message,
                            "Não foi possível remover a Verba.", System.Windows.Forms.MessageBoxIcon.Stop, System.Windows.Forms.MessageBoxButtons.OK);
                    }
                    break;
            }
        }

        private void verbasProcTrabGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
        {
            // Code and description columns have no MappingName, so their text is supplied here
            // from the verba lookup.
            ELDETEC.Radar.Folha.Objetos.VerbaProcessoTrabalhista verbaProc = e.DataSource as ELDETEC.Radar.Folha.Objetos.VerbaProcessoTrabalhista;

            if (verbaProc == null) return;

            // Called for every cell of the row, so the dictionary cache avoids a read per cell.
            ELDETEC.Radar.Folha.Objetos.VerbaProcesso verba = this.GetVerbaProcesso(verbaProc.IdVerba);

            if (e.Column == this.codigoGridColumn)
            {
                // A verba that cannot be found shows as an empty cell instead of failing.
                e.Style.Text = verba != null ? verba.Codigo.ToString() : string.Empty;
            }
            else if (e.Column == this.descricaoGridColumn)
            {
                e.Style.Text = verba != null ? verba.Descricao : string.Empty;
            }
        }

        public void FocusPrimeiroControle()
        {
            this.verbaTextBox.Focus();
        }

        /// <summary>
        /// Id 0 means no verba was chosen.
        /// </summary>
        private void verbasCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            e.IsValid = true;
            if (this.verbaTextBox.IdVerbaProcesso == 0)
            {
                e.IsValid = false;
            }
        }

        private void valorCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            // Only exactly zero fails; negative values pass.
            e.IsValid = true;
            if (this.valorTextBox.Valor == 0)
            {
                e.IsValid = false;
            }
        }

        /// <summary>
        /// Checks run in order and the first failure returns with its own message.
        /// ControlToValidate is reset to the start box on every run and moved to the end box only
        /// when the end is missing, so the error attaches to the right field.
        /// </summary>
        private void referenciaCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            e.IsValid = true;
            this.referenciaCustomValidator.ControlToValidate = this.inicioReferenciaTextBox;
            if (this.inicioReferenciaTextBox.MesAno == WK.MesAno.MinValue)
            {
                e.ErrorMessage = "A Referência inicial deve ser informada.";
                e.IsValid = false;
                return;
            }
            else if (this.terminoReferenciaTextBox.MesAno == WK.MesAno.MinValue)
            {
                this.referenciaCustomValidator.ControlToValidate = this.terminoReferenciaTextBox;
                e.ErrorMessage = "A Referência final deve ser informada.";
                e.IsValid = false;
                return;
            }
            else if (!WK.MesAno.DentroDoPeriodo(this.inicioReferenciaTextBox.MesAno, this.InicioPeriodo, TerminoPeriodo) ||
                     !WK.MesAno.DentroDoPeriodo(this.terminoReferenciaTextBox.MesAno, this.InicioPeriodo, TerminoPeriodo))
            {
                e.ErrorMessage = "A Referência deve estar dentro do período.";
                e.IsValid = false;
                return;
            }
            else if (this.inicioReferenciaTextBox.MesAno > this.terminoReferenciaTextBox.MesAno)
            {
                e.ErrorMessage = "O término da referência deve ser igual ou maior que o início da referência."; 
                e.IsValid = false; 
                return;
            }
        }

        /// <summary>
        /// A duplicate is another entry with the same verba, start, end and payment date; value,
        /// category and FGTS flags are not compared.
        /// </summary>
        private void verbasProcTrabCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            e.IsValid = true;
            if (VerbasProcTrab.Count > 0)
            {
                List<ELDETEC.Radar.Folha.Objetos.VerbaProcessoTrabalhista> listaVerbasProcTrab = new List<ELDETEC.Radar.Folha.Objetos.VerbaProcessoTrabalhista>(VerbasProcTrab);
                ELDETEC.Radar.Folha.Objetos.VerbaProcessoTrabalhista verbaProcTrab = this.verbasProcTrabGrid.GetSelectedItem<ELDETEC.Radar.Folha.Objetos.VerbaProcessoTrabalhista>();
                if (verbaProcTrab != null)
                {
                    // Entries matching the selected row on those four fields are left out, so
                    // saving the selected row unchanged does not count as a duplicate of itself.
                    listaVerbasProcTrab.RemoveAll(x => x.IdVerba == verbaProcTrab.IdVerba && x.InicioReferencia == verbaProcTrab.InicioReferencia && x.TerminoReferencia == verbaProcTrab.TerminoReferencia && x.DataPagamento == verbaProcTrab.DataPagamento);
                }
                
                if (listaVerbasProcTrab.Exists(x => x.IdVerba == this.verbaTextBox.IdVerbaProcesso
                                                    && x.InicioReferencia == this.inicioReferenciaTextBox.MesAno
                                                    && x.TerminoReferencia == this.terminoReferenciaTextBox.MesAno
                                                    && x.DataPagamento == this.pagamentoTextBox.Data))
                {
                    e.IsValid = false;
                }
            }
        }

        private void verbaTextBox_RegistroChanged(object sender, EventArgs e)
        {
            // Enabling depends on the verba's characteristic, so it is recomputed on every change
            // of verba.
            this.HabilitaCampos();
        }

        /// <summary>
        /// Rendimento verba: category enabled, payment and FGTS fields disabled and cleared. Any
        /// other found verba: the reverse, with the category reset to Nenhum. No verba or one not
        /// found: everything disabled and cleared.
        /// </summary>
        private void HabilitaCampos()
        {
            ELDETEC.Radar.Folha.Objetos.VerbaProcesso verba = null;

            if (this.verbaTextBox.IdVerbaProcesso != 0)
            {
                verba = this.GetVerbaProcesso(this.verbaTextBox.IdVerbaProcesso);
            }

            if (verba != null && verba.Caracteristica == ELDETEC.Radar.Folha.Objetos.CaracteristicaVerbas.Rendimento)
            {
                categoriaESocialTextBox.Enabled = true;
            }
            else
            {
                categoriaESocialTextBox.Enabled = false;
                categoriaESocialTextBox.EnumSelecionado = ELDETEC.Radar.Objetos.TipoCategoriaeSocial.Nenhum;
            }
            if (verba != null && verba.Caracteristica != ELDETEC.Radar.Folha.Objetos.CaracteristicaVerbas.Rendimento)
            {
                pagamentoTextBox.Enabled = true;
                fgtsPagoDiretoCheckBox.Enabled = true;
                multaRescFGTSPagoDiretoCheckBox.Enabled = true;
            }
            else
            {
                pagamentoTextBox.Enabled = false;
                fgtsPagoDiretoCheckBox.Enabled = false;
                multaRescFGTSPagoDiretoCheckBox.Enabled = false;
                pagamentoTextBox.Data = DateTime.MinValue;
                fgtsPagoDiretoCheckBox.Checked = false;
                multaRescFGTSPagoDiretoCheckBox.Checked = false;
            }
        }

        private void pagamentoCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            e.IsValid = true;
            // A disabled field counts as valid, so verbas without payment data are not blocked.
            if (!pagamentoTextBox.Enabled)
            {
                return;
            }
            // DateTime.MinValue is the blank date and fails with the designer's message.
            if (this.pagamentoTextBox.Data == DateTime.MinValue)
            {
                e.IsValid = false;
            }
            else
            {
                if (VerbasProcTrab.Count > 0)
                {
                    List<ELDETEC.Radar.Folha.Objetos.VerbaProcessoTrabalhista> listaVerbasProcTrab = new List<ELDETEC.Radar.Folha.Objetos.VerbaProcessoTrabalhista>(VerbasProcTrab);
                    ELDETEC.Radar.Folha.Objetos.VerbaProcessoTrabalhista verbaProcTrab = this.verbasProcTrabGrid.GetSelectedItem<ELDETEC.Radar.Folha.Objetos.VerbaProcessoTrabalhista>();
                    if (verbaProcTrab != null)
                    {
                        // Here the selected row is excluded by Id, not by field values.
                        listaVerbasProcTrab.RemoveAll(x => x.Id == verbaProcTrab.Id);
                    }

                    // Fails when TemInterseccaoPeriodo reports the start-of-month dates of another
                    // entry's reference range and the typed range as intersecting, that entry has
                    // a payment date, and MesmoMesAno finds its month and year differ from the
                    // typed date; entries without a payment date never conflict.
                    if (listaVerbasProcTrab.Exists(x => WK.DateTimeHelper.TemInterseccaoPeriodo(x.InicioReferencia.DataInicial, x.TerminoReferencia.DataInicial, this.inicioReferenciaTextBox.MesAno.DataInicial, this.terminoReferenciaTextBox.MesAno.DataInicial) 
                                                        && x.DataPagamento != DateTime.MinValue
                                                        && !WK.DateTimeHelper.MesmoMesAno(x.DataPagamento, this.pagamentoTextBox.Data)))
                    {
                        e.IsValid = false;
                        e.ErrorMessage = "Já existe lançamento para outra data de pagamento no mesmo período.";
                    }
                }
            }
        }

        private void categoriaeSocialCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            e.IsValid = true;
            // As with payment, a disabled category box passes without further checks.
            if (!categoriaESocialTextBox.Enabled)
            {
                return;
            }
            // Nenhum means no category chosen; the blank check reads EnumSelecionado while the
            // conflict check below compares CategoriaeSocial.
            if (this.categoriaESocialTextBox.EnumSelecionado == ELDETEC.Radar.Objetos.TipoCategoriaeSocial.Nenhum)
            {
                e.IsValid = false;
            }
            else
            {
                if (VerbasProcTrab.Count > 0)
                {
                    List<ELDETEC.Radar.Folha.Objetos.VerbaProcessoTrabalhista> listaVerbasProcTrab = new List<ELDETEC.Radar.Folha.Objetos.VerbaProcessoTrabalhista>(VerbasProcTrab);
                    ELDETEC.Radar.Folha.Objetos.VerbaProcessoTrabalhista verbaProcTrab = this.verbasProcTrabGrid.GetSelectedItem<ELDETEC.Radar.Folha.Objetos.VerbaProcessoTrabalhista>();
                    if (verbaProcTrab != null)
                    {
                        listaVerbasProcTrab.RemoveAll(x => x.Id == verbaProcTrab.Id);
                    }

                    // Same intersection test as for payment: another entry with a category other
                    // than Nenhum that differs from the typed one makes the input invalid.
                    if (listaVerbasProcTrab.Exists(x => WK.DateTimeHelper.TemInterseccaoPeriodo(x.InicioReferencia.DataInicial, x.TerminoReferencia.DataInicial, this.inicioReferenciaTextBox.MesAno.DataInicial, this.terminoReferenciaTextBox.MesAno.DataInicial)
                                                        && x.CodigoCategoriaeSocial != ELDETEC.Radar.Objetos.TipoCategoriaeSocial.Nenhum
                                                        && x.CodigoCategoriaeSocial != this.categoriaESocialTextBox.CategoriaeSocial))
                    {
                        e.IsValid = false;
                        e.ErrorMessage = "Já existe lançamento para outra categoria no mesmo período.";
                    }
                }
            }
        }
    }
}
