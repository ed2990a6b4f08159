namespace Folha {
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    using ELDETEC.Windows.Forms;
    using WK.Windows.Forms;
    using ELDETEC.Radar.Windows;
    using ELDETEC.Radar.Objetos;
    using ELDETEC.Radar.Folha.Objetos;

    public partial class SelecaoIRRFUserControl : DataUserControl {
        /// <summary>
        /// Flags of the checked categories, or NENHUM when none is checked. Disabled boxes are left
        /// unchecked, so they add nothing.
        /// </summary>
        public TipoFiltroAcumulador TipoFiltroAcumulador {
            // Builds the flags by OR-ing one bit per checked box; for example, salarios and ferias
            // checked gives SALARIOS | FERIAS.
            get {
                TipoFiltroAcumulador tipos = TipoFiltroAcumulador.NENHUM;
                if (salariosCheckBox.Checked) tipos |= TipoFiltroAcumulador.SALARIOS;
                if (feriasCheckBox.Checked) tipos |= TipoFiltroAcumulador.FERIAS;
                if (decimoTerceiroCheckBox.Checked) tipos |= TipoFiltroAcumulador.DECIMO_TERCEIRO;
                if (participacaoCheckBox.Checked) tipos |= TipoFiltroAcumulador.PARTICIPACAO;
                return tipos;
            }
            // Sets each box's Checked from its own bit and leaves Enabled untouched, so a box that
            // is currently disabled can end up checked.
            set {
                salariosCheckBox.Checked = (value & TipoFiltroAcumulador.SALARIOS) != 0;
                feriasCheckBox.Checked = (value & TipoFiltroAcumulador.FERIAS) != 0;
                decimoTerceiroCheckBox.Checked = (value & TipoFiltroAcumulador.DECIMO_TERCEIRO) != 0;
                participacaoCheckBox.Checked = (value & TipoFiltroAcumulador.PARTICIPACAO) != 0;
            }
        }

        /// <summary>
        /// A specific payroll type gives a one-item list. NENHUMA expands to the normal payrolls
        /// plus the six types added below.
        /// </summary>
        public List<TipoFolha> TiposFolha {
            get {
                // Nenhum means no specific type was picked in the combo, so the list falls through
                // to the full set below.
                if (tipoFolhaComboBox.TipoFolhaSelecionado != TipoFolha.Nenhum)
                    return new List<TipoFolha>(new TipoFolha[] {
                        tipoFolhaComboBox.TipoFolhaSelecionado
                    });                

                List<TipoFolha> tiposFolhaIRRF = new List<TipoFolha>();
                // The normal payrolls come first, followed by the six extra types in a fixed
                // order.
                tiposFolhaIRRF.AddRange(Calculo.FolhasNormais);
                tiposFolhaIRRF.Add(TipoFolha.PLR);
                tiposFolhaIRRF.Add(TipoFolha.Rescisao);
                tiposFolhaIRRF.Add(TipoFolha.Ferias);
                tiposFolhaIRRF.Add(TipoFolha.Decimo3);
                tiposFolhaIRRF.Add(TipoFolha.RESCISAO_COMPLEMENTAR);
                tiposFolhaIRRF.Add(TipoFolha.CompAdiantamentoSalario);
                return tiposFolhaIRRF;
            }
        }

        /// <summary>
        /// Returns the accumulator types to filter on, chosen from the checked categories.
        /// </summary>
        public List<TipoAcumulador> GetTotalizadores() {
            List<TipoAcumulador> totalizadoresIRRF = new List<TipoAcumulador>();            
                        
                if (!todosCheckBox.Checked) {
                    // Each test reads the TipoFiltroAcumulador property again, which rebuilds the
                    // flags from the boxes. For example, salarios and decimo checked give IRRF,
                    // DESCONTO_IRRF_NAO_INCIDENTE, IRRF13 and DESCONTO_IRRF_COMPLEMENTAR, in that
                    // order.
                    if ((TipoFiltroAcumulador & TipoFiltroAcumulador.SALARIOS) == TipoFiltroAcumulador.SALARIOS) {
                        totalizadoresIRRF.Add(TipoAcumulador.IRRF);
                        totalizadoresIRRF.Add(TipoAcumulador.DESCONTO_IRRF_NAO_INCIDENTE);
                    }
                    // Ferias contributes three accumulators, the largest group of the four
                    // categories.
                    if ((TipoFiltroAcumulador & TipoFiltroAcumulador.FERIAS) == TipoFiltroAcumulador.FERIAS) {
                        totalizadoresIRRF.Add(TipoAcumulador.IRRF_FERIAS);
                        totalizadoresIRRF.Add(TipoAcumulador.DESCONTO_PROVISORIO_IRRF_FERIAS);
                        totalizadoresIRRF.Add(TipoAcumulador.DESCONTO_IRRF_FERIAS_NAO_INCIDENTE);
                    }
                    if ((TipoFiltroAcumulador & TipoFiltroAcumulador.DECIMO_TERCEIRO) == TipoFiltroAcumulador.DECIMO_TERCEIRO) {
                        totalizadoresIRRF.Add(TipoAcumulador.IRRF13);
                        totalizadoresIRRF.Add(TipoAcumulador.DESCONTO_IRRF_COMPLEMENTAR);
                    }
                    // Participacao maps to the single IRRF_PLR accumulator.
                    if ((TipoFiltroAcumulador & TipoFiltroAcumulador.PARTICIPACAO) == TipoFiltroAcumulador.PARTICIPACAO) {
                        totalizadoresIRRF.Add(TipoAcumulador.IRRF_PLR);
                    }                    
                }
                                                        
            return totalizadoresIRRF;
        }

        public bool ListarRateio {
            get { return listarRateiocheckBox.Checked; }
            set { listarRateiocheckBox.Checked = value; }
        }

        public SelecaoIRRFUserControl() {
            InitializeComponent();
        }
        
        private void todosCheckBox_CheckedChanged(object sender, EventArgs e) {
            if (todosCheckBox.Checked) {
                salariosCheckBox.Checked = salariosCheckBox.Enabled;
                feriasCheckBox.Checked = feriasCheckBox.Enabled;
                decimoTerceiroCheckBox.Checked = decimoTerceiroCheckBox.Enabled;
                participacaoCheckBox.Checked = participacaoCheckBox.Enabled;
            }
        }

        /// <summary>
        /// Each box is enabled and checked to the same value. A category the payroll type cannot
        /// carry is therefore never left selected.
        /// </summary>
        private void HabilitaTiposIRRF(bool mensal, bool ferias, bool decimo, bool participacao) {
            // The chained assignment sets Checked and Enabled to the same value. A category that
            // is turned off is therefore also unchecked.
            salariosCheckBox.Enabled = salariosCheckBox.Checked = mensal;
            feriasCheckBox.Enabled = feriasCheckBox.Checked = ferias;
            decimoTerceiroCheckBox.Enabled = decimoTerceiroCheckBox.Checked = decimo;
            participacaoCheckBox.Enabled = participacaoCheckBox.Checked = participacao;

            // This is set after the categories so that it ends up checked, even if a category set
            // to false above cleared it through tipoIRRFCheckedChange.
            todosCheckBox.Checked = true;
        }

        private void tipoIRRFCheckedChange(object sender, EventArgs e) {
            CheckBox checkBoxSalario = (sender as CheckBox);

            if (!checkBoxSalario.Checked)
                todosCheckBox.Checked = false;
        }

        /// <summary>
        /// Maps the payroll type to the categories it can carry. NENHUMA, meaning all types,
        /// enables every category. Types not listed keep the current state.
        /// </summary>
        private void tipoFolhaComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            ELDETEC.Radar.Objetos.TipoFolha tipoFolhaSelecionado = tipoFolhaComboBox.TipoFolhaSelecionado;

            // Example: Ferias enables and checks only the ferias box. CompAdiantamentoSalario
            // allows only salarios.
            switch (tipoFolhaSelecionado) {
                case ELDETEC.Radar.Objetos.TipoFolha.Nenhum:
                case ELDETEC.Radar.Objetos.TipoFolha.Mensal:
                case ELDETEC.Radar.Objetos.TipoFolha.Complementar:
                case ELDETEC.Radar.Objetos.TipoFolha.Adiantamento:
                case ELDETEC.Radar.Objetos.TipoFolha.DEVOLUCAO:
                case ELDETEC.Radar.Objetos.TipoFolha.RETROATIVO:
                case ELDETEC.Radar.Objetos.TipoFolha.SOMAL_FOLHA:
                case ELDETEC.Radar.Objetos.TipoFolha.PLR_ADIANTAMENTO:
                case ELDETEC.Radar.Objetos.TipoFolha.PLR_PAGAMENTO:
                case ELDETEC.Radar.Objetos.TipoFolha.Rescisao:
                case ELDETEC.Radar.Objetos.TipoFolha.RESCISAO_COMPLEMENTAR:
                    // Nenhum is grouped here with the full payroll types, so choosing no type
                    // enables all four categories.
                    HabilitaTiposIRRF(true, true, true, true);
                break;
                case ELDETEC.Radar.Objetos.TipoFolha.CompAdiantamentoSalario:
                    HabilitaTiposIRRF(true, false, false, false);
                    break;
                case ELDETEC.Radar.Objetos.TipoFolha.Decimo3:
                case ELDETEC.Radar.Objetos.TipoFolha.DECIMO_TERCEIRO_COMPLEMENTAR:
                    HabilitaTiposIRRF(false, false, true, false);
                    break;
                case ELDETEC.Radar.Objetos.TipoFolha.Ferias:
                    HabilitaTiposIRRF(false, true, false, false);
                    break;
                case ELDETEC.Radar.Objetos.TipoFolha.PLR:
                    HabilitaTiposIRRF(false, false, false, true);
                    break;
                // Any other payroll type leaves the enabled and checked states of the boxes
                // unchanged.
                default:
                    break;
            }
        }
    }    
}
