/*
 * Lists per-branch accounting entries in a grid and edits the parameters applied to them.
 * SetContabilizacao or SetContabilizacaoPagtoTerceiros fills the parent's Contabilizacoes list,
 * restricts the branch selector and binds the list to the grid. Selecting a row shows that entry
 * in the bound fields through filiaisFormDataBinder and selects its branch, while picking a branch
 * in the selector selects the matching rows. SetParametros then writes the field values into the
 * entries of the selected branches, and AtualizaRegistros swaps the updated entries back into the
 * grid by Codigo. Branch and grade lookups are cached lazily and dropped by InicializouEmpresa.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace FPContab
{
    public partial class ContabilizacaoFilialUserControl : UserControl
    {
        /// <summary>
        /// Created on first use for RadarInstance.EmpresaAtual; InicializouEmpresa nulls them so
        /// the next access binds to the company current at that time.
        /// </summary>
        private FilialBiz filialBiz;
        private CalculoBiz calculoBiz;

        private FilialBiz FilialBiz
        {
            get { return filialBiz ?? (filialBiz = new FilialBiz(RadarInstance.EmpresaAtual)); }
        }

        private CalculoBiz CalculoBiz
        {
            get { return calculoBiz ?? (calculoBiz = new CalculoBiz(RadarInstance.EmpresaAtual)); }
        }

        public PropriedadesFolha Propriedades
        {
            // Read anew on every access, with no caching.
            get { return gradeContabilTextBox.GradeContabilBiz.LePropriedadesFolha(); }
        }

        #region Construtor

        public ContabilizacaoFilialUserControl()
        {            
            InitializeComponent();
            // Overwrites the designer's placeholder texts (such as "-----" in codigoTextBox) with
            // the cleared state.
            LimpaCampos();
        }

        #endregion

        #region Propriedades
        /// <summary>
        /// Drops every cache so lookups are rebuilt for the new company, and disables the control,
        /// which makes IsValid return true until it is enabled again.
        /// </summary>
        public void InicializouEmpresa()
        {
            grades = null;
            filiais = null;
            filialBiz = null;
            calculoBiz = null;
            LimpaCampos();
            Enabled = false;
        }

        public IList<ushort> GetFiliais()
        {
            return filialTextBox.Selecionados.ToArray();
        }

        public bool IsValid
        {
            // Required-field validators on Numero and Data are checked only when the control is
            // enabled and not in design mode.
            get { return DesignMode || (!Enabled || formValidator.IsValid); }
        }

        private Dictionary<ushort, GradeContabil> grades;
        private Dictionary<ushort, GradeContabil> Grades
        {
            get
            {
                // Built once from BuscaSimplificado, keyed by Id, and reused by every grid cell
                // that shows a grade.
                return grades ??
                       (grades =
                        CollectionHelper.MontaDictionary(gradeContabilTextBox.GradeContabilBiz.BuscaSimplificado(),
                                                         x => x.Id));
            }
        }

        private Dictionary<ushort, Filial> filiais;
        private Dictionary<ushort, Filial> Filiais
        {
            get
            {
                return filiais ??
                       (filiais = CollectionHelper.MontaDictionary(FilialBiz.Busca(true),
                                                         x => x.Id));
            }
        }

        /// <summary>
        /// Returns null for an id with no entry, in which case the grade cell keeps its default
        /// text.
        /// </summary>
        public GradeContabil GetGrade(ushort id)
        {
            return Grades.ContainsKey(id) ? Grades[id] : null;
        }

        public Filial GetFilial(ushort id)
        {
            return Filiais.ContainsKey(id) ? Filiais[id] : null;
        }

        public Contabilizacao GetSelecionada()
        {
            return wkGrid.GetSelectedItem<Contabilizacao>();
        }

        /// <summary>
        /// Copies Sequencia from the calculation when it exists, then marks each child entry by
        /// branch. Example: with branches 1 and 3 selected and children for 1, 2 and 3, children 1
        /// and 3 receive the screen values and Contabilizar true, while child 2 gets Contabilizar
        /// false and keeps its old values.
        /// </summary>
        public void SetParametros(Contabilizacao contabilizacao)
        {
            var calculo = CalculoBiz.Le(contabilizacao.IdCalculo);
            if (calculo != null)
            {
                contabilizacao.Sequencia = calculo.Sequencia;
            }
            IList<ushort> filiais = GetFiliais();
            foreach (Contabilizacao c in contabilizacao.Contabilizacoes)
            {
                if (filiais.Contains(c.IdFilial))
                {
                    c.Id = contabilizacao.Id;
                    c.Data = dataTextBox.Data;
                    c.Numero = Conversao.ParaUint(numeroTextBox.Text);
                    c.IdGradeContabil = gradeContabilTextBox.IdGradeContabil;
                    c.NaoContabiliza = naoContabilizaCheckBox.Checked;
                    c.JuntarValoresIguais = juntarValoresIguaisCheckBox.Checked;
                    // A disabled provisions box always yields Nao, whatever its check state.
                    c.ContabilizarProvisoes = contabilizarProvisoesCheckBox.Enabled && contabilizarProvisoesCheckBox.Checked
                                                 ? TipoDecisao.Sim
                                                 : TipoDecisao.Nao;
                    c.Contabilizar = true;
                }
                else
                {
                    c.Contabilizar = false;
                }
            }
        }

        public void SetContabilizacao(Contabilizacao contabilizacao, Calculo calculo)
        {
            if (contabilizacao == null)
            {
                return;
            }
            if (calculo != null)
            {
                // Adds one child per active branch of the calculation, skipping any that the list
                // already contains by Contabilizacao's own equality, so repeated calls do not
                // duplicate rows.
                foreach (ushort idFilial in calculo.FiliaisAtivasCalculo)
                {
                    var c = new Contabilizacao(calculo)
                    {
                        IdFilial = idFilial                       
                    };
                    if (!contabilizacao.Contabilizacoes.Contains(c))
                    {
                        contabilizacao.Contabilizacoes.Add(c);
                    }
                }
                // Limits the branch selector to the calculation's active branches; without a
                // calculation the filter is removed.
                filialTextBox.SetFilialFiltro(calculo.FiliaisAtivasCalculo);
            }
            else
            {
                filialTextBox.LimpaFiliaisFiltro();
            }

            // Clears the fields and selection before rebinding; BeginUpdate and EndUpdate batch
            // the grid redraw.
            LimpaCampos();
            filialTextBox.Selecionados = null;
            wkGrid.GridControl.BeginUpdate();
            wkGrid.DataSource = contabilizacao.Contabilizacoes;
            wkGrid.Reload();
            wkGrid.GridControl.EndUpdate();
        }

        /// <summary>
        /// Same flow as SetContabilizacao but without a calculation: each new child takes only its
        /// branch id and the parent's MesAno.
        /// </summary>
        public void SetContabilizacaoPagtoTerceiros(Contabilizacao contabilizacao, ushort[] idsFiliais)
        {
            if (contabilizacao == null)
            {
                return;
            }
            foreach (ushort idFilial in idsFiliais)
            {
                var c = new Contabilizacao()
                {
                    IdFilial = idFilial,
                    MesAno = contabilizacao.MesAno                    
                };
                if (!contabilizacao.Contabilizacoes.Contains(c))
                {
                    contabilizacao.Contabilizacoes.Add(c);
                }
            }
            filialTextBox.SetFilialFiltro(idsFiliais);
            
            LimpaCampos();
            filialTextBox.Selecionados = null;
            wkGrid.GridControl.BeginUpdate();
            wkGrid.DataSource = contabilizacao.Contabilizacoes;
            wkGrid.Reload();
            wkGrid.GridControl.EndUpdate();
        }

        /// <summary>
        /// Candidates are copies of the children marked Contabilizar, plus any whose branch is in
        /// idsFiliais; each replaces the first grid item with the same Codigo, and candidates with
        /// no match are ignored.
        /// </summary>
        public void AtualizaRegistros(Contabilizacao contabilizacao, IList<ushort> idsFiliais = null)
        {
            wkGrid.GridControl.BeginUpdate();
            IList<Contabilizacao> datasource = wkGrid.GetDataSource<Contabilizacao>();
            
            var alteradas = CollectionHelper.CloneGenericList(contabilizacao.Contabilizacoes).Where(x => x.Contabilizar || (idsFiliais != null && idsFiliais.Contains(x.IdFilial)));
                 
            foreach (Contabilizacao c in alteradas)
            {
                for (int i = 0; i < wkGrid.GridControl.RowCount; i++)
                {
                    if (datasource[i].Codigo == c.Codigo)
                    {
                        datasource[i] = c;
                        break;
                    }
                }
            }
            wkGrid.Reload();
            wkGrid.GridControl.EndUpdate();
        }
        #endregion

        #region Eventos
        /// <summary>
        /// The branch and grade columns have no mapping, so their text is built here as "code -
        /// description"; when the lookup returns null the cell is left as is.
        /// </summary>
        private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            var c = e.DataSource as Contabilizacao;
            if (c == null)
            {
                return;
            }
            if (e.Column == filialGridColumn)
            {
                Filial f = GetFilial(c.IdFilial);
                if (f != null)
                {
                    e.Style.Text = string.Format("{0} - {1}", f.Codigo, f.Identificacao);
                }
            }
            else if (e.Column == gradeGridColumn)
            {
                GradeContabil g = GetGrade(c.IdGradeContabil);
                if (g != null)
                {
                    e.Style.Text = string.Format("{0} - {1}", g.Codigo, g.Descricao);
                }
            }
        }

        /// <summary>
        /// Shows the selected entry in the bound fields and sets the provisions box. Example: an
        /// entry with a calculation whose Situacao is past Editando and whose ContabilizarProvisoes
        /// is Nao stays enabled but unchecked; one still Editando is enabled and checked from the
        /// payroll properties.
        /// </summary>
        private void wkGrid_RowSelectionChanged(object sender, RowSelectionChangedEventArgs e)
        {
            var item = wkGrid.GetSelectedItem<Contabilizacao>();
            if (item == null)
            {
                return;
            }
            filiaisFormDataBinder.Mostra(item);
            if (item.IdCalculo > 0)
            {                
                contabilizarProvisoesCheckBox.Enabled = item.ContabilizarProvisoes != TipoDecisao.Nenhuma || item.Situacao <= TipoSituacaoContabilizacao.Editando;
                if (item.Situacao <= TipoSituacaoContabilizacao.Editando)
                {
                    contabilizarProvisoesCheckBox.Checked = contabilizarProvisoesCheckBox.Enabled && Propriedades.ContabilizarProvisoes;                                        
                }
                else
                {
                    contabilizarProvisoesCheckBox.Checked = (item.ContabilizarProvisoes != TipoDecisao.Nao);                                        
                }
            }
            else
            {
                contabilizarProvisoesCheckBox.Enabled = false;
                contabilizarProvisoesCheckBox.Checked = false;
            }
            // Keeps the branch selector in step with the selected row.
            filialTextBox.Selecionados = new[]{item.IdFilial};
        }

        /// <summary>
        /// Restores blank values, shows the Editando description as the status and clears the grid
        /// selection.
        /// </summary>
        private void LimpaCampos()
        {
            codigoTextBox.Text = "0000-000000";
            dataTextBox.Data = DateTime.MinValue;
            numeroTextBox.Text = string.Empty;
            gradeContabilTextBox.IdGradeContabil = 0;
            naoContabilizaCheckBox.Checked = false;
            juntarValoresIguaisCheckBox.Checked = false;
            contabilizarProvisoesCheckBox.Checked = false;
            descricaoSituacaoLabel.Text = TipoSituacaoContabilizacao.Editando.GetDescricao();
            wkGrid.GridControl.SetSelectedRows(new int[]{});
        }

        #endregion

        /// <summary>
        /// Selects every grid row whose branch matches the chosen one; rows are addressed from 1 to
        /// RowCount through GetDataSourceFromRow.
        /// </summary>
        private void filialTextBox_Validated(object sender, EventArgs e)
        {
            if (filialTextBox.RegistroSelecionado != null)
            {
                var idFilial = (ushort) filialTextBox.IdRegistroSelecionado;
                for (int i = 1; i <= wkGrid.GridControl.RowCount; i++)
                {               
                    if (((Contabilizacao)wkGrid.GridControl.GetDataSourceFromRow(i)).IdFilial == idFilial)
                    {
                        wkGrid.SetSelectedRows(new[]{i});
                    }
                }
            }
            // With several branches selected no single row applies, so the fields are cleared; an
            // emptied selector text clears the selection instead.
            if (filialTextBox.Selecionados.Length > 1)
            {
                LimpaCampos();

            }
            else
            {
                if (filialTextBox.Text == string.Empty)
                {
                    filialTextBox.Selecionados = null;
                }
            }
        }
    }
}
