/*
 * Shows the lines of one transit-pass calculation in a grid and lets the user narrow them by
 * branch, department, operator, line and employee, with totals underneath. CalculoValeTransporte
 * needs to be set before the form loads, because Load titles the form from it and builds the first
 * grid. LinhasCalculadas reads the calculation's lines once, and every filter change calls
 * AtualizaGrid, which refilters that cached list in memory into the grid's DataSource and then
 * recomputes the totals. The Biz objects are created on first use for the current company and are
 * switched when another company opens. Employee and line records are cached in two hashtables that
 * both the filters and the cell painter read.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Syncfusion.Windows.Forms.Grid;

using WK;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Windows;

namespace FPCalcVT
{
    public partial class ResultadoCalculoValeTransporteForm : DataForm
    {
        /// <summary>
        /// Cache of employee records keyed by the boxed uint id, filled by
        /// GetFuncionarioSimplificado.
        /// </summary>
        Hashtable hashFuncionarios;
        /// <summary>
        /// Cache of transport lines keyed by the boxed ushort id, filled by GetLinhaTransporte.
        /// </summary>
        Hashtable hashLinhas;
        FuncionarioBiz funcionarioBiz;
        LinhaTransporteBiz linhaTransporteBiz;
        CalculoValeTransporteFuncionarioBiz calculoVTFuncBiz;
        CalculoValeTransporte calculoValeTransporte;
        /// <summary>
        /// Null until first read; resetting it to null forces a reload from the calculation.
        /// </summary>
        ArrayList linhasCalculadas;
        /// <summary>
        /// Set only while Load unchecks the trees, so the tree and employee handlers skip
        /// AtualizaGrid during that work.
        /// </summary>
        bool atualizando = false;
        private IContainer components;

        /// <summary>
        /// Created on first use, bound to the company that is current at that moment.
        /// </summary>
        FuncionarioBiz BizFuncionario
        {
            get
            {
                if (funcionarioBiz == null)
                {
                    funcionarioBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual);
                }
                return funcionarioBiz;
            }
        }

        /// <summary>
        /// Created on first use with the company current at that moment, like BizFuncionario.
        /// </summary>
        LinhaTransporteBiz BizLinhaTransporte
        {
            get
            {
                if (linhaTransporteBiz == null)
                {
                    linhaTransporteBiz = new LinhaTransporteBiz(RadarInstance.EmpresaAtual);
                }
                return linhaTransporteBiz;
            }
        }

        /// <summary>
        /// Created on first use with the company current at that moment; LinhasCalculadas queries
        /// through it.
        /// </summary>
        CalculoValeTransporteFuncionarioBiz BizCalculoVTFunc
        {
            get
            {
                if (calculoVTFuncBiz == null)
                {
                    calculoVTFuncBiz = new CalculoValeTransporteFuncionarioBiz(RadarInstance.EmpresaAtual);
                }
                return calculoVTFuncBiz;
            }
        }

        /// <summary>
        /// Created on first use and never cleared, so cached records last as long as the form.
        /// </summary>
        Hashtable HashFuncionarios
        {
            get
            {
                if (hashFuncionarios == null)
                {
                    hashFuncionarios = new Hashtable();
                }
                return hashFuncionarios;
            }
        }

        Hashtable HashLinhas
        {
            get
            {
                if (hashLinhas == null)
                {
                    hashLinhas = new Hashtable();
                }
                return hashLinhas;
            }
        }

        /// <summary>
        /// Loaded once and cached until CalculoValeTransporte is replaced. Only the first
        /// collection returned by Busca is read. The filters and the grid look up the employee
        /// through each line, so every line is stamped with the IdFuncionario of the calculation it
        /// came from.
        /// </summary>
        ArrayList LinhasCalculadas
        {
            get
            {
                if (linhasCalculadas == null)
                {
                    linhasCalculadas = new ArrayList();

                    // The query is limited to a single month and to this calculation's id, so only
                    // its own employee results come back.
                    CalculoValeTransporteFuncionarioFiltro filtro = new CalculoValeTransporteFuncionarioFiltro();
                    filtro.MesAnoInicial = CalculoValeTransporte.MesAno;
                    filtro.MesAnoFinal = CalculoValeTransporte.MesAno;
                    filtro.AdicionaCalculoValeTransporte(CalculoValeTransporte.Id);
                    CalculoValeTransporteFuncionarioCollection[] calculosFunc = BizCalculoVTFunc.Busca(filtro);
                    // A missing or empty result leaves the list empty, and that empty list stays
                    // cached, so later reads do not query again.
                    if (calculosFunc != null && calculosFunc.Length > 0 && calculosFunc[0].Count > 0)
                    {
                        LinhaTransporteCalculada[] calculadas;
                        foreach (CalculoValeTransporteFuncionario calcFunc in calculosFunc[0])
                        {
                            calculadas = calcFunc.GetLinhasCalculadas();
                            foreach (LinhaTransporteCalculada linhaCalculada in calculadas)
                            {
                                linhaCalculada.IdFuncionario = calcFunc.IdFuncionario;
                                linhasCalculadas.Add(linhaCalculada);
                            }
                        }
                    }
                }
                return linhasCalculadas;
            }
        }

        /// <summary>
        /// Never returns null; if no calculation was assigned, an empty one is created.
        /// </summary>
        public CalculoValeTransporte CalculoValeTransporte
        {
            get
            {
                if (calculoValeTransporte == null)
                {
                    calculoValeTransporte = new CalculoValeTransporte();
                }
                return calculoValeTransporte;
            }
            set
            {
                calculoValeTransporte = value;
                // Dropping the cache makes the next read of LinhasCalculadas reload the lines for
                // the new calculation.
                linhasCalculadas = null;
            }
        }

        /// <summary>
        /// The grid's DataSource is the filtered list, created on first use.
        /// </summary>
        IList List
        {
            get
            {
                // Assigning a new ArrayList only when the grid has none means AtualizaGrid keeps
                // clearing and refilling the same bound object.
                if (vtGrid.DataSource == null)
                {
                    vtGrid.DataSource = new ArrayList();
                }
                return vtGrid.DataSource as IList;
            }
        }

        public ResultadoCalculoValeTransporteForm()
        {
            // Must run first, because the lines below use controls that it creates.
            InitializeComponent();

            // Only the Biz objects already created are switched to the new company; the ones
            // created later read RadarInstance.EmpresaAtual.
            RadarInstance.AbriuEmpresa += new EmpresaEventHandler(RadarInstance_AbriuEmpresa);

            // Restricts the operator box to legal-entity third parties registered as transit-pass
            // operators.
            TerceiroFiltro filtro = new TerceiroFiltro();
            filtro.TipoTerceiro = TipoTerceiro.Juridico;
            filtro.TipoDadosTerceiro = TipoDadosTerceiro.OperadoraTransporteValeTransporte;
            empresaTransporteTextBox.Filtro = filtro;
            // Replaces the designer text with the term the program uses for an employee.
            funcLabel.Text = String.Format("{0}:", Funcionario.DescricaoTela.FirstCharToUpper());
        }

        private void RadarInstance_AbriuEmpresa(object sender, EmpresaEventArgs e)
        {
            // Biz objects that are still null are skipped, because their getters read the new
            // company when first used.
            if (this.funcionarioBiz != null)
            {
                funcionarioBiz.Empresa = e.Empresa;
            }
            if (this.linhaTransporteBiz != null)
            {
                linhaTransporteBiz.Empresa = e.Empresa;
            }
            if (this.calculoVTFuncBiz != null)
            {
                calculoVTFuncBiz.Empresa = e.Empresa;
            }
        }

        /// <summary>
        /// The designer gives this button DialogResult.OK.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Rebuilds the grid in memory from LinhasCalculadas without querying the calculation
        /// again. An item is kept only if it passes, in this order: the branch and department
        /// trees, the line box, the operator box and the employee box. A filter left empty (id 0)
        /// does not exclude anything.
        /// </summary>
        private void AtualizaGrid()
        {
            this.Cursor = Cursors.WaitCursor;
            // The same bound list is emptied in place, so the grid shows nothing new until Reload
            // is called below.
            List.Clear();

            // The set of valid employees is computed once per refresh, not once per item.
            uint[] funcionarios = GetFuncionariosValidosTree();

            // Os itens da lista são do tipo LinhaTransporteCalculada
            // Para exibir os resultados na grid, também usamos o mesmo tipo
            // para não precisar refazer um novo array sempre que for atualizado.
            bool adiciona;
            LinhaTransporte linhaTranspDoItem;
            // The first pass through here runs the calculation query, and later refreshes reuse
            // the cached lines.
            foreach (LinhaTransporteCalculada item in LinhasCalculadas)
            {
                adiciona = true;
                // Os itens serão filtrados por Filial e Depto através do IdFuncionario pelo TreeView
                if (!FuncionarioValido(item, funcionarios))
                {
                    adiciona = false;
                }
                // Se preencheu a Linha, o item deve ter a mesma linha, se não tiver pula
                else if (linhaTextBox.IdLinhaTransporte != 0 && item.IdLinhaTransporte != linhaTextBox.IdLinhaTransporte)
                {
                    adiciona = false;
                }
                else 
                {
                    // Verifica se o terceiro bate com a linha
                    if (empresaTransporteTextBox.IdTerceiro != 0)
                    {
                        // The line is loaded, through the HashLinhas cache, only when an operator
                        // is chosen. An item whose line cannot be read is dropped.
                        linhaTranspDoItem = GetLinhaTransporte(item);
                        if (linhaTranspDoItem == null || linhaTranspDoItem.IdTerceiroTransporte != empresaTransporteTextBox.IdTerceiro)
                        {
                            adiciona = false;
                            // An item dropped by the operator check skips the employee check
                            // entirely.
                            continue;
                        }
                    }

                    // Verifica se o funcionario bate
                    if (funcTextBox.IdFuncionario != 0 && item.IdFuncionario != funcTextBox.IdFuncionario)
                    {
                        adiciona = false;
                    }
                    // Tudo batendo, adiciona na lista
                    else if (adiciona)
                    {
                        // Items are added in the order of LinhasCalculadas, so the grid keeps the
                        // order the query returned.
                        List.Add(item);
                    }
                }
                
            }
            // Needed because the DataSource list was changed in place and the grid does not see
            // that change by itself.
            vtGrid.Reload();

            if (vtGrid.RowCount > 0)
            {
                // Scrolls to the row at index RowCount, the last one, after each rebuild.
                vtGrid.GridControl.ScrollCellInView(vtGrid.RowCount, 1);
            }
            // Totals are taken from the filtered List, so they always match the rows shown.
            AtualizaTotais();

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Employees and lines are counted once each, however many rows they appear in. For
        /// example, one employee with rows (44 passes at 4,40) and (22 at 3,80) on two lines gives
        /// 1 employee, 2 lines, 66 passes and 277,20.
        /// </summary>
        private void AtualizaTotais()
        {
            ArrayList idsFuncs = new ArrayList();
            ArrayList idsLinhas = new ArrayList();
            // qtdTotal is a ushort; in an unchecked context, a sum above 65535 wraps around.
            ushort qtdTotal = 0;
            decimal totalValor = 0;

            foreach (LinhaTransporteCalculada item in List)
            {
                // IndexOf is a linear search, so counting distinct keys takes time proportional to
                // rows times distinct keys.
                if (idsFuncs.IndexOf(ChaveFuncionario(item)) == -1)
                {
                    idsFuncs.Add(ChaveFuncionario(item));
                }
                if (idsLinhas.IndexOf(ChaveLinha(item)) == -1)
                {
                    idsLinhas.Add(ChaveLinha(item));
                }
                qtdTotal += item.Quantidade;
                // This is the same product as the Valor Total column in vtGrid_LoadCellStyle, so
                // both must change together.
                totalValor += (item.Quantidade * item.ValorTarifa);
            }
            // All four boxes are overwritten on every call, so an empty List shows 0, 0, 0 and
            // 0,00.
            qtdEmpTextBox.Text = idsFuncs.Count.ToString();
            qtdLinhasTextBox.Text = idsLinhas.Count.ToString();
            totalPassesTextBox.Text = qtdTotal.ToString();
            totalTextBox.Valor = totalValor;
        }

        /// <summary>
        /// Returns the employees of the calculation whose branch and department are among the
        /// checked nodes. A tree with nothing checked accepts every employee. An employee whose
        /// simplified record cannot be read is left out.
        /// </summary>
        private uint[] GetFuncionariosValidosTree()
        {
            ArrayList funcionarios = new ArrayList();

            // The employees come from the calculation itself, not from the filtered lines, so the
            // result does not depend on the line, operator or employee boxes.
            ArrayList idsFuncionario = new ArrayList(CalculoValeTransporte.GetFuncionarios());
            FuncionarioSimplificado func;
            for (int i = 0; i < idsFuncionario.Count; i++)
            {
                // The cast requires GetFuncionarios to yield uint values.
                func = GetFuncionarioSimplificado((uint)idsFuncionario[i]);
                if (func == null)
                {
                    continue;
                }

                bool bateFilial = false;
                Filial[] filiais = (Filial[])filialTreeView.Data;
                ushort[] ids = filialTreeView.TreeControl.IdsSelecionados;
                // For example, with ids {2, 5} checked, branches {1, 2, 3} loaded and an employee
                // in branch 2, the employee matches; an employee in branch 5 does not, because 5
                // is not loaded.
                if (ids != null && ids.Length > 0)
                {
                    foreach (ushort idFilial in ids)
                    {
                        foreach (Filial f in filiais)
                        {
                            // A checked id counts only if it also belongs to the branches loaded
                            // in the tree.
                            if (f.Id == idFilial && func.IdFilial == idFilial)
                            {
                                bateFilial = true;
                            }
                        }
                    }
                }
                else
                {
                    // With no branch checked, every employee passes this step.
                    bateFilial = true;
                }

                if (bateFilial)
                {
                    bool bateDepto = false;
                    // The department check follows the same rule as the branch check, and it runs
                    // only for employees that passed the branch step.
                    Departamento[] deptos = (Departamento[])deptoTreeView.Data;
                    ids = deptoTreeView.TreeControl.IdsSelecionados;
                    if (ids != null && ids.Length > 0)
                    {
                        foreach (ushort idDepto in ids)
                        {
                            foreach (Departamento d in deptos)
                            {
                                if (d.Id == idDepto && func.IdDepartamento == idDepto)
                                {
                                    bateDepto = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        bateDepto = true;
                    }

                    if (bateDepto)
                    {
                        funcionarios.Add(func.Id);
                    }
                }
            }

            // ToArray with typeof(uint) requires every func.Id to be a uint, or the copy throws.
            return (uint[])funcionarios.ToArray(typeof(uint));
        }

        /// <summary>
        /// Any branch check or uncheck rebuilds the grid, unless Load is unchecking the trees.
        /// </summary>
        private void filialTreeView_FilialChecked(object sender, FilialTreeViewEventArgs e)
        {
            if (!atualizando)
            {
                AtualizaGrid();
            }
        }

        private void deptoTreeView_DepartamentoChecked(object sender, DepartamentoTreeViewEventArgs e)
        {
            if (!atualizando)
            {
                AtualizaGrid();
            }
        }

        private void funcTextBox_RegistroChanged(object sender, EventArgs e)
        {
            if (!atualizando)
            {
                AtualizaGrid();
            }
        }

        /// <summary>
        /// Caches per employee id. A null result is not stored, so that id is read again on every
        /// call.
        /// </summary>
        private FuncionarioSimplificado GetFuncionarioSimplificado(uint idFuncionario)
        {
            // The key is a boxed uint, so looking up the same number boxed as another integer type
            // would miss this cache.
            if (HashFuncionarios[idFuncionario] == null)
            {
                HashFuncionarios[idFuncionario] = BizFuncionario.LeSimplificado(idFuncionario);
            }
            return (FuncionarioSimplificado)HashFuncionarios[idFuncionario];
        }

        /// <summary>
        /// Caches per line id. A null result is not stored, so that id is read again on every call.
        /// </summary>
        private LinhaTransporte GetLinhaTransporte(ushort idLinhaTransporte)
        {
            // The key here is a boxed ushort, so a caller passing the id boxed as a different type
            // gets a separate entry.
            if (HashLinhas[idLinhaTransporte] == null)
            {
                HashLinhas[idLinhaTransporte] = BizLinhaTransporte.Le(idLinhaTransporte);
            }
            return (LinhaTransporte)HashLinhas[idLinhaTransporte];
        }

        /// <summary>
        /// Fills the columns that have no MappingName, namely code, name, line name and total. The
        /// other columns bind to LinhaTransporteCalculada properties by name.
        /// </summary>
        private void vtGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            // Each painted cell of the code, name and line columns goes through the caches, so
            // repainting rows does not read the same employee or line again.
            LinhaTransporteCalculada linhaCalc = e.DataSource as LinhaTransporteCalculada;
            if (e.Column == codGridColumn)
            {
                e.Style.Text = GetFuncionarioSimplificado(linhaCalc).Codigo.ToString();
            }
            else if (e.Column == funcionarioGridColumn)
            {
                e.Style.Text = GetFuncionarioSimplificado(linhaCalc).Nome;
            }
            else if (e.Column == linhaGridColumn)
            {
                e.Style.Text = GetLinhaTransporte(linhaCalc).Nome;
            }
            else if (e.Column == valorTotalGridColumn)
            {
                // For example, 44 passes at 4,40 show 193,60.
                decimal vlrTotal = linhaCalc.Quantidade * linhaCalc.ValorTarifa;
                e.Style.Text = vlrTotal.FormatDecimalToString();
            }
        }

        /// <summary>
        /// The grid is filled before the trees are unchecked. While atualizando is set, the Checked
        /// handlers skip AtualizaGrid, so CheckAll(false) does not rebuild the grid once per node.
        /// With nothing checked, both tree filters let every employee through, so the grid built at
        /// 415 stays valid.
        /// </summary>
        private void ResultadoCalculoValeTransporteForm_Load(object sender, EventArgs e)
        {
            // The caption shows the month and year followed by the delivery start and end dates.
            Text = String.Format("Resultado Cálculo Vale-Transporte - {0} - {1} à {2}", CalculoValeTransporte.MesAno.ToString(), CalculoValeTransporte.InicioEntrega.FormatDateTimeToString(), CalculoValeTransporte.TerminoEntrega.FormatDateTimeToString());
            AtualizaGrid();
            // Desmarca Tudo
            atualizando = true;
            this.filialTreeView.CheckAll(false);
            this.deptoTreeView.CheckAll(false);
            atualizando = false;
        }

        /// <summary>
        /// Shared by the operator and line boxes. Unlike the employee box, it has no atualizando
        /// guard.
        /// </summary>
        private void RegistroChanged(object sender, EventArgs e)
        {
            // Every change rebuilds the whole grid from the cached lines, even if a box is
            // cleared.
            AtualizaGrid();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the Biz objects and caches are simply
            // dropped with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResultadoCalculoValeTransporteForm));
            this.descricaoLinhaLabel = new WKToolTipLabel(this.components);
            this.descricaoTransporteLabel = new WKToolTipLabel(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.tabControl = new WKTabControl();
            this.filialTabPage = new System.Windows.Forms.TabPage();
            this.filialTreeView = new FilialTreeViewSelecao();
            this.deptoTabPage = new System.Windows.Forms.TabPage();
            this.deptoTreeView = new DepartamentoTreeViewSelecao();
            this.filtroPanel = new System.Windows.Forms.Panel();
            this.descricaoFuncLabel = new WKToolTipLabel(this.components);
            this.funcTextBox = new FuncionarioTextBox();
            this.funcLabel = new System.Windows.Forms.Label();
            this.empresaTransporteTextBox = new TerceiroTextBox();
            this.linhaTextBox = new LinhaTransporteTextBox();
            this.treePanel = new System.Windows.Forms.Panel();
            this.totaisGroupBox = new System.Windows.Forms.GroupBox();
            this.totalTextBox = new WKValorTextBox();
            this.totalPassesTextBox = new WKTextBox();
            this.qtdLinhasTextBox = new WKTextBox();
            this.qtdEmpTextBox = new WKTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.totaisPanel = new System.Windows.Forms.Panel();
            this.resultadoPanel = new System.Windows.Forms.Panel();
            this.resultadoGroupBox = new System.Windows.Forms.GroupBox();
            this.groupBoxPanel = new System.Windows.Forms.Panel();
            this.linhasPanel = new System.Windows.Forms.Panel();
            this.vtGrid = new WKGrid();
            this.codGridColumn = new WKGridColumn();
            this.funcionarioGridColumn = new WKGridColumn();
            this.linhaGridColumn = new WKGridColumn();
            this.inicioGridColumn = new WKGridColumn();
            this.terminoGridColumn = new WKGridColumn();
            this.qtdGridColumn = new WKGridColumn();
            this.valorGridColumn = new WKGridColumn();
            this.valorTotalGridColumn = new WKGridColumn();
            this.verticalSplitter = new WKSplitter();
            this.tabControl.SuspendLayout();
            this.filialTabPage.SuspendLayout();
            this.deptoTabPage.SuspendLayout();
            this.filtroPanel.SuspendLayout();
            this.treePanel.SuspendLayout();
            this.totaisGroupBox.SuspendLayout();
            this.totaisPanel.SuspendLayout();
            this.resultadoPanel.SuspendLayout();
            this.resultadoGroupBox.SuspendLayout();
            this.groupBoxPanel.SuspendLayout();
            this.linhasPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vtGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // descricaoLinhaLabel
            // 
            this.descricaoLinhaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.descricaoLinhaLabel.Location = new System.Drawing.Point(170, 35);
            this.descricaoLinhaLabel.Name = "descricaoLinhaLabel";
            this.descricaoLinhaLabel.Size = new System.Drawing.Size(286, 13);
            this.descricaoLinhaLabel.TabIndex = 6;
            // 
            // descricaoTransporteLabel
            // 
            this.descricaoTransporteLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.descricaoTransporteLabel.Location = new System.Drawing.Point(170, 10);
            this.descricaoTransporteLabel.Name = "descricaoTransporteLabel";
            this.descricaoTransporteLabel.Size = new System.Drawing.Size(286, 13);
            this.descricaoTransporteLabel.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Transporte:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Linha:";
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(545, 14);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(65, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // tabControl
            // 
            this.tabControl.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.filialTabPage);
            this.tabControl.Controls.Add(this.deptoTabPage);
            this.tabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControl.Location = new System.Drawing.Point(4, 3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(139, 393);
            this.tabControl.TabIndex = 0;
            // 
            // filialTabPage
            // 
            this.filialTabPage.Controls.Add(this.filialTreeView);
            this.filialTabPage.Location = new System.Drawing.Point(4, 4);
            this.filialTabPage.Name = "filialTabPage";
            this.filialTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.filialTabPage.Size = new System.Drawing.Size(131, 367);
            this.filialTabPage.TabIndex = 0;
            this.filialTabPage.Text = "Filial";
            this.filialTabPage.UseVisualStyleBackColor = true;
            // 
            // filialTreeView
            // 
            this.filialTreeView.CheckBoxes = true;
            this.filialTreeView.DemonstrarMatrizFilial = true;
            this.filialTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filialTreeView.FilialSelecionada = null;
            this.filialTreeView.HideSelection = false;
            this.filialTreeView.ImageIndex = 0;
            this.filialTreeView.Location = new System.Drawing.Point(3, 3);
            this.filialTreeView.Name = "filialTreeView";
            this.filialTreeView.PropagaAscendente = false;
            this.filialTreeView.SelectedImageIndex = 0;
            this.filialTreeView.Size = new System.Drawing.Size(125, 361);
            this.filialTreeView.TabIndex = 0;
            this.filialTreeView.Text = "Filial";
            this.filialTreeView.FilialChecked += new ELDETEC.Radar.Windows.FilialTreeViewEventHandler(this.filialTreeView_FilialChecked);
            // 
            // deptoTabPage
            // 
            this.deptoTabPage.Controls.Add(this.deptoTreeView);
            this.deptoTabPage.Location = new System.Drawing.Point(4, 4);
            this.deptoTabPage.Name = "deptoTabPage";
            this.deptoTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.deptoTabPage.Size = new System.Drawing.Size(131, 362);
            this.deptoTabPage.TabIndex = 1;
            this.deptoTabPage.Text = "Departamento";
            this.deptoTabPage.UseVisualStyleBackColor = true;
            // 
            // deptoTreeView
            // 
            this.deptoTreeView.CheckBoxes = true;
            this.deptoTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deptoTreeView.HideSelection = false;
            this.deptoTreeView.ImageIndex = 0;
            this.deptoTreeView.Location = new System.Drawing.Point(3, 3);
            this.deptoTreeView.Name = "deptoTreeView";
            this.deptoTreeView.PropagaAscendente = false;
            this.deptoTreeView.SelectedImageIndex = 0;
            this.deptoTreeView.Size = new System.Drawing.Size(125, 356);
            this.deptoTreeView.TabIndex = 0;
            this.deptoTreeView.Text = "Departamento";
            this.deptoTreeView.DepartamentoChecked += new ELDETEC.Radar.Windows.DepartamentoTreeViewEventHandler(this.deptoTreeView_DepartamentoChecked);
            // 
            // filtroPanel
            // 
            this.filtroPanel.Controls.Add(this.descricaoFuncLabel);
            this.filtroPanel.Controls.Add(this.funcTextBox);
            this.filtroPanel.Controls.Add(this.funcLabel);
            this.filtroPanel.Controls.Add(this.descricaoTransporteLabel);
            this.filtroPanel.Controls.Add(this.label1);
            this.filtroPanel.Controls.Add(this.label2);
            this.filtroPanel.Controls.Add(this.empresaTransporteTextBox);
            this.filtroPanel.Controls.Add(this.linhaTextBox);
            this.filtroPanel.Controls.Add(this.descricaoLinhaLabel);
            this.filtroPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.filtroPanel.Location = new System.Drawing.Point(146, 0);
            this.filtroPanel.Name = "filtroPanel";
            this.filtroPanel.Size = new System.Drawing.Size(462, 79);
            this.filtroPanel.TabIndex = 0;
            // 
            // descricaoFuncLabel
            // 
            this.descricaoFuncLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.descricaoFuncLabel.Location = new System.Drawing.Point(170, 60);
            this.descricaoFuncLabel.Name = "descricaoFuncLabel";
            this.descricaoFuncLabel.Size = new System.Drawing.Size(286, 13);
            this.descricaoFuncLabel.TabIndex = 8;
            // 
            // funcTextBox
            // 
            this.funcTextBox.DescricaoLabel = this.descricaoFuncLabel;
            this.funcTextBox.FilialTextBox = null;
            this.funcTextBox.GeneroMasculino = true;
            this.funcTextBox.Location = new System.Drawing.Point(81, 53);
            this.funcTextBox.Name = "funcTextBox";
            this.funcTextBox.Size = new System.Drawing.Size(80, 20);
            this.funcTextBox.TabIndex = 2;
            this.funcTextBox.RegistroChanged += new System.EventHandler(this.funcTextBox_RegistroChanged);
            // 
            // funcLabel
            // 
            this.funcLabel.AutoSize = true;
            this.funcLabel.Location = new System.Drawing.Point(3, 60);
            this.funcLabel.Name = "funcLabel";
            this.funcLabel.Size = new System.Drawing.Size(64, 13);
            this.funcLabel.TabIndex = 7;
            this.funcLabel.Text = "Empregado:";
            // 
            // empresaTransporteTextBox
            // 
            this.empresaTransporteTextBox.DescricaoLabel = this.descricaoTransporteLabel;
            this.empresaTransporteTextBox.GeneroMasculino = true;
            this.empresaTransporteTextBox.Location = new System.Drawing.Point(81, 3);
            this.empresaTransporteTextBox.Name = "empresaTransporteTextBox";
            this.empresaTransporteTextBox.Size = new System.Drawing.Size(80, 20);
            this.empresaTransporteTextBox.TabIndex = 0;
            this.empresaTransporteTextBox.RegistroChanged += new System.EventHandler(this.RegistroChanged);
            // 
            // linhaTextBox
            // 
            this.linhaTextBox.DescricaoLabel = this.descricaoLinhaLabel;
            this.linhaTextBox.GeneroMasculino = true;
            this.linhaTextBox.Location = new System.Drawing.Point(81, 28);
            this.linhaTextBox.Name = "linhaTextBox";
            this.linhaTextBox.Size = new System.Drawing.Size(80, 20);
            this.linhaTextBox.TabIndex = 1;
            this.linhaTextBox.TerceiroTextBox = this.empresaTransporteTextBox;
            this.linhaTextBox.RegistroChanged += new System.EventHandler(this.RegistroChanged);
            // 
            // treePanel
            // 
            this.treePanel.Controls.Add(this.tabControl);
            this.treePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.treePanel.Location = new System.Drawing.Point(0, 0);
            this.treePanel.Name = "treePanel";
            this.treePanel.Size = new System.Drawing.Size(146, 399);
            this.treePanel.TabIndex = 3;
            // 
            // totaisGroupBox
            // 
            this.totaisGroupBox.Controls.Add(this.totalTextBox);
            this.totaisGroupBox.Controls.Add(this.totalPassesTextBox);
            this.totaisGroupBox.Controls.Add(this.qtdLinhasTextBox);
            this.totaisGroupBox.Controls.Add(this.qtdEmpTextBox);
            this.totaisGroupBox.Controls.Add(this.label6);
            this.totaisGroupBox.Controls.Add(this.label5);
            this.totaisGroupBox.Controls.Add(this.label4);
            this.totaisGroupBox.Controls.Add(this.label3);
            this.totaisGroupBox.Location = new System.Drawing.Point(3, 3);
            this.totaisGroupBox.Name = "totaisGroupBox";
            this.totaisGroupBox.Size = new System.Drawing.Size(531, 40);
            this.totaisGroupBox.TabIndex = 0;
            this.totaisGroupBox.TabStop = false;
            this.totaisGroupBox.Text = "Totais";
            // 
            // totalTextBox
            // 
            this.totalTextBox.CasasDecimais = ((byte)(2));
            this.totalTextBox.Location = new System.Drawing.Point(448, 13);
            this.totalTextBox.MaximoInteiros = 14;
            this.totalTextBox.Name = "totalTextBox";
            this.totalTextBox.Size = new System.Drawing.Size(80, 20);
            this.totalTextBox.TabIndex = 3;
            this.totalTextBox.Text = "0,00";
            this.totalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // totalPassesTextBox
            // 
            this.totalPassesTextBox.Location = new System.Drawing.Point(350, 13);
            this.totalPassesTextBox.Name = "totalPassesTextBox";
            this.totalPassesTextBox.Size = new System.Drawing.Size(60, 20);
            this.totalPassesTextBox.TabIndex = 2;
            // 
            // qtdLinhasTextBox
            // 
            this.qtdLinhasTextBox.Location = new System.Drawing.Point(207, 13);
            this.qtdLinhasTextBox.Name = "qtdLinhasTextBox";
            this.qtdLinhasTextBox.Size = new System.Drawing.Size(60, 20);
            this.qtdLinhasTextBox.TabIndex = 1;
            // 
            // qtdEmpTextBox
            // 
            this.qtdEmpTextBox.Location = new System.Drawing.Point(72, 13);
            this.qtdEmpTextBox.Name = "qtdEmpTextBox";
            this.qtdEmpTextBox.Size = new System.Drawing.Size(60, 20);
            this.qtdEmpTextBox.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(412, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Total:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(269, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Total Passes:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(134, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Qtd. Linhas:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Qtd. Empr.:";
            // 
            // totaisPanel
            // 
            this.totaisPanel.Controls.Add(this.okButton);
            this.totaisPanel.Controls.Add(this.totaisGroupBox);
            this.totaisPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.totaisPanel.Location = new System.Drawing.Point(0, 424);
            this.totaisPanel.Name = "totaisPanel";
            this.totaisPanel.Size = new System.Drawing.Size(622, 47);
            this.totaisPanel.TabIndex = 1;
            // 
            // resultadoPanel
            // 
            this.resultadoPanel.Controls.Add(this.resultadoGroupBox);
            this.resultadoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultadoPanel.Location = new System.Drawing.Point(0, 0);
            this.resultadoPanel.Name = "resultadoPanel";
            this.resultadoPanel.Size = new System.Drawing.Size(622, 424);
            this.resultadoPanel.TabIndex = 0;
            // 
            // resultadoGroupBox
            // 
            this.resultadoGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.resultadoGroupBox.Controls.Add(this.groupBoxPanel);
            this.resultadoGroupBox.Location = new System.Drawing.Point(5, 6);
            this.resultadoGroupBox.Name = "resultadoGroupBox";
            this.resultadoGroupBox.Size = new System.Drawing.Size(614, 418);
            this.resultadoGroupBox.TabIndex = 0;
            this.resultadoGroupBox.TabStop = false;
            this.resultadoGroupBox.Text = "Resultado";
            // 
            // groupBoxPanel
            // 
            this.groupBoxPanel.Controls.Add(this.linhasPanel);
            this.groupBoxPanel.Controls.Add(this.verticalSplitter);
            this.groupBoxPanel.Controls.Add(this.filtroPanel);
            this.groupBoxPanel.Controls.Add(this.treePanel);
            this.groupBoxPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxPanel.Location = new System.Drawing.Point(3, 16);
            this.groupBoxPanel.Name = "groupBoxPanel";
            this.groupBoxPanel.Size = new System.Drawing.Size(608, 399);
            this.groupBoxPanel.TabIndex = 0;
            // 
            // linhasPanel
            // 
            this.linhasPanel.Controls.Add(this.vtGrid);
            this.linhasPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.linhasPanel.Location = new System.Drawing.Point(149, 79);
            this.linhasPanel.Name = "linhasPanel";
            this.linhasPanel.Size = new System.Drawing.Size(459, 320);
            this.linhasPanel.TabIndex = 1;
            // 
            // vtGrid
            // 
            this.vtGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.vtGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codGridColumn,
            this.funcionarioGridColumn,
            this.linhaGridColumn,
            this.inicioGridColumn,
            this.terminoGridColumn,
            this.qtdGridColumn,
            this.valorGridColumn,
            this.valorTotalGridColumn});
            this.vtGrid.Location = new System.Drawing.Point(-1, 6);
            this.vtGrid.Name = "vtGrid";
            this.vtGrid.Size = new System.Drawing.Size(454, 311);
            this.vtGrid.TabIndex = 0;
            this.vtGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.vtGrid_LoadCellStyle);
            // 
            // codGridColumn
            // 
            this.codGridColumn.DefaultWidth = 40;
            this.codGridColumn.MappingName = null;
            this.codGridColumn.Text = "Cód.";
            // 
            // funcionarioGridColumn
            // 
            this.funcionarioGridColumn.DefaultWidth = 140;
            this.funcionarioGridColumn.MappingName = null;
            this.funcionarioGridColumn.Text = "Empregado";
            // 
            // linhaGridColumn
            // 
            this.linhaGridColumn.MappingName = null;
            this.linhaGridColumn.Text = "Linha";
            // 
            // inicioGridColumn
            // 
            this.inicioGridColumn.DefaultWidth = 65;
            this.inicioGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.inicioGridColumn.MappingName = "Inicio";
            this.inicioGridColumn.Text = "Início";
            // 
            // terminoGridColumn
            // 
            this.terminoGridColumn.DefaultWidth = 65;
            this.terminoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.terminoGridColumn.MappingName = "Termino";
            this.terminoGridColumn.Text = "Término";
            // 
            // qtdGridColumn
            // 
            this.qtdGridColumn.DefaultWidth = 30;
            this.qtdGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.qtdGridColumn.MappingName = "Quantidade";
            this.qtdGridColumn.Text = "Qtd.";
            // 
            // valorGridColumn
            // 
            this.valorGridColumn.DefaultWidth = 60;
            this.valorGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.valorGridColumn.MappingName = "ValorTarifa";
            this.valorGridColumn.Text = "Valor";
            // 
            // valorTotalGridColumn
            // 
            this.valorTotalGridColumn.DefaultWidth = 60;
            this.valorTotalGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.valorTotalGridColumn.MappingName = null;
            this.valorTotalGridColumn.Text = "Valor Total";
            // 
            // verticalSplitter
            // 
            this.verticalSplitter.Location = new System.Drawing.Point(146, 79);
            this.verticalSplitter.Name = "verticalSplitter";
            this.verticalSplitter.Size = new System.Drawing.Size(3, 320);
            this.verticalSplitter.TabIndex = 2;
            this.verticalSplitter.TabStop = false;
            // 
            // ResultadoCalculoValeTransporteForm
            // 
            this.ClientSize = new System.Drawing.Size(622, 471);
            this.Controls.Add(this.resultadoPanel);
            this.Controls.Add(this.totaisPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ResultadoCalculoValeTransporteForm";
            this.Load += new System.EventHandler(this.ResultadoCalculoValeTransporteForm_Load);
            this.tabControl.ResumeLayout(false);
            this.filialTabPage.ResumeLayout(false);
            this.deptoTabPage.ResumeLayout(false);
            this.filtroPanel.ResumeLayout(false);
            this.filtroPanel.PerformLayout();
            this.treePanel.ResumeLayout(false);
            this.totaisGroupBox.ResumeLayout(false);
            this.totaisGroupBox.PerformLayout();
            this.totaisPanel.ResumeLayout(false);
            this.resultadoPanel.ResumeLayout(false);
            this.resultadoGroupBox.ResumeLayout(false);
            this.groupBoxPanel.ResumeLayout(false);
            this.linhasPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vtGrid)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The designer links this box to empresaTransporteTextBox through its TerceiroTextBox
        /// property.
        /// </summary>
        private LinhaTransporteTextBox linhaTextBox;
        private TerceiroTextBox empresaTransporteTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private WKToolTipLabel descricaoTransporteLabel;
        private WKToolTipLabel descricaoLinhaLabel;
        private System.Windows.Forms.Button okButton;
        private WKTabControl tabControl;
        private System.Windows.Forms.TabPage filialTabPage;
        private System.Windows.Forms.TabPage deptoTabPage;
        private System.Windows.Forms.Panel treePanel;
        private System.Windows.Forms.GroupBox totaisGroupBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private WKValorTextBox totalTextBox;
        private WKTextBox totalPassesTextBox;
        private WKTextBox qtdLinhasTextBox;
        private WKTextBox qtdEmpTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel filtroPanel;
        private System.Windows.Forms.Panel totaisPanel;
        private System.Windows.Forms.Panel resultadoPanel;
        private System.Windows.Forms.GroupBox resultadoGroupBox;
        private System.Windows.Forms.Panel groupBoxPanel;
        private System.Windows.Forms.Panel linhasPanel;
        /// <summary>
        /// Its DataSource is the list that AtualizaGrid rebuilds, and AtualizaTotais sums that
        /// list.
        /// </summary>
        private WKGrid vtGrid;
        private WKSplitter verticalSplitter;
        private WKGridColumn codGridColumn;
        private WKGridColumn funcionarioGridColumn;
        private WKGridColumn linhaGridColumn;
        private WKGridColumn inicioGridColumn;
        private WKGridColumn terminoGridColumn;
        private WKGridColumn qtdGridColumn;
        private WKGridColumn valorGridColumn;
        /// <summary>
        /// The tree's Data is cast to Filial[] and its checked ids are read as ushort in
        /// GetFuncionariosValidosTree.
        /// </summary>
        private FilialTreeViewSelecao filialTreeView;
        /// <summary>
        /// The tree's Data is cast to Departamento[] and its checked ids are read as ushort, just
        /// like the branch tree.
        /// </summary>
        private DepartamentoTreeViewSelecao deptoTreeView;
        private WKGridColumn valorTotalGridColumn;
        private System.Windows.Forms.Label funcLabel;
        private WKToolTipLabel descricaoFuncLabel;
        /// <summary>
        /// Its RegistroChanged goes to funcTextBox_RegistroChanged, which checks atualizando,
        /// unlike the line and operator boxes.
        /// </summary>
        private FuncionarioTextBox funcTextBox;
    }
}
