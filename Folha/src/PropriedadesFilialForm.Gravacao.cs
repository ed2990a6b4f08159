/*
 * Holds the editing and saving logic of the branch payroll properties dialog. Event handlers keep
 * related controls consistent, and custom validators check the PAT fields. OK and Apply both lead
 * to Gravar, which runs only when the form validator passes. Gravar copies every control into the
 * shared propFolha object, upserts the GPS history and the PAT entry for the typed year, then
 * reads the stored branch, saves propFolha and logs the difference between the two.
 * HabilitarCamposONG and AtualizarCamposONG go the other way, enabling the ONG certificate
 * controls and filling them from a FilialFolha.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using WK.Windows.Forms.Validators;
using TipoCentralizacao = ELDETEC.Radar.Objetos.TipoCentralizacao;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;

namespace Folha
{
    public partial class PropriedadesFilialForm : RadarDataForm
    {
        /// <summary>
        /// Showing the total transport voucher value only makes sense when the voucher is
        /// discounted as a single event, so the second checkbox follows the first.
        /// </summary>
        void descontarVTUnicoEventoCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.demonstrarTotalVTCheckBox.Enabled = this.descontarVTUnicoEventoCheckBox.Checked;
            // When the option is disabled it is also unchecked, because Gravar reads
            // demonstrarTotalVTCheckBox.Checked directly; otherwise a stale true would be saved
            // while the box is greyed out.
            if (!this.demonstrarTotalVTCheckBox.Enabled)
            {
                this.demonstrarTotalVTCheckBox.Checked = false;
            }

            // Forwards the event to the shared change handler so this checkbox is treated like any
            // other edited property.
            this.propriedadesFilial_ValueChanged(sender, e);
        }

        /// <summary>
        /// Runs for each PAT modality textbox and only while participaPATCheckBox is checked; with
        /// PAT off every modality value is accepted.
        /// </summary>
        private void modalidadeValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            if (this.participaPATCheckBox.Checked)
            {
                //Se todos os TextBox's estão vazios, define como invalido. Caso tenha pelo menos um preenchido, não faz nada
                if (this.modalidades.All(x => string.IsNullOrEmpty(x.Text)))
                {
                    // No ErrorMessage is set here, so the validator's own message is shown.
                    // Validation stops early because the parsing below assumes at least one filled
                    // box.
                    e.IsValid = false;
                    return;
                }

                //Os não-vazios
                var modalidadesPreenchidas = this.modalidades.Where(x => !string.IsNullOrEmpty(x.Text));
                // If the text of the box being validated is not an integer, TryParse fails and the
                // validator leaves IsValid unchanged.
                int valor;

                //confere se o valor atual não-vazio, eh valido (valores inteiros entre 1 e 100)
                if (int.TryParse(((WKTextBox)sender).Text, out valor))
                {
                    //Pelo menos um maior que 0
                    bool existeMaiorQue0 = modalidadesPreenchidas.Select(x => int.Parse(x.Text)).Any(x => x > 0);

                    //Esta validando o controle atual
                    if ((!existeMaiorQue0 && valor <= 0) || valor > 100)
                    {
                        //Erro
                        e.ErrorMessage = "Valor deve estar entre 1 e 100";
                        // Worked cases: boxes holding "0" and "50" while validating the "0" box
                        // gives existeMaiorQue0 true, so 0 is accepted; all boxes "0" gives false
                        // and valor 0, so it fails; "150" fails in every case because of the upper
                        // bound of 100.
                        e.IsValid = false;
                    }
                }
            }
        }

        /// <summary>
        /// Only the length is checked, and only with PAT on: "2024" passes, "123" or an empty box
        /// fails. The digits themselves are not checked here.
        /// </summary>
        private void anoPAT_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            if (this.participaPATCheckBox.Checked)
            {
                WKTextBox textBox = (WKTextBox)sender;

                if (string.IsNullOrEmpty(textBox.Text) ||
                    textBox.Text.Length != 4)
                {
                    e.IsValid = false;
                }
            }
        }

        /// <summary>
        /// Closes without saving; anything edited since the last Apply is discarded.
        /// </summary>
        private void cancelarButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Starts each load with an empty FilialFolha and no centralizing branch, and disables
        /// Apply so nothing can be saved before a change is made.
        /// </summary>
        private void PropriedadesFilialForm_Load(object sender, EventArgs e)
        {
            this.propFolha = new FilialFolha();
            this.filialCentralizadora = null;

            this.aplicarButton.Enabled = false;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Invalid input keeps the dialog open without any message from this handler; the
            // validators show their own errors.
            if (this.formValidator.IsValid)
            {
                // An empty branch code blocks both saving and closing.
                if (this.codigoFilialTextBox.Text.Length > 0)
                {
                    // Gravar is only called when Apply is enabled, which means there are unsaved
                    // changes. If the save fails, the dialog stays open.
                    if (aplicarButton.Enabled && !this.Gravar())
                    {
                        return;
                    }

                    // Reached when Apply is disabled, meaning no save is needed, or after Gravar
                    // has returned true.
                    this.Close();
                }
                else
                {
                    this.MessageBox("É necessário informar uma filial");
                    // Moves the cursor to the missing field so the user can type the branch code
                    // directly.
                    this.codigoFilialTextBox.Focus();
                }
            }
        }

        /// <summary>
        /// Apply saves but keeps the dialog open. Unlike OK, an empty branch code here does nothing
        /// and shows no message.
        /// </summary>
        private void aplicarButton_Click(object sender, EventArgs e)
        {
            if (this.codigoFilialTextBox.Text.Length > 0 && Gravar())
            {
                // Disabling Apply after a successful save marks the form as having no unsaved
                // changes, which also makes the next OK close without saving again.
                this.aplicarButton.Enabled = false;
                // The PAT percentage validator is switched off once the values have been stored.
                this.percentualPATCustomValidator.Enabled = false;
            }
        }

        /// <summary>
        /// Returns true only when validation passes and FilialFolhaBiz.Grava and GravaLogAlteracao
        /// both finish without throwing. Every false path leaves the dialog open for correction.
        /// </summary>
        private bool Gravar()
        {
            // The check is repeated here because Apply calls Gravar without checking the validator
            // first.
            if (this.formValidator.IsValid)
            {
                // The combo box gives a value of its own type, which is cast to the Folha enum of
                // the same name.
                this.propFolha.TipoCaracteristica = (ELDETEC.Radar.Folha.Objetos.TipoCaracteristica)tipoCaracteristicaComboBox.TipoCaracteristicaSelecionado;

                this.propFolha.TipoCentralizacao = this.centralizacaoRAISTipoCentralizacaoComboBox.TipoCentralizacaoSelecionado;

                this.propFolha.TipoSistemaPonto = this.tipoSistemaPontoComboBox.TipoSistemaPontoSelecionado;

                this.propFolha.TipoRegistroEletronico = this.tipoRegistroEletronicoComboBox.TipoRegistroSelecionado;

                this.propFolha.TipoCentralizacaoDIRF = this.tipoCentralizacaoDIRFComboBox.TipoCentralizacaoSelecionado;

                this.propFolha.EmpresaSindicalizada = this.sindicalizadaCheckBox.Checked;

                this.propFolha.AcordoInternacional = this.acordoInternacionalCheckBox.Checked;

                this.propFolha.FaturamentoSuperior1200 = this.faturamentoCheckBox.Checked;

                this.propFolha.LiminarNaoRecolhimento = this.liminarCheckBox.Checked;

                this.propFolha.IdGradeContabil = this.gradeContabilTextBox.IdGradeContabil;

                this.propFolha.TipoContratacaoAprendiz = contratacaoAprendizComboBox.TipoContratacaoSelecionado;

                this.propFolha.TipoContratacaoDeficiente = contratacaoDeficienteComboBox.TipoContratacaoSelecionado;

                this.propFolha.ContratacaoPorEntidadeEducativaSemFinsLucrativos = contratacaoPorEntidadeEducativaCheckBox.Checked;

                // Kept as text, not parsed, so the value is stored exactly as typed.
                this.propFolha.NumeroEmpresaTrabalhoTemporario = numeroEmpresaTrabalhoTemporarioTextBox.Text;

                #region ONG
                // The ONG values are copied even when their controls are disabled; in that case
                // they hold whatever HabilitarCamposONG left in them.
                this.propFolha.ONG.ResponsavelCertificado = responsavelCertificadoComboBox.TipoResponsavelCertificadoSelecionado;

                this.propFolha.ONG.NumeroCertificado = numeroCertificadoTextBox.Text;

                this.propFolha.ONG.DataEmissao = dataEmissaoTextBox.Data;

                this.propFolha.ONG.DataVencimento = dataVencimentoTextBox.Data;

                this.propFolha.ONG.Protocolo = protocoloTextBox.Text;

                this.propFolha.ONG.DataRenovacao = dataRenovacaoTextBox.Data;

                this.propFolha.ONG.DataPublicacao = dataPublicacaoTextBox.Data;
                // Page number goes through the ParaUlong extension; AtualizarCamposONG turns it
                // back into text for display.
                this.propFolha.ONG.PaginaDOU = paginaDOUTextBox.Text.ParaUlong();
                #endregion

                #region GPS

                // MesAno.MinValue means no GPS competence was entered, and then no history record
                // is added. Otherwise a new record starting at that month goes to
                // AdicionaGPSHistorico, which decides how it merges with existing records.
                if (this.competenciaGPSTextBox.MesAno != MesAno.MinValue)
                {
                    FilialFolha.GPSFilialFolhaHistorico historico = new FilialFolha.GPSFilialFolhaHistorico();
                    historico.Inicio = this.competenciaGPSTextBox.MesAno;
                    historico.CodigoFPAS = codigoFPASTextBox.Text.ParaUshort();
                    historico.CodigoTerceirosFPAS = this.codigoTerceiroFPASTextBox.CodigoTerceiroFPASSelecionado;
                    historico.CodigoPagamentoGPS = codigoPagamentoGPSTextBox.Text.ParaUshort();
                    historico.AliquotaTerceiro = aliquotaTerceiroValorTextBox.Valor;
                    historico.AliquotaConvenios = aliquotaConveniosTextBox.Valor;
                    historico.GPSEmpresa = gpsEmpresaValorTextBox.Valor;
                    historico.AliquotaRAT = aliquotaRATValorTextBox.Valor;
                    historico.FAP = fapValorTextBox.Valor;
                    historico.GPSCooperativas = gpsCooperativasValorTextBox.Valor;
                    historico.GPSDiretores = gpsDiretoresValorTextBox.Valor;
                    historico.GPSContribuinteIndividual = gpsContrIndividuaisValorTextBox.Valor;
                    this.propFolha.AdicionaGPSHistorico(historico);
                }

                #endregion

                #region Pagamento
                // Bank, agency and collection codes are converted separately: the bank number
                // through ParaUint, the collection code through ParaUshort, and the agency is kept
                // as plain text.
                this.propFolha.BancoFGTS = this.bancoTextBox.Text.ParaUint();

                this.propFolha.AgenciaFGTS = this.agenciaTextBox.Text;

                this.propFolha.CodigoRecolhimentoFGTS = this.codigoRecolhimentoTextBox.Text.ParaUshort();

                // The enum combo gives an untyped value that is cast to TipoModalidade; a value
                // outside the enum would still be stored as is.
                this.propFolha.TipoModalidade = (TipoModalidade)tipoModalidadEnumComboBox.SelectedEnumValue;

                this.propFolha.TipoContaBancaria = this.tipoContaBancariaComboBox.Selecionada;

                this.propFolha.CodigoEmpresaFGTS = this.codigoEmpresaFGTSTextBox.Text;

                this.propFolha.TipoCentralizacaoGFIP = this.TipoCentralizacaoGFIPComboBox.TipoCentralizacaoSelecionado;

                // The additional FGTS rates are read from the Text of the value boxes through
                // ParaDecimal, not from their Valor property as the GPS rates are.
                this.propFolha.AdicionalFGTS = this.adicionalFGTSValorTextBox.Text.ParaDecimal();

                this.propFolha.AdicionalMultaRecisoria = this.adicionalMultaRescisoriaValorTextBox.Text.ParaDecimal();

                this.propFolha.FGTSEmFinanciamento = this.fgtsEmFinanciamentoCheckBox.Checked;

                this.propFolha.DebitoAutomaticoFGTS = this.debitoAutomativoFGTScheckBox.Checked;

                this.propFolha.ServicoSMS = this.servicosSMSCheckBox.Checked;

                this.propFolha.AgendamentoRecolhimentoFGTS = this.agendamentoRecolhimentoFGTSCheckBox.Checked;

                this.propFolha.Considerar30Dias = this.considerar30diasCheckBox.Checked;

                this.propFolha.TipoTratativaMesAdmissao = this.tipoTratativaMesAdmissaoComboBox.TipoTratativaMesParcialSelecionada;

                this.propFolha.TipoTratativaMesDemissao = this.tipoTratativaMesDemissaoComboBox.TipoTratativaMesParcialSelecionada;

                // The flag is true only when its checkbox is checked and every salary type is
                // selected. Example: checked with only two of the types selected gives false, and
                // the selected list is stored instead.
                this.propFolha.ConsiderarReferenciaEmDias = this.considerarReferenciaEmDiasCheckBox.Checked && this.tipoSalarioCheckableTextBox.TodosSelecionados;
                // When the flag covers all types the explicit list is stored as 0; when it does
                // not, the selection itself is stored. Both fields therefore always describe the
                // same choice.
                this.propFolha.SalariosRefDias = propFolha.ConsiderarReferenciaEmDias ? 0 : this.tipoSalarioCheckableTextBox.ItensSelecionados;

                this.propFolha.ConsiderarReferenciaEmAvos = this.considerarReferenciaEmAvosCheckBox.Checked && this.tipoSalarioAvosCheckableTextBox.TodosSelecionados;
                // Applies the same rule as the days reference above, for the twelfths ("avos")
                // setting and its own salary type list.
                this.propFolha.SalariosRefAvos = propFolha.ConsiderarReferenciaEmAvos ? 0 : this.tipoSalarioAvosCheckableTextBox.ItensSelecionados;

                this.propFolha.ConsiderarHorasEfetivamenteTrabalhadas = this.considerarHorasEfetivamenteTrabalhadasCheckBox.Checked;

                this.propFolha.ConsiderarBaseCalculoHEIndividual = this.considerarBasesHEIndividuaisCheckBox.Checked;

                this.propFolha.ConsiderarHorasExtrasTrabalhadas = this.considerarHEEfetivamenteTrabalhadasCheckBox.Checked;

                this.propFolha.ProporcionalizarDeducaoIRRF = this.proporcionalizarIRRFDesFeriasCheckBox.Checked;

                this.propFolha.ConsiderarMesmaSemanaPerdaDSR = this.considerarMesmaSemanaPerdaDSRCheckBox.Checked;

                this.propFolha.ConsiderarFolgaReflexoDSR = this.considerarFolgaReflexoDSRCheckBox.Checked;

                this.propFolha.DesconsiderarArredondamento = this.desconsiderarArredondamentoCheckBox.Checked;

                this.propFolha.RubricaPensaoPensionista = this.rubricaPensaoPorPensionistaCheckBox.Checked;

                this.propFolha.SepararHorasDSRMensalista = this.separarHorasDSRCheckBox.Checked;

                this.propFolha.ConsiderarHorasEscalaCalculoHE = this.considerarHEscalaParaHExtraCheckBox.Checked;

                this.propFolha.ConsiderarHorasNoturnasComoDiurnas = this.considerarHoraNotComoDiuCheckBox.Checked;

                this.propFolha.ConsiderarRegimeParcialFerias = this.regimeParcialFeriasCheckBox.Checked;

                this.propFolha.ConsiderarInsalubridadeProporcional = this.considerarInsalubridadeProporcionalCheckBox.Checked;

                // Stores only the Codigo of each selected CBO item, as a new list built from the
                // current selection.
                this.propFolha.CBOsRadiologia = this.codigoCBOTextBox.ItensSelecionados.Select(x => x.Codigo).ToList();

                this.propFolha.DescontoValeTransporteEventoUnico = this.descontarVTUnicoEventoCheckBox.Checked;
                // Read after the handler above has forced it to false whenever single-event
                // discounting is off.
                this.propFolha.DemonstrarValorTotalValeTransporte = this.demonstrarTotalVTCheckBox.Checked;

                this.propFolha.ProporcionalizarValeTransporte = this.propVTCheckBox.Checked;

                this.propFolha.IdentificadorVBServicos = this.idVBServicosTextBox.Text.ParaUint();

                this.propFolha.PercentualValeTransporte = percentualVTTextBox.Valor;
                this.propFolha.TipoCalculoDescontoValeTransporte = this.tipoCalcDescValeTranspComboBox.TipoCalculoDescontoValeTransporte;

                this.propFolha.TipoMesRemuneracao13Salario = (TipoPagamento13Salario)tipoMesRemuneracao13BaseEnumComboBox.SelectedEnumValue;

                this.propFolha.TipoConsiderarAvos13Salario = (TipoPagamento13Salario)tipoPagamento13BaseEnumComboBox.SelectedEnumValue;

                this.propFolha.DesconsiderarAdmitidos17Janeiro = this.admitidosAte17JaneiroCheckBox.Checked;

                this.propFolha.Calcular13SalarioComplementar = this.calcula13SalarioCheckBox.Checked;
                this.propFolha.Calcular13SalarioComplementarDevolver = this.calcula13SalarioDevolverCheckBox.Checked;
                this.propFolha.CalcularAdto13Aniversariantes = this.calcularAdto13AniversariantescheckBox.Checked;

                // The salary advance settings are built by the user control itself, not field by
                // field here.
                this.propFolha.AdiantamentoSalarial = adiantamentoSalarialUserControl.GetAdiantamentoSalarial();

                this.propFolha.AliquotaImposto = this.aliquotaImpostoTextBox.Valor;

                this.propFolha.TipoDesoneracaoDARF = (TipoDesoneracaoDARF)tipoDesoneracaoDARFComboBox.SelectedEnumValue;

                this.propFolha.TipoIndicativoDesoneracao = (TipoIndicativoDesoneracao)indicativoDesoneracaoComboBox.SelectedEnumValue;

                this.propFolha.AplicarDesoneracaoProvisao = this.aplicarDesoneracaoProvisoesCheckBox.Checked;

                this.propFolha.ProporcionalizarDesoneracao13 = proporcionalizarDesoneracao13CheckBox.Checked;

                this.propFolha.SubstituicaoContribuicaoPatronal = this.substituicaoContribuicaoPatronalCheckBox.Checked;

                #endregion

                #region Web Contracheque

                // Each web permission is one bit: |= sets it and &= ~ clears it, leaving the other
                // bits alone. Example: with ReciboPagamento and Documentos set, unchecking this
                // box clears only ReciboPagamento.
                if (this.reciboPagamentoCheckBox.Checked)
                    this.propFolha.PermissoesWeb |= PermissoesWeb.ReciboPagamento;
                else
                    this.propFolha.PermissoesWeb &= ~PermissoesWeb.ReciboPagamento;

                this.propFolha.DataVisualizacaoRecibos = this.dataVisualizacaoRecibosTextBox.MesAno;

                this.propFolha.DiasAnterioresPagamento = this.tipoDiasAnterioresPagamentoComboBox.TipoDiasAnterioresPagamentoSelecionado;
                this.propFolha.DesconsiderarSabadoDiaUtil = this.desconsiderarSabadoCheckBox.Checked;

                this.propFolha.EfetuarLiberacaoCalculos = this.efetuarLiberacaoCalculosCheckBox.Checked;

                if (this.comprovanteRendimentosCheckBox.Checked)
                    this.propFolha.PermissoesWeb |= PermissoesWeb.ComprovanteRendimentos;
                else
                    this.propFolha.PermissoesWeb &= ~PermissoesWeb.ComprovanteRendimentos;

                // The receipt date is a MesAno, while the income statement date is parsed from
                // text through ParaUshort into a number.
                this.propFolha.DataVisualizacaoComprovantes = this.dataVisualizacaoComprovantesTextBox.Text.ParaUshort();

                // The as cast gives null when nothing is selected or the item is not an
                // InfoModelo, and then an empty layout name is stored.
                var infoLeiaute = this.leiauteComboBox.SelectedItem as ELDETEC.Radar.Windows.InfoModelo;

                if (infoLeiaute != null)
                    this.propFolha.LeiauteImpressaoWeb = infoLeiaute.Nome;
                else
                    this.propFolha.LeiauteImpressaoWeb = string.Empty;

                if (this.dadosPessoaisCheckBox.Checked)
                    this.propFolha.PermissoesWeb |= PermissoesWeb.DadosPessoais;
                else
                    this.propFolha.PermissoesWeb &= ~PermissoesWeb.DadosPessoais;

                if (this.documentosCheckBox.Checked)
                    this.propFolha.PermissoesWeb |= PermissoesWeb.Documentos;
                else
                    this.propFolha.PermissoesWeb &= ~PermissoesWeb.Documentos;

                if (this.enderecoCheckBox.Checked)
                    this.propFolha.PermissoesWeb |= PermissoesWeb.Endereco;
                else
                    this.propFolha.PermissoesWeb &= ~PermissoesWeb.Endereco;

                if (this.dependentesCheckBox.Checked)
                    this.propFolha.PermissoesWeb |= PermissoesWeb.Dependentes;
                else
                    this.propFolha.PermissoesWeb &= ~PermissoesWeb.Dependentes;

                if (this.reciboFeriasCheckBox.Checked)
                    this.propFolha.PermissoesWeb |= PermissoesWeb.ReciboFerias;
                else
                    this.propFolha.PermissoesWeb &= ~PermissoesWeb.ReciboFerias;

                if (this.reciboFeriasCheckBox.Checked)
                    this.propFolha.PermissoesWeb |= PermissoesWeb.ReciboFerias;
                else
                    this.propFolha.PermissoesWeb &= ~PermissoesWeb.ReciboFerias;

                // The holiday settings mirror the payslip ones above but are kept in separate
                // ...Ferias properties.
                this.propFolha.QuantidadePeriodoFerias = this.tipoQuantidadePeriodoFeriasComboBox.TipoQuantidadePeriodoSelecionado;

                this.propFolha.DiasAnterioresPagamentoFerias = this.tipoDiasAnterioresPagamentoFeriasComboBox.TipoDiasAnterioresPagamentoSelecionado;
                this.propFolha.DesconsiderarSabadoDiaUtilFerias = this.desconsiderarSabadoFeriasCheckBox.Checked;

                this.propFolha.EfetuarLiberacaoFerias = this.efetuarLiberacaoFeriasCheckBox.Checked;

                // Reuses the same local variable for the holiday layout, with the same null
                // handling as before.
                infoLeiaute = this.leiauteFeriasComboBox.SelectedItem as ELDETEC.Radar.Windows.InfoModelo;
                if (infoLeiaute != null)
                    this.propFolha.LeiauteImpressaoWebFerias = infoLeiaute.Nome;
                else
                    this.propFolha.LeiauteImpressaoWebFerias = string.Empty;

                #endregion

                #region Web Comprovante Informe

                // The income statement portal uses its own mask, PermissoesWebCI, built from the
                // same PermissoesWeb flags, so setting a bit here does not change PermissoesWeb.
                if (this.reciboPagamentoCICheckBox.Checked)
                    this.propFolha.PermissoesWebCI |= PermissoesWeb.ReciboPagamento;
                else
                    this.propFolha.PermissoesWebCI &= ~PermissoesWeb.ReciboPagamento;

                this.propFolha.DataVisualizacaoRecibosCI = this.dataVisualizacaoRecibosCITextBox.MesAno;

                this.propFolha.DiasAnterioresPagamentoCI = this.tipoDiasAnterioresPagamentoCIComboBox.TipoDiasAnterioresPagamentoSelecionado;
                this.propFolha.DesconsiderarSabadoDiaUtilCI = this.desconsiderarSabadoCICheckBox.Checked;

                if (this.comprovanteRendimentosCICheckBox.Checked)
                    this.propFolha.PermissoesWebCI |= PermissoesWeb.ComprovanteRendimentos;
                else
                    this.propFolha.PermissoesWebCI &= ~PermissoesWeb.ComprovanteRendimentos;

                this.propFolha.DataVisualizacaoComprovantesCI = this.dataVisualizacaoComprovantesCITextBox.Text.ParaUshort();

                infoLeiaute = this.leiauteRPCIComboBox.SelectedItem as ELDETEC.Radar.Windows.InfoModelo;

                if (infoLeiaute != null)
                    this.propFolha.LeiauteRPCIImpressaoWeb = infoLeiaute.Nome;
                else
                    this.propFolha.LeiauteRPCIImpressaoWeb = string.Empty;

                #endregion

                #region PAT

                // An empty year gives 0, and then the whole PAT block is skipped, leaving any
                // stored PAT data unchanged.
                InformacoesPAT informacoesPAT = new InformacoesPAT();
                informacoesPAT.Ano = !string.IsNullOrEmpty(this.anoPATTextBox.Text) ? ushort.Parse(this.anoPATTextBox.Text) : (ushort)0;
                if (informacoesPAT.Ano != 0)
                {
                    //Pega o dicionario de ANO->INFORMACAO_PAT da FILIAL. Caso nao exista, cria uma instancia nova.
                    IDictionary<ushort, InformacoesPAT> informacoesPATs = this.propFolha.InformacoesPAT ?? new Dictionary<ushort, InformacoesPAT>();

                    // Each empty modality box counts as 0.
                    informacoesPAT.ModalidadeServicoProprio = !string.IsNullOrEmpty(this.modalidadeServicoProprioTextBox.Text) ? int.Parse(this.modalidadeServicoProprioTextBox.Text) : 0;
                    informacoesPAT.ModalidadeAdmCozinhas = !string.IsNullOrEmpty(this.modalidadeAdmCozinhasTextBox.Text) ? int.Parse(this.modalidadeAdmCozinhasTextBox.Text) : 0;
                    informacoesPAT.ModalidadeRefeicaoConvenio = !string.IsNullOrEmpty(this.modalidadeRefeicaoConvenioTextBox.Text) ? int.Parse(this.modalidadeRefeicaoConvenioTextBox.Text) : 0;
                    informacoesPAT.ModalidadeCestaAlimentos = !string.IsNullOrEmpty(this.modalidadeCestaAlimentosTextBox.Text) ? int.Parse(this.modalidadeCestaAlimentosTextBox.Text) : 0;
                    informacoesPAT.ModalidadeAlimentacaoConvenio = !string.IsNullOrEmpty(this.modalidadeAlimentacaoConvenioTextBox.Text) ? int.Parse(this.modalidadeAlimentacaoConvenioTextBox.Text) : 0;
                    informacoesPAT.ModalidadeRefeicoesTransportadas = !string.IsNullOrEmpty(this.modalidadeRefeicoesTransportadasTextBox.Text) ? int.Parse(this.modalidadeRefeicoesTransportadasTextBox.Text) : 0;
                    informacoesPAT.ParticipaPAT = this.participaPATCheckBox.Checked;
                    int participantesAcimaCinco = !string.IsNullOrEmpty(this.participantesAcimaCincoSalariosTextBox.Text) ? int.Parse(this.participantesAcimaCincoSalariosTextBox.Text) : 0;
                    int participantesAteCinco = !string.IsNullOrEmpty(this.participantesAteCincoSalariosTextBox.Text) ? int.Parse(this.participantesAteCincoSalariosTextBox.Text) : 0;

                    // Participant counts are copied only when at least one count box is editable
                    // and a count differs from partAcimaCincoSalarios or partAteCincoSalarios.
                    // Otherwise the new object keeps the constructor's values for those two
                    // properties.
                    if (!this.participantesAcimaCincoSalariosTextBox.ReadOnly || !this.participantesAteCincoSalariosTextBox.ReadOnly)
                    {
                        if (participantesAcimaCinco != this.partAcimaCincoSalarios ||
                            participantesAteCinco != this.partAteCincoSalarios)
                        {
                            // The counts are taken from the textboxes again instead of reusing the
                            // locals parsed above; the result is the same.
                            informacoesPAT.ParticipantesAteCincoSalarios = !string.IsNullOrEmpty(this.participantesAteCincoSalariosTextBox.Text) ? int.Parse(this.participantesAteCincoSalariosTextBox.Text) : 0;
                            informacoesPAT.ParticipantesAcimaCincoSalarios = !string.IsNullOrEmpty(this.participantesAcimaCincoSalariosTextBox.Text) ? int.Parse(this.participantesAcimaCincoSalariosTextBox.Text) : 0;
                        }
                    }

                    //Tenta atualizar a informação de PAT do ANO. Como nao existe função do tipo "AddOrUpdate", é feito a mão mesmo ---------
                    if (informacoesPATs.ContainsKey(informacoesPAT.Ano))
                        informacoesPATs[informacoesPAT.Ano] = informacoesPAT;
                    else
                        informacoesPATs.Add(informacoesPAT.Ano, informacoesPAT);

                    // Needed for the case where the dictionary was created above; if it came from
                    // propFolha, this assigns the same instance back.
                    this.propFolha.InformacoesPAT = informacoesPATs;
                }
                #endregion

                // The stored version is read before saving so GravaLogAlteracao can compare the
                // old and new state.
                FilialFolha offlineFilial = FilialFolhaBiz.Le(this.propFolha.Id);

                // Checked against the HR properties before the save, while propFolha still holds
                // the edited values.
                this.propFolha.VerificaInfoRadarWeb(FilialFolhaBiz.LePropriedadesRH());

                try
                {
                    // Passed by ref, so Grava may replace propFolha; the log call and any later
                    // Apply use whatever instance it leaves.
                    FilialFolhaBiz.Grava(ref this.propFolha);
                    FilialFolhaBiz.GravaLogAlteracao(offlineFilial, this.propFolha);
                    return true;
                }
                catch (WK.WKConsistenciaException wkexc)
                {
                    this.MessageBox(wkexc.Message);
                }
                catch (Exception ex)
                {
                    this.MessageBox(ex.Message);
                }
            }

            // Also reached when the form validator fails, in which case nothing was copied or
            // saved.
            return false;//ERROR
        }

        /// <summary>
        /// The ONG certificate fields apply only to branches qualified as
        /// Organizacoes_Sindicatos_Associacoes. The controls and the expiry date validator are
        /// enabled together for that case and disabled together for every other one.
        /// </summary>
        private void HabilitarCamposONG(FilialFolha propFolha)
        {
            bool habilita = propFolha.QualificacaoPessoaJuridica == TipoQualificacaoPessoaJuridica.Organizacoes_Sindicatos_Associacoes;
            responsavelCertificadoComboBox.Enabled = habilita;
            numeroCertificadoTextBox.Enabled = habilita;
            dataEmissaoTextBox.Enabled = habilita;
            dataVencimentoTextBox.Enabled = habilita;
            protocoloTextBox.Enabled = habilita;
            dataRenovacaoTextBox.Enabled = habilita;
            dataPublicacaoTextBox.Enabled = habilita;
            paginaDOUTextBox.Enabled = habilita;
            // Switching the validator off with the fields stops a disabled expiry date from
            // blocking formValidator.IsValid and with it OK and Apply.
            this.dataVencimentoONGCustomValidator.Enabled = habilita;

            if (habilita)
            {
                // When enabled, the fields are filled from the given object; when disabled, they
                // are handed to LimparCamposONG.
                AtualizarCamposONG(propFolha);
            }
            else
            {
                this.LimparCamposONG();
            }
        }

        /// <summary>
        /// Does the opposite of the ONG region in Gravar, moving each certificate value from the
        /// object into its control.
        /// </summary>
        private void AtualizarCamposONG(FilialFolha propFolha)
        {
            this.responsavelCertificadoComboBox.TipoResponsavelCertificadoSelecionado = propFolha.ONG.ResponsavelCertificado;
            this.numeroCertificadoTextBox.Text = propFolha.ONG.NumeroCertificado;
            this.dataEmissaoTextBox.Data = propFolha.ONG.DataEmissao;
            this.dataVencimentoTextBox.Data = propFolha.ONG.DataVencimento;
            this.protocoloTextBox.Text = propFolha.ONG.Protocolo;
            this.dataRenovacaoTextBox.Data = propFolha.ONG.DataRenovacao;
            this.dataPublicacaoTextBox.Data = propFolha.ONG.DataPublicacao;
            // PaginaDOU is cast to decimal so the decimal ParaString extension can format it, the
            // reverse of the ParaUlong parsing in Gravar.
            this.paginaDOUTextBox.Text = ((decimal)propFolha.ONG.PaginaDOU).ParaString();
        }
    }
}
