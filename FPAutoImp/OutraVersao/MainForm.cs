/*
 * Drives a Windows Forms screen where checkboxes choose which kinds of records to import, and each
 * checkbox turns its matching file box (ArquivoTextBox) and import-definition box
 * (ImportacaoTextBox) on or off. The constructor first builds the controls and sets up the Radar
 * remoting client. It then points context help at the module's help file, fills the Radar company
 * combo, and runs each CheckedChanged handler once so every dependent field starts in step with
 * its checkbox. Finally it gives each ImportacaoTextBox a function code and dialog title. The
 * terceiros checkbox works as a master switch: it enables its eleven sub-checkboxes, and clearing
 * it clears them all.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Remoting;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace FPAutoImp
{
  public partial class MainForm : BaseForm
  {
    /// <summary>
    /// Created together with the form, so code that runs after construction can add to it without a
    /// null check; the shown code never fills it.
    /// </summary>
    private List<MapeamentoEmpresa> empresas = new List<MainForm.MapeamentoEmpresa>();
    /// <summary>
    /// Also created eagerly and starts empty; nothing in the shown methods adds to it.
    /// </summary>
    private List<AbreEmpresaResult> empresasResult = new List<AbreEmpresaResult>();
    /// <summary>
    /// Maps a string key to a list of strings. It starts empty, and each key needs its own list
    /// created before values can be appended to it.
    /// </summary>
    private Dictionary<string, List<string>> empresasImportadasPorImportacao = new Dictionary<string, List<string>>();

    /// <summary>
    /// Declared without an initializer, so it holds null until something assigns it; any read
    /// before then must check for null.
    /// </summary>
    private OcorrenciaCollection ocorrencias;
    /// <summary>
    /// Pairs a checkbox with a file box. It has no initializer, so it is null until assigned, and
    /// the shown handlers wire their pairs by hand instead of through it.
    /// </summary>
    private Dictionary<CheckBox, ArquivoTextBox> campos;
    private IContainer components = (IContainer) null;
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
    /// <summary>
    /// Enabled and disabled together with the cargos file and import boxes by
    /// cargosCheckBox_CheckedChanged.
    /// </summary>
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
    /// <summary>
    /// Despite its name, this is an ArquivoTextBox, the file box for the "outras empresas" option,
    /// and empresasCheckBox_CheckedChanged enables it.
    /// </summary>
    private ArquivoTextBox arqEmpresasCheckBox;
    private CheckBox individualCheckBox;
    private Label label9;
    private ArquivoTextBox arqIndividualTextBox;
    private CheckBox terceirosCheckBox;
    /// <summary>
    /// Enabled only by the terceiros master checkbox, unlike the other mask boxes, which follow
    /// their own section's checkbox.
    /// </summary>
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

    /// <summary>
    /// Sets up the whole form in a fixed order: controls, remoting, help, company list,
    /// control-state sync, then import-box settings.
    /// </summary>
    public MainForm()
    {
      // Must run first, because every later step reads or writes controls that exist only once
      // InitializeComponent has created them.
      this.InitializeComponent();
      // Runs before PopulateComboEmpresasRadar, so the remoting client is configured before the
      // installed companies are queried through RadarInterop.
      RadarRemotingConfiguration.ClientConfigure();
      this.ContextHelp.HelpPath = RadarInstalacao.DiretorioAjuda;
      // The help file name is the module value's string form followed by ".ContextHelp", looked up
      // under the installation's help directory set on the line above.
      this.ContextHelp.ContextHelpFileName = Modulo.FPAutoImp.ToString() + ".ContextHelp";
      this.PopulateComboEmpresasRadar();
      // Each handler is called directly with null arguments to copy the designer's checkbox states
      // into the Enabled state of the dependent boxes. Passing null works because none of these
      // handlers reads sender or e. Without these calls, the boxes would keep their designer
      // Enabled value until the user first toggled each checkbox.
      this.cargosCheckBox_CheckedChanged((object) null, (EventArgs) null);
      this.horariosCheckBox_CheckedChanged((object) null, (EventArgs) null);
      this.escalasCheckBox_CheckedChanged((object) null, (EventArgs) null);
      this.deptosCheckBox_CheckedChanged((object) null, (EventArgs) null);
      this.centrosCheckBox_CheckedChanged((object) null, (EventArgs) null);
      this.sindicatosCheckBox_CheckedChanged((object) null, (EventArgs) null);
      this.conselhosCheckBox_CheckedChanged((object) null, (EventArgs) null);
      // If terceiros starts unchecked, this disables all eleven sub-checkboxes and forces them
      // unchecked. Their own file and import boxes are not synced here directly.
      this.terceirosCheckBox_CheckedChanged((object) null, (EventArgs) null);
      this.empregadosCheckBox_CheckedChanged((object) null, (EventArgs) null);
      this.adicionaisCheckBox_CheckedChanged((object) null, (EventArgs) null);
      this.dependentesCheckBox_CheckedChanged((object) null, (EventArgs) null);
      this.progCheckBox_CheckedChanged((object) null, (EventArgs) null);
      this.afastamentosCheckBox_CheckedChanged((object) null, (EventArgs) null);
      this.feriasCheckBox_CheckedChanged((object) null, (EventArgs) null);
      // The periods checkbox follows the same pattern as the others, syncing its dependent boxes
      // from the checkbox's starting state.
      this.feriasPeriodoCheckBox_CheckedChanged((object) null, (EventArgs) null);
      this.rescisoesCheckBox_CheckedChanged((object) null, (EventArgs) null);
      this.valoresCheckBox_CheckedChanged((object) null, (EventArgs) null);
      this.atestadosCheckBox_CheckedChanged((object) null, (EventArgs) null);
      this.examesCheckBox_CheckedChanged((object) null, (EventArgs) null);
      this.faixasSalariaisCheckBox_CheckedChanged((object) null, (EventArgs) null);
      // Funcao is a function code and Titulo a dialog caption for each import box. Both are set
      // after the enable sync, since the order between the two groups does not matter to either.
      this.importacaoCargosTextBox.Funcao = "CargoImp";
      this.importacaoCargosTextBox.Titulo = "Importação de Cargos";
      this.importacaoHorariosTextBox.Funcao = "HorarioImp";
      this.importacaoHorariosTextBox.Titulo = "Importação de Horário";
      this.importacaoEscalasTextBox.Funcao = "Escala_Imp";
      this.importacaoEscalasTextBox.Titulo = "Importação de Escalas";
      this.importacaoDepartamentosTextBox.Funcao = "DepartamentoImp";
      this.importacaoDepartamentosTextBox.Titulo = "Importação de Departamento";
      this.importacaoCentroCustosTextBox.Funcao = "CentroCustoImp";
      this.importacaoCentroCustosTextBox.Titulo = "Importação de Centro de Custos";
      this.importacaoSindicatosTextBox.Funcao = "SindicatosImp";
      this.importacaoSindicatosTextBox.Titulo = "Importação de Sindicatos";
      this.importacaoConselhosProfissionaisTextBox.Funcao = "ConselhoImp";
      this.importacaoConselhosProfissionaisTextBox.Titulo = "Importação de Conselhos Profissionais";
      this.importacaoTerceirosAlimentacaoTextBox.Funcao = "TerceiroAlimentacaoImp";
      this.importacaoTerceirosAlimentacaoTextBox.Titulo = "Importacao de Terceiros com característica Alimentação";
      // From here on, most import boxes also get Modulo.FPAutoImp: 19 of the 30 configured boxes
      // get it, while the remaining 11 keep whatever Modulo value they already had.
      this.importacaoTerceirosAlimentacaoTextBox.Modulo = Modulo.FPAutoImp;
      this.importacaoTerceirosContrIndivTextBox.Funcao = "ContribuinteIndividualImp";
      this.importacaoTerceirosContrIndivTextBox.Titulo = "Importação de Contribuintes Individuais";
      this.importacaoTerceirosContrIndivTextBox.Modulo = Modulo.FPAutoImp;
      this.importacaoTerceirosInfoEstagioTextBox.Funcao = "TerceiroInfoEstagioImp";
      this.importacaoTerceirosInfoEstagioTextBox.Titulo = "Importação de Informações de Estágio";
      this.importacaoTerceirosInfoEstagioTextBox.Modulo = Modulo.FPAutoImp;
      this.importacaoTerceirosCoopTrabTextBox.Funcao = "TerceiroCooperativaTrabalhoImp";
      this.importacaoTerceirosCoopTrabTextBox.Titulo = "Importacao de Cooperativa de Trabalho";
      this.importacaoTerceirosCoopTrabTextBox.Modulo = Modulo.FPAutoImp;
      this.importacaoTerceirosMedicoTextBox.Funcao = "TerceiroCooperativaTrabalhoMedicoImp";
      this.importacaoTerceirosMedicoTextBox.Titulo = "Importação de Cooperativa de Trabalho Médico";
      this.importacaoTerceirosMedicoTextBox.Modulo = Modulo.FPAutoImp;
      this.importacaoTerceirosOdontologicaTextBox.Funcao = "TerceiroCooperativaTrabalhoOdontologicaImp";
      this.importacaoTerceirosOdontologicaTextBox.Titulo = "Importação de Cooperativa de Trabalho Odontológica";
      this.importacaoTerceirosOdontologicaTextBox.Modulo = Modulo.FPAutoImp;
      this.importacaoTerceirosOutrasEmpresasTextBox.Funcao = "TerceiroGeralImp";
      this.importacaoTerceirosOutrasEmpresasTextBox.Titulo = "Importação de Outras Empresas";
      this.importacaoTerceirosOutrasEmpresasTextBox.Modulo = Modulo.FPAutoImp;
      this.importacaoTerceirosPlanodeSaudeTextBox.Funcao = "TerceiroPlanoSaudeImp";
      this.importacaoTerceirosPlanodeSaudeTextBox.Titulo = "Importacao de Planos de Saúde";
      this.importacaoTerceirosPlanodeSaudeTextBox.Modulo = Modulo.FPAutoImp;
      this.importacaoTerceirosProdRuralTextBox.Funcao = "TerceiroProdutorRuralImp";
      this.importacaoTerceirosProdRuralTextBox.Titulo = "Importacao de Produtor Rural";
      this.importacaoTerceirosProdRuralTextBox.Modulo = Modulo.FPAutoImp;
      this.importacaoTerceirosSeguroTextBox.Funcao = "TerceiroSeguroImp";
      this.importacaoTerceirosSeguroTextBox.Titulo = "Importação de Seguros";
      this.importacaoTerceirosSeguroTextBox.Modulo = Modulo.FPAutoImp;
      this.importacaoTerceirosTransporteTextBox.Funcao = "TerceiroTransporteImp";
      this.importacaoTerceirosTransporteTextBox.Titulo = "Importação de terceiros com característica Transporte";
      this.importacaoTerceirosTransporteTextBox.Modulo = Modulo.FPAutoImp;
      this.importacaoEmpregadosTextBox.Funcao = "EmpregadoImp";
      this.importacaoEmpregadosTextBox.Titulo = "Importação de Empregados";
      this.importacaoAdicionaisTextBox.Funcao = "EmpregadoImp";
      this.importacaoAdicionaisTextBox.Titulo = "Importação de Adicionais";
      this.importacaoAdicionaisTextBox.Modulo = Modulo.FPAutoImp;
      this.importacaoDependentesTextBox.Funcao = "DependenteImp";
      this.importacaoDependentesTextBox.Titulo = "Importação de Dependentes";
      this.importacaoDependentesTextBox.Modulo = Modulo.FPAutoImp;
      this.importacaoEventosProgramadosTextBox.Funcao = "EvProgImp";
      this.importacaoEventosProgramadosTextBox.Titulo = "Importação de Rubricas Programadas";
      this.importacaoAfastamentosTextBox.Funcao = "AfastamentoImp";
      this.importacaoAfastamentosTextBox.Titulo = "Importação de Afastamentos";
      this.importacaoRescisoesTextBox.Funcao = "RescisaoImp";
      this.importacaoRescisoesTextBox.Titulo = "Importação de Rescisões";
      this.importacaoRescisoesTextBox.Modulo = Modulo.FPAutoImp;
      this.importacaoFeriasTextBox.Funcao = "FeriasImp";
      this.importacaoFeriasTextBox.Titulo = "Importação de Férias";
      this.importacaoFeriasTextBox.Modulo = Modulo.FPAutoImp;
      // The vacation acquisition-period box has its own function code, separate from the vacation
      // box just above.
      this.importacaoPeriodosTextBox.Funcao = "PeriodosImp";
      this.importacaoPeriodosTextBox.Titulo = "Importação de Férias - Períodos Aquisitivos";
      this.importacaoPeriodosTextBox.Modulo = Modulo.FPAutoImp;
      this.importacaoComposicaoValoresTextBox.Funcao = "ComposicaoValoresImp";
      this.importacaoComposicaoValoresTextBox.Titulo = "Importação de Composição de Valores";
      this.importacaoComposicaoValoresTextBox.Modulo = Modulo.FPAutoImp;
      this.importacaoAtestadosTextBox.Funcao = "AtestadoImp";
      this.importacaoAtestadosTextBox.Titulo = "Importação de Atestados";
      this.importacaoAtestadosTextBox.Modulo = Modulo.FPAutoImp;
      this.importacaoExamesTextBox.Funcao = "ExameImp";
      this.importacaoExamesTextBox.Titulo = "Importação de Exames";
      this.importacaoExamesTextBox.Modulo = Modulo.FPAutoImp;
      this.importacaoFaixasSalariaisTextBox.Funcao = "FaixaSalarialImp";
      this.importacaoFaixasSalariaisTextBox.Titulo = "Importação de Faixas Salariais";
    }

    /// <summary>
    /// Fills the Radar company combo with the companies installed for this module; the constructor
    /// calls it once.
    /// </summary>
    private void PopulateComboEmpresasRadar()
    {
      // The returned array is cast to object[] so AddRange can take it as is. Items are appended,
      // not replaced, so a second call would list each company twice, and the combo shows each
      // item through its ToString.
      this.empRadarComboBox.Items.AddRange((object[]) RadarInterop.GetEmpresasInstaladas(Modulo.FPAutoImp));
    }

    /// <summary>
    /// Every CheckedChanged handler in this file follows one rule: the dependent controls' Enabled
    /// always equals the checkbox's Checked. Disabling a box leaves its text as it was.
    /// </summary>
    private void cargosCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      ((Control) this.importacaoCargosTextBox).Enabled = this.cargosCheckBox.Checked;
      // Cargos is one of the sections with a mask box, so three controls follow this checkbox
      // instead of two.
      this.mascaraCargosTextBox.Enabled = this.cargosCheckBox.Checked;
      ((Control) this.arqCargosTextBox).Enabled = this.cargosCheckBox.Checked;
    }

    /// <summary>
    /// Ties the horarios import box and file box to this checkbox's state.
    /// </summary>
    private void horariosCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      ((Control) this.importacaoHorariosTextBox).Enabled = this.horariosCheckBox.Checked;
      ((Control) this.arqHorariosTextBox).Enabled = this.horariosCheckBox.Checked;
    }

    /// <summary>
    /// Ties the escalas import box and file box to this checkbox's state.
    /// </summary>
    private void escalasCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      ((Control) this.importacaoEscalasTextBox).Enabled = this.escalasCheckBox.Checked;
      ((Control) this.arqEscalasTextBox).Enabled = this.escalasCheckBox.Checked;
    }

    /// <summary>
    /// Departamentos also has a mask box, so its import, mask and file boxes follow the checkbox
    /// together.
    /// </summary>
    private void deptosCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      ((Control) this.importacaoDepartamentosTextBox).Enabled = this.deptosCheckBox.Checked;
      this.mascaraDeptosTextBox.Enabled = this.deptosCheckBox.Checked;
      ((Control) this.arqDeptosTextBox).Enabled = this.deptosCheckBox.Checked;
    }

    /// <summary>
    /// Centro de custos has a mask box as well; all three of its boxes follow this checkbox.
    /// </summary>
    private void centrosCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      ((Control) this.importacaoCentroCustosTextBox).Enabled = this.centrosCheckBox.Checked;
      this.mascaraCentrosTextBox.Enabled = this.centrosCheckBox.Checked;
      ((Control) this.arqCentrosTextBox).Enabled = this.centrosCheckBox.Checked;
    }

    /// <summary>
    /// Ties the sindicatos import box and file box to this checkbox's state.
    /// </summary>
    private void sindicatosCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      ((Control) this.importacaoSindicatosTextBox).Enabled = this.sindicatosCheckBox.Checked;
      ((Control) this.arqSindicatosTextBox).Enabled = this.sindicatosCheckBox.Checked;
    }

    /// <summary>
    /// Ties the conselhos profissionais import box and file box to this checkbox's state.
    /// </summary>
    private void conselhosCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      ((Control) this.importacaoConselhosProfissionaisTextBox).Enabled = this.conselhosCheckBox.Checked;
      ((Control) this.arqConselhosTextBox).Enabled = this.conselhosCheckBox.Checked;
    }

    /// <summary>
    /// Master switch for the third-party group. It enables or disables the mask box and the eleven
    /// sub-checkboxes, and when cleared it also unchecks those sub-checkboxes.
    /// </summary>
    private void terceirosCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      // The mask box follows the master switch only, so it stays enabled while terceiros is
      // checked even if no sub-type is chosen.
      this.mascaraTerceirosTextBox.Enabled = this.terceirosCheckBox.Checked;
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
      // When the master is checked, the sub-checkboxes keep their current ticks, so re-enabling
      // the group restores nothing but does not clear anything either.
      if (this.terceirosCheckBox.Checked)
        return;
      // Setting Checked raises CheckedChanged only when the value really changes. So any handler
      // attached to a sub-checkbox runs only for the boxes that were ticked, and turns off their
      // file and import boxes. Boxes that were already unchecked raise no event here.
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

    /// <summary>
    /// Ties the contribuinte individual import box and file box to this sub-checkbox. It is
    /// reachable only while the terceiros master leaves the sub-checkbox enabled.
    /// </summary>
    private void individualCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      ((Control) this.importacaoTerceirosContrIndivTextBox).Enabled = this.individualCheckBox.Checked;
      ((Control) this.arqIndividualTextBox).Enabled = this.individualCheckBox.Checked;
    }

    /// <summary>
    /// Ties the estágio information import box and file box to this sub-checkbox.
    /// </summary>
    private void infoEstagioCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      ((Control) this.importacaoTerceirosInfoEstagioTextBox).Enabled = this.infoEstagioCheckBox.Checked;
      ((Control) this.arqTerceirosInfoEstagioTextBox).Enabled = this.infoEstagioCheckBox.Checked;
    }

    /// <summary>
    /// Ties the outras empresas import box and its file box (arqEmpresasCheckBox) to this
    /// sub-checkbox.
    /// </summary>
    private void empresasCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      ((Control) this.importacaoTerceirosOutrasEmpresasTextBox).Enabled = this.empresasCheckBox.Checked;
      ((Control) this.arqEmpresasCheckBox).Enabled = this.empresasCheckBox.Checked;
    }

    /// <summary>
    /// Ties the alimentação import box and file box to this sub-checkbox.
    /// </summary>
    private void alimentacaoCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      ((Control) this.importacaoTerceirosAlimentacaoTextBox).Enabled = this.alimentacaoCheckBox.Checked;
      ((Control) this.arqAlimentacaoTextBox).Enabled = this.alimentacaoCheckBox.Checked;
    }

    /// <summary>
    /// Ties the cooperativa de trabalho import box and file box to this sub-checkbox.
    /// </summary>
    private void coopTrabCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      ((Control) this.importacaoTerceirosCoopTrabTextBox).Enabled = this.coopTrabCheckBox.Checked;
      ((Control) this.arqCooTrabTextBox).Enabled = this.coopTrabCheckBox.Checked;
    }

    /// <summary>
    /// Ties the cooperativa médica import box and file box to this sub-checkbox.
    /// </summary>
    private void medicoCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      ((Control) this.importacaoTerceirosMedicoTextBox).Enabled = this.medicoCheckBox.Checked;
      ((Control) this.arqMedicoTextBox).Enabled = this.medicoCheckBox.Checked;
    }

    /// <summary>
    /// Ties the cooperativa odontológica import box and file box to this sub-checkbox.
    /// </summary>
    private void odontologicoCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      ((Control) this.importacaoTerceirosOdontologicaTextBox).Enabled = this.odontologicoCheckBox.Checked;
      ((Control) this.arqOdontologicoTextBox).Enabled = this.odontologicoCheckBox.Checked;
    }

    /// <summary>
    /// Ties the produtor rural import box and file box to this sub-checkbox.
    /// </summary>
    private void prodRuralCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      ((Control) this.importacaoTerceirosProdRuralTextBox).Enabled = this.prodRuralCheckBox.Checked;
      ((Control) this.arqProdRuralTextBox).Enabled = this.prodRuralCheckBox.Checked;
    }

    /// <summary>
    /// Ties the seguro import box and file box to this sub-checkbox.
    /// </summary>
    private void seguroCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      ((Control) this.importacaoTerceirosSeguroTextBox).Enabled = this.seguroCheckBox.Checked;
      ((Control) this.arqSeguroTextBox).Enabled = this.seguroCheckBox.Checked;
    }

    /// <summary>
    /// Ties the transporte import box and file box to this sub-checkbox.
    /// </summary>
    private void transporteCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      ((Control) this.importacaoTerceirosTransporteTextBox).Enabled = this.transporteCheckBox.Checked;
      ((Control) this.arqTransporteTextBox).Enabled = this.transporteCheckBox.Checked;
    }

    /// <summary>
    /// Sets the file box before the import box, which is the reverse of the other handlers. The end
    /// state is the same, since both take the same Checked value.
    /// </summary>
    private void planoSaudeCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      ((Control) this.arqSaudeTextBox).Enabled = this.planoSaudeCheckBox.Checked;
      ((Control) this.importacaoTerceirosPlanodeSaudeTextBox).Enabled = this.planoSaudeCheckBox.Checked;
    }

    /// <summary>
    /// Ties the empregados import box and file box to this checkbox. The adicionais and dependentes
    /// sections have their own checkboxes and are not driven from here.
    /// </summary>
    private void empregadosCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      ((Control) this.importacaoEmpregadosTextBox).Enabled = this.empregadosCheckBox.Checked;
      ((Control) this.arqEmpregadosTextBox).Enabled = this.empregadosCheckBox.Checked;
    }

    /// <summary>
    /// Ties the adicionais import box and file box to this checkbox, independently of the
    /// empregados checkbox.
    /// </summary>
    private void adicionaisCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      ((Control) this.importacaoAdicionaisTextBox).Enabled = this.adicionaisCheckBox.Checked;
      ((Control) this.arqAdicionaisTextBox).Enabled = this.adicionaisCheckBox.Checked;
    }

    /// <summary>
    /// Ties the dependentes import box and file box to this checkbox, independently of the
    /// empregados checkbox.
    /// </summary>
    private void dependentesCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      ((Control) this.importacaoDependentesTextBox).Enabled = this.dependentesCheckBox.Checked;
      ((Control) this.arqDependentesTextBox).Enabled = this.dependentesCheckBox.Checked;
    }

    /// <summary>
    /// Ties the rubricas programadas import box and file box to this checkbox.
    /// </summary>
    private void progCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      ((Control) this.importacaoEventosProgramadosTextBox).Enabled = this.progCheckBox.Checked;
      ((Control) this.arqProgTextBox).Enabled = this.progCheckBox.Checked;
    }

    /// <summary>
    /// Ties the afastamentos import box and file box to this checkbox.
    /// </summary>
    private void afastamentosCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      ((Control) this.importacaoAfastamentosTextBox).Enabled = this.afastamentosCheckBox.Checked;
      ((Control) this.arqAfastamentosTextBox).Enabled = this.afastamentosCheckBox.Checked;
    }

    /// <summary>
    /// Covers only the vacation boxes. The acquisition-period boxes follow feriasPeriodoCheckBox on
    /// their own, so the two can be turned on separately.
    /// </summary>
    private void feriasCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      ((Control) this.importacaoFeriasTextBox).Enabled = this.feriasCheckBox.Checked;
      ((Control) this.arqFeriasTextBox).Enabled = this.feriasCheckBox.Checked;
    }

    /// <summary>
    /// Ties the rescisões import box and file box to this checkbox. Like every handler here, it
    /// only changes Enabled and never clears the path or definition already typed.
    /// </summary>
    private void rescisoesCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      ((Control) this.importacaoRescisoesTextBox).Enabled = this.rescisoesCheckBox.Checked;
      ((Control) this.arqRescisoesTextBox).Enabled = this.rescisoesCheckBox.Checked;
    }
  }
}
