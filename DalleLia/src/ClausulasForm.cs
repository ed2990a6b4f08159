/*
 * Declares the state of a WinForms data-entry form derived from RadarDataForm. The form is built
 * around a WK tab control whose pages each pair a WKGrid with add, alter and remove buttons, input
 * controls, a FormDataBinder and WK validators. The one behaviour defined here is
 * PodeIncluirRegistros, which asks the Radar permission service whether the current company holds
 * the collective-agreement permission of the RH module. The other fields hold editing state: three
 * ConvencaoColetiva references and two business objects that start null, a change flag that starts
 * false, and twelve ItensEditor instances created with the form. The control fields have no
 * initializers, so each one is null until it is assigned.
 */
using System.Windows.Forms;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;

namespace DalleLia
{
	public partial class ClausulasForm : RadarDataForm
	{
		/// <summary>
		/// Outer tab control of the form. It is a WKTabControl, not the standard TabControl, so any
		/// tab-switching behaviour comes from the WK library.
		/// </summary>
		private WKTabControl wkTabControl;
		/// <summary>
		/// Standard TabPage instances, one for each area the grids and editors below belong to;
		/// more pages are declared further down with the short type name TabPage.
		/// </summary>
		private System.Windows.Forms.TabPage salariosTabPage;
		private System.Windows.Forms.TabPage indenizacoesTabPage;
		private System.Windows.Forms.TabPage adicionaisTabPage;
		private System.Windows.Forms.TabPage estabilidadeTabPage;
		private System.Windows.Forms.TabPage descontosTabPage;
		private System.Windows.Forms.TabPage avisoPrevioTabPage;
		/// <summary>
		/// Grid columns are declared as separate WKGridColumn fields so code can refer to a single
		/// column directly; each one belongs to one of the WKGrid fields in this class.
		/// </summary>
		private WK.Windows.Forms.WKGridColumn admitidosGridColumn;
		private WK.Windows.Forms.WKGridColumn reajusteGridColumn;
		private WK.Windows.Forms.WKGridColumn pisoGridColumn;
		private WK.Windows.Forms.WKGridColumn proporcionalGridColumn;
		private WK.Windows.Forms.WKGridColumn incidenciaGridColumn;
		private System.Windows.Forms.Label label8;
		/// <summary>
		/// Plain WKTextBox, not a WKValorTextBox, so its content is handled as text rather than as
		/// a formatted value.
		/// </summary>
		private WK.Windows.Forms.WKTextBox diasFeriasTextBox;
		/// <summary>
		/// Confirm and cancel buttons share the WKButton type with the grid editing buttons; any
		/// link to form closing comes from their handlers, not from anything declared here.
		/// </summary>
		private WK.Windows.Forms.WKButton okButton;
		/// <summary>
		/// Each editable grid has its own add, alter and remove button trio; the indenizações,
		/// adicionais, estabilidade and desconto trios all follow this layout.
		/// </summary>
		private WK.Windows.Forms.WKButton removerIndenizacaoButton;
		private WK.Windows.Forms.WKButton alterarIndenizacaoButton;
		private WK.Windows.Forms.WKButton adicionarIndenizacaoButton;
		private WK.Windows.Forms.WKButton removerAdicionalButton;
		private WK.Windows.Forms.WKButton alterarAdicionalButton;
		private WK.Windows.Forms.WKButton adicionarAdicionalButton;
		/// <summary>
		/// Grid for the adicionais entries; its columns are the tipo, valor, tipo de valor and
		/// incidências column fields declared nearby.
		/// </summary>
		private WK.Windows.Forms.WKGrid adicionaisGrid;
		private WK.Windows.Forms.WKButton removerEstabilidadeButton;
		private WK.Windows.Forms.WKButton alterarEstabilidadeButton;
		private WK.Windows.Forms.WKButton adicionarEstabilidadeButton;
		private WK.Windows.Forms.WKGrid estabilidadeGrid;
		private WK.Windows.Forms.WKGridColumn situacaoGridColumn;
		private WK.Windows.Forms.WKGridColumn tipoEstabilidadeGridColumn;
		private WK.Windows.Forms.WKGridColumn tipoInicioEstabilidadeGridColumn;
		private WK.Windows.Forms.WKGridColumn limiteEstabilidadeGridColumn;
		private WK.Windows.Forms.WKGridColumn tempoMinimoEstabilidadeGridColumn;
		private WK.Windows.Forms.WKGridColumn incidenciasEstabilidadeGridColumn;
		private WK.Windows.Forms.WKGridColumn tipoGridColumn;
		private WK.Windows.Forms.WKGridColumn valorGridColumn;
		private WK.Windows.Forms.WKGridColumn tipoValorAdicionaisGridColumn;
		private WK.Windows.Forms.WKGridColumn incidenciasAdicionaisGridColumn;
		/// <summary>
		/// The indenização editor has two kinds of amount input: a plain WKTextBox for the factor
		/// and a WKValorTextBox for a monetary value.
		/// </summary>
		private WK.Windows.Forms.WKTextBox fatorIndenizacaoTextBox;
		private WK.Windows.Forms.WKValorTextBox valorIndenizacaoValorTextBox;
		private System.Windows.Forms.Label label19;
		private WK.Windows.Forms.WKValorTextBox valorDescontoTextBox;
		private WK.Windows.Forms.WKGridColumn tipoDescontoGridColumn;
		private WK.Windows.Forms.WKGridColumn incidenciasDescontoGridColumn;
		private WK.Windows.Forms.WKGridColumn motivoIndenizacaoGridColumn;
		private WK.Windows.Forms.WKGridColumn incidenciasIndenizacaoGridColumn;
		private WK.Windows.Forms.WKButton removerDescontoButton;
		private WK.Windows.Forms.WKButton alterarDescontoButton;
		private WK.Windows.Forms.WKButton adicionarDescontoButton;
		/// <summary>
		/// Named by its full ELDETEC.Radar.Windows type even though that namespace is imported, so
		/// the qualified and short forms in this class refer to the same type.
		/// </summary>
		private ELDETEC.Radar.Windows.MotivoRescisaoTextBox motivoRescisaoTextBox;
		private WK.Windows.Forms.WKToolTipLabel motivoDescricaoLabel;
		/// <summary>
		/// Base-value selector for discounts; tipoValorBaseComboBox further down has the same type
		/// and serves the indenização editor.
		/// </summary>
		private ELDETEC.Radar.Windows.TipoValorBaseComboBox descontoTipoValorBaseComboBox;
		private System.Windows.Forms.Label adicionalLabel;
		private WK.Windows.Forms.WKGrid indenizacoesGrid;
		private System.Windows.Forms.Label valorDescontoLabel;
		/// <summary>
		/// Each editable area has its own FormDataBinder, so the controls of one tab can be bound
		/// to the current item without touching the others.
		/// </summary>
		private WK.Windows.Forms.FormDataBinder reajustesFormDataBinder;
		private WK.Windows.Forms.FormDataBinder pisoFormDataBinder;
		/// <summary>
		/// Each FormValidator groups the field validators of one area, so one area can be checked
		/// without validating the whole form.
		/// </summary>
		private WK.Windows.Forms.Validators.FormValidator reajusteFormValidator;
		private WK.Windows.Forms.FormDataBinder indenizacoesFormDataBinder;
		private WK.Windows.Forms.Validators.FormValidator indenizacoesFormValidator;
		private ELDETEC.Radar.Windows.TipoValorBaseComboBox tipoValorBaseComboBox;
		private System.Windows.Forms.Label labelFerias;
		private System.Windows.Forms.Label labelValorBase;
		private System.Windows.Forms.Label labelValorFator;
		private System.Windows.Forms.Label labelFeriasDias;
		private System.Windows.Forms.Label labelValor;
		/// <summary>
		/// The two indenização panels hold alternative sets of inputs, the holiday-days fields and
		/// the value fields.
		/// </summary>
		private System.Windows.Forms.Panel indenizacaoFeriasPanel;
		private System.Windows.Forms.Panel indenizacaoValorPanel;
		private WK.Windows.Forms.WKButton cancelarButton;
		private WK.Windows.Forms.FormDataBinder estabilidadeFormDataBinder;
		private WK.Windows.Forms.Validators.FormValidator pisoFormValidator;
		private WK.Windows.Forms.Validators.FormValidator diversosFormValidator;
		private WK.Windows.Forms.Validators.FormValidator bancoFormValidator;
        /// <summary>
        /// Declared with a fully qualified name like most ELDETEC controls; the indentation of this
        /// line differs but the field is an ordinary private member.
        /// </summary>
        private ELDETEC.Radar.Windows.TipoDescontoClausulaComboBox tipoDescontoClausulaComboBox;
		private WK.Windows.Forms.WKGrid descontoGrid;
		/// <summary>
		/// Numeric check for the pisos inputs; numeric, compare, required-field and custom
		/// validators are separate types, so each rule on a field has its own field.
		/// </summary>
		private WK.Windows.Forms.Validators.NumericValidator pisosNumericValidator;
		private FormDataBinder descontoFormDataBinder;
		private WK.Windows.Forms.Validators.FormValidator estabilidadeFormValidator;
		private WK.Windows.Forms.Validators.FormValidator adtoSalarialFormValidator;
		/// <summary>
		/// CustomValidator instances hold rules that the stock validators cannot express; what each
		/// checks depends on the handler attached to it.
		/// </summary>
		private WK.Windows.Forms.Validators.CustomValidator estabilidadeCustomValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator diasRequiredFieldValidator;
		private WK.Windows.Forms.Validators.FormValidator descontoFormValidator;
		/// <summary>
		/// Month selector with checkable entries, used to choose the months in which a discount
		/// applies.
		/// </summary>
		private WK.Windows.Forms.MesCheckableTextBox mesesDescontoCheckableTextBox;
		private WK.Windows.Forms.Validators.CustomValidator descontoCustomValidator;
        /// <summary>
        /// Compare validators for the indenização value and its base, alongside numeric validators
        /// for the factor and the notice-period and holiday day counts.
        /// </summary>
        private WK.Windows.Forms.Validators.CompareValidator indenizacaoValorCompareValidator;
		private WK.Windows.Forms.Validators.CompareValidator indenizacaoValorBaseCompareValidator;
		private WK.Windows.Forms.Validators.NumericValidator indenizacaoFatorNumericValidator;
		private WK.Windows.Forms.Validators.NumericValidator indenizacaoDiasAvisoPrevioNumericValidator;
		private WK.Windows.Forms.Validators.NumericValidator indenizacaoDiasFeriasNumericValidator;
		private WK.Windows.Forms.WKGridColumn dataReajusteGridColumn;
		/// <summary>
		/// These two radio buttons choose between a value-based and a day-based discount; being
		/// RadioButtons in one container, selecting one clears the other.
		/// </summary>
		private System.Windows.Forms.RadioButton formaDescontoValorRadioButton;
		private System.Windows.Forms.RadioButton formaDescontoDiasRadioButton;
		private System.Windows.Forms.Label labelBase;
		private System.Windows.Forms.Label labelMesesDesc;
		/// <summary>
		/// Although named for days, this is a WKValorTextBox, so it accepts formatted numeric
		/// values rather than plain text.
		/// </summary>
		private WK.Windows.Forms.WKValorTextBox diasTrabalhoTextBox;
		/// <summary>
		/// Discount validation is split by rule: comparisons for the amount and the calculation
		/// base, numeric checks for value, days and days-exceeded, and the custom validator
		/// declared above.
		/// </summary>
		private WK.Windows.Forms.Validators.CompareValidator descontoCompareValidator;
		private WK.Windows.Forms.Validators.CompareValidator descontoBaseCalculoCompareValidator;
		private WK.Windows.Forms.Validators.NumericValidator descontoValorNumericValidator;
		private WK.Windows.Forms.Validators.NumericValidator descontoDiasNumericValidator;
		private WK.Windows.Forms.Validators.NumericValidator descontoDiasExcedeNumericValidator;
		/// <summary>
		/// System.ComponentModel.IContainer, the container type the WinForms component model uses
		/// for non-visual components owned by the form.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Required-field and numeric checks for the reajuste editor: admitted-until date, salary
		/// reference date, adjustment date and adjustment value, plus a custom check on the salary
		/// date.
		/// </summary>
		private WK.Windows.Forms.Validators.RequiredFieldValidator admitidosAteRequiredFieldValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator sobreSalariosRequiredFieldValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator dataReajusteRequiredFieldValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator reajusteRequiredFieldValidator;
		private WK.Windows.Forms.Validators.NumericValidator reajusteNumericValidator;
		private WK.Windows.Forms.Validators.CustomValidator sobreSalariosCustomValidator;
        /// <summary>
        /// One IncidenciasUserControl per editable area, eight declared here and more further down,
        /// so each area keeps its own incidence selection.
        /// </summary>
        private IncidenciasUserControl indenizacoesIncidenciasUserControl;
        private IncidenciasUserControl adicionaisIncidenciasUserControl;
        private IncidenciasUserControl estabilidadeIncidenciasUserControl;
        private IncidenciasUserControl descontosIncidenciasUserControl;
        private IncidenciasUserControl bancoDeHorasIncidenciasUserControl;
        private IncidenciasUserControl avisoPrevioIncidenciasUserControl;
        private IncidenciasUserControl diversosIncidenciasUserControl;
        private IncidenciasUserControl adtoSalarialIncidenciasUserControl;
		/// <summary>
		/// Tracks whether a clause was edited. It is explicitly false at construction, so the form
		/// starts in the unchanged state.
		/// </summary>
		private bool clausulaFoiAlterada = false;
        private TabPage diversosTabPage;
        private WKGridColumn tipoDiversosGridColumn;
        private WKGridColumn info1GridColumn;
        private WKGridColumn incidenciasDiversosGridColumn;
        /// <summary>
        /// Médias tab: grid, add/alter/remove buttons, binder and validators for the
        /// average-calculation entries.
        /// </summary>
        private TabPage mediasTabPage;
        /// <summary>
        /// Month-count inputs for the médias editor are plain WKTextBox controls, checked by the
        /// numeric and custom validators declared further down.
        /// </summary>
        private System.Windows.Forms.CheckBox mesCalculoCheckBox;
        private WK.Windows.Forms.WKTextBox mesesMaiorValorTextBox;
        private WK.Windows.Forms.WKTextBox mesesMediaTextBox;
        private WK.Windows.Forms.WKTextBox mesesPeriodoTextBox;
        private System.Windows.Forms.Label mesesPeriodolabel;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        /// <summary>
        /// Four ELDETEC combo boxes supply the médias settings: value type, period type and average
        /// type, with tipoPeriodoMediasComboBox checked by a compare validator.
        /// </summary>
        private ELDETEC.Radar.Windows.TipoValorEventoComboBox tipoValorMediaComboBox;
        private ELDETEC.Radar.Windows.TipoPeriodoMediasComboBox tipoPeriodoMediasComboBox;
        private System.Windows.Forms.Label label10;
        private ELDETEC.Radar.Windows.TipoMediaComboBox tipoMediaComboBox;
        private WK.Windows.Forms.WKGrid mediasGrid;
        private WK.Windows.Forms.WKGridColumn codigoMediaGridColumn;
        private WK.Windows.Forms.WKGridColumn descricaoMediaGridColumn;
        private WK.Windows.Forms.WKGridColumn tipoMediaGridColumn;
        private FormDataBinder mediasFormDataBinder;
        /// <summary>
        /// These three buttons use System.Windows.Forms.Button, not WKButton like the other grids'
        /// editing buttons, so only standard Button members are available on them.
        /// </summary>
        private System.Windows.Forms.Button removerMediasButton;
        private System.Windows.Forms.Button alterarMediasButton;
        private System.Windows.Forms.Button adicionarMediasButton;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// Picks the event whose average is configured; mediaRequiredFieldValidator and
        /// mediaExistenteCustomValidator apply to the médias entries.
        /// </summary>
        private ELDETEC.Radar.Windows.MediaEventoTextBox mediaEventoTextBox;
        private ELDETEC.Radar.Windows.AdicionalTextBox adicionalTextBox;
        private System.Windows.Forms.Label valorLabel;
        private WK.Windows.Forms.WKValorTextBox valorAdicionalTextBox;
        private System.Windows.Forms.Label adicionalDescricaoLabel;
        /// <summary>
        /// Shared control for selecting calculation bases in the adicionais editor.
        /// </summary>
        private BasesCalculoUserControl basesCalculoUserControl;
        private WK.Windows.Forms.FormDataBinder adicionaisFormDataBinder;
        private WK.Windows.Forms.Validators.FormValidator adicionaisFormValidator;
        private WK.Windows.Forms.Validators.CustomValidator adicionaisCustomValidator;
        private System.Windows.Forms.Label mediaEventoLabel;
        private WK.Windows.Forms.WKGridColumn valorMediaGridColumn;
        private WK.Windows.Forms.WKGridColumn periodoMediaGridColumn;
        private WK.Windows.Forms.WKGridColumn valorAdtoSalarialGridColumn;
        private WK.Windows.Forms.WKGridColumn tipoValorAdtoSalarialGridColumn;
        private WK.Windows.Forms.WKGridColumn tetoAdtoSalarialGridColumn;
        private WK.Windows.Forms.WKGridColumn baseCalculoAdtoSalarialGridColumn;
        private WK.Windows.Forms.WKGridColumn diasTrabAdtoSalarialGridColumn;
        private WK.Windows.Forms.WKGridColumn adicionaisAdtoSalarialGridColumn;
        /// <summary>
        /// Médias validation: a FormValidator that groups a period-type comparison, a required
        /// média, a numeric period count, and custom checks on the highest-value and average month
        /// counts and on duplicate entries.
        /// </summary>
        private WK.Windows.Forms.Validators.FormValidator mediasFormValidator;
        private WK.Windows.Forms.Validators.CompareValidator tipoPeriodoMediasCompareValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator mediaRequiredFieldValidator;
        private WK.Windows.Forms.Validators.NumericValidator mesesPeriodoNumericValidator;
        private WK.Windows.Forms.Validators.CustomValidator mesesMaiorValorCustomValidator;
        private WK.Windows.Forms.Validators.CustomValidator mesesMediaCustomValidator;
        private WK.Windows.Forms.Validators.CustomValidator mediaExistenteCustomValidator;
        /// <summary>
        /// A Label field named with a capital letter, unlike the other control fields; it is used
        /// as it stands.
        /// </summary>
        private Label Teto;
        private WKValorTextBox tetoTextBox;
        /// <summary>
        /// Ceiling input for discounts, separate from tetoTextBox above.
        /// </summary>
        private WK.Windows.Forms.WKValorTextBox tetoDescontoValorTextBox;
        private Label label11;
        /// <summary>
        /// Diversos area: a type combo box, grid and button trio, all standard Buttons, plus
        /// diversosBaseUserControl declared further down.
        /// </summary>
        private GroupBox diversosGroupBox;
        private Label diversosTipoLabel;
        private ELDETEC.Radar.Windows.TipoDiversosClausulaComboBox tipoDiversosClausulaComboBox;
        private WK.Windows.Forms.WKGrid diversosGrid;
        private Button removerDiversosButton;
        private Button adicionarDiversosButton;
        private Button alterarDiversosButton;
        /// <summary>
        /// Composite control for the estabilidade editor; situacaoTextBox and its tooltip label
        /// below provide the situation input.
        /// </summary>
        private EstabilidadeUserControl estabilidadeUserControl;
        private WKToolTipLabel situacaoToolTipLabel;
        private Label label29;
        private ELDETEC.Radar.Windows.SituacaoTextBox situacaoTextBox;
        /// <summary>
        /// Aviso prévio area: a reavido group with an apuração checkbox, and a days group with
        /// grid, type combo box, day-count text box, button trio, binder and validators.
        /// </summary>
        private GroupBox avisoPrevioReavidoGroupBox;
        private CheckBox considerarApuracaoCheckBox;
        private GroupBox diasAvisoPrevioGroupBox;
        private WK.Windows.Forms.WKGrid avisoPrevioGrid;
        private WKGridColumn tipoAvisoPrevioClausulaGridColumn;
        private WKGridColumn quantidadeDiasAvisoPrevioGridColumn;
        private WKGridColumn incidenciasAvisoPrevioGridColumn;
        private ELDETEC.Radar.Windows.TipoAvisoPrevioClausulaComboBox tipoAvisoPrevioClausulaComboBox;
        private WK.Windows.Forms.WKTextBox quantidadeDiasAvisoPrevioTextBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label18;
        private WK.Windows.Forms.WKButton removerAvisoPrevioButton;
        private WK.Windows.Forms.WKButton alterarAvisoPrevioButton;
        private WK.Windows.Forms.WKButton adicionarAvisoPrevioButton;
        private WK.Windows.Forms.FormDataBinder avisoPrevioFormDataBinder;
        private WK.Windows.Forms.Validators.FormValidator avisoPrevioFormValidator;
        /// <summary>
        /// The type combo box is checked by a compare validator and the day count by a numeric
        /// validator, both under avisoPrevioFormValidator.
        /// </summary>
        private WK.Windows.Forms.Validators.CompareValidator tipoAvisoPrevioClausulaCompareValidator;
        private WK.Windows.Forms.Validators.NumericValidator quantidadeDiasAvisoPrevioNumericValidator;
        /// <summary>
        /// Bancos de horas tab: grid with code, description, period type, period limit and
        /// validity-range columns, plus add/alter/remove buttons.
        /// </summary>
        private TabPage bancosDeHorasTabPage;
        private WK.Windows.Forms.WKGrid bancosDeHorasGrid;
        private WKGridColumn codBancoDeHorasGridColumn;
        private WKGridColumn descBancoDeHorasGridColumn;
        private WKGridColumn tipoPeriodoBancoDeHorasGridColumn;
        private WKGridColumn limitePeriodoBancoDeHorasGridColumn;
        private WKGridColumn iniVigenciaBancoDeHorasGridColumn;
        private WKGridColumn fimVigenciaBancoDeHorasGridColumn;
        private WKButton removerBHButton;
        private WKButton alterarBHButton;
        private WKButton adicionarBHButton;
        /// <summary>
        /// Validity start and end use DataTextBox, the WK date input also used for the other date
        /// fields of this form.
        /// </summary>
        private DataTextBox fimVigenciaBHTextBox;
        private DataTextBox iniVigenciaBHTextBox;
        private Label label40;
        private Label label39;
        private Label bancoDeHorasDescricaoLabel;
        private ELDETEC.Radar.Windows.BancoDeHorasTextBox bancoDeHorasTextBox;
        private Label label38;
        /// <summary>
        /// Night-hours settings: start and end times in HoraTextBox controls and two checkboxes
        /// that change how night hours are treated.
        /// </summary>
        private GroupBox horasNoturnasGroupBox;
        private HoraTextBox fimHorarioNoturnoTextBox;
        private HoraTextBox iniHorarioNoturnoTextBox;
        private Label label41;
        private Label label42;
        private CheckBox considerarHoraNotComoDiuCheckBox;
        private CheckBox considerarHoraNotComo60CheckBox;
        /// <summary>
        /// Columns for adjustment type, salary type and incidências in the reajuste grid;
        /// tipoSalarioCustomValidator holds the custom rule for the salary type.
        /// </summary>
        private WKGridColumn tipoReajusteGridColumn;
        private WKGridColumn tipoSalarioGridColumn;
        private WK.Windows.Forms.Validators.CustomValidator tipoSalarioCustomValidator;
        private WKGridColumn incidenciasReajusteGridColumn;
        /// <summary>
        /// Group for the art. 477 indenização: a checkbox that enables it and a base-value combo
        /// box of the same type as the other base selectors.
        /// </summary>
        private GroupBox indenizacaoArt477GroupBox;
        private Label label46;
        private ELDETEC.Radar.Windows.TipoValorBaseComboBox indenizacaoArt477ValorBaseComboBox;
        private CheckBox indenizacaoArt477CheckBox;
        /// <summary>
        /// Panel that groups the adicionais controls.
        /// </summary>
        private Panel panelAdicionais;        
        private DiversosBaseUserControl diversosBaseUserControl;
        /// <summary>
        /// Adiantamento salarial tab: grid with value, value type, ceiling, calculation base,
        /// worked days, adicionais and incidências columns, an editor user control and a button
        /// trio.
        /// </summary>
        private TabPage adtoSalarialTabPage;
        private WKGrid adtoSalarialGrid;
        private ELDETEC.Radar.Windows.AdiantamentoSalarialUserControl adiantamentoSalarialUserControl;
        private WKGridColumn incidenciasAdtoSalarialGridColumn;
        private WKButton removerAdtoSalarialButton;
        private WKButton alterarAdtoSalarialButton;
        private WKButton adicionarAdtoSalarialButton;
        /// <summary>
        /// Nested tab control inside the salários page, so salary data is split into its own
        /// sub-tabs such as reajustes and pisos.
        /// </summary>
        private WKTabControl salariosWKTabControl;
        private TabPage reajustesTabPage;
        /// <summary>
        /// Reajuste inputs: salary type, incidências, history code with complement, reference and
        /// admitted-until dates, adjustment value and date, and the reajustes grid with its
        /// buttons.
        /// </summary>
        private ELDETEC.Radar.Windows.TipoSalarioComboBox tipoSalarioComboBox;
        private System.Windows.Forms.Label label7;
        private IncidenciasUserControl salariosReajusteIncidenciasUserControl;
        private ComplementoTextBox complementoHistoricoTextBox;
        private System.Windows.Forms.Label label9;
        private WK.Windows.Forms.DataTextBox sobreSalariosDataTextBox;
        private WKButton adicionarReajusteButton;
        private WKValorTextBox reajusteValorTextBox;
        private WK.Windows.Forms.DataTextBox admitidosAteDataTextBox;
        private WK.Windows.Forms.DataTextBox dataReajusteDataTextBox;
        private WKButton removerReajusteButton;
        private WKButton alterarReajusteButton;
        private WK.Windows.Forms.WKGrid reajustesGrid;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private HistoricoTextBox historicoTextBox;
        /// <summary>
        /// Pisos sub-tab: the piso grid and inputs, plus the rounding checkbox and the label
        /// declared just below.
        /// </summary>
        private TabPage pisosTabPage;
        private System.Windows.Forms.Label manterPisoLabel;
        private System.Windows.Forms.CheckBox aplicarArredondamentoCheckBox;
        /// <summary>
        /// Vale-transporte tab: proportional and single-event checkboxes, a percentage input, a
        /// calculation-type combo box and a custom validator.
        /// </summary>
        private TabPage valeTransporteTabPage;
        private System.Windows.Forms.CheckBox propVTCheckBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private WKValorTextBox percentualVTTextBox;
        private Label label16;
        private CheckBox descontarVTUnicoEventoCheckBox;
        private ELDETEC.Radar.Windows.TipoCalcDescValeTranspComboBox tipoCalcDescValeTranspComboBox;        
        private WK.Windows.Forms.Validators.CustomValidator valeTransporteCustomValidator;
        private WKGridColumn pisoSalarialGridColumn;      
        /// <summary>
        /// Checkbox for showing the vale-transporte total; like the other CheckBox fields its state
        /// is a plain boolean.
        /// </summary>
        private CheckBox demonstrarTotalVTCheckBox;
        /// <summary>
        /// This CheckBox field is not suffixed with CheckBox like the others; it is used under this
        /// name as it stands.
        /// </summary>
        private CheckBox considerarHorasNoturnasFinalJornada;
        private Label label12;
        /// <summary>
        /// Reason selector for a salary adjustment; motivoGridColumn shows the chosen reason in the
        /// reajuste grid.
        /// </summary>
        private ELDETEC.Radar.Windows.MotivoReajusteComboBox motivoReajusteComboBox;
        private WKGridColumn motivoGridColumn;
        /// <summary>
        /// Acordos sindicais tab: agreement date, reason, worked and day-off dates, observation
        /// text, an overtime percentage checkbox and incidências.
        /// </summary>
        private TabPage acordosSindicaisTabPage;
        private Label labelObservacao;
        private Label labelDiaFolga;
        private Label labelDiaTrabalhado;
        private Label labelMotivo;
        private Label labelAcordoRealizado;
        private WKGrid acordoSindicalGrid;
        private WKButton removerAcordoSindicalButton;
        private WKButton alterarAcordoSindicalButton;
        private WKButton adicionarAcordoSindicalButton;
        private TextBox observacaoAcordoTextBox;
        private CheckBox percentualHEAcordoCheckBox;
        private ELDETEC.Radar.Windows.MotivoAcordoSindicalComboBox motivoAcordoComboBox;
        private DataTextBox diaFolgaTextBox;
        private DataTextBox diaTrabalhadoTextBox;
        private DataTextBox dataAcordoRealizadoTextBox;
        private WKGridColumn motivoAcordoGridColumn;
        private WKGridColumn heOriginalGridColumn;
        /// <summary>
        /// Acordo sindical validation requires four values, the agreement date, reason, worked day
        /// and day off, each with its own RequiredFieldValidator under one FormValidator.
        /// </summary>
        private WK.Windows.Forms.Validators.FormValidator acordoSindicalFormValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator dataAcordoRequiredFieldValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator motivoAcordoSindicalRequiredFieldValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator diaTrabalhadoAcordoRequiredFieldValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator diaFolgaAcordoRequiredFieldValidator;
        private WKGridColumn diaTrabalhadoGridColumn;
        private WKGridColumn diaFolgaGridColumn;
        private IncidenciasUserControl acordoSindicalIncidenciasUserControl;
        private WKGridColumn acordoIncidenciasGridColumn;
        /// <summary>
        /// Code columns for situação, motivo and adicional hold codes shown next to the descriptive
        /// columns.
        /// </summary>
        private WKGridColumn codigoSituacaoGridColumn;
        private WKGridColumn codigoMotivoGridColumn;
        private WKGridColumn codigoAdicionalGridColumn;
        /// <summary>
        /// Discount settings for admissions, with grid columns for discount type, value or days,
        /// ceiling, base, months, admitted and adicionais.
        /// </summary>
        private ELDETEC.Radar.Windows.TipoAdmissaoDescontoComboBox admitidosDescontoComboBox;
        private System.Windows.Forms.Label label13;
        private WKGridColumn tipoDescontoPVGridColumn;
        private WKGridColumn valorDiasGridColumn;
        private WKGridColumn tetoGridColumn;
        private WKGridColumn baseGridColumn;
        private WKGridColumn mesesDescontoGridColumn;
        private WKGridColumn admitidos1GridColumn;
        /// <summary>
        /// Adicionais choice for discounts is a checkable text box, so several adicional types can
        /// be selected at once.
        /// </summary>
        private ELDETEC.Radar.Windows.TipoAdicionalCheckableTextBox adicionaisCheckBox;
        private WKGridColumn adicionaisDescontoGridColumn;
        private Label label15;
        /// <summary>
        /// State floor: a PisoEstadualTextBox with a description tooltip and a proportional
        /// checkbox, separate from the union floor group below.
        /// </summary>
        private GroupBox pisoEstadualGroupBox;
        private Label label17;
        private ELDETEC.Radar.Windows.PisoEstadualTextBox pisoEstadualTextBox;
        private CheckBox pisoProporcionalCheckBox;
        private WKToolTipLabel pisoDescricaoLabel;
        /// <summary>
        /// Union floor: grid, add/alter/remove buttons, value input, proportional checkbox,
        /// floor-type combo box and its own incidências control.
        /// </summary>
        private GroupBox pisoSindicatoGroupBox;
        private IncidenciasUserControl salariosPisoIncidenciasUserControl;
        private Label pisoLabel;
        private WK.Windows.Forms.WKGrid pisoGrid;
        private WKButton alterarPisoButton;
        private WKButton removerPisoButton;
        private WKButton adicionarPisoButton;
        private WKValorTextBox pisoValorTextBox;
        private CheckBox proporcionalCheckBox;
        private ELDETEC.Radar.Windows.TipoPisoSalarialComboBox tipoPisoSalarialComboBox;
        /// <summary>
        /// Due-day input is a plain WKTextBox, with its numeric rule held by
        /// descontoDiaVencimentoNumericValidator.
        /// </summary>
        private WKTextBox diaVencimentoTextBox;
        private Label label21;
        private WK.Windows.Forms.Validators.NumericValidator descontoDiaVencimentoNumericValidator;
        private CheckBox considerarSomenteMesAvoCheckBox;
        private Label label57;
        /// <summary>
        /// Multi-select situation types for the médias editor, alongside the grid column for not
        /// averaging in the admission month.
        /// </summary>
        private ELDETEC.Radar.Windows.TipoSituacaoCheckableTextBox tipoSituacaoCheckableTextBox;
        private WK.Windows.Forms.WKGridColumn naoCalcMedAdmGridColumn;
        /// <summary>
        /// Effective-date input; dataEfeitoCustomValidator holds its custom check.
        /// </summary>
        private DataTextBox dataEfeitoDataTextBox;
        private Label dataEfeitoLabel;
        private WK.Windows.Forms.Validators.CustomValidator dataEfeitoCustomValidator;
        /// <summary>
        /// Hourly-wage percentage and minimum discount use WKValorTextBox, and
        /// minimoDescontoGridColumn shows the minimum in the discount grid.
        /// </summary>
        private Label salarioHoraLabel;
        private WKValorTextBox percentualSalarioHoraTextBox;
        private Label percentualLabel;
        private WKValorTextBox minimoDescontoTextBox;
        private Label label22;
        private WK.Windows.Forms.WKGridColumn minimoDescontoGridColumn;
        /// <summary>
        /// Holiday discount group: a checkbox that turns it on and a combo box that picks the
        /// benefit discount type.
        /// </summary>
        private GroupBox descontoFeriasGroupBox;
        private Label tipoDescontoLabel;
        private CheckBox considerarDescontoBeneficioFeriasCheckBox;
        private ELDETEC.Radar.Windows.TipoBeneficioDescontoFeriasComboBox tipoBeneficioDescontoFeriasComboBox;
        /// <summary>
        /// Holiday table selector, and the checkbox for counting the month that produced an accrual
        /// fraction.
        /// </summary>
        private System.Windows.Forms.Label feriadoLabel;
        private TabelasFeriadosComboBox tabelasFeriadosComboBox;
        private CheckBox considerarMesGerouAvoCheckBox;
        /// <summary>
        /// Group for salary adjustments during projected notice: event selection across several
        /// rubricas, adjustment types for a complementary termination, and a checkbox for values
        /// after the adjustment.
        /// </summary>
        private GroupBox reajusteProjecaoAvisoPrevioGroupBox;
        private Label descEventoLabel;
        private ELDETEC.Radar.Windows.TipoReajusteSalarialRescisaoComplementarCheckableTextBox tipoReajusteSalarialRescisaoComplementarCheckableTextBox;
        private Label rubricaLabel;
        private CheckBox considerarValoresDiasAposReajSalCheckBox;
        private Label reajusteSalarialRescisaoComplementarLabel;
        private EventoTextBoxSelecaoMultipla rubricaTextBox;
        /// <summary>
        /// Group for extended night hours: súmula 60 and mixed-schedule checkboxes and a
        /// HoraTextBox for the extended minutes.
        /// </summary>
        private GroupBox horasNoturnasProrrogadasGroupBox;
        private CheckBox considerarSumula60CheckBox;
        private CheckBox considerarHoraNotComoDiuHorarioMistoCheckBox;
        private Label label23;
        private HoraTextBox minNotProrrogadoTextBox;
        /// <summary>
        /// Ceiling and minimum inputs for indenização, in their own panel, separate from the
        /// discount ceiling and minimum.
        /// </summary>
        private Label labelTeto;
        private WK.Windows.Forms.WKValorTextBox tetoIndenizacaoTextBox;
        private Panel indenizacaoMinimoTetoValorPanel;
        private WK.Windows.Forms.WKValorTextBox minimoTextBox;
        private Label labelMinimo;
        private WK.Windows.Forms.WKGridColumn aplicarArredondamentoGridColumn;
        /// <summary>
        /// These two fields are typed as the base UserControl, so without a cast only UserControl
        /// members can be used on whatever control is assigned to them.
        /// </summary>
        private UserControl adicionalControl;
        private UserControl diversosControl;

		/// <summary>
		/// Overrides the RadarDataForm hook so that the answer comes from the user's permissions
		/// rather than the base class default.
		/// </summary>
		public override bool PodeIncluirRegistros()
		{
            // Builds a new PermissaoAcesso on every call and checks it against
            // RadarInstance.EmpresaAtual at that moment, so changing the current company changes
            // the result. The cast from ModuloEmpresarialRH to Modulo is an enum-to-enum
            // conversion that keeps the underlying number, so both enums must agree on the value
            // that ConvencoesColetivas uses.
            return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso((Modulo)ModuloEmpresarialRH.ConvencoesColetivas, TipoPermissaoEmpresarialRH.ConvencoesColetivas));
		}

		#region Propriedades
        /// <summary>
        /// Both start null; code that reads either one before it is assigned must handle null.
        /// </summary>
        private ConvencaoColetiva newConvencaoColetiva = null;
        private ConvencaoColetiva oldConvencaoColetiva = null;
        /// <summary>
        /// Declared without an access modifier, which C# treats as private for class members; it
        /// starts null like mediaBiz.
        /// </summary>
        MotivoRescisaoBiz motivoRescisaoBiz = null;
        private MediaEventoBiz mediaBiz = null;
        /// <summary>
        /// A third ConvencaoColetiva reference, separate from the new and old pair above, and null
        /// until assigned.
        /// </summary>
        private ConvencaoColetiva convencaoBuffer = null;
        /// <summary>
        /// One ItensEditor per editable area, twelve in all, created by field initializers. They
        /// exist before the constructor body runs, each form instance gets its own set, and none
        /// starts null, unlike the ConvencaoColetiva fields above.
        /// </summary>
        private ItensEditor reajusteSalarialItensEditor = new ItensEditor();
        private ItensEditor indenizacaoItensEditor = new ItensEditor();
        private ItensEditor pisosItensEditor = new ItensEditor();
        private ItensEditor estabilidadeItensEditor = new ItensEditor();
        private ItensEditor descontoItensEditor = new ItensEditor();
        private ItensEditor adicionaisItensEditor = new ItensEditor();
        private ItensEditor diversosItensEditor = new ItensEditor();
        private ItensEditor mediasItensEditor = new ItensEditor();
        private ItensEditor avisoPrevioItensEditor = new ItensEditor();
        private ItensEditor bancosDeHorasItensEditor = new ItensEditor();
        private ItensEditor adtoSalarialItensEditor = new ItensEditor();
        private ItensEditor acordoSindicalItensEditor = new ItensEditor();

		#endregion
	}
}
