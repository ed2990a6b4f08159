using System.Windows.Forms;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;
namespace Folha
{
    partial class PropriedadesFilialForm
    {
        private void InitializeComponentPart6()
        {
            //
            // centralizacaoGFIPValidator
            //
            this.centralizacaoGFIPValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.centralizacaoGFIPValidator_CustomValidation);
            //
            // fapCustomValidator
            //
            this.fapCustomValidator.ControlToValidate = this.fapValorTextBox;
            this.fapCustomValidator.CustomMessage = false;
            this.fapCustomValidator.Enabled = true;
            this.fapCustomValidator.ErrorMessage = "O fator acidentário de prevenção deve estar entre 0,5 e 2,0.";
            this.fapCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.fapCustomValidator_CustomValidation);
            //
            // anoPatValidator
            //
            this.anoPatValidator.ControlToValidate = this.anoPATTextBox;
            this.anoPatValidator.CustomMessage = false;
            this.anoPatValidator.Enabled = true;
            this.anoPatValidator.ErrorMessage = "Ano deve ser informado.";
            this.anoPatValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.anoPAT_CustomValidation);
            //
            // modalidadeServicoProprioValidator
            //
            this.modalidadeServicoProprioValidator.ControlToValidate = this.modalidadeServicoProprioTextBox;
            this.modalidadeServicoProprioValidator.CustomMessage = false;
            this.modalidadeServicoProprioValidator.Enabled = true;
            this.modalidadeServicoProprioValidator.ErrorMessage = "Campo \'% da modalidade (Serviço Próprio)\' deve ser informado.";
            this.modalidadeServicoProprioValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.modalidadeValidator_CustomValidation);
            //
            // modalidadeRefeicoesTransportadasValidator
            //
            this.modalidadeRefeicoesTransportadasValidator.ControlToValidate = this.modalidadeRefeicoesTransportadasTextBox;
            this.modalidadeRefeicoesTransportadasValidator.CustomMessage = false;
            this.modalidadeRefeicoesTransportadasValidator.Enabled = true;
            this.modalidadeRefeicoesTransportadasValidator.ErrorMessage = "Campo \'% da modalidade (Refeições Transportadas)\' deve ser informado.";
            this.modalidadeRefeicoesTransportadasValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.modalidadeValidator_CustomValidation);
            //
            // modalidadeAdmCozinhasValidator
            //
            this.modalidadeAdmCozinhasValidator.ControlToValidate = this.modalidadeAdmCozinhasTextBox;
            this.modalidadeAdmCozinhasValidator.CustomMessage = false;
            this.modalidadeAdmCozinhasValidator.Enabled = true;
            this.modalidadeAdmCozinhasValidator.ErrorMessage = "Campo \'% da modalidade (Administração de Cozinhas)\' deve ser informado.";
            this.modalidadeAdmCozinhasValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.modalidadeValidator_CustomValidation);
            //
            // modalidadeRefeicaoConvenioValidator
            //
            this.modalidadeRefeicaoConvenioValidator.ControlToValidate = this.modalidadeRefeicaoConvenioTextBox;
            this.modalidadeRefeicaoConvenioValidator.CustomMessage = false;
            this.modalidadeRefeicaoConvenioValidator.Enabled = true;
            this.modalidadeRefeicaoConvenioValidator.ErrorMessage = "Campo \'% da modalidade (Refeição - Convênio)\' deve ser informado.";
            this.modalidadeRefeicaoConvenioValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.modalidadeValidator_CustomValidation);
            //
            // modalidadeCestaAlimentosValidator
            //
            this.modalidadeCestaAlimentosValidator.ControlToValidate = this.modalidadeCestaAlimentosTextBox;
            this.modalidadeCestaAlimentosValidator.CustomMessage = false;
            this.modalidadeCestaAlimentosValidator.Enabled = true;
            this.modalidadeCestaAlimentosValidator.ErrorMessage = "Campo \'% da modalidade (Cesta de Alimentos)\' deve ser informado.";
            this.modalidadeCestaAlimentosValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.modalidadeValidator_CustomValidation);
            //
            // modalidadeAlimentacaoConvenioValidator
            //
            this.modalidadeAlimentacaoConvenioValidator.ControlToValidate = this.modalidadeAlimentacaoConvenioTextBox;
            this.modalidadeAlimentacaoConvenioValidator.CustomMessage = false;
            this.modalidadeAlimentacaoConvenioValidator.Enabled = true;
            this.modalidadeAlimentacaoConvenioValidator.ErrorMessage = "Campo \'% da modalidade (Alimentação - Convênio)\' deve ser informado.";
            this.modalidadeAlimentacaoConvenioValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.modalidadeValidator_CustomValidation);
            //
            // radiologiaCustomValidator
            //
            this.radiologiaCustomValidator.ControlToValidate = this.codigoCBOTextBox;
            this.radiologiaCustomValidator.CustomMessage = false;
            this.radiologiaCustomValidator.Enabled = true;
            this.radiologiaCustomValidator.ErrorMessage = "Campo \'Códigos CBO\' deve ser informado.";
            this.radiologiaCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.radiologiaCustomValidator_CustomValidation);
            //
            // referenciaCustomValidator
            //
            this.referenciaCustomValidator.ControlToValidate = this.tipoSalarioCheckableTextBox;
            this.referenciaCustomValidator.CustomMessage = false;
            this.referenciaCustomValidator.Enabled = true;
            this.referenciaCustomValidator.ErrorMessage = "Salários para empregados com referência em dias devem ser selecionados.";
            this.referenciaCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.referenciaCustomValidator_CustomValidation);
            //
            // agendamentoRecolhimentoFGTSCustomValidator
            //
            this.agendamentoRecolhimentoFGTSCustomValidator.ControlToValidate = this.agendamentoRecolhimentoFGTSCheckBox;
            this.agendamentoRecolhimentoFGTSCustomValidator.CustomMessage = false;
            this.agendamentoRecolhimentoFGTSCustomValidator.Enabled = true;
            this.agendamentoRecolhimentoFGTSCustomValidator.ErrorMessage = null;
            this.agendamentoRecolhimentoFGTSCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.agendamentoRecolhimentoFGTSCustomValidator_CustomValidation);
            //
            // debitoAutomaticoFGTSCustomValidator
            //
            this.debitoAutomaticoFGTSCustomValidator.ControlToValidate = this.debitoAutomativoFGTScheckBox;
            this.debitoAutomaticoFGTSCustomValidator.CustomMessage = false;
            this.debitoAutomaticoFGTSCustomValidator.Enabled = true;
            this.debitoAutomaticoFGTSCustomValidator.ErrorMessage = null;
            this.debitoAutomaticoFGTSCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.debitoAutomaticoFGTSCustomValidator_CustomValidation);
            //
            // servicosSMSCustomValidator
            //
            this.servicosSMSCustomValidator.ControlToValidate = this.servicosSMSCheckBox;
            this.servicosSMSCustomValidator.CustomMessage = false;
            this.servicosSMSCustomValidator.Enabled = true;
            this.servicosSMSCustomValidator.ErrorMessage = null;
            this.servicosSMSCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.servicosSMSCustomValidator_CustomValidation);
            //
            // dataVencimentoONGCustomValidator
            //
            this.dataVencimentoONGCustomValidator.ControlToValidate = this.dataVencimentoTextBox;
            this.dataVencimentoONGCustomValidator.CustomMessage = false;
            this.dataVencimentoONGCustomValidator.Enabled = true;
            this.dataVencimentoONGCustomValidator.ErrorMessage = null;
            this.dataVencimentoONGCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.dataVencimentoONGCustomValidator_CustomValidation);
            //
            // visualizacaoComprovantesCustomValidator
            //
            this.visualizacaoComprovantesCustomValidator.ControlToValidate = null;
            this.visualizacaoComprovantesCustomValidator.CustomMessage = false;
            this.visualizacaoComprovantesCustomValidator.Enabled = true;
            this.visualizacaoComprovantesCustomValidator.ErrorMessage = "Quando marcada a opção \"Visualizar comprovantes a partir de:\", deve ser informado" +
    " o ano.";
            this.visualizacaoComprovantesCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.visualizacaoComprovantesCustomValidator_CustomValidation);
            //
            // visualizacaoRecibosCustomValidator
            //
            this.visualizacaoRecibosCustomValidator.ControlToValidate = null;
            this.visualizacaoRecibosCustomValidator.CustomMessage = false;
            this.visualizacaoRecibosCustomValidator.Enabled = true;
            this.visualizacaoRecibosCustomValidator.ErrorMessage = "Quando marcada a opção \"Visualizar recibos a partir de:\", deve ser informado o me" +
    "s/ano.";
            this.visualizacaoRecibosCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.visualizacaoRecibosCustomValidator_CustomValidation);
            //
            // dataVisualizacaoComprovantesCustomValidator
            //
            this.dataVisualizacaoComprovantesCustomValidator.ControlToValidate = null;
            this.dataVisualizacaoComprovantesCustomValidator.CustomMessage = false;
            this.dataVisualizacaoComprovantesCustomValidator.Enabled = true;
            this.dataVisualizacaoComprovantesCustomValidator.ErrorMessage = "O ano para visualização de comprovantes deve ser um ano válido.";
            this.dataVisualizacaoComprovantesCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.dataVisualizacaoComprovantesCustomValidator_CustomValidation);
            //
            // percentualPATCustomValidator
            //
            this.percentualPATCustomValidator.ControlToValidate = null;
            this.percentualPATCustomValidator.CustomMessage = false;
            this.percentualPATCustomValidator.Enabled = false;
            this.percentualPATCustomValidator.ErrorMessage = null;
            this.percentualPATCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.percentualPATCustomValidator_CustomValidation);
            //
            // tipoTratativaMesDemissaoComboBox
            //
            this.tipoTratativaMesDemissaoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoTratativaMesDemissaoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.tipoTratativaMesDemissaoComboBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.tipoTratativaMesDemissaoComboBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.tipoTratativaMesDemissaoComboBox, null);
            this.tipoTratativaMesDemissaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoTratativaMesDemissaoComboBox.Enabled = false;
            this.tipoTratativaMesDemissaoComboBox.Filtro = new string[0];
            this.tipoTratativaMesDemissaoComboBox.Location = new System.Drawing.Point(160, 68);
            this.tipoTratativaMesDemissaoComboBox.Name = "tipoTratativaMesDemissaoComboBox";
            this.tipoTratativaMesDemissaoComboBox.Size = new System.Drawing.Size(212, 21);
            this.tipoTratativaMesDemissaoComboBox.TabIndex = 4;
            this.tipoTratativaMesDemissaoComboBox.SelectedIndexChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
            //
            // label53
            //
            this.label53.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label53, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.label53, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label53, null);
            this.label53.Location = new System.Drawing.Point(3, 76);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(121, 13);
            this.label53.TabIndex = 3;
            this.label53.Text = "Tratativa mês rescisão:";
            //
            // PropriedadesFilialForm
            //
            this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this, null);
            this.ClientSize = new System.Drawing.Size(750, 629);
            this.Controls.Add(this.propriedadesFilialTabControl);
            this.Controls.Add(this.aplicarButton);
            this.Controls.Add(this.filialLabel);
            this.Controls.Add(this.codigoFilialTextBox);
            this.Controls.Add(this.cancelarButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PropriedadesFilialForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Propriedades Filial";
            this.Load += new System.EventHandler(PropriedadesFilialForm_Load);
            this.propriedadesFilialTabControl.ResumeLayout(false);
            this.geralTabPage.ResumeLayout(false);
            this.geralTabPage.PerformLayout();
            this.ongTabPage.ResumeLayout(false);
            this.ongTabPage.PerformLayout();
            this.gpsTabPage.ResumeLayout(false);
            this.gpsTabPage.PerformLayout();
            this.anexosGroupBox.ResumeLayout(false);
            this.anexosGroupBox.PerformLayout();
            this.desoneracaoTabPage.ResumeLayout(false);
            this.desoneracaoTabPage.PerformLayout();
            this.fgtsTabPage.ResumeLayout(false);
            this.fgtsTabPage.PerformLayout();
            this.eSocialGroupBox.ResumeLayout(false);
            this.eSocialGroupBox.PerformLayout();
            this.AdicionaisGroupBox.ResumeLayout(false);
            this.AdicionaisGroupBox.PerformLayout();
            this.calculoTabPage.ResumeLayout(false);
            this.calculoTabPage.PerformLayout();
            this.comissionistasGroupBox.ResumeLayout(false);
            this.comissionistasGroupBox.PerformLayout();
            this.apuracaoSaldoHoristagroupBox.ResumeLayout(false);
            this.apuracaoSaldoHoristagroupBox.PerformLayout();
            this.apuracaoPerdaDSRGroupBox.ResumeLayout(false);
            this.apuracaoPerdaDSRGroupBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.feriasTabPage.ResumeLayout(false);
            this.feriasTabPage.PerformLayout();
            this.feriasRadiologiaGroupBox.ResumeLayout(false);
            this.feriasRadiologiaGroupBox.PerformLayout();
            this.valeTransporteTabPage.ResumeLayout(false);
            this.valeTransporteTabPage.PerformLayout();
            this.adtoSalarialTabPage.ResumeLayout(false);
            this.adiantamentoSalarialGroupBox.ResumeLayout(false);
            this.calculo13TabPage.ResumeLayout(false);
            this.complementar13SalarioGroupBox.ResumeLayout(false);
            this.complementar13SalarioGroupBox.PerformLayout();
            this.adiantamento13SalarioGroupBox.ResumeLayout(false);
            this.adiantamento13SalarioGroupBox.PerformLayout();
            this.radarWebTagPage.ResumeLayout(false);
            this.permissoesGroupBox.ResumeLayout(false);
            this.permissoesRWTabControl.ResumeLayout(false);
            this.permRWFuncTabPage.ResumeLayout(false);
            this.permRWFuncTabPage.PerformLayout();
            this.permRWContIndTabPage.ResumeLayout(false);
            this.permRWContIndTabPage.PerformLayout();
            this.PATtabPage.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
