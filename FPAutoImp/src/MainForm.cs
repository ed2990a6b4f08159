using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Remoting;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace FPAutoImp
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Company mappings the user builds on the companies tab, one entry per
        /// source-to-installed-company pair.
        /// </summary>
        private List<MapeamentoEmpresa> empresas = new List<MapeamentoEmpresa>();
        private List<AbreEmpresaResult> empresasResult = new List<AbreEmpresaResult>();
        private OcorrenciaCollection ocorrencias;
        /// <summary>
        /// Keyed by import name; each value lists the companies already imported for that import.
        /// </summary>
        private Dictionary<String, List<String>> empresasImportadasPorImportacao = new Dictionary<String, List<String>>();
#if false // declared again in MainForm.Importacoes.cs, which builds it
        /// <summary>
        /// Maps a record-type checkbox to the text fields it governs.
        /// </summary>
        private Dictionary<CheckBox, TextBox[]> campos;
#endif

        private IContainer components;
        private WKTabControl tabControl;
        private TabPage tabArquivos;
        private TabPage tabEmpresas;
        private Button cancelarButton;
        private Button okButton;
        private CheckBox valoresCheckBox;
        private ArquivoTextBox arqValoresTextBox;
        private Label label18;
        private CheckBox rescisoesCheckBox;
        private ArquivoTextBox arqRescisoesTextBox;
        private Label label17;
        private CheckBox feriasCheckBox;
        private ArquivoTextBox arqFeriasTextBox;
        private Label label16;
        private CheckBox afastamentosCheckBox;
        private ArquivoTextBox arqAfastamentosTextBox;
        private Label label15;
        private CheckBox progCheckBox;
        private ArquivoTextBox arqProgTextBox;
        private Label label14;
        private GroupBox groupBox3;
        private ListView empresasListView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Label label20;
        private TextBox empOrigemTextBox;
        private Label label19;
        private ComboBox empRadarComboBox;
        private Button removerButton;
        private Button alterarButton;
        private Button adicionarButton;
        private TabControl tabControlImportacoes;
        private TabPage tabPageCadastros;
        private Label label26;
        private Label label28;
        private Label label27;
        private Label label25;
        private Label label33;
        private Label label24;
        private CheckBox cargosCheckBox;
        private ImportacaoTextBox importacaoConselhosProfissionaisTextBox;
        private ImportacaoTextBox importacaoEscalasTextBox;
        private ImportacaoTextBox importacaoSindicatosTextBox;
        private Label label1;
        private ImportacaoTextBox importacaoCentroCustosTextBox;
        private ImportacaoTextBox importacaoHorariosTextBox;
        private TextBox mascaraCargosTextBox;
        private ImportacaoTextBox importacaoCargosTextBox;
        private ArquivoTextBox arqCargosTextBox;
        private CheckBox conselhosCheckBox;
        private ArquivoTextBox arqHorariosTextBox;
        private Label label21;
        private Label label2;
        private ArquivoTextBox arqConselhosTextBox;
        private Label label3;
        private CheckBox horariosCheckBox;
        private ArquivoTextBox arqEscalasTextBox;
        private Label label4;
        private CheckBox escalasCheckBox;
        private Label label5;
        private Label label22;
        private TextBox mascaraDeptosTextBox;
        private TextBox mascaraCentrosTextBox;
        private ArquivoTextBox arqDeptosTextBox;
        private ArquivoTextBox arqCentrosTextBox;
        private Label label6;
        private Label label23;
        private CheckBox deptosCheckBox;
        private CheckBox centrosCheckBox;
        private ArquivoTextBox arqSindicatosTextBox;
        private Label label7;
        private CheckBox sindicatosCheckBox;
        private TabPage tabPageMovimentos;
        private Label label34;
        private ImportacaoTextBox importacaoDepartamentosTextBox;
        private TabPage tabPageTerceiros;
        private Label label35;
        private Label label29;
        private ImportacaoTextBox importacaoTerceirosOutrasEmpresasTextBox;
        private ImportacaoTextBox importacaoTerceirosContrIndivTextBox;
        private CheckBox empresasCheckBox;
        private Label label10;
        private ArquivoTextBox arqEmpresasCheckBox;
        private CheckBox individualCheckBox;
        private Label label9;
        private ArquivoTextBox arqIndividualTextBox;
        private CheckBox terceirosCheckBox;
        private TextBox mascaraTerceirosTextBox;
        private Label label8;
        private Label label40;
        private ImportacaoTextBox importacaoEventosProgramadosTextBox;
        private Label label39;
        private ImportacaoTextBox importacaoAfastamentosTextBox;
        private Label label38;
        private ImportacaoTextBox importacaoFeriasTextBox;
        private Label label37;
        private ImportacaoTextBox importacaoRescisoesTextBox;
        private Label label36;
        private ImportacaoTextBox importacaoComposicaoValoresTextBox;
        private TabPage tabPageEmpregados;
        private Label label32;
        private Label label31;
        private Label label30;
        private ImportacaoTextBox importacaoFaixasSalariaisTextBox;
        private ImportacaoTextBox importacaoExamesTextBox;
        private CheckBox examesCheckBox;
        private ImportacaoTextBox importacaoAtestadosTextBox;
        private CheckBox faixasSalariaisCheckBox;
        private Label label13;
        private ArquivoTextBox arqFaixasSalariaisTextBox;
        private Label label12;
        private ArquivoTextBox arqExamesTextBox;
        private CheckBox atestadosCheckBox;
        private Label label11;
        private ArquivoTextBox arqAtestadosTextBox;
        private Label label41;
        private Label label42;
        private Label label43;
        private ImportacaoTextBox importacaoDependentesTextBox;
        private ImportacaoTextBox importacaoAdicionaisTextBox;
        private CheckBox adicionaisCheckBox;
        private ImportacaoTextBox importacaoEmpregadosTextBox;
        private CheckBox dependentesCheckBox;
        private Label label44;
        private ArquivoTextBox arqDependentesTextBox;
        private Label label45;
        private ArquivoTextBox arqAdicionaisTextBox;
        private CheckBox empregadosCheckBox;
        private Label label46;
        private ArquivoTextBox arqEmpregadosTextBox;
        private CheckBox planoSaudeCheckBox;
        private Label label48;
        private ArquivoTextBox arqSaudeTextBox;
        private Label label47;
        private ImportacaoTextBox importacaoTerceirosPlanodeSaudeTextBox;
        private ImportacaoTextBox importacaoTerceirosAlimentacaoTextBox;
        private ArquivoTextBox arqMedicoTextBox;
        private ImportacaoTextBox importacaoTerceirosMedicoTextBox;
        private CheckBox alimentacaoCheckBox;
        private ArquivoTextBox arqAlimentacaoTextBox;
        private CheckBox coopTrabCheckBox;
        private ArquivoTextBox arqCooTrabTextBox;
        private ImportacaoTextBox importacaoTerceirosCoopTrabTextBox;
        private Label label49;
        private CheckBox medicoCheckBox;
        private Label label50;
        private ImportacaoTextBox importacaoTerceirosOdontologicaTextBox;
        private ArquivoTextBox arqOdontologicoTextBox;
        private CheckBox odontologicoCheckBox;
        private ArquivoTextBox arqProdRuralTextBox;
        private ImportacaoTextBox importacaoTerceirosProdRuralTextBox;
        private Label label56;
        private Label label55;
        private Label label54;
        private Label label53;
        private Label label52;
        private Label label51;
        private CheckBox prodRuralCheckBox;
        private ImportacaoTextBox importacaoTerceirosSeguroTextBox;
        private Label label58;
        private Label label57;
        private ArquivoTextBox arqSeguroTextBox;
        private CheckBox seguroCheckBox;
        private ArquivoTextBox arqTransporteTextBox;
        private ImportacaoTextBox importacaoTerceirosTransporteTextBox;
        private Label label60;
        private Label label59;
        private CheckBox transporteCheckBox;
        private Label label62;
        private Label label61;
        private Label label64;
        private Label label63;
        private CheckBox infoEstagioCheckBox;
        private ArquivoTextBox arqTerceirosInfoEstagioTextBox;
        private ImportacaoTextBox importacaoTerceirosInfoEstagioTextBox;
        private Label label66;
        private Label label65;
        private CheckBox feriasPeriodoCheckBox;
        private ImportacaoTextBox importacaoPeriodosTextBox;
        private ArquivoTextBox arqPeriodosTextBox;
        private Label label67;
        private ImportacaoTextBox importacaoSindicatosPatronaisTextBox;
        private ArquivoTextBox arqSindicatosPatronaisTextBox;
        private Label label68;
        private CheckBox sindicatosPatronaisCheckBox;
        private ArquivoTextBox arqSalariosTextBox;
        private ImportacaoTextBox importacaoSalariosTextBox;
        private Label label70;
        private Label label69;
        private CheckBox salariosCheckBox;

        /// <summary>
        /// Escape does not close this window, so a long list of selections is not lost by an
        /// accidental key press.
        /// </summary>
        public override bool DeveFecharComEscape
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Remote access is configured before the installed-company list is requested, because
        /// filling the combo calls into RadarInterop.
        /// </summary>
        public MainForm()
        {
            this.InitializeComponent();
            // Must run before PopulateComboEmpresasRadar below, which depends on the remote
            // configuration being in place.
            RadarRemotingConfiguration.ClientConfigure();

            // The help file is named after the AutoImp module, so context help resolves to this
            // plugin's topics.
            ContextHelp.HelpPath = RadarInstalacao.DiretorioAjuda;
            ContextHelp.ContextHelpFileName = Modulo.AutoImp.ToString() + ".ContextHelp";

            this.PopulateComboEmpresasRadar();

            // Each handler is called once with null sender and args so the enabled state of every
            // file, layout and mask field matches its checkbox before the user touches anything.
            // The handlers never read sender or e, so passing null is harmless. Adding a new
            // record type means adding its call here as well, or its fields start out enabled
            // while the box is unchecked.
            this.cargosCheckBox_CheckedChanged(null, null);
            this.horariosCheckBox_CheckedChanged(null, null);
            this.escalasCheckBox_CheckedChanged(null, null);
            this.deptosCheckBox_CheckedChanged(null, null);
            this.centrosCheckBox_CheckedChanged(null, null);
            this.sindicatosCheckBox_CheckedChanged(null, null);
            this.sindicatosPatronaisCheckBox_CheckedChanged(null, null);
            this.conselhosCheckBox_CheckedChanged(null, null);

            // The third-party handler runs before any of the individual third-party handlers can
            // be reached by the user. When the master box starts unchecked, this call also forces
            // every sub-checkbox to false. Those assignments only raise CheckedChanged on a box
            // whose value actually changes, so a box already unchecked does not reach its own
            // handler through this path.
            this.terceirosCheckBox_CheckedChanged(null, null);

            this.empregadosCheckBox_CheckedChanged(null, null);
            this.adicionaisCheckBox_CheckedChanged(null, null);
            this.dependentesCheckBox_CheckedChanged(null, null);
            this.progCheckBox_CheckedChanged(null, null);
            this.afastamentosCheckBox_CheckedChanged(null, null);
            this.feriasCheckBox_CheckedChanged(null, null);
            this.feriasPeriodoCheckBox_CheckedChanged(null, null);
            this.rescisoesCheckBox_CheckedChanged(null, null);
            this.valoresCheckBox_CheckedChanged(null, null);
            this.atestadosCheckBox_CheckedChanged(null, null);
            this.examesCheckBox_CheckedChanged(null, null);
            this.faixasSalariaisCheckBox_CheckedChanged(null, null);

            #region Cadastros

            // For each layout field, Funcao and Titulo, and Modulo where it is set, are assigned
            // before CarregaFormatoPadraoAutoImp is called. The load then runs with these values
            // already in place. Keep this order when adding a new record type.
            importacaoCargosTextBox.Funcao = "CargoImp";
            importacaoCargosTextBox.Titulo = "Importação de Cargos";
            importacaoCargosTextBox.CarregaFormatoPadraoAutoImp();

            importacaoHorariosTextBox.Funcao = "HorarioImp";
            importacaoHorariosTextBox.Titulo = "Importação de Horário";
            importacaoHorariosTextBox.CarregaFormatoPadraoAutoImp();

            importacaoEscalasTextBox.Funcao = "Escala_Imp";
            importacaoEscalasTextBox.Titulo = "Importação de Escalas";
            importacaoEscalasTextBox.CarregaFormatoPadraoAutoImp();

            importacaoDepartamentosTextBox.Funcao = "DepartamentoImp";
            importacaoDepartamentosTextBox.Titulo = "Importação de Departamento";
            importacaoDepartamentosTextBox.CarregaFormatoPadraoAutoImp();

            importacaoCentroCustosTextBox.Funcao = "CentroCustoImp";
            importacaoCentroCustosTextBox.Titulo = "Importação de Centro de Custos";
            importacaoCentroCustosTextBox.CarregaFormatoPadraoAutoImp();

            importacaoSindicatosTextBox.Funcao = "SindicatosImp";
            importacaoSindicatosTextBox.Titulo = "Importação de Sindicatos de Empregados";
            importacaoSindicatosTextBox.CarregaFormatoPadraoAutoImp();

            importacaoSindicatosPatronaisTextBox.Funcao = "SindicatosPatronaisImp";
            importacaoSindicatosPatronaisTextBox.Titulo = "Importação de Sindicatos Patronais";
            // Only some layout fields set Modulo explicitly before loading their default format;
            // the others leave it as it stands on the control.
            importacaoSindicatosPatronaisTextBox.Modulo = Modulo.AutoImp;
            importacaoSindicatosPatronaisTextBox.CarregaFormatoPadraoAutoImp();

            importacaoConselhosProfissionaisTextBox.Funcao = "ConselhoImp";
            importacaoConselhosProfissionaisTextBox.Titulo = "Importação de Conselhos Profissionais";
            importacaoConselhosProfissionaisTextBox.CarregaFormatoPadraoAutoImp();

            importacaoTerceirosAlimentacaoTextBox.Funcao = "TerceiroAlimentacaoImp";
            importacaoTerceirosAlimentacaoTextBox.Titulo = "Importacao de Terceiros com característica Alimentação";
            importacaoTerceirosAlimentacaoTextBox.Modulo = Modulo.AutoImp;
            importacaoTerceirosAlimentacaoTextBox.CarregaFormatoPadraoAutoImp();

            importacaoTerceirosContrIndivTextBox.Funcao = "ContribuinteIndividualImp";
            importacaoTerceirosContrIndivTextBox.Titulo = "Importação de Contribuintes Individuais";
            importacaoTerceirosContrIndivTextBox.Modulo = Modulo.AutoImp;
            importacaoTerceirosContrIndivTextBox.CarregaFormatoPadraoAutoImp();

            importacaoTerceirosInfoEstagioTextBox.Funcao = "TerceiroInfoEstagioImp";
            importacaoTerceirosInfoEstagioTextBox.Titulo = "Importação de Informações de Estágio";
            importacaoTerceirosInfoEstagioTextBox.Modulo = Modulo.AutoImp;
            importacaoTerceirosInfoEstagioTextBox.CarregaFormatoPadraoAutoImp();

            importacaoTerceirosCoopTrabTextBox.Funcao = "TerceiroCooperativaTrabalhoImp";
            importacaoTerceirosCoopTrabTextBox.Titulo = "Importacao de Cooperativa de Trabalho";
            importacaoTerceirosCoopTrabTextBox.Modulo = Modulo.AutoImp;
            importacaoTerceirosCoopTrabTextBox.CarregaFormatoPadraoAutoImp();

            importacaoTerceirosMedicoTextBox.Funcao = "TerceiroCooperativaTrabalhoMedicoImp";
            importacaoTerceirosMedicoTextBox.Titulo = "Importação de Cooperativa de Trabalho Médico";
            importacaoTerceirosMedicoTextBox.Modulo = Modulo.AutoImp;
            importacaoTerceirosMedicoTextBox.CarregaFormatoPadraoAutoImp();

            importacaoTerceirosOdontologicaTextBox.Funcao = "TerceiroCooperativaTrabalhoOdontologicaImp";
            importacaoTerceirosOdontologicaTextBox.Titulo = "Importação de Cooperativa de Trabalho Odontológica";
            importacaoTerceirosOdontologicaTextBox.Modulo = Modulo.AutoImp;
            importacaoTerceirosOdontologicaTextBox.CarregaFormatoPadraoAutoImp();

            importacaoTerceirosOutrasEmpresasTextBox.Funcao = "TerceiroGeralImp";
            importacaoTerceirosOutrasEmpresasTextBox.Titulo = "Importação de Outras Empresas";
            importacaoTerceirosOutrasEmpresasTextBox.Modulo = Modulo.AutoImp;
            importacaoTerceirosOutrasEmpresasTextBox.CarregaFormatoPadraoAutoImp();

            importacaoTerceirosPlanodeSaudeTextBox.Funcao = "TerceiroPlanoSaudeImp";
            importacaoTerceirosPlanodeSaudeTextBox.Titulo = "Importacao de Planos de Saúde";
            importacaoTerceirosPlanodeSaudeTextBox.Modulo = Modulo.AutoImp;
            importacaoTerceirosPlanodeSaudeTextBox.CarregaFormatoPadraoAutoImp();

            importacaoTerceirosProdRuralTextBox.Funcao = "TerceiroProdutorRuralImp";
            importacaoTerceirosProdRuralTextBox.Titulo = "Importacao de Produtor Rural";
            importacaoTerceirosProdRuralTextBox.Modulo = Modulo.AutoImp;
            importacaoTerceirosProdRuralTextBox.CarregaFormatoPadraoAutoImp();

            importacaoTerceirosSeguroTextBox.Funcao = "TerceiroSeguroImp";
            importacaoTerceirosSeguroTextBox.Titulo = "Importação de Seguros";
            importacaoTerceirosSeguroTextBox.Modulo = Modulo.AutoImp;
            importacaoTerceirosSeguroTextBox.CarregaFormatoPadraoAutoImp();

            importacaoTerceirosTransporteTextBox.Funcao = "TerceiroTransporteImp";
            importacaoTerceirosTransporteTextBox.Titulo = "Importação de terceiros com característica Transporte";
            importacaoTerceirosTransporteTextBox.Modulo = Modulo.AutoImp;
            importacaoTerceirosTransporteTextBox.CarregaFormatoPadraoAutoImp();

            #endregion

            #region Empregados

            importacaoEmpregadosTextBox.Funcao = "EmpregadoImp";
            importacaoEmpregadosTextBox.Titulo = "Importação de Empregados";
            importacaoEmpregadosTextBox.CarregaFormatoPadraoAutoImp();

            // Adicionais reuses the employee layout function for its layout, while FuncaoAutoImp
            // holds a separate name for the automatic import. Keep the two values distinct when
            // copying this block for a new type.
            importacaoAdicionaisTextBox.Funcao = "EmpregadoImp";
            importacaoAdicionaisTextBox.FuncaoAutoImp = "AdicionaisImp";
            importacaoAdicionaisTextBox.Titulo = "Importação de Adicionais";
            importacaoAdicionaisTextBox.Modulo = Modulo.AutoImp;
            importacaoAdicionaisTextBox.CarregaFormatoPadraoAutoImp();

            importacaoDependentesTextBox.Funcao = "DependenteImp";
            importacaoDependentesTextBox.Titulo = "Importação de Dependentes";
            importacaoDependentesTextBox.Modulo = Modulo.AutoImp;
            importacaoDependentesTextBox.CarregaFormatoPadraoAutoImp();

            // Salários likewise pairs a layout function with its own separate FuncaoAutoImp value,
            // following the same rule as Adicionais above.
            importacaoSalariosTextBox.Funcao = "EmpregadoMovImp";
            importacaoSalariosTextBox.FuncaoAutoImp = "ComplementosImp";
            importacaoSalariosTextBox.Titulo = "Importação de Salários";
            importacaoSalariosTextBox.Modulo = Modulo.AutoImp;
            importacaoSalariosTextBox.CarregaFormatoPadraoAutoImp();

            importacaoEventosProgramadosTextBox.Funcao = "EvProgImp";
            importacaoEventosProgramadosTextBox.Titulo = "Importação de Rubricas Programadas";
            importacaoEventosProgramadosTextBox.CarregaFormatoPadraoAutoImp();

            importacaoAfastamentosTextBox.Funcao = "AfastamentoImp";
            importacaoAfastamentosTextBox.Titulo = "Importação de Afastamentos";
            importacaoAfastamentosTextBox.CarregaFormatoPadraoAutoImp();

            importacaoRescisoesTextBox.Funcao = "RescisaoImp";
            importacaoRescisoesTextBox.Titulo = "Importação de Rescisões";
            importacaoRescisoesTextBox.Modulo = Modulo.AutoImp;
            importacaoRescisoesTextBox.CarregaFormatoPadraoAutoImp();

            importacaoFeriasTextBox.Funcao = "FeriasImp";
            importacaoFeriasTextBox.Titulo = "Importação de Férias";
            importacaoFeriasTextBox.Modulo = Modulo.AutoImp;
            importacaoFeriasTextBox.CarregaFormatoPadraoAutoImp();

            importacaoPeriodosTextBox.Funcao = "PeriodosImp";
            importacaoPeriodosTextBox.Titulo = "Importação de Férias - Períodos Aquisitivos";
            importacaoPeriodosTextBox.Modulo = Modulo.AutoImp;
            importacaoPeriodosTextBox.CarregaFormatoPadraoAutoImp();

            importacaoComposicaoValoresTextBox.Funcao = "ComposicaoValoresImp";
            importacaoComposicaoValoresTextBox.Titulo = "Importação de Composição de Valores";
            importacaoComposicaoValoresTextBox.Modulo = Modulo.AutoImp;
            importacaoComposicaoValoresTextBox.CarregaFormatoPadraoAutoImp();

            importacaoAtestadosTextBox.Funcao = "AtestadoImp";
            importacaoAtestadosTextBox.Titulo = "Importação de Atestados";
            importacaoAtestadosTextBox.Modulo = Modulo.AutoImp;
            importacaoAtestadosTextBox.CarregaFormatoPadraoAutoImp();

            importacaoExamesTextBox.Funcao = "ExameImp";
            importacaoExamesTextBox.Titulo = "Importação de Exames";
            importacaoExamesTextBox.Modulo = Modulo.AutoImp;
            importacaoExamesTextBox.CarregaFormatoPadraoAutoImp();

            importacaoFaixasSalariaisTextBox.Funcao = "FaixaSalarialImp";
            importacaoFaixasSalariaisTextBox.Titulo = "Importação de Faixas Salariais";
            importacaoFaixasSalariaisTextBox.CarregaFormatoPadraoAutoImp();

            #endregion Empregados
        }

        /// <summary>
        /// Fills the target-company combo with the installed companies for the AutoImp module only.
        /// FiltrarVersaoDaBase also filters on the database version, so some installed companies
        /// may not appear in the list. Items are appended, so calling this a second time would add
        /// duplicate entries to the combo.
        /// </summary>
        private void PopulateComboEmpresasRadar()
        {
            empRadarComboBox.Items.AddRange(
                RadarInterop.GetEmpresasInstaladas(
                new FiltroEmpresas(Modulo.AutoImp)
                {
                    FiltrarVersaoDaBase = true
                }));
        }

        /// <summary>
        /// Cargos, departments and cost centres also have a mask field, so their handlers toggle
        /// three controls. The other record types toggle only a layout field and a file field.
        /// </summary>
        private void cargosCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.importacaoCargosTextBox.Enabled = this.cargosCheckBox.Checked;
            this.mascaraCargosTextBox.Enabled = this.cargosCheckBox.Checked;
            this.arqCargosTextBox.Enabled = this.cargosCheckBox.Checked;
        }

        private void horariosCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.importacaoHorariosTextBox.Enabled = this.horariosCheckBox.Checked;
            this.arqHorariosTextBox.Enabled = this.horariosCheckBox.Checked;
        }

        private void escalasCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.importacaoEscalasTextBox.Enabled = this.escalasCheckBox.Checked;
            this.arqEscalasTextBox.Enabled = this.escalasCheckBox.Checked;
        }

        private void deptosCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.importacaoDepartamentosTextBox.Enabled = this.deptosCheckBox.Checked;
            this.mascaraDeptosTextBox.Enabled = this.deptosCheckBox.Checked;
            this.arqDeptosTextBox.Enabled = this.deptosCheckBox.Checked;
        }

        private void centrosCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.importacaoCentroCustosTextBox.Enabled = this.centrosCheckBox.Checked;
            this.mascaraCentrosTextBox.Enabled = this.centrosCheckBox.Checked;
            this.arqCentrosTextBox.Enabled = this.centrosCheckBox.Checked;
        }

        private void sindicatosCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.importacaoSindicatosTextBox.Enabled = this.sindicatosCheckBox.Checked;
            this.arqSindicatosTextBox.Enabled = this.sindicatosCheckBox.Checked;
        }

        private void sindicatosPatronaisCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.importacaoSindicatosPatronaisTextBox.Enabled = this.sindicatosPatronaisCheckBox.Checked;
            this.arqSindicatosPatronaisTextBox.Enabled = this.sindicatosPatronaisCheckBox.Checked;
        }

        private void conselhosCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.importacaoConselhosProfissionaisTextBox.Enabled = this.conselhosCheckBox.Checked;
            this.arqConselhosTextBox.Enabled = this.conselhosCheckBox.Checked;
        }

        private void terceirosCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.mascaraTerceirosTextBox.Enabled = this.terceirosCheckBox.Checked;
            // The master third-party box gates whether each sub-type checkbox can be toggled at
            // all. The file and layout fields of each sub-type are driven by that sub-type's own
            // checkbox, not by this one.
            this.individualCheckBox.Enabled = this.terceirosCheckBox.Checked;
            this.empresasCheckBox.Enabled = this.terceirosCheckBox.Checked;

            this.planoSaudeCheckBox.Enabled = this.terceirosCheckBox.Checked;
            this.alimentacaoCheckBox.Enabled = this.terceirosCheckBox.Checked;
            this.coopTrabCheckBox.Enabled = this.terceirosCheckBox.Checked;
            this.medicoCheckBox.Enabled = this.terceirosCheckBox.Checked;
            this.odontologicoCheckBox.Enabled = this.terceirosCheckBox.Checked;
            this.prodRuralCheckBox.Enabled = this.terceirosCheckBox.Checked;

            this.seguroCheckBox.Enabled = this.terceirosCheckBox.Checked;
            this.transporteCheckBox.Enabled = this.terceirosCheckBox.Checked;
            this.infoEstagioCheckBox.Enabled = this.terceirosCheckBox.Checked;
            
            // Unchecking the master box also clears every sub-type. Disabling a checkbox alone
            // would leave its Checked value as it was, and a disabled but checked sub-type would
            // still be selected. Each assignment here raises that box's CheckedChanged, which in
            // turn disables its own file and layout fields where a handler is wired. Re-checking
            // the master box only re-enables the sub-checkboxes; it never restores their previous
            // choices.
            if (!this.terceirosCheckBox.Checked)
            {
                this.individualCheckBox.Checked = false;
                this.empresasCheckBox.Checked = false;
                this.planoSaudeCheckBox.Checked = false;
                this.alimentacaoCheckBox.Checked = false;
                this.coopTrabCheckBox.Checked = false;
                this.medicoCheckBox.Checked = false;
                this.odontologicoCheckBox.Checked = false;
                this.prodRuralCheckBox.Checked = false;
                this.seguroCheckBox.Checked = false;
                this.transporteCheckBox.Checked = false;
                this.infoEstagioCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// The sub-type handlers below drive their own file and layout fields. They are not among
        /// the calls made from the constructor, so the startup state of those fields depends only
        /// on the master box's cascade and on how the designer set them.
        /// </summary>
        private void individualCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.importacaoTerceirosContrIndivTextBox.Enabled = this.individualCheckBox.Checked;
            this.arqIndividualTextBox.Enabled = this.individualCheckBox.Checked;
        }

        private void infoEstagioCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.importacaoTerceirosInfoEstagioTextBox.Enabled = this.infoEstagioCheckBox.Checked;
            this.arqTerceirosInfoEstagioTextBox.Enabled = this.infoEstagioCheckBox.Checked;
        }

        private void empresasCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.importacaoTerceirosOutrasEmpresasTextBox.Enabled = this.empresasCheckBox.Checked;
            // Despite its name, arqEmpresasCheckBox is the file field for the other-companies
            // third-party type.
            this.arqEmpresasCheckBox.Enabled = this.empresasCheckBox.Checked;
        }

        private void alimentacaoCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.importacaoTerceirosAlimentacaoTextBox.Enabled = this.alimentacaoCheckBox.Checked;
            this.arqAlimentacaoTextBox.Enabled = this.alimentacaoCheckBox.Checked;
        }        
    }
}
