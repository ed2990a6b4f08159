/*
 * A Windows Forms dialog lets the user pick a competência range, a payroll type, an export folder
 * and optionally some employees, then writes the matching payroll calculations to text files. On
 * OK the form reads the current company's client code and picks an export context through
 * GetContextoExportacao. It searches calculations with a CalculoFiltro and hands them to the
 * context's Exporta, then shows either the returned occurrences or a message. ContextoExportacao
 * creates its business objects on demand for one open company, builds paths under a folder named
 * after that company and writes one generic file; it must be disposed to release those objects. A
 * subclass chosen for one client code overrides Exporta to write one fixed-column CSV per
 * calculation.
 */
namespace FPConInd
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using System.Drawing;

    using WK;
    using WK.Windows.Forms;
    using WK.Windows.Forms.Validators;

    using ELDETEC.Radar;
    using ELDETEC.Radar.Objetos;
    using ELDETEC.Radar.Windows;
    using FolhaBiz = ELDETEC.Radar.Folha.Biz;
    using FolhaObj = ELDETEC.Radar.Folha.Objetos;
    using System.IO;
    using System.Text;
    using System.ComponentModel;

    /// <summary>
    /// Dialog whose OK handler runs the whole export; Cancel closes it through the
    /// DialogResult.Cancel set on cancelarButton.
    /// </summary>
    public class ExportacaoValoresForm : RadarDataForm
    {
        #region dataform atributos

        private IContainer components;
        private FormValidator formValidator;
        private RequiredFieldValidator caminhoRequiredFieldValidator;
        private RequiredFieldValidator inicioRequiredFieldValidator;
        private RequiredFieldValidator finalRequiredFieldValidator;
        /// <summary>
        /// Despite its name this is a CompareValidator; it compares the payroll type combo box with
        /// the placeholder text "(Nenhum)", and its error message asks for a payroll type to be
        /// chosen.
        /// </summary>
        private CompareValidator tipoFolhaRequiredFieldValidator;
        private WKTabControl wkTabControl;
        private TabPage filtroTabPage;
        private Label tipoFolhaLabel;
        private TipoFolhaComboBox tipoFolhaComboBox;
        private Label caminhoLabel;
        private ArquivoTextBox caminhoTextBox;
        private Label Alabel;
        private CompetenciaTextBox competenciaInicialTextBox;
        private CompetenciaTextBox competenciaFinalTextBox;
        private Label periodoLabel;
        private TabPage selecaoTabPage;
        private SelecaoFuncionariosControl selecaoFuncionariosControl;
        private Button OKButton;
        private Button cancelarButton;
        private Label proximoCreditoLabel;
        /// <summary>
        /// Hidden on the form (Visible is false), yet its Data value is still passed to
        /// GetContextoExportacao on every export.
        /// </summary>
        private DataTextBox proximoCreditoTextBox;

        #endregion dataform atributos

        /// <summary>
        /// Only picks the file extension in CriaTextWriter: txt gives ".txt" and any other value
        /// gives ".csv".
        /// </summary>
        public enum FormatoArquivo
        {
            txt,
            csv,
        }

        /// <summary>
        /// Cria novo contexto de acordo com o cliente
        /// </summary>
        private static ContextoExportacao GetContextoExportacao(AbreEmpresaResult empresa, string caminho, uint codigoCliente, DateTime dataProximoCredito)
        {
            // Client code 26141 gets the subclass with its own file layout. Every other code falls
            // through to the generic context, including 0 when the company has no personalization.
            // The caller owns the returned context and must dispose it.
            switch (codigoCliente)
            {
                case 26141:
                    return new ContextoExportacaoNorvinix(empresa, caminho);
            }

            return new ContextoExportacao(empresa, caminho);
        }

        /// <summary>
        /// Returns the same two payroll type names, "Férias" and "Rescisão", for any client code.
        /// The constructor assigns them to the combo box's Filtro, replacing the designer's value
        /// with an identical list.
        /// </summary>
        private static string[] GetFiltroTipoFolha(uint codigoCliente)
        {
            return new[]
            {
                "Férias",
                "Rescisão",
            };
        }

        /// <summary>
        /// Copies the parent form's icon and sets the payroll type filter from the current
        /// company's client code. The code stays 0 when no personalization record is found.
        /// </summary>
        public ExportacaoValoresForm(RadarDataForm dataForm)
        {
            this.InitializeComponent();

            this.Icon = dataForm.Icon;

            RadarPersonalizacaoBaseInfo info = RadarInstance.LePersonalizacaoEmpresaAtual(RadarInstance.EmpresaAtual);

            uint codigoCliente = 0;

            if (info != null)
            {
                codigoCliente = info.CodigoClienteWKBanco;
            }

            this.tipoFolhaComboBox.Filtro = GetFiltroTipoFolha(codigoCliente);
        }

        /// <summary>
        /// Does nothing unless every validator passes: start competência, end competência, payroll
        /// type and export folder. The client code is read again from the current company on each
        /// click rather than kept from the constructor.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            if (this.formValidator.IsValid)
            {
                // The finally block restores the cursor even if the search or export throws;
                // exceptions are not caught here and propagate to the caller.
                this.Cursor = Cursors.WaitCursor;
                
                try
                {
                    uint codigoCliente = 0;
                    
                    RadarPersonalizacaoBaseInfo info = RadarInstance.LePersonalizacaoEmpresaAtual(RadarInstance.EmpresaAtual);
                    
                    if (info != null)
                    {
                        codigoCliente = info.CodigoClienteWKBanco;
                    }

                    // The using block disposes the context, and with it every business object it
                    // created, once the export ends or fails.
                    using (var exportContext = GetContextoExportacao(RadarInstance.EmpresaAtual, caminhoTextBox.Text, codigoCliente, this.proximoCreditoTextBox.Data))
                    {
                        CalculoFiltro f = new CalculoFiltro
                        {
                            CompetenciaInicial = competenciaInicialTextBox.Competencia,
                            CompetenciaFinal = competenciaFinalTextBox.Competencia,
                            TipoFolha = tipoFolhaComboBox.TipoFolhaSelecionado,
                        };

                        // Adds the selection control's ids to the filter. The same array is later
                        // given to Exporta, where an empty array means no employee filtering in
                        // the generic context.
                        f.AdicionaFuncionario(selecaoFuncionariosControl.Selecionados);

                        var calculos = exportContext.CalculoBiz.Busca(f);

                        // An empty result only shows a message; no context method that writes
                        // files is called, so no folder or file is created.
                        if (calculos.Length > 0)
                        {
                            var ret = exportContext.Exporta(calculos, this.selecaoFuncionariosControl.Selecionados);

                            // Both Exporta implementations in this document return null, so with
                            // them the success message is always shown. A non-empty
                            // OcorrenciaCollection from another override would be listed in
                            // OcorrenciaForm instead.
                            if (ret != null && ret.Any())
                            {
                                OcorrenciaForm.MostraOcorrencias(ret, this);
                            }
                            else
                            {
                                this.MessageBox("Exportação dos dados efetuada com sucesso.");
                            }
                        }
                        else
                        {
                            this.MessageBox("Não foram encontrados valores para exportação.");
                        }
                    }
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void ExportacaoValoresForm_Shown(object sender, EventArgs e)
        {
            // Moves focus to the first input control once the dialog is visible.
            this.SetFocusInPrimeiroControle();
        }

        #region LIXO

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit Dispose, not when called from
            // a finalizer.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Windows Form

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de códigos.
        /// </summary>
        private void InitializeComponent()
        {
            this.formValidator = new FormValidator();
            this.inicioRequiredFieldValidator = new RequiredFieldValidator();
            this.competenciaInicialTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            this.finalRequiredFieldValidator = new RequiredFieldValidator();
            this.competenciaFinalTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            this.tipoFolhaRequiredFieldValidator = new CompareValidator();
            this.tipoFolhaComboBox = new ELDETEC.Radar.Windows.TipoFolhaComboBox();
            this.caminhoRequiredFieldValidator = new RequiredFieldValidator();
            this.caminhoTextBox = new ArquivoTextBox();
            this.wkTabControl = new WKTabControl();
            this.filtroTabPage = new TabPage();
            this.proximoCreditoTextBox = new DataTextBox();
            this.proximoCreditoLabel = new Label();
            this.tipoFolhaLabel = new Label();
            this.caminhoLabel = new Label();
            this.Alabel = new Label();
            this.periodoLabel = new Label();
            this.selecaoTabPage = new TabPage();
            this.selecaoFuncionariosControl = new SelecaoFuncionariosControl();
            this.OKButton = new Button();
            this.cancelarButton = new Button();
            this.wkTabControl.SuspendLayout();
            this.filtroTabPage.SuspendLayout();
            this.selecaoTabPage.SuspendLayout();
            ((ISupportInitialize)(this.selecaoFuncionariosControl)).BeginInit();
            this.SuspendLayout();
            // 
            // formValidator
            // 
            this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.inicioRequiredFieldValidator,
            this.finalRequiredFieldValidator,
            this.tipoFolhaRequiredFieldValidator,
            this.caminhoRequiredFieldValidator});
            // 
            // inicioRequiredFieldValidator
            // 
            this.inicioRequiredFieldValidator.ControlToValidate = this.competenciaInicialTextBox;
            this.inicioRequiredFieldValidator.CustomMessage = false;
            this.inicioRequiredFieldValidator.Enabled = true;
            this.inicioRequiredFieldValidator.ErrorMessage = "Competência inicial do período deve ser informado.";
            // 
            // competenciaInicialTextBox
            // 
            this.competenciaInicialTextBox.Location = new System.Drawing.Point(116, 15);
            this.competenciaInicialTextBox.Name = "competenciaInicialTextBox";
            this.competenciaInicialTextBox.Size = new System.Drawing.Size(79, 20);
            this.competenciaInicialTextBox.TabIndex = 0;
            this.competenciaInicialTextBox.Text = "00/0000";
            // 
            // finalRequiredFieldValidator
            // 
            this.finalRequiredFieldValidator.ControlToValidate = this.competenciaFinalTextBox;
            this.finalRequiredFieldValidator.CustomMessage = false;
            this.finalRequiredFieldValidator.Enabled = true;
            this.finalRequiredFieldValidator.ErrorMessage = "Competência final do período deve ser informado.";
            // 
            // competenciaFinalTextBox
            // 
            this.competenciaFinalTextBox.Location = new System.Drawing.Point(223, 15);
            this.competenciaFinalTextBox.Name = "competenciaFinalTextBox";
            this.competenciaFinalTextBox.Size = new System.Drawing.Size(79, 20);
            this.competenciaFinalTextBox.TabIndex = 1;
            this.competenciaFinalTextBox.Text = "00/0000";
            // 
            // tipoFolhaRequiredFieldValidator
            // 
            this.tipoFolhaRequiredFieldValidator.ControlToValidate = this.tipoFolhaComboBox;
            this.tipoFolhaRequiredFieldValidator.CustomMessage = false;
            this.tipoFolhaRequiredFieldValidator.Enabled = true;
            this.tipoFolhaRequiredFieldValidator.ErrorMessage = "Tipo de folha deve ser informado.";
            this.tipoFolhaRequiredFieldValidator.ValorComparacao = "(Nenhum)";
            // 
            // tipoFolhaComboBox
            // 
            this.tipoFolhaComboBox.AutoCompleteMode = AutoCompleteMode.Append;
            this.tipoFolhaComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.tipoFolhaComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tipoFolhaComboBox.ExibirApenasDefiniveis = false;
            this.tipoFolhaComboBox.Filtro = new[] { "Férias", "Rescisão" };
            this.tipoFolhaComboBox.FormattingEnabled = true;
            this.tipoFolhaComboBox.Location = new Point(116, 41);
            this.tipoFolhaComboBox.Name = "tipoFolhaComboBox";
            this.tipoFolhaComboBox.Size = new Size(186, 21);
            this.tipoFolhaComboBox.TabIndex = 2;
            // 
            // caminhoRequiredFieldValidator
            // 
            this.caminhoRequiredFieldValidator.ControlToValidate = this.caminhoTextBox;
            this.caminhoRequiredFieldValidator.CustomMessage = false;
            this.caminhoRequiredFieldValidator.Enabled = true;
            this.caminhoRequiredFieldValidator.ErrorMessage = "O caminho para exportação dos valores deve ser informado.";
            // 
            // caminhoTextBox
            // 
            this.caminhoTextBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.caminhoTextBox.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.caminhoTextBox.AutoCompleteSource = AutoCompleteSource.FileSystemDirectories;
            this.caminhoTextBox.Location = new Point(116, 68);
            this.caminhoTextBox.Name = "caminhoTextBox";
            this.caminhoTextBox.Size = new Size(449, 20);
            this.caminhoTextBox.TabIndex = 3;
            this.caminhoTextBox.Tipo = TipoArquivoTextBox.SomenteDiretorio;
            // 
            // wkTabControl
            // 
            this.wkTabControl.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.wkTabControl.Controls.Add(this.filtroTabPage);
            this.wkTabControl.Controls.Add(this.selecaoTabPage);
            this.wkTabControl.DrawMode = TabDrawMode.OwnerDrawFixed;
            this.wkTabControl.Location = new Point(1, 2);
            this.wkTabControl.Name = "wkTabControl";
            this.wkTabControl.SelectedIndex = 0;
            this.wkTabControl.Size = new Size(582, 307);
            this.wkTabControl.TabIndex = 0;
            // 
            // filtroTabPage
            // 
            this.filtroTabPage.Controls.Add(this.proximoCreditoTextBox);
            this.filtroTabPage.Controls.Add(this.proximoCreditoLabel);
            this.filtroTabPage.Controls.Add(this.tipoFolhaLabel);
            this.filtroTabPage.Controls.Add(this.tipoFolhaComboBox);
            this.filtroTabPage.Controls.Add(this.caminhoLabel);
            this.filtroTabPage.Controls.Add(this.caminhoTextBox);
            this.filtroTabPage.Controls.Add(this.Alabel);
            this.filtroTabPage.Controls.Add(this.competenciaInicialTextBox);
            this.filtroTabPage.Controls.Add(this.competenciaFinalTextBox);
            this.filtroTabPage.Controls.Add(this.periodoLabel);
            this.filtroTabPage.Location = new Point(4, 22);
            this.filtroTabPage.Name = "filtroTabPage";
            this.filtroTabPage.Padding = new Padding(3);
            this.filtroTabPage.Size = new Size(574, 281);
            this.filtroTabPage.TabIndex = 0;
            this.filtroTabPage.Text = "Filtro";
            this.filtroTabPage.UseVisualStyleBackColor = true;
            // 
            // proximoCreditoTextBox
            // 
            this.proximoCreditoTextBox.Location = new Point(116, 94);
            this.proximoCreditoTextBox.Name = "proximoCreditoTextBox";
            this.proximoCreditoTextBox.Size = new Size(100, 20);
            this.proximoCreditoTextBox.TabIndex = 9;
            this.proximoCreditoTextBox.Text = "00/00/0000";
            this.proximoCreditoTextBox.Visible = false;
            //
            // proximoCreditoLabel
            //
            this.proximoCreditoLabel.AutoSize = true;
            this.proximoCreditoLabel.Location = new Point(10, 100);
            this.proximoCreditoLabel.Name = "proximoCreditoLabel";
            this.proximoCreditoLabel.Size = new Size(82, 13);
            this.proximoCreditoLabel.TabIndex = 8;
            this.proximoCreditoLabel.Text = "Próximo crédito:";
            this.proximoCreditoLabel.Visible = false;
            // 
            // tipoFolhaLabel
            // 
            this.tipoFolhaLabel.AutoSize = true;
            this.tipoFolhaLabel.Location = new Point(10, 47);
            this.tipoFolhaLabel.Name = "tipoFolhaLabel";
            this.tipoFolhaLabel.Size = new Size(60, 13);
            this.tipoFolhaLabel.TabIndex = 6;
            this.tipoFolhaLabel.Text = "Tipo Folha:";
            // 
            // caminhoLabel
            // 
            this.caminhoLabel.AutoSize = true;
            this.caminhoLabel.Location = new Point(10, 74);
            this.caminhoLabel.Name = "caminhoLabel";
            this.caminhoLabel.Size = new Size(92, 13);
            this.caminhoLabel.TabIndex = 7;
            this.caminhoLabel.Text = "Local exportação:";
            // 
            // Alabel
            // 
            this.Alabel.AutoSize = true;
            this.Alabel.Location = new Point(202, 18);
            this.Alabel.Name = "Alabel";
            this.Alabel.Size = new Size(13, 13);
            this.Alabel.TabIndex = 5;
            this.Alabel.Text = "a";
            // 
            // periodoLabel
            // 
            this.periodoLabel.AutoSize = true;
            this.periodoLabel.Location = new Point(10, 21);
            this.periodoLabel.Name = "periodoLabel";
            this.periodoLabel.Size = new Size(48, 13);
            this.periodoLabel.TabIndex = 4;
            this.periodoLabel.Text = "Período:";
            // 
            // selecaoTabPage
            // 
            this.selecaoTabPage.Controls.Add(this.selecaoFuncionariosControl);
            this.selecaoTabPage.Location = new Point(4, 22);
            this.selecaoTabPage.Name = "selecaoTabPage";
            this.selecaoTabPage.Padding = new Padding(3);
            this.selecaoTabPage.Size = new Size(574, 281);
            this.selecaoTabPage.TabIndex = 1;
            this.selecaoTabPage.Text = "Seleção";
            this.selecaoTabPage.UseVisualStyleBackColor = true;
            // 
            // selecaoFuncionariosControl
            // 
            this.selecaoFuncionariosControl.Dock = DockStyle.Fill;
            this.selecaoFuncionariosControl.Funcionarios = null;
            this.selecaoFuncionariosControl.Location = new Point(3, 3);
            this.selecaoFuncionariosControl.Name = "selecaoFuncionariosControl";
            this.selecaoFuncionariosControl.Size = new Size(568, 275);
            this.selecaoFuncionariosControl.TabIndex = 0;
            // 
            // OKButton
            // 
            this.OKButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.OKButton.Location = new Point(411, 316);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new Size(75, 23);
            this.OKButton.TabIndex = 1;
            this.OKButton.Text = "OK";
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom |AnchorStyles.Right)));
            this.cancelarButton.DialogResult = DialogResult.Cancel;
            this.cancelarButton.Location = new Point(496, 316);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new Size(75, 23);
            this.cancelarButton.TabIndex = 2;
            this.cancelarButton.Text = "Cancelar";
            // 
            // ExportacaoValoresForm
            // 
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ClientSize = new Size(583, 348);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.cancelarButton);
            this.Controls.Add(this.wkTabControl);
            this.MinimumSize = new Size(599, 387);
            this.Name = "ExportacaoValoresForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Exportação Composição de Valores";
            this.Shown += new EventHandler(this.ExportacaoValoresForm_Shown);
            this.wkTabControl.ResumeLayout(false);
            this.filtroTabPage.ResumeLayout(false);
            this.filtroTabPage.PerformLayout();
            this.selecaoTabPage.ResumeLayout(false);
            ((ISupportInitialize)(this.selecaoFuncionariosControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Código gerado pelo Designer de Windows Form
        #endregion LIXO

        /// <summary>
        /// Classe de contexto para exportação dos valores, a mesma também possui
        /// métodos padrões para exportação e caso seja necessário pode ser herdada.
        /// </summary>
        public class ContextoExportacao : IDisposable
        {
            //Conexão com a empresa
            private AbreEmpresaResult empresa;

            //bizs
            private FolhaBiz.RegraBiz regraBiz;
            /// <summary>
            /// Each business object below starts null and is created on first use by its property.
            /// Dispose releases only the ones that were actually created.
            /// </summary>
            private ELDETEC.Radar.Biz.FuncionarioBiz funcBiz;
            private ELDETEC.Radar.Biz.EventoBiz eventoBiz;
            private FolhaBiz.FilialFolhaBiz filialBiz;
            private ELDETEC.Radar.Biz.CentroCustoBiz centroCustoBiz;
            private ELDETEC.Radar.Biz.CalculoBiz calculoBiz;
            private ELDETEC.Radar.Biz.DepartamentoBiz deptoBiz;
            private ELDETEC.Radar.Biz.CargoBiz cargoBiz;
            private ELDETEC.Radar.Biz.EscalaBiz escalaBiz;
            private FolhaBiz.FolhaFuncionarioBiz folhaBiz;
            private ELDETEC.Radar.Biz.PortadoresBiz portadoresBiz;
            private ELDETEC.Radar.Biz.MunicipioBiz municipioBiz;
            private FolhaBiz.SaldoHorasBiz saldoHorasBiz;
            private ELDETEC.Radar.Folha.Biz.Helpers.FuncionarioFolhaHelper funcionarioHelper;
            private FolhaBiz.GrupoEventosBiz grupoRubricasBiz;

            /// <summary>
            /// Every event keyed by Id, loaded once in the constructor. GetRubrica reads from it,
            /// while the generic Exporta queries EventoBiz for each event instead.
            /// </summary>
            protected readonly Dictionary<ushort, Evento> eventos;
            /// <summary>
            /// Cache of cargos by id, created on first access of Cargos and set to null in Dispose.
            /// The subclass hands it to RepositoryHelper.ReadFromCache.
            /// </summary>
            private Dictionary<ushort, Cargo> cargos;
            
            /// <summary>
            /// Replacing the company after a business object exists does not rebuild that object;
            /// it stays bound to the company it was first built with.
            /// </summary>
            public AbreEmpresaResult Empresa
            {
                get { return this.empresa; }
                set { this.empresa = value; }
            }

#region bizs
        	/// <summary>
        	/// Lazy pattern shared by every property in this region: ?? returns the field if set,
        	/// otherwise stores a new instance built with the current empresa and returns it. The
        	/// context's Dispose releases the instance.
        	/// </summary>
        	public ELDETEC.Radar.Biz.FuncionarioBiz FuncBiz
        	{
        	    get { return this.funcBiz ?? (this.funcBiz = new ELDETEC.Radar.Biz.FuncionarioBiz(this.empresa)); }
        	}

            public ELDETEC.Radar.Folha.Biz.Helpers.FuncionarioFolhaHelper FuncionarioHelper
            {
                get
                {
                    return this.funcionarioHelper ??
                           (this.funcionarioHelper = new ELDETEC.Radar.Folha.Biz.Helpers.FuncionarioFolhaHelper(this.empresa));
                }
            }

            /// <summary>
            /// Both Exporta implementations call Busca(calculo) on it to get each employee's
            /// payroll sheet for a calculation.
            /// </summary>
            public FolhaBiz.FolhaFuncionarioBiz FolhaBiz
        	{
                get { return this.folhaBiz ?? (this.folhaBiz = new FolhaBiz.FolhaFuncionarioBiz(this.empresa)); }
        	}

        	public ELDETEC.Radar.Biz.CentroCustoBiz CentroCustoBiz
        	{
        	    get { return this.centroCustoBiz ?? (this.centroCustoBiz = new ELDETEC.Radar.Biz.CentroCustoBiz(this.empresa)); }
        	}

            /// <summary>
            /// Used by the constructor, so this instance always exists once a context has been
            /// built.
            /// </summary>
            public ELDETEC.Radar.Biz.EventoBiz EventoBiz
        	{
        	    get { return this.eventoBiz ?? (this.eventoBiz = new ELDETEC.Radar.Biz.EventoBiz(this.empresa)); }
        	}

        	public FolhaBiz.RegraBiz RegraBiz
        	{
        	    get { return this.regraBiz ?? (this.regraBiz = new FolhaBiz.RegraBiz(this.empresa)); }
        	}

        	public FolhaBiz.FilialFolhaBiz FilialBiz
        	{
        	    get { return this.filialBiz ?? (this.filialBiz = new FolhaBiz.FilialFolhaBiz(this.empresa)); }
        	}
        	
            public ELDETEC.Radar.Biz.DepartamentoBiz DeptoBiz
        	{
        	    get { return this.deptoBiz ?? (this.deptoBiz = new ELDETEC.Radar.Biz.DepartamentoBiz(this.empresa)); }
        	}
            
            public ELDETEC.Radar.Biz.CargoBiz CargoBiz
        	{
        	    get { return this.cargoBiz ?? (this.cargoBiz = new ELDETEC.Radar.Biz.CargoBiz(this.empresa)); }
        	}
            
            public ELDETEC.Radar.Biz.EscalaBiz EscalaBiz
        	{
        	    get { return this.escalaBiz ?? (this.escalaBiz = new ELDETEC.Radar.Biz.EscalaBiz(this.empresa)); }
        	}

            public ELDETEC.Radar.Biz.PortadoresBiz PortadoresBiz
        	{
        	    get { return this.portadoresBiz ?? (this.portadoresBiz = new ELDETEC.Radar.Biz.PortadoresBiz(this.empresa)); }
        	}

        	public ELDETEC.Radar.Biz.MunicipioBiz MunicipioBiz
        	{
        	    get { return this.municipioBiz ?? (this.municipioBiz = new ELDETEC.Radar.Biz.MunicipioBiz(this.empresa)); }
        	}
            
            public FolhaBiz.SaldoHorasBiz SaldoHorasBiz
        	{
        	    get { return this.saldoHorasBiz ?? (this.saldoHorasBiz = new FolhaBiz.SaldoHorasBiz(this.empresa)); }
        	}

        	/// <summary>
        	/// The form uses it to search calculations before Exporta runs.
        	/// </summary>
        	public ELDETEC.Radar.Biz.CalculoBiz CalculoBiz
        	{
        	    get { return this.calculoBiz ?? (this.calculoBiz = new ELDETEC.Radar.Biz.CalculoBiz(this.empresa)); }
        	}

        	/// <summary>
        	/// Only the subclass uses it, in its constructor, to fetch its nine event groups.
        	/// </summary>
        	public FolhaBiz.GrupoEventosBiz GrupoRubricasBiz
        	{
        	    get { return this.grupoRubricasBiz ?? (this.grupoRubricasBiz = new FolhaBiz.GrupoEventosBiz(this.empresa)); }
        	}
#endregion

            protected Dictionary<ushort, Cargo> Cargos 
        	{
        	    get { return this.cargos ?? (this.cargos = new Dictionary<ushort, Cargo>()); }
        	}
        	
            /// <summary>
            /// Export root chosen by the user; readonly, so it is fixed for the context's life.
            /// CriaTextWriter trims trailing backslashes from it before appending the company
            /// folder.
            /// </summary>
            private readonly string caminho = string.Empty;

            /// <summary>
            /// Loads all events eagerly, which creates EventoBiz here. Any failure in that search
            /// propagates out of the constructor, so no context is returned.
            /// </summary>
            public ContextoExportacao(AbreEmpresaResult empresa, string caminho)
            {
                this.empresa = empresa;
                this.caminho = caminho;

                this.eventos = CollectionHelper.MontaDictionary(this.EventoBiz.Busca(), item => item.Id);
            }

            /// <summary>
            /// Monthly salary for a payroll sheet, from the base salary FuncionarioHelper resolves
            /// for the sheet's competência, payroll type and MesRemuneracao13. Hourly types scale
            /// by the schedule's total hours rounded to two places: PorHora220 with rate 10 and
            /// 176.00 hours gives 1760. PorHoraMensalista divides that product by
            /// HorasDiaMensalista, so with 8 it gives 220. Other types return the value unchanged,
            /// and a missing salary gives zero.
            /// </summary>
            public decimal GetSalarioMensal(FolhaObj.FuncionarioFolhaInformacaoAdicional infoFP, FolhaObj.FolhaFuncionario folha, FolhaObj.SaldoHorasFolha saldoHoras)
            {
                Salario salario = this.FuncionarioHelper.GetSalarioBaseCalculo(infoFP, folha.Competencia, folha.TipoFolha, folha.MesRemuneracao13);

                if (salario != null)
                {
                    switch (salario.TipoSalario)
                    {
                        case TipoSalario.PorHoraMensalista:
                            return salario.ValorSalario * Math.Round(saldoHoras.HorasTotaisEscala.TotalHoras, 2) / saldoHoras.HorasDiaMensalista;
                        case TipoSalario.PorHora220:
                            return salario.ValorSalario * Math.Round(saldoHoras.HorasTotaisEscala.TotalHoras, 2);
                        default:
                            return salario.ValorSalario;
                    }
                }

                return decimal.Zero;
            }

            /// <summary>
            /// Returns null when the id is not among the cached events. Otherwise it returns that
            /// event's historical version for the given competência, as GetHistorico resolves it.
            /// </summary>
            public Evento GetRubrica(ushort idRubrica, Competencia competencia)
            {
                if (!this.eventos.ContainsKey(idRubrica))
                {
                    return null;
                }

                return this.eventos[idRubrica].GetHistorico(competencia);
            }

            /// <summary>
            /// Monthly salary at a given date, from the employee's schedule at that date and the
            /// salary in force then. If either is missing the result is zero. Results for the two
            /// hourly types are rounded to two places.
            /// </summary>
            public decimal GetSalarioMensal(FolhaObj.FuncionarioFolhaInformacaoAdicional infoFP, DateTime dataBase)
            {
                Escala escala = this.EscalaBiz.Le(infoFP.Funcionario.GetEscala(dataBase));

                if (escala == null)
                {
                    return decimal.Zero;
                }

                Salario salario = infoFP.GetSalarioData(dataBase);

                if (salario == null)
                {
                    return decimal.Zero;
                }

                switch (salario.TipoSalario)
                {
                    // The hourly rate is multiplied by HorasMes over HorasDSR: rate 10 with 200
                    // month hours and 40 DSR hours gives 10 × 5 = 50.00. When there are no DSR
                    // hours the rate is multiplied by 30 instead.
                    case TipoSalario.PorHoraMensalista:
                        if (escala.HorasDSR.TotalHoras > 0)
                        {
                            return Math.Round(salario.ValorSalario * Convert.ToDecimal(escala.HorasMes.TotalHoras / escala.HorasDSR.TotalHoras), 2);
                        }

                        return Math.Round(salario.ValorSalario * 30, 2);
                    // Rate times month hours: rate 10 with 220 hours gives 2200.00.
                    case TipoSalario.PorHora220:
                        return Math.Round(salario.ValorSalario * Convert.ToDecimal(escala.HorasMes.TotalHoras), 2);
                    // Any other salary type is returned without rounding.
                    default:
                        return salario.ValorSalario;
                }
            }

            /// <summary>
            /// Opens a new file for writing and returns the writer; the caller must close it. The
            /// file goes into a subfolder named after empresa.Empresa under the export root, and
            /// that subfolder is created when missing.
            /// </summary>
            public TextWriter CriaTextWriter(string nomeArquivo, FormatoArquivo formatoArquivo, Calculo calculo = null)
            {
                try
                {
                    string formatoExtensao = formatoArquivo == FormatoArquivo.txt ? "txt" : "csv";

                    /*cria um diretório com o nome da empresa dentro do
                    local de exportação escolhido pelo usuário*/
                    System.IO.DirectoryInfo diretorio = new DirectoryInfo(string.Format("{0}\\{1}", caminho.TrimEnd("\\".ToCharArray()), this.empresa.Empresa));

                    if (!diretorio.Exists)
                    {
                        diretorio.Create();
                    }

                    // With a calculation, the payroll type and the formatted competência are
                    // appended to the name, separated by underscores. Without one the name just
                    // gets the extension, for example "Folhas.txt".
                    if (calculo != null)
                    {
                        nomeArquivo = string.Format("{0}_{1}_{2}.{3}", nomeArquivo, calculo.TipoFolha,
                            StringHelper.FormatString(calculo.Competencia.ToString()), formatoExtensao);
                    }
                    else
                    {
                        nomeArquivo = string.Format("{0}.{1}", nomeArquivo, formatoExtensao);
                    }

                    // FileMode.Create replaces any existing file with the same name, and
                    // FileShare.ReadWrite lets other processes open it meanwhile. Text is written
                    // in the system's default encoding.
                    return new StreamWriter(new FileStream(new FileInfo(String.Format("{0}\\{1}", diretorio.FullName.TrimEnd("\\".ToCharArray()), nomeArquivo)).FullName, FileMode.Create, FileAccess.Write, FileShare.ReadWrite), Encoding.Default);
                }
                catch (UnauthorizedAccessException ex)
                {
                    // Only access-denied errors are turned into WKConsistenciaException, carrying
                    // the same message; other IO errors propagate unchanged.
                    throw new WK.WKConsistenciaException(ex.Message, ex);
                }
            }

            /// <summary>
            /// Generic export: writes every calculation into one file, Folhas.txt. Each value is
            /// quoted and followed by a semicolon, except the last value on a line. Each
            /// calculation gets a header line, then each sheet a "Folha" line with employee code
            /// and payment date, then one "Rubrica" line per calculated event with code, reference
            /// and value. Returns null, meaning no occurrences.
            /// </summary>
            public virtual OcorrenciaCollection Exporta(Calculo[] calculos, uint[] idsFuncionarios)
            {
                TextWriter folhaWriter = null;

                try
                {
                    // Gera arquivo de folhas
                    folhaWriter = this.CriaTextWriter("Folhas", FormatoArquivo.txt);

                    // Header: competência, payroll type description, then start, end and payment
                    // dates as dd/MM/yyyy, then the branch list joined with "|" in one quoted
                    // field.
                    foreach (var calculo in calculos)
                    {
                        folhaWriter.Write("\"{0}\"{1}", calculo.Competencia, ';');
                        folhaWriter.Write("\"{0}\"{1}", EnumHelper.GetDescricao(calculo.TipoFolha), ';');
                        folhaWriter.Write("\"{0}\"{1}", calculo.InicioFolha.ToString("dd/MM/yyyy"), ';');
                        folhaWriter.Write("\"{0}\"{1}", calculo.FinalFolha.ToString("dd/MM/yyyy"), ';');
                        folhaWriter.Write("\"{0}\"{1}", calculo.Pagamento.ToString("dd/MM/yyyy"), ';');

                        // Filiais
                        folhaWriter.WriteLine("\"{0}\"", string.Join("|", calculo.Filiais.Select(x => x.ToString()).ToList()));

                        var folhas = this.FolhaBiz.Busca(calculo);

                        // An empty id array exports every sheet. Otherwise each sheet is skipped
                        // when its employee id is not in the array, found by a linear search per
                        // sheet.
                        foreach (var folha in folhas)
                        {
                            //Grava somente folhas solicitadas para exportação
                            if (idsFuncionarios.Length > 0)
                                if (Array.IndexOf(idsFuncionarios, folha.IdFuncionario) == -1)
                                    continue;

                            // Sheets whose employee cannot be read are skipped entirely, with no
                            // line written and no occurrence reported.
                            FuncionarioSimplificado funcionario = this.FuncBiz.LeSimplificado(folha.IdFuncionario);

                            if (funcionario != null)
                            {
                                folhaWriter.Write("\"{0}\"{1}", "Folha", ';');
                                folhaWriter.Write("\"{0}\"{1}", funcionario.Codigo, ';');

                                // Individually generated payrolls take the payment date stored on
                                // the sheet; otherwise the calculation supplies the date for each
                                // employee.
                                if (calculo.TipoFolhaGerada == TipoFolhaGerada.Individual)
                                    folhaWriter.WriteLine("\"{0}\"", folha.DataPagamento.ToString("dd/MM/yyyy"));
                                else
                                    folhaWriter.WriteLine("\"{0}\"", calculo.GetPagamento(funcionario.Id).ToString("dd/MM/yyyy"));

                                //Grava eventos da folha
                                foreach (var evento in folha.GetEventosCalculados())
                                {
                                    // Each event is read again for the sheet's table competência.
                                    // Events that are missing or are not an Evento are left out of
                                    // the file.
                                    Evento rubrica = this.EventoBiz.Le(evento.IdEvento, folha.CompetenciaTabela) as Evento;

                                    if (rubrica != null)
                                    {
                                        folhaWriter.Write("\"{0}\"{1}", "Rubrica", ';');
                                        folhaWriter.Write("\"{0}\"{1}", rubrica.Codigo, ';');
                                        // Reference and value are formatted to two decimals by
                                        // StringHelper, unlike the plain decimal.ToString used by
                                        // the subclass.
                                        folhaWriter.Write("\"{0}\"{1}", StringHelper.FormatDecimalToString(evento.Referencia, 2, true, true), ';');
                                        folhaWriter.WriteLine("\"{0}\"", StringHelper.FormatDecimalToString(evento.ValorCalculado, 2, true, true));
                                    }
                                }//foreach (var evento in folha.GetEventosCalculados())
                            }//if (funcionario != null)
                        }//foreach (var folha in folhas)
                    }//foreach (var calculo in calculos)
                }
                finally
                {
                    // The writer is closed even when a search or write throws, so the file handle
                    // is released; lines written before the error stay in the file.
                    if (folhaWriter != null)
                    {
                        folhaWriter.Close();

                        folhaWriter.Dispose();
                    }
                }
                return null;
            }

#region idisposable

            #region IDisposable Members

            /// <summary>
            /// Set after the first Dispose, so later calls skip the release logic.
            /// </summary>
            private bool disposedValue = false;

            /// <summary>
            /// When disposing, releases each business object that its property created, then clears
            /// the event cache and drops the cargo cache. Objects never accessed are null and are
            /// skipped by the ?. operator.
            /// </summary>
            protected virtual void Dispose(bool disposing)
            {
                if (!this.disposedValue)
                {
                    if (disposing)
                    {
                        //finalizando bizs...
                        this.regraBiz?.Dispose();
                        this.funcBiz?.Dispose();
                        this.eventoBiz?.Dispose();
                        this.filialBiz?.Dispose();
                        this.centroCustoBiz?.Dispose();
                        this.calculoBiz?.Dispose();
                        this.deptoBiz?.Dispose();
                        this.cargoBiz?.Dispose();
                        this.escalaBiz?.Dispose();
                        this.folhaBiz?.Dispose();
                        this.portadoresBiz?.Dispose();
                        this.municipioBiz?.Dispose();
                        this.saldoHorasBiz?.Dispose();
                        this.funcionarioHelper?.Dispose();
                        this.grupoRubricasBiz?.Dispose();

                        this.eventos?.Clear();

                        this.cargos = null;
                    }
                }

                this.disposedValue = true;
            }

            /// <summary>
            /// Public Dispose runs the release logic and tells the garbage collector not to
            /// finalize this object.
            /// </summary>
            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            #endregion
#endregion
        }

        /// <summary>
        /// Context chosen for client code 26141. Instead of Folhas.txt it writes one
        /// semicolon-separated CSV per calculation, with one fixed-column line per employee. The
        /// columns come from payroll totalizers and from sums over nine event groups.
        /// </summary>
        public class ContextoExportacaoNorvinix : ContextoExportacao
        {
            /// <summary>
            /// Per-sheet sums of calculated event values, one field per event group. Every field
            /// starts at zero because the struct is created with new.
            /// </summary>
            private struct ValoresRubricasEspecificas
            {
                public decimal ValorNatalina { get; set; }

                public decimal ValorEventuais { get; set; }

                public decimal ValorSeguro { get; set; }

                public decimal ValorVerbaIndenizatoria { get; set; }

                public decimal ValorJeton { get; set; }

                public decimal ValorDiarias { get; set; }

                public decimal ValorAbateTeto { get; set; }

                public decimal ValorValeTransporte { get; set; }

                public decimal ValorSalarioFamilia { get; set; }
            }

            /// <summary>
            /// Ids of the event groups looked up in the constructor; each one feeds one
            /// ValoresRubricasEspecificas field.
            /// </summary>
            private const int GRUPO_NATALINA = 1001;
            private const int GRUPO_EVENTUAIS = 1002;
            private const int GRUPO_SEGURO = 1003;
            private const int GRUPO_VERBA_INDENIZATORIA = 1004;
            private const int GRUPO_DIARIAS = 1005;
            private const int GRUPO_JETON = 1006;
            private const int GRUPO_ABATE_TETO = 1007;
            private const int GRUPO_VALE_TRANSPORTE = 1008;
            private const int GRUPO_SALARIO_FAMILIA = 1009;

            /// <summary>
            /// Null when the group id does not exist for the company; its column is then always
            /// zero.
            /// </summary>
            private readonly FolhaObj.GrupoEventos grupoRubricaNatalina;
            private readonly FolhaObj.GrupoEventos grupoRubricaEventuais;
            private readonly FolhaObj.GrupoEventos grupoRubricaSeguro;
            private readonly FolhaObj.GrupoEventos grupoRubricaVerbaIndeniztoria;
            private readonly FolhaObj.GrupoEventos grupoRubricaJeton;
            private readonly FolhaObj.GrupoEventos grupoRubricaDiarias;
            private readonly FolhaObj.GrupoEventos grupoRubricaAbateTeto;
            private readonly FolhaObj.GrupoEventos grupoRubricaValeTransporte;
            private readonly FolhaObj.GrupoEventos grupoRubricaSalarioFamilia;

            /// <summary>
            /// The base constructor runs first and loads the events. Each group is then fetched
            /// through GrupoRubricasBiz.Existe, which creates that business object.
            /// </summary>
            public ContextoExportacaoNorvinix(AbreEmpresaResult empresa, string caminho) : base(empresa, caminho)
            {
                grupoRubricaNatalina = this.GrupoRubricasBiz.Existe(GRUPO_NATALINA);
                grupoRubricaEventuais = this.GrupoRubricasBiz.Existe(GRUPO_EVENTUAIS);
                grupoRubricaSeguro = this.GrupoRubricasBiz.Existe(GRUPO_SEGURO);
                grupoRubricaVerbaIndeniztoria = this.GrupoRubricasBiz.Existe(GRUPO_VERBA_INDENIZATORIA);
                grupoRubricaJeton = this.GrupoRubricasBiz.Existe(GRUPO_JETON);
                grupoRubricaDiarias = this.GrupoRubricasBiz.Existe(GRUPO_DIARIAS);
                grupoRubricaAbateTeto = this.GrupoRubricasBiz.Existe(GRUPO_ABATE_TETO);
                grupoRubricaValeTransporte = this.GrupoRubricasBiz.Existe(GRUPO_VALE_TRANSPORTE);
                grupoRubricaSalarioFamilia = this.GrupoRubricasBiz.Existe(GRUPO_SALARIO_FAMILIA);
            }

            /// <summary>
            /// Employees are loaded once for all calculations and indexed by id. Sheets whose
            /// employee is not in that dictionary produce no line.
            /// </summary>
            public override OcorrenciaCollection Exporta(Calculo[] calculos, uint[] idsFuncionarios)
            {
                //Cria filtro de funcionários para pegar os funcionários
                ELDETEC.Radar.Objetos.FuncionarioFiltro funcFiltro = new ELDETEC.Radar.Objetos.FuncionarioFiltro();
                funcFiltro.AdicionaIdFuncionario(idsFuncionarios);

                //Pega dados dos funcionários
                var funcionarios = FuncBiz.Busca(funcFiltro, false, false);
                Dictionary<uint, ELDETEC.Radar.Objetos.Funcionario> dicFuncionarios = CollectionHelper.MontaDictionary(funcionarios, item => item.Id);

                // Both buffers are reused: linhas is cleared for each calculation and sb for each
                // sheet, so no line carries over into the next file.
                StringBuilder sb = new StringBuilder();
                List<string> linhas = new List<string>();

                foreach (var calculo in calculos)
                {
                    linhas.Clear();

                    //Monta linha de cada funcionário
                    foreach (var folha in FolhaBiz.Busca(calculo))
                    {
                        sb.Clear();

                        ELDETEC.Radar.Objetos.Funcionario funcionario;
                        // TryGetValue leaves funcionario null when the id is missing, and the next
                        // check relies on that.
                        dicFuncionarios.TryGetValue(folha.IdFuncionario, out funcionario);

                        if (funcionario != null)
                        {
                            var cargoBiz = this.CargoBiz;
                            // Reads the cargo through the shared Cargos dictionary as cache; a
                            // missing cargo leaves its column empty.
                            Cargo cargo = WK.Helpers.RepositoryHelper.ReadFromCache(funcionario.IdCargo, cargoBiz, Cargos);

                            FolhaObj.Totalizador totalizadorIRRF;
                            FolhaObj.Totalizador totalizadorINSS;
                            FolhaObj.Totalizador totalizadorRemuneracao;
                            FolhaObj.Totalizador totalizadorFerias;
                            // Each of the four totalizers can be null, and its column is then
                            // written empty. Group sums always give a number, zero when no event
                            // matched.
                            GetTotalizadores(folha, out totalizadorIRRF, out totalizadorINSS, out totalizadorRemuneracao, out totalizadorFerias);

                            var valoresRubricasEspecificas = GetValoresRubricasEspecificas(folha);

                            // The order of the calls below is the column layout. Each
                            // AdicionaCampo adds the value and a semicolon, so every line ends
                            // with ";". Values are not quoted, and decimals use decimal.ToString,
                            // so their separator follows the current culture.
                            AdicionaCampo(sb, "X");
                            AdicionaCampo(sb, StringHelper.FormatDateTimeToString(calculo.Competencia.ParaMesAno().DataInicial));
                            AdicionaCampo(sb, EnumHelper.GetDescricao(calculo.TipoFolha));
                            AdicionaCampo(sb, "60");
                            AdicionaCampo(sb, "NORVINIX");
                            AdicionaCampo(sb, "NORVINIX");
                            AdicionaCampo(sb, cargo != null ? cargo.Descricao : string.Empty);
                            AdicionaCampo(sb, funcionario.Nome);
                            // Generation time from DateTimeHelper.Now, so every run writes a
                            // different value in this column.
                            AdicionaCampo(sb, StringHelper.FormatDateTimeToString(DateTimeHelper.Now));
                            // Remuneration and vacation columns use ValorAcumulado, while the IRRF
                            // and INSS columns below use ValorCalculado.
                            AdicionaCampo(sb, totalizadorRemuneracao != null ? totalizadorRemuneracao.ValorAcumulado.ToString() : string.Empty);
                            AdicionaCampo(sb, "CELETISTAS");
                            AdicionaCampo(sb, "SEM REGISTRO");
                            AdicionaCampo(sb, valoresRubricasEspecificas.ValorNatalina.ToString());
                            AdicionaCampo(sb, totalizadorFerias != null ? totalizadorFerias.ValorAcumulado.ToString() : string.Empty);
                            AdicionaCampo(sb, valoresRubricasEspecificas.ValorEventuais.ToString());
                            AdicionaCampo(sb, totalizadorIRRF != null ? totalizadorIRRF.ValorCalculado.ToString() : string.Empty);
                            AdicionaCampo(sb, totalizadorINSS != null ? totalizadorINSS.ValorCalculado.ToString() : string.Empty);
                            AdicionaCampo(sb, valoresRubricasEspecificas.ValorSeguro.ToString());
                            AdicionaCampo(sb, valoresRubricasEspecificas.ValorVerbaIndenizatoria.ToString());
                            AdicionaCampo(sb, valoresRubricasEspecificas.ValorSalarioFamilia.ToString());
                            AdicionaCampo(sb, valoresRubricasEspecificas.ValorValeTransporte.ToString());
                            AdicionaCampo(sb, valoresRubricasEspecificas.ValorJeton.ToString());
                            AdicionaCampo(sb, valoresRubricasEspecificas.ValorDiarias.ToString());
                            AdicionaCampo(sb, funcionario.Codigo.ToString());
                            // The CPF is passed through StringHelper.OnlySimpleLettersAndNumbers,
                            // so punctuation is dropped.
                            AdicionaCampo(sb, StringHelper.OnlySimpleLettersAndNumbers(funcionario.DocumentosColaborador.CPF));
                            AdicionaCampo(sb, valoresRubricasEspecificas.ValorAbateTeto.ToString());

                            linhas.Add(sb.ToString());
                        }
                    }

                    // A file is written for each calculation even when no line was collected,
                    // leaving an empty CSV. Two calculations with the same competência get the
                    // same file name, and the later one replaces the earlier.
                    GeraArquivo(linhas, calculo.Competencia);
                }

                // Returns null, so the form shows its success message.
                return null;
            }

            /// <summary>
            /// Picks totalizers by payroll type. For Rescisao it takes the termination
            /// remuneration, IR and INSS. Otherwise it takes proventos, IR and INSS, and adds the
            /// 13th-salary IR and INSS into their ValorCalculado: IR 100 plus 13th IR 30 gives 130.
            /// In both cases the proportional vacation amount is added into the full vacation
            /// ValorAcumulado. These additions change the objects returned by GetTotalizador in
            /// place.
            /// </summary>
            private static void GetTotalizadores(FolhaObj.FolhaFuncionario folha,
                                                 out FolhaObj.Totalizador totalizadorIRRF,
                                                 out FolhaObj.Totalizador totalizadorINNS,
                                                 out FolhaObj.Totalizador totalizadorRemuneracao,
                                                 out FolhaObj.Totalizador totalizadorRemuneracaoFerias)
            {
                if (folha.TipoFolha == TipoFolha.Rescisao)
                {
                    totalizadorRemuneracao = folha.GetTotalizador(TipoAcumulador.RemuneracaoRescisoria);
                    totalizadorIRRF = folha.GetTotalizador(TipoAcumulador.ValorImpostoRendaRescisao);
                    totalizadorINNS = folha.GetTotalizador(TipoAcumulador.ValorINSSPagoRescisao);
                }
                else
                {
                    totalizadorRemuneracao = folha.GetTotalizador(TipoAcumulador.ValorProventos);
                    totalizadorIRRF = folha.GetTotalizador(TipoAcumulador.ValorImpostoRenda);
                    totalizadorINNS = folha.GetTotalizador(TipoAcumulador.ValorINSSPago);

                    //Soma 13° ao IR e INSS respectivamente
                    FolhaObj.Totalizador t1 = folha.GetTotalizador(TipoAcumulador.ValorIRDoAdiantamento13_13o);
                    FolhaObj.Totalizador t2 = folha.GetTotalizador(TipoAcumulador.ValorINSSInputado13o);

                    // Each addition needs both totalizers. If the base one is missing the 13th
                    // amount is dropped; if the 13th one is missing the base value is kept as is.
                    if (t1 != null && totalizadorIRRF != null)
                    {
                        totalizadorIRRF.ValorCalculado += t1.ValorCalculado;
                    }

                    if (t2 != null && totalizadorINNS != null)
                    {
                        totalizadorINNS.ValorCalculado += t2.ValorCalculado;
                    }
                }

                totalizadorRemuneracaoFerias = folha.GetTotalizador(TipoAcumulador.RemuneracaoFeriasIntegrais);
                FolhaObj.Totalizador temp = folha.GetTotalizador(TipoAcumulador.RemuneracaoFeriasProporcionais);

                // When the full-vacation totalizer is null the proportional amount is not used and
                // the column stays empty, even if a proportional totalizer exists.
                if (totalizadorRemuneracaoFerias != null && temp != null)
                {
                    totalizadorRemuneracaoFerias.ValorAcumulado += temp.ValorAcumulado;
                }
            }

            /// <summary>
            /// Walks each calculated event of the sheet and adds its value to every group that
            /// contains the event id. An event found in two groups counts in both columns, and
            /// groups that were not found are skipped.
            /// </summary>
            private ValoresRubricasEspecificas GetValoresRubricasEspecificas(FolhaObj.FolhaFuncionario folha)
            {
                ValoresRubricasEspecificas valoresEspecificos = new ValoresRubricasEspecificas();

                foreach (var evento in folha.GetEventosCalculados())
                {
                    if (grupoRubricaNatalina != null && grupoRubricaNatalina.GetItemComposicao(evento.IdEvento) != null)
                    {
                        valoresEspecificos.ValorNatalina += evento.ValorCalculado;
                    }

                    if (grupoRubricaEventuais != null && grupoRubricaEventuais.GetItemComposicao(evento.IdEvento) != null)
                    {
                        valoresEspecificos.ValorEventuais += evento.ValorCalculado;
                    }

                    if (grupoRubricaSeguro != null && grupoRubricaSeguro.GetItemComposicao(evento.IdEvento) != null)
                    {
                        valoresEspecificos.ValorSeguro += evento.ValorCalculado;
                    }

                    if (grupoRubricaVerbaIndeniztoria != null && grupoRubricaVerbaIndeniztoria.GetItemComposicao(evento.IdEvento) != null)
                    {
                        valoresEspecificos.ValorVerbaIndenizatoria += evento.ValorCalculado;
                    }

                    if (grupoRubricaJeton != null && grupoRubricaJeton.GetItemComposicao(evento.IdEvento) != null)
                    {
                        valoresEspecificos.ValorJeton += evento.ValorCalculado;
                    }

                    if (grupoRubricaDiarias != null && grupoRubricaDiarias.GetItemComposicao(evento.IdEvento) != null)
                    {
                        valoresEspecificos.ValorDiarias += evento.ValorCalculado;
                    }

                    if (grupoRubricaAbateTeto != null && grupoRubricaAbateTeto.GetItemComposicao(evento.IdEvento) != null)
                    {
                        valoresEspecificos.ValorAbateTeto += evento.ValorCalculado;
                    }

                    if (grupoRubricaValeTransporte != null && grupoRubricaValeTransporte.GetItemComposicao(evento.IdEvento) != null)
                    {
                        valoresEspecificos.ValorValeTransporte += evento.ValorCalculado;
                    }

                    if (grupoRubricaSalarioFamilia != null && grupoRubricaSalarioFamilia.GetItemComposicao(evento.IdEvento) != null)
                    {
                        valoresEspecificos.ValorSalarioFamilia += evento.ValorCalculado;
                    }
                }
                return valoresEspecificos;
            }

            /// <summary>
            /// Appends the value and then ";", for example "X" becomes "X;".
            /// </summary>
            private void AdicionaCampo(StringBuilder sb, string campo)
            {
                sb.Append(campo);
                sb.Append(";");
            }

            /// <summary>
            /// Writes the lines collected for one competência, one per line, through
            /// CriaTextWriter, so the file lands in the company folder under the export root.
            /// </summary>
            private void GeraArquivo(List<string> linhas, Competencia competencia)
            {
                // The name is "Remuneracao_NORVINIX_", then only the digits of the competência,
                // then ".csv". No calculation is passed, so the payroll type is not part of the
                // name.
                using (TextWriter writer = CriaTextWriter(string.Format("Remuneracao_NORVINIX_{0}", StringHelper.OnlyNumbers(competencia.ToString())), FormatoArquivo.csv))
                {
                    foreach (string linha in linhas)
                    {
                        writer.WriteLine(linha);
                    }

                    // Flush and Close run inside the using block, and the writer is disposed when
                    // the block ends, including when a write throws.
                    writer.Flush();

                    writer.Close();
                }
            }
        }
    }
}
