/*
 * Collects the parameters for issuing one kind of DARF and turns them into a FiltroIRRF. The kind
 * is fixed at construction. The period box drives the December 2006 and 2007 ten-day radio
 * buttons, the period label and the suggested payment and issue dates, all through
 * sugereDatasCommand_CommandExecute. The atualizarDataPagamento flag is shared by the text-change
 * handler, that routine and the FiltroIRRF setter, and it decides whether a suggestion replaces
 * the dates on screen. The payroll type combo pushes its choice into the IRRF sub-control and
 * enables or disables the dependent options. OnControleValido checks the collected values before
 * they are used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using ELDETEC;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Windows;
using WK;

namespace Folha.Relatorios
{
    /// <summary>
    /// Panel that collects the period, issue and payment dates, payroll types, accumulator filter
    /// and optional third parties for one DARF kind; the kind is fixed at construction.
    /// </summary>
    public class SelecaoPeriodoDARFControl : DataUserControl
    {
        /// <summary>
        /// Month/year input; its MesAno is the source for DataInicial, DataFinal, EhDez06 and
        /// EhDez07.
        /// </summary>
        private WK.Windows.Forms.DataTextBox periodoTextBox;
        private Label label1;
        private Label label3;
        private WK.Windows.Forms.DataTextBox dataPagamentoTextBox;
        /// <summary>
        /// Executing this command runs the same handler as period validation and the slice radio
        /// buttons.
        /// </summary>
        private Command sugereDatasCommand;
        private System.ComponentModel.IContainer components;
        private Label periodoDescricaoLabel;
        private Label diaSemanaPagamentoLabel;
        /// <summary>
        /// Set once in the constructor. It chooses between the PIS and the general due-date lookup
        /// and decides whether the IRRF-related controls are locked.
        /// </summary>
        private readonly TipoDARF tipoDarf;
        private RadioButton rdoPrimDecendio;
        private RadioButton rdoTerDecendio;
        private RadioButton rdoSegDecendio;
        /// <summary>
        /// Holds the payroll type that TiposFolha and FiltroIRRF read, along with the accumulator
        /// filter and cost-centre split options; tipoFolhaComboBox feeds it through SetTipoFolha.
        /// </summary>
        private SelecaoIRRFUserControl selecaoIRRFUserControl;
        private Label label2;
        private WKTextBox observacoesTextBox;
        private CheckBox emitirTerceirosCheckBox;
        /// <summary>
        /// Multi-select of third parties. It is enabled only while emitirTerceirosCheckBox is
        /// checked.
        /// </summary>
        private TerceiroTextBoxSelecaoMultipla terceiroTextBox;
        private WKToolTipLabel terceiroLabel;
        private CheckBox listarRelacaoIRRFCheckBox;
        private CheckBox DARFCodBarrasCheckBox;
        /// <summary>
        /// UnificarEmpregados reads this combo directly, while TiposFolha reads the type held by
        /// selecaoIRRFUserControl.
        /// </summary>
        private TipoFolhaComboBox tipoFolhaComboBox;
        private Label label4;
        private WK.Windows.Forms.DataTextBox dataEmissaoTextBox;
        private Label label5;
        private Label diaDaSemanaEmissaoLabel;
        private GroupBox terceiroGroupBox;
        private CheckBox unificarValoresCheckBox;
        private Label label6;
        /// <summary>
        /// Its selection is used only when the payroll type is Selecionar.
        /// </summary>
        private TipoFolhaCheckableTextBox tiposFolhaTextBox;

        public ELDETEC.Radar.Folha.Objetos.TipoDARF TipoDARF
        {
            get { return tipoDarf; }
        }

        /// <summary>
        /// Cleared whenever a date is set here or restored from a filter, and set again only when
        /// the period text changes, so a loaded or already suggested payment date is not
        /// overwritten by later validation or radio clicks.
        /// </summary>
        private bool atualizarDataPagamento = true;

        public SelecaoPeriodoDARFControl(ELDETEC.Radar.Folha.Objetos.TipoDARF tipoDarf)
        {
            this.tipoDarf = tipoDarf;

            // Must run before any control is touched. The designer sets terceiroTextBox.Filtro to
            // null, so the benefit filter has to be assigned after this call.
            this.InitializeComponent();

            terceiroTextBox.Filtro = new TerceiroFiltro() { TipoDadosTerceiro = TipoDadosTerceiro.Beneficio };

            // For PIS the IRRF filter, payroll type combo, third-party option and IRRF listing are
            // locked; they keep whatever defaults the designer gave them.
            if (this.tipoDarf == TipoDARF.PIS)
            {
                selecaoIRRFUserControl.Enabled = false;
                tipoFolhaComboBox.Enabled = false;
                emitirTerceirosCheckBox.Enabled = false;
                listarRelacaoIRRFCheckBox.Enabled = false;
            }
        }

        /// <summary>
        /// Copies the two dates, the bar-code option and the notes, and leaves the period and the
        /// suggestion flag unchanged. The dates loaded here survive only if the flag is cleared
        /// before the period is next validated, as the FiltroIRRF setter does.
        /// </summary>
        public void InicializaControle(FiltroEmissaoDARF filtro)
        {
            dataPagamentoTextBox.Data = filtro.DataPagamento;
            dataEmissaoTextBox.Data = filtro.DataEmissao;
            DARFCodBarrasCheckBox.Checked = filtro.EmitirDARFCodBarra;
            observacoesTextBox.Text = filtro.Observacao;
        }

        /// <summary>
        /// Start of the selected period: the month's first day, except in December 2006 and 2007
        /// where the chosen ten-day slice moves it to day 11 or 21. In December 2007 the "2º e 3º
        /// decêndios" option uses rdoSegDecendio, so it starts on day 11.
        /// </summary>
        private DateTime DataInicial
        {
            get
            {
                // When no period has been entered this is DateTime.MinValue, which the suggestion
                // and label code treat as "no period".
                DateTime dataInicial = periodoTextBox.MesAno.DataInicial;

                if (EhDez06 || EhDez07)
                {
                    if (rdoSegDecendio.Checked)
                    {
                        // Example: 12/2006 with the second slice gives 11/12/2006, and DataFinal
                        // gives 20/12/2006.
                        dataInicial = new DateTime(periodoTextBox.MesAno.DataInicial.Year, periodoTextBox.MesAno.DataInicial.Month, 11);
                    }
                    else if (rdoTerDecendio.Checked)
                    {
                        dataInicial = new DateTime(periodoTextBox.MesAno.DataInicial.Year, periodoTextBox.MesAno.DataInicial.Month, 21);
                    }
                }
                return dataInicial;
            }
        }

        /// <summary>
        /// End of the selected period. December 2006 ends on day 10, 20 or the month's last day by
        /// slice; December 2007 ends on day 10 for the first slice and on the month's end for the
        /// merged second and third.
        /// </summary>
        private DateTime DataFinal
        {
            get
            {
                // Example: 12/2006 with the third slice keeps the month end, so the range is
                // 21/12/2006 to 31/12/2006.
                DateTime dataFinal = periodoTextBox.MesAno.DataFinal;

                if (EhDez06)
                {
                    if (rdoPrimDecendio.Checked)
                    {
                        dataFinal = new DateTime(periodoTextBox.MesAno.DataFinal.Year, periodoTextBox.MesAno.DataFinal.Month, 10);
                    }
                    else if (rdoSegDecendio.Checked)
                    {
                        dataFinal = new DateTime(periodoTextBox.MesAno.DataFinal.Year, periodoTextBox.MesAno.DataFinal.Month, 20);
                    }
                }
                else if (EhDez07)
                {
                    if (rdoPrimDecendio.Checked)
                    {
                        dataFinal = new DateTime(periodoTextBox.MesAno.DataFinal.Year, periodoTextBox.MesAno.DataFinal.Month, 10);
                    }
                }
                return dataFinal;
            }
        }

        public string ObservacaoFiltro
        {
            get { return observacoesTextBox.Text; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public FiltroIRRF FiltroIRRF
        {
            get
            {
                // Builds a new object on each read. TipoFolha is the IRRF control's raw choice,
                // while TiposFolha is its expanded list.
                return new FiltroIRRF
                {
                    DataInicial = this.DataInicial,
                    DataFinal = this.DataFinal,
                    TipoFolha = selecaoIRRFUserControl.TipoFolha,
                    TiposFolha = TiposFolha,
                    Totalizadores = selecaoIRRFUserControl.GetTotalizadores(),
                    ListarRateioCC = selecaoIRRFUserControl.ListarRateio,
                    TipoFiltro = selecaoIRRFUserControl.TipoFiltroAcumulador,
                    EmitirTerceiros = EmitirTerceiros,
                    Terceiros = Terceiros,
                    UnificarEmpregados = UnificarEmpregados,
                    ListarRelacaoIRRF = listarRelacaoIRRFCheckBox.Checked
                };
            }

            // Only DataInicial is used to rebuild the period, so the slice radio buttons are not
            // restored from DataFinal; the label alone shows the stored range.
            set
            {
                // Only the month of DataInicial is kept; for example, 11/12/2006 becomes period
                // 12/2006.
                periodoTextBox.MesAno = new MesAno(value.DataInicial);
                // Must be set before the month assignment's events are handled later by Validated,
                // otherwise restoring a filter would replace the saved payment date with a fresh
                // suggestion.
                this.atualizarDataPagamento = false;
                AtualizarLabelPeriodoDescricao(value.DataInicial, value.DataFinal);
                // Set before the payroll list and the third-party options. If the combo's change
                // handler fires, its reset of the list and its unchecking of third parties then
                // happen before the values below are restored.
                tipoFolhaComboBox.TipoFolhaSelecionado = value.TipoFolha;
                // A null list is restored as an empty selection.
                tiposFolhaTextBox.Selecionados = value.TiposFolha != null ? value.TiposFolha.ToArray() : new TipoFolha[]{};
                selecaoIRRFUserControl.ListarRateio = value.ListarRateioCC;
                selecaoIRRFUserControl.TipoFiltroAcumulador = value.TipoFiltro;
                // Checking the box enables terceiroTextBox through its CheckedChanged handler, so
                // the ids are applied afterwards. Unchecking it would clear any selection made
                // before this line.
                emitirTerceirosCheckBox.Checked = value.EmitirTerceiros;
                // Reads IdsTerceiros while the getter writes Terceiros; the two sides are not
                // symmetric.
                terceiroTextBox.SetIdsSelecionados(value.IdsTerceiros);
                unificarValoresCheckBox.Checked = value.UnificarEmpregados;
                listarRelacaoIRRFCheckBox.Checked = value.ListarRelacaoIRRF;
            }
        }

        public DateTime DataPagamento
        {
            // An unset date comes back as the zero date that OnControleValido tests with
            // EhDataZerada.
            get { return dataPagamentoTextBox.Data; }
            set { dataPagamentoTextBox.Data = value; }
        }

        public DateTime DataEmissao
        {
            get { return dataEmissaoTextBox.Data; }
            set { dataEmissaoTextBox.Data = value; }
        }

        /// <summary>
        /// Expands the IRRF control's payroll choice into concrete types: the standard naming
        /// yields the fixed list plus Calculo.FolhasNormais, Selecionar yields the user's picks
        /// (possibly empty), and any other value yields just itself.
        /// </summary>
        public List<TipoFolha> TiposFolha
        {
            get
            {
                // Each read returns a new list, so callers may change it without affecting the
                // control.
                var tipos = new List<TipoFolha>();

                switch (selecaoIRRFUserControl.TipoFolha)
                {
                    case TipoFolha.NomenclaturaPadrao:
                        tipos.Add(TipoFolha.Adiantamento13Salario);
                        tipos.Add(TipoFolha.Ferias);
                        tipos.Add(TipoFolha.Complementar);
                        tipos.Add(TipoFolha.Rescisao);
                        tipos.Add(TipoFolha.Adiantamento);
                        tipos.Add(TipoFolha.Decimo3);
                        tipos.Add(TipoFolha.PLR);
                        tipos.Add(TipoFolha.Mensal);
                        // The fixed list and Calculo.FolhasNormais are concatenated without
                        // removing repeated types.
                        tipos.AddRange(Calculo.FolhasNormais);
                        break;
                    case TipoFolha.Selecionar:
                        tipos.AddRange(this.tiposFolhaTextBox.Selecionados);
                        break;
                    default:
                        // Example: Rescisao yields a one-item list containing only Rescisao.
                        tipos.Add(selecaoIRRFUserControl.TipoFolha);
                        break;
                }

                return tipos;
            }
        }

        private bool EhDez06
        {
            get
            {
                // True only for month 12 of 2006; EhDez07 below works the same way for 2007.
                if (periodoTextBox.MesAno.Ano == 2006)
                    return periodoTextBox.MesAno.Mes == 12;
                return false;
            }
        }

        private bool EhDez07
        {
            get
            {
                if (periodoTextBox.MesAno.Ano == 2007)
                    return periodoTextBox.MesAno.Mes == 12;
                return false;
            }
        }

        private List<Terceiro> Terceiros
        {
            get
            {
                // Cast throws if any selected item is not a Terceiro; no selection gives an empty
                // list.
                return terceiroTextBox.ItensSelecionados.Cast<Terceiro>().ToList();
            }
        }

        private bool EmitirTerceiros
        {
            get { return emitirTerceirosCheckBox.Checked; }
        }

        public bool ListarRelacaoIRRF
        {
            get { return listarRelacaoIRRFCheckBox.Checked; }
        }

        public bool EmitirDARFCodBarras
        {
            get { return DARFCodBarrasCheckBox.Checked; }
        }
        
        /// <summary>
        /// True for every payroll type except 13th salary and termination, where it follows the
        /// checkbox; the checkbox is enabled only for those two types.
        /// </summary>
        public bool UnificarEmpregados
        {
            get
            {
                // Example: with the combo on Mensal the result is true whatever the checkbox says;
                // with Rescisao and the box unchecked it is false.
                return (tipoFolhaComboBox.TipoFolhaSelecionado != TipoFolha.Decimo3 &&
                        tipoFolhaComboBox.TipoFolhaSelecionado != TipoFolha.Rescisao) ||
                       unificarValoresCheckBox.Checked;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases components created by the designer container, such as the command and
            // tooltip label, before the base disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. The three slice radio buttons start hidden and disabled with
        /// the first one checked. Their CheckedChanged events, the period's Validated event and the
        /// command all route to sugereDatasCommand_CommandExecute.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rdoTerDecendio = new System.Windows.Forms.RadioButton();
            this.rdoSegDecendio = new System.Windows.Forms.RadioButton();
            this.rdoPrimDecendio = new System.Windows.Forms.RadioButton();
            this.diaSemanaPagamentoLabel = new System.Windows.Forms.Label();
            this.periodoDescricaoLabel = new System.Windows.Forms.Label();
            this.dataPagamentoTextBox = new WK.Windows.Forms.DataTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.periodoTextBox = new WK.Windows.Forms.DataTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.sugereDatasCommand = new WK.Windows.Forms.Command(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.observacoesTextBox = new WK.Windows.Forms.WKTextBox();
            this.emitirTerceirosCheckBox = new System.Windows.Forms.CheckBox();
            this.terceiroTextBox = new ELDETEC.Radar.Windows.TerceiroTextBoxSelecaoMultipla();
            this.terceiroLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.listarRelacaoIRRFCheckBox = new System.Windows.Forms.CheckBox();
            this.DARFCodBarrasCheckBox = new System.Windows.Forms.CheckBox();
            this.tipoFolhaComboBox = new ELDETEC.Radar.Windows.TipoFolhaComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dataEmissaoTextBox = new WK.Windows.Forms.DataTextBox();
            this.diaDaSemanaEmissaoLabel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.terceiroGroupBox = new System.Windows.Forms.GroupBox();
            this.unificarValoresCheckBox = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.selecaoIRRFUserControl = new Folha.SelecaoIRRFUserControl();
            this.tiposFolhaTextBox = new ELDETEC.Radar.Windows.TipoFolhaCheckableTextBox();
            this.terceiroGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // rdoTerDecendio
            // 
            this.rdoTerDecendio.AutoSize = true;
            this.rdoTerDecendio.Enabled = false;
            this.rdoTerDecendio.Visible = false;
            this.rdoTerDecendio.Location = new System.Drawing.Point(381, 50);
            this.rdoTerDecendio.Name = "rdoTerDecendio";
            this.rdoTerDecendio.Size = new System.Drawing.Size(82, 17);
            this.rdoTerDecendio.TabIndex = 5;
            this.rdoTerDecendio.Text = "3º decêndio";
            this.rdoTerDecendio.CheckedChanged += new System.EventHandler(this.sugereDatasCommand_CommandExecute);
            // 
            // rdoSegDecendio
            // 
            this.rdoSegDecendio.AutoSize = true;
            this.rdoSegDecendio.Enabled = false;
            this.rdoSegDecendio.Visible = false;
            this.rdoSegDecendio.Location = new System.Drawing.Point(381, 30);
            this.rdoSegDecendio.Name = "rdoSegDecendio";
            this.rdoSegDecendio.Size = new System.Drawing.Size(82, 25);
            this.rdoSegDecendio.TabIndex = 3;
            this.rdoSegDecendio.Text = "2º decêndio";
            this.rdoSegDecendio.CheckedChanged += new System.EventHandler(this.sugereDatasCommand_CommandExecute);
            // 
            // rdoPrimDecendio
            // 
            this.rdoPrimDecendio.AutoSize = true;
            this.rdoPrimDecendio.Checked = true;
            this.rdoPrimDecendio.Enabled = false;
            this.rdoPrimDecendio.Visible = false;
            this.rdoPrimDecendio.Location = new System.Drawing.Point(381, 10);
            this.rdoPrimDecendio.Name = "rdoPrimDecendio";
            this.rdoPrimDecendio.Size = new System.Drawing.Size(82, 17);
            this.rdoPrimDecendio.TabIndex = 1;
            this.rdoPrimDecendio.TabStop = true;
            this.rdoPrimDecendio.Text = "1º decêndio";
            this.rdoPrimDecendio.CheckedChanged += new System.EventHandler(this.sugereDatasCommand_CommandExecute);
            // 
            // diaSemanaPagamentoLabel
            // 
            this.diaSemanaPagamentoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.diaSemanaPagamentoLabel.Location = new System.Drawing.Point(216, 67);
            this.diaSemanaPagamentoLabel.Name = "diaSemanaPagamentoLabel";
            this.diaSemanaPagamentoLabel.Size = new System.Drawing.Size(149, 16);
            this.diaSemanaPagamentoLabel.TabIndex = 8;
            // 
            // periodoDescricaoLabel
            // 
            this.periodoDescricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.periodoDescricaoLabel.Location = new System.Drawing.Point(216, 22);
            this.periodoDescricaoLabel.Name = "periodoDescricaoLabel";
            this.periodoDescricaoLabel.Size = new System.Drawing.Size(149, 16);
            this.periodoDescricaoLabel.TabIndex = 2;
            // 
            // dataPagamentoTextBox
            // 
            this.dataPagamentoTextBox.DescricaoLabel = this.diaSemanaPagamentoLabel;
            this.dataPagamentoTextBox.Location = new System.Drawing.Point(130, 65);
            this.dataPagamentoTextBox.Name = "dataPagamentoTextBox";
            this.dataPagamentoTextBox.Size = new System.Drawing.Size(80, 20);
            this.dataPagamentoTextBox.TabIndex = 4;
            this.dataPagamentoTextBox.Text = "00/00/0000";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Pagamento:";
            // 
            // periodoTextBox
            // 
            this.periodoTextBox.Location = new System.Drawing.Point(130, 13);
            this.periodoTextBox.Name = "periodoTextBox";
            this.periodoTextBox.Size = new System.Drawing.Size(80, 20);
            this.periodoTextBox.TabIndex = 0;
            this.periodoTextBox.Text = "00/0000";
            this.periodoTextBox.Tipo = WK.Windows.Forms.TipoDataTextBox.MesAno;
            this.periodoTextBox.TextChanged += new System.EventHandler(this.periodoTextBox_TextChanged);
            this.periodoTextBox.Validated += new System.EventHandler(this.sugereDatasCommand_CommandExecute);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Período:";
            // 
            // sugereDatasCommand
            // 
            this.sugereDatasCommand.Description = null;
            this.sugereDatasCommand.UpdateOnly = false;
            this.sugereDatasCommand.CommandExecute += new System.EventHandler(this.sugereDatasCommand_CommandExecute);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 384);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Observações:";
            // 
            // observacoesTextBox
            // 
            this.observacoesTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.observacoesTextBox.Location = new System.Drawing.Point(96, 384);
            this.observacoesTextBox.Multiline = true;
            this.observacoesTextBox.Name = "observacoesTextBox";
            this.observacoesTextBox.Size = new System.Drawing.Size(373, 53);
            this.observacoesTextBox.TabIndex = 14;
            // 
            // emitirTerceirosCheckBox
            // 
            this.emitirTerceirosCheckBox.AutoSize = true;
            this.emitirTerceirosCheckBox.Location = new System.Drawing.Point(8, 17);
            this.emitirTerceirosCheckBox.Name = "emitirTerceirosCheckBox";
            this.emitirTerceirosCheckBox.Size = new System.Drawing.Size(92, 17);
            this.emitirTerceirosCheckBox.TabIndex = 11;
            this.emitirTerceirosCheckBox.Text = "Gerar valores:";
            this.emitirTerceirosCheckBox.UseVisualStyleBackColor = true;
            this.emitirTerceirosCheckBox.CheckedChanged += new System.EventHandler(this.emitirTerceirosCheckBox_CheckedChanged);
            // 
            // terceiroTextBox
            // 
            this.terceiroTextBox.DescricaoLabel = this.terceiroLabel;
            this.terceiroTextBox.Enabled = false;
            this.terceiroTextBox.Filtro = null;
            this.terceiroTextBox.GeneroMasculino = true;
            this.terceiroTextBox.Location = new System.Drawing.Point(127, 13);
            this.terceiroTextBox.Name = "terceiroTextBox";
            this.terceiroTextBox.Size = new System.Drawing.Size(73, 20);
            this.terceiroTextBox.TabIndex = 12;
            this.terceiroTextBox.TemBotaoF4 = true;
            this.terceiroTextBox.ZeroComoTodos = false;
            // 
            // terceiroLabel
            // 
            this.terceiroLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.terceiroLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.terceiroLabel.Location = new System.Drawing.Point(206, 16);
            this.terceiroLabel.Name = "terceiroLabel";
            this.terceiroLabel.Size = new System.Drawing.Size(241, 13);
            this.terceiroLabel.TabIndex = 13;
            // 
            // listarRelacaoIRRFCheckBox
            // 
            this.listarRelacaoIRRFCheckBox.AutoSize = true;
            this.listarRelacaoIRRFCheckBox.Location = new System.Drawing.Point(11, 313);
            this.listarRelacaoIRRFCheckBox.Name = "listarRelacaoIRRFCheckBox";
            this.listarRelacaoIRRFCheckBox.Size = new System.Drawing.Size(137, 17);
            this.listarRelacaoIRRFCheckBox.TabIndex = 10;
            this.listarRelacaoIRRFCheckBox.Text = "Listar Relação de IRRF";
            this.listarRelacaoIRRFCheckBox.UseVisualStyleBackColor = true;
            // 
            // DARFCodBarrasCheckBox
            // 
            this.DARFCodBarrasCheckBox.AutoSize = true;
            this.DARFCodBarrasCheckBox.Location = new System.Drawing.Point(11, 334);
            this.DARFCodBarrasCheckBox.Name = "DARFCodBarrasCheckBox";
            this.DARFCodBarrasCheckBox.Size = new System.Drawing.Size(188, 17);
            this.DARFCodBarrasCheckBox.TabIndex = 11;
            this.DARFCodBarrasCheckBox.Text = "Emitir DARF com código de barras";
            this.DARFCodBarrasCheckBox.UseVisualStyleBackColor = true;
            // 
            // tipoFolhaComboBox
            // 
            this.tipoFolhaComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tipoFolhaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoFolhaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoFolhaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoFolhaComboBox.ExibirApenasDefiniveis = false;
            this.tipoFolhaComboBox.Filtro = new string[0];
            this.tipoFolhaComboBox.FormattingEnabled = true;
            this.tipoFolhaComboBox.Location = new System.Drawing.Point(130, 91);
            this.tipoFolhaComboBox.Name = "tipoFolhaComboBox";
            this.tipoFolhaComboBox.Size = new System.Drawing.Size(235, 21);
            this.tipoFolhaComboBox.TabIndex = 6;
            this.tipoFolhaComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoFolhaComboBox_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 98);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Tipo Folha:";
            // 
            // dataEmissaoTextBox
            // 
            this.dataEmissaoTextBox.DescricaoLabel = this.diaDaSemanaEmissaoLabel;
            this.dataEmissaoTextBox.Location = new System.Drawing.Point(130, 39);
            this.dataEmissaoTextBox.Name = "dataEmissaoTextBox";
            this.dataEmissaoTextBox.Size = new System.Drawing.Size(80, 20);
            this.dataEmissaoTextBox.TabIndex = 2;
            this.dataEmissaoTextBox.Text = "00/00/0000";
            // 
            // diaDaSemanaEmissaoLabel
            // 
            this.diaDaSemanaEmissaoLabel.Location = new System.Drawing.Point(216, 41);
            this.diaDaSemanaEmissaoLabel.Name = "diaDaSemanaEmissaoLabel";
            this.diaDaSemanaEmissaoLabel.Size = new System.Drawing.Size(149, 16);
            this.diaDaSemanaEmissaoLabel.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Emissão:";
            // 
            // terceiroGroupBox
            // 
            this.terceiroGroupBox.Controls.Add(this.emitirTerceirosCheckBox);
            this.terceiroGroupBox.Controls.Add(this.terceiroTextBox);
            this.terceiroGroupBox.Controls.Add(this.terceiroLabel);
            this.terceiroGroupBox.Location = new System.Drawing.Point(3, 146);
            this.terceiroGroupBox.Name = "terceiroGroupBox";
            this.terceiroGroupBox.Size = new System.Drawing.Size(463, 42);
            this.terceiroGroupBox.TabIndex = 8;
            this.terceiroGroupBox.TabStop = false;
            this.terceiroGroupBox.Text = "Terceiros";
            // 
            // unificarValoresCheckBox
            // 
            this.unificarValoresCheckBox.AutoSize = true;
            this.unificarValoresCheckBox.Enabled = false;
            this.unificarValoresCheckBox.Location = new System.Drawing.Point(11, 355);
            this.unificarValoresCheckBox.Name = "unificarValoresCheckBox";
            this.unificarValoresCheckBox.Size = new System.Drawing.Size(215, 17);
            this.unificarValoresCheckBox.TabIndex = 12;
            this.unificarValoresCheckBox.Text = "Unificar empregados em uma única guia";
            this.unificarValoresCheckBox.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 124);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Filtro:";
            // 
            // selecaoIRRFUserControl
            // 
            this.selecaoIRRFUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.selecaoIRRFUserControl.Location = new System.Drawing.Point(0, 188);
            this.selecaoIRRFUserControl.Name = "selecaoIRRFUserControl";
            this.selecaoIRRFUserControl.Size = new System.Drawing.Size(469, 125);
            this.selecaoIRRFUserControl.TabIndex = 9;
            this.selecaoIRRFUserControl.TipoFolha = ELDETEC.Radar.Objetos.TipoFolha.NomenclaturaPadrao;
            // 
            // tiposFolhaTextBox
            // 
            this.tiposFolhaTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.tiposFolhaTextBox.Enabled = false;
            this.tiposFolhaTextBox.Filtro = new string[] {
        "(Nenhum)",
        "Adiantamento 13º Salário",
        "13º Salário Integral",
        "Férias",
        "Rescisão",
        "Participação nos Resultados"};
            this.tiposFolhaTextBox.Location = new System.Drawing.Point(130, 117);
            this.tiposFolhaTextBox.Name = "tiposFolhaTextBox";
            this.tiposFolhaTextBox.OrdenacaoAlfabetica = false;
            this.tiposFolhaTextBox.RazaoTamanho = 1;
            this.tiposFolhaTextBox.ReadOnly = true;
            this.tiposFolhaTextBox.Size = new System.Drawing.Size(235, 20);
            this.tiposFolhaTextBox.TabIndex = 7;
            this.tiposFolhaTextBox.TodosSelecionados = false;
            // 
            // SelecaoPeriodoDARFControl
            // 
            this.Controls.Add(this.tiposFolhaTextBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.unificarValoresCheckBox);
            this.Controls.Add(this.terceiroGroupBox);
            this.Controls.Add(this.diaDaSemanaEmissaoLabel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dataEmissaoTextBox);
            this.Controls.Add(this.tipoFolhaComboBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.DARFCodBarrasCheckBox);
            this.Controls.Add(this.listarRelacaoIRRFCheckBox);
            this.Controls.Add(this.observacoesTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.selecaoIRRFUserControl);
            this.Controls.Add(this.rdoTerDecendio);
            this.Controls.Add(this.rdoSegDecendio);
            this.Controls.Add(this.rdoPrimDecendio);
            this.Controls.Add(this.diaSemanaPagamentoLabel);
            this.Controls.Add(this.periodoDescricaoLabel);
            this.Controls.Add(this.dataPagamentoTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.periodoTextBox);
            this.Controls.Add(this.label1);
            this.MinimumSize = new System.Drawing.Size(485, 440);
            this.Name = "SelecaoPeriodoDARFControl";
            this.Size = new System.Drawing.Size(485, 440);
            this.terceiroGroupBox.ResumeLayout(false);
            this.terceiroGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Checks run in order and stop at the first failure, focusing the offending field. The
        /// form is assumed to be a DataForm.
        /// </summary>
        protected override bool OnControleValido()
        {
            // Base checks run first; a failure there stops validation without any message from
            // this control.
            if (!base.OnControleValido())
                return false;

            DataForm form = this.FindForm() as DataForm;

            // Tests DataInicial, so in December it is the slice-adjusted start rather than the raw
            // month.
            if (DateTimeHelper.EhDataZerada(DataInicial))
            {
                form.MessageBox("O período deve ser informado.");
                form.SetFocusIn(periodoTextBox);
                return false;
            }

            if (DateTimeHelper.EhDataZerada(DataEmissao))
            {
                form.MessageBox("A data de emissão deve ser informada.");
                form.SetFocusIn(dataEmissaoTextBox);
                return false;
            }

            // Compares dates only, so issue and payment on the same day pass.
            if (DataEmissao.Date > DataPagamento.Date)
            {
                form.MessageBox("A data de emissão deve ser anterior a data de pagamento.");
                form.SetFocusIn(dataEmissaoTextBox);
                return false;
            }

            // This check keys on the IRRF control's type, not on the combo.
            if (this.selecaoIRRFUserControl.TipoFolha == TipoFolha.Selecionar)
            {
                // With Selecionar, the expanded list is just the user's picks, so zero picks is
                // rejected.
                if (this.TiposFolha.Count == 0)
                {
                    form.MessageBox("O(s) tipo(s) de folha deve(m) ser informado(s).");
                    form.SetFocusIn(tiposFolhaTextBox);
                    return false;
                }

				// With the Financeiro module, a partial payroll-type selection asks for
				// confirmation; Cancel blocks, OK lets it through.
				if (!this.tiposFolhaTextBox.TodosSelecionados && 
					RadarInstance.EmpresaAtual.PossuiModulo(ELDETEC.Radar.Modulo.Financeiro) && 
					form.MessageBox("Para registro completo da DARF na integração com o Radar Financeiro, a DARF Mensal deve ser gerada com todos os tipos de folha (Filtro) selecionados.", 
					                 MessageBoxIcon.Asterisk, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    form.SetFocusIn(tiposFolhaTextBox);
                    return false;
                }
            }

            // Reached only after every check has passed or the user confirmed with OK.
            return true;
        }

        /// <summary>
        /// Suggests the payment date and copies it to the issue date. For the December split
        /// periods the due day is fixed here; other months ask ContextoDARF for the due date of the
        /// period's start, PIS or IRRF according to tipoDarf.
        /// </summary>
        private void GeraSugestaoDataPagamento()
        {
            // Cleared first so that later validations and radio clicks leave the suggestion alone
            // until the period text changes.
            this.atualizarDataPagamento = false;
            if (EhDez06)
            {
                if (rdoPrimDecendio.Checked)
                {
                    // Example: the first slice of December 2006 is due 10/12/2006; the second is
                    // due 20/12/2006.
                    DataPagamento = new DateTime(DataInicial.Year, DataInicial.Month, 10);
                }
                else if (rdoSegDecendio.Checked)
                {
                    DataPagamento = new DateTime(DataInicial.Year, DataInicial.Month, 20);
                }
                else if (rdoTerDecendio.Checked)
                {
                    // Last slice of December 2006 is due on the 11th of the next month, e.g.
                    // 01/12/2006 start gives 11/01/2007; the year rolls over through AddMonths.
                    DataPagamento = new DateTime(DataInicial.Year, DataInicial.Month, 11);
                    DataPagamento = DataPagamento.AddMonths(1);
                }
            }
            else if (EhDez07)
            {
                if (rdoPrimDecendio.Checked)
                {
                    DataPagamento = new DateTime(DataInicial.Year, DataInicial.Month, 10);
                }
                else if (rdoSegDecendio.Checked)
                {
                    // In December 2007 the merged second and third slices fall due on 11/01/2008,
                    // like the last slice of 2006.
                    DataPagamento = new DateTime(DataInicial.Year, DataInicial.Month, 11);
                    DataPagamento = DataPagamento.AddMonths(1);
                }
            }
            else
            {
                // Looks up the due date for the current company, and the context is disposed right
                // after the single lookup.
                using (ContextoDARF contexto = new ContextoDARF(RadarInstance.EmpresaAtual))
                {                                      
                    if(tipoDarf == TipoDARF.PIS)
                     DataPagamento = contexto.BuscaDataVencimentoDARFPis(this.DataInicial);
                   else
                     DataPagamento = contexto.BuscaDataVencimentoDARF(this.DataInicial);
                }
            }

            // The suggestion is never earlier than today, so a past period gets today's date as
            // payment and issue.
            this.DataPagamento = DateTimeHelper.MaiorData(this.DataPagamento, DateTimeHelper.Now);

            // The issue date is overwritten with the final payment date on every suggestion.
            this.dataEmissaoTextBox.Data = this.DataPagamento;
        }

        /// <summary>
        /// Wired to period validation, the command and every slice radio's CheckedChanged, so it
        /// runs for both the unchecked and the checked button on a switch; the second run is
        /// skipped for suggestion because the flag is already cleared.
        /// </summary>
        private void sugereDatasCommand_CommandExecute(object sender, EventArgs e)
        {
            // December 2007 shows only two options: the first slice, and the second slice
            // relabelled to cover the rest of the month.
            if (EhDez07)
            {
                rdoPrimDecendio.Enabled = rdoPrimDecendio.Visible = true;

                // December 2007 has no third slice; a third-slice choice carried over from
                // December 2006 is moved back to the first.
                if (rdoTerDecendio.Checked)
                {
                    rdoPrimDecendio.Checked = true;
                }

                rdoSegDecendio.Text = "2º e 3º decêndios";
                rdoSegDecendio.Enabled = rdoSegDecendio.Visible = true;
                rdoTerDecendio.Visible = false;
            }
            else
            {
                // Example: period 11/2006 hides and disables all three buttons, while 12/2006
                // shows all three.
                rdoPrimDecendio.Enabled = rdoPrimDecendio.Visible = EhDez06;
                rdoSegDecendio.Enabled = rdoSegDecendio.Visible = EhDez06;
                rdoTerDecendio.Enabled = rdoTerDecendio.Visible = EhDez06;
                // Restores the caption changed by the December 2007 branch.
                rdoSegDecendio.Text = "2º decêndio";
            }

            // DateTime.MinValue means no period was entered; no suggestion is made and the label
            // is cleared.
            if (this.DataInicial > DateTime.MinValue && this.atualizarDataPagamento)
                GeraSugestaoDataPagamento();

            // The label is refreshed on every run, even when no suggestion is made, so a slice
            // change always updates the shown range.
            AtualizarLabelPeriodoDescricao(this.DataInicial, this.DataFinal);
        }

        private void AtualizarLabelPeriodoDescricao(DateTime dataInicial, DateTime dataFinal)
        {
            // Example output: "01/12/2006  a  10/12/2006".
            if (dataInicial > DateTime.MinValue)
                periodoDescricaoLabel.Text = string.Format("{0:dd/MM/yyyy}  a  {1:dd/MM/yyyy}", dataInicial, dataFinal);
            else
                periodoDescricaoLabel.Text = string.Empty;
        }

        /// <summary>
        /// Unchecking also clears the chosen third parties, so a hidden selection cannot reach the
        /// filter.
        /// </summary>
        private void emitirTerceirosCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.emitirTerceirosCheckBox.Checked)
                this.terceiroTextBox.Enabled = true;
            else
            {
                this.terceiroTextBox.Enabled = false;
                // Setting the selection to null removes the chosen third parties.
                this.terceiroTextBox.ItensSelecionados = null;
            }
        }
        
        private void periodoTextBox_TextChanged(object sender, EventArgs e)
        {
            // Any edit re-arms the suggestion, so the next Validated event replaces both dates.
            this.atualizarDataPagamento = true;
        }

        /// <summary>
        /// Third parties are only allowed for the standard naming or a custom selection; any other
        /// type unchecks the option, which in turn clears the chosen third parties.
        /// </summary>
        private void tipoFolhaComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            TipoFolha tipoFolha = this.tipoFolhaComboBox.TipoFolhaSelecionado;
                        
            // Keeps the IRRF control's type in step with the combo; TiposFolha and
            // FiltroIRRF.TipoFolha read from it.
            this.selecaoIRRFUserControl.SetTipoFolha(tipoFolha);
            this.emitirTerceirosCheckBox.Enabled = tipoFolha == TipoFolha.NomenclaturaPadrao || tipoFolha == TipoFolha.Selecionar;

            if (!emitirTerceirosCheckBox.Enabled)
                emitirTerceirosCheckBox.Checked = false;

            // The custom type list can only be edited when Selecionar is chosen.
            tiposFolhaTextBox.Enabled = tipoFolha == TipoFolha.Selecionar;

            // Reset to all types on every combo change, so a custom selection starts full each
            // time Selecionar is chosen.
            tiposFolhaTextBox.TodosSelecionados = true;
            // The unify option is enabled only for 13th salary and termination. It is not
            // unchecked when disabled, but UnificarEmpregados ignores it for other types.
            unificarValoresCheckBox.Enabled = tipoFolha == TipoFolha.Rescisao ||
                                              tipoFolha == TipoFolha.Decimo3;
        }
    }
}
