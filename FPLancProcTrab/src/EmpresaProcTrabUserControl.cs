/*
 * Edits a list of EmpresaProcessoTrabalhista entries (receita code, value, start and end
 * reference) through a grid driven by itensEditor, whose Acao events run the whole flow. On
 * editing, the selected entry is copied into the input boxes. On add or change, the boxes are
 * copied back and checked by formValidator's four custom validators, and only then is the
 * in-memory list changed and the grid rebound. Callers load entries with
 * SetEmpresasProcessoTrabalhista and read a copy back with GetEmpresasProcessoTrabalhista. Receita
 * codes are resolved through a lazily built dictionary that backs the grid's code and description
 * cells.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace FPLancProcTrab
{
    public partial class EmpresaProcTrabUserControl : UserControl
    {
        #region Propriedades
        /// <summary>
        /// Stays null until first read through EmpresasProcTrab, which creates it.
        /// </summary>
        private List<EmpresaProcessoTrabalhista> empresasProcTrab;

        /// <summary>
        /// Lower bound, with TerminoPeriodo, for both references checked in
        /// referenciaCustomValidator.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MesAno InicioPeriodo { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MesAno TerminoPeriodo
        {
            get
            {
                // An unset end (MinValue) is stored back as MaxValue, so the period is open-ended
                // and any reference from InicioPeriodo on can pass the period check.
                if (this.terminoPeriodo == MesAno.MinValue)
                {
                    this.terminoPeriodo = MesAno.MaxValue;
                }
                return this.terminoPeriodo;
            }
            set
            {
                this.terminoPeriodo = value;
            }
        }
        private List<EmpresaProcessoTrabalhista> EmpresasProcTrab
        {
            // Lazy creation means the grid, validators and Get method never see a null list.
            get { return empresasProcTrab ?? (empresasProcTrab = new List<EmpresaProcessoTrabalhista>()); }
            set { empresasProcTrab = value; }
        }

        internal ReclamatoriaTrabalhistaBiz ReclamatoriaTrabalhistaBiz
        {
            get { return reclamTrabBiz ?? (reclamTrabBiz = new ReclamatoriaTrabalhistaBiz()); }
        }
        private ReclamatoriaTrabalhistaBiz reclamTrabBiz;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private Dictionary<uint, ReclamatoriaTrabalhista> DictReclamTrab
        {
            get
            {
                // On first read, loads every record from Busca and keys it by Codigo; later
                // lookups that miss go through GetReclamatoriaTrabalhista.
                return dictReclamTrab ??
                       (dictReclamTrab =
                        CollectionHelper.MontaDictionary(
                            ReclamatoriaTrabalhistaBiz.Busca().ToList(),
                            x => x.Codigo));
            }
        }
        private Dictionary<uint, ReclamatoriaTrabalhista> dictReclamTrab;

        private MesAno terminoPeriodo;
        #endregion

        private DataForm DataForm
        {
            // Direct cast of FindForm, so this property only works while the control sits on a
            // DataForm.
            get { return (DataForm)this.FindForm(); }
        }

        public EmpresaProcTrabUserControl()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the editor starts in inclusion mode with its edit
            // type set.
            itensEditor.TipoDadoEdicao = typeof (EmpresaProcessoTrabalhista);
            itensEditor.OnInclusao();
        }

        public IEnumerable<EmpresaProcessoTrabalhista> GetEmpresasProcessoTrabalhista()
        {
            // Returns a new list, so callers adding or removing items leave the control's list
            // unchanged; the items themselves are shared.
            return EmpresasProcTrab.ToList();
        }

        public void SetEmpresasProcessoTrabalhista(IEnumerable<EmpresaProcessoTrabalhista> empresaProcTrab)
        {
            // AtualizaDataSource copies the sequence; a null argument keeps the current list.
            AtualizaDataSource(empresaProcTrab);
        }

        public ReclamatoriaTrabalhista GetReclamatoriaTrabalhista(uint codReclamTrab)
        {
            // Checks the cache first; on a miss, Existe is asked and a found record is cached. An
            // unknown code returns null and is not cached, so it is queried again each time.
            if (DictReclamTrab.ContainsKey(codReclamTrab))
            {
                return DictReclamTrab[codReclamTrab];
            }

            ReclamatoriaTrabalhista reclamTrab;

            if ((reclamTrab = ReclamatoriaTrabalhistaBiz.Existe(codReclamTrab)) != null)
            {
                DictReclamTrab[reclamTrab.Codigo] = reclamTrab;
            }

            return reclamTrab;
        }

        private void AtualizaDataSource(IEnumerable<EmpresaProcessoTrabalhista> empresaProcTrab = null)
        {
            // Null means the list was changed in place and only needs rebinding.
            if (empresaProcTrab != null)
            {
                EmpresasProcTrab = empresaProcTrab.ToList();
            }

            empresaProcTrabGrid.DataSource = EmpresasProcTrab;
            empresaProcTrabGrid.Reload();
            // Puts the editor back into inclusion mode after every reload, so each add, change or
            // removal ends with the form ready for a new entry.
            itensEditor.OnInclusao();
        }

        private void itensEditor_Acao(object source, ItensEditorEventArgs e)
        {
            var empresaProcTrab = e.ObjetoEmEdicao as EmpresaProcessoTrabalhista;

            switch (e.Acao)
            {
                // Fills the boxes from the selected entry; focus moves to the code box only when a
                // button started the edit.
                case TipoAcaoItensEditor.EmEdicao:
                    reclamTrabTextBox.CodigoReclamatoriaTrabalhista = empresaProcTrab.CodigoReceita;
                    valorTextBox.Text = empresaProcTrab.Valor.ToString();
                    inicioReferenciaTextBox.MesAno = empresaProcTrab.InicioReferencia;
                    terminoReferenciaTextBox.MesAno = empresaProcTrab.TerminoReferencia;

                    if (e.ControleOrigem is Button)
                    {
                        DataForm.SetFocusIn(reclamTrabTextBox);
                    }

                    break;

                // Copies the boxes back into the object under edit; the list is untouched until
                // Adiciona or Altera passes validation.
                case TipoAcaoItensEditor.ValoresAlterados:
                    empresaProcTrab.CodigoReceita = reclamTrabTextBox.CodigoReclamatoriaTrabalhista;
                    empresaProcTrab.Valor = valorTextBox.Text.ParaDecimal();
                    empresaProcTrab.InicioReferencia = inicioReferenciaTextBox.MesAno;
                    empresaProcTrab.TerminoReferencia = terminoReferenciaTextBox.MesAno;
                    break;

                case TipoAcaoItensEditor.Adiciona:
                case TipoAcaoItensEditor.Altera:
                    try
                    {
                        // When any of the four validators fails, the list is left unchanged.
                        if (formValidator.IsValid)
                        {
                            // Altera replaces the entry at ItemIndex; Adiciona appends at the end.
                            if (e.Acao == TipoAcaoItensEditor.Altera)
                            {
                                EmpresasProcTrab[e.ItemIndex] = empresaProcTrab;
                            }
                            else
                            {
                                EmpresasProcTrab.Add(empresaProcTrab);
                            }

                            AtualizaDataSource();
                        }

                    }
                    catch (WKConsistenciaException ex)
                    {
                        this.DataForm.MessageBox(ex.Message,
                                                        "Não foi possível adicionar a Reclamatória Trabalhista.",
                                                        MessageBoxIcon.Warning,
                                                        MessageBoxButtons.OK);
                    }

                    break;

                case TipoAcaoItensEditor.Remove:
                    try
                    {
                        // Removes by ItemIndex and then rebinds the grid.
                        EmpresasProcTrab.RemoveAt(e.ItemIndex);
                        AtualizaDataSource();
                    }
                    catch (WKConsistenciaException ex)
                    {
                        this.DataForm.MessageBox(ex.Message,
                                                        "Não foi possível remover a Reclamatória Trabalhista.",
                                                        MessageBoxIcon.Error,
                                                        MessageBoxButtons.OK);
                    }

                    break;
            }
        }

        /// <summary>
        /// The code and description columns have no MappingName, so their text is filled here from
        /// the lookup; an unknown code shows empty cells.
        /// </summary>
        private void empresaProcTrabGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {

            var empresaProcTrab = e.DataSource as EmpresaProcessoTrabalhista;

            if (empresaProcTrab == null)
            {
                return;
            }

            ReclamatoriaTrabalhista reclamTrab = this.GetReclamatoriaTrabalhista(empresaProcTrab.CodigoReceita);

            if (e.Column == codigoReceitaGridColumn)
            {
                e.Style.Text = reclamTrab != null ? reclamTrab.Codigo.ToString() : String.Empty;
            }
            else if (e.Column == descricaoGridColumn)
            {
                e.Style.Text = reclamTrab != null ? reclamTrab.Descricao : String.Empty;
            }
        }

        public void FocusPrimeiroControle()
        {
            reclamTrabTextBox.Focus();
        }

        private void reclamTrabCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            e.IsValid = true;

            // Code 0 counts as not informed.
            if (reclamTrabTextBox.CodigoReclamatoriaTrabalhista == 0)
            {
                e.IsValid = false;
            }
        }

        private void valorCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            e.IsValid = true;

            // A zero value counts as not informed, so the default 0,00 is rejected.
            if (valorTextBox.Valor == 0)
            {
                e.IsValid = false;
            }
        }

        private void referenciaCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            e.IsValid = true;
            // Reset on every run because the end-reference branch below may have pointed the
            // validator at the other box.
            referenciaCustomValidator.ControlToValidate = inicioReferenciaTextBox;

            if (inicioReferenciaTextBox.MesAno == MesAno.MinValue)
            {
                e.ErrorMessage = "A Referência inicial deve ser informada.";
                e.IsValid = false;
                return;
            }

            if (terminoReferenciaTextBox.MesAno == MesAno.MinValue)
            {
                referenciaCustomValidator.ControlToValidate = terminoReferenciaTextBox;
                e.ErrorMessage = "A Referência final deve ser informada.";
                e.IsValid = false;
                return;
            }

            // Both ends must fall within InicioPeriodo..TerminoPeriodo before order is checked;
            // for example, start 05/2021 and end 03/2021 can pass here yet fail the next test.
            if (!MesAno.DentroDoPeriodo(inicioReferenciaTextBox.MesAno, InicioPeriodo, TerminoPeriodo) ||
                !MesAno.DentroDoPeriodo(terminoReferenciaTextBox.MesAno, InicioPeriodo, TerminoPeriodo))
            {
                e.ErrorMessage = "A Referência deve estar dentro do período.";
                e.IsValid = false;
                return;
            }

            // Equal months are accepted: 04/2021 to 04/2021 is valid.
            if (inicioReferenciaTextBox.MesAno > terminoReferenciaTextBox.MesAno)
            {
                e.ErrorMessage = "O término da referência deve ser igual ou maior que o início da referência.";
                e.IsValid = false;
            }
        }

        private void empresaProcTrabCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            e.IsValid = true;

            // Works on a copy, removing every entry that shares the selected entry's code, start
            // and end, so changing an entry does not clash with itself. For example, with (10,
            // 01/2021, 06/2021) in the list and nothing selected, adding the same triple fails;
            // with it selected, the change passes.
            if (EmpresasProcTrab.Count > 0)
            {
                var empresaProcTrab = new List<EmpresaProcessoTrabalhista>(EmpresasProcTrab);

                var empresaProcTrabSelected = empresaProcTrabGrid.GetSelectedItem<EmpresaProcessoTrabalhista>();

                if (empresaProcTrabSelected != null)
                {
                    empresaProcTrab.RemoveAll(x => x.CodigoReceita == empresaProcTrabSelected.CodigoReceita &&
                                                   x.InicioReferencia == empresaProcTrabSelected.InicioReferencia &&
                                                   x.TerminoReferencia == empresaProcTrabSelected.TerminoReferencia);
                }

                if (empresaProcTrab.Exists(x => x.CodigoReceita == reclamTrabTextBox.CodigoReclamatoriaTrabalhista &&
                                                x.InicioReferencia == inicioReferenciaTextBox.MesAno &&
                                                x.TerminoReferencia == terminoReferenciaTextBox.MesAno))
                {
                    e.ErrorMessage = "Já existe o código de receita " + reclamTrabTextBox.CodigoReclamatoriaTrabalhista + " para o período informado.";
                    e.IsValid = false;
                }
            }
        }
    }
}
