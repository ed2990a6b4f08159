using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using Padding = System.Windows.Forms.Padding;

namespace DalleLia
{
    public partial class ClausulasForm : RadarDataForm
    {
        /// <summary>
        /// Lays out severance value, base, factor and holiday fields and the stability tab; base
        /// and factor start disabled, holiday panel hidden.
        /// </summary>
        private void InitializeComponentPart8() {
            this.reajustesFormDataBinder.SetBindFormat(this.tipoValorBaseComboBox, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.pisoFormDataBinder.SetBindFormat(this.tipoValorBaseComboBox, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.tipoValorBaseComboBox, null);
            this.reajustesFormDataBinder.SetBindProperty(this.tipoValorBaseComboBox, null);
            this.mediasFormDataBinder.SetBindProperty(this.tipoValorBaseComboBox, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.tipoValorBaseComboBox, null);
            this.adicionaisFormDataBinder.SetBindProperty(this.tipoValorBaseComboBox, null);
            this.descontoFormDataBinder.SetBindProperty(this.tipoValorBaseComboBox, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.tipoValorBaseComboBox, null);
            this.pisoFormDataBinder.SetBindProperty(this.tipoValorBaseComboBox, null);
            this.tipoValorBaseComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoValorBaseComboBox.Enabled = false;
            this.tipoValorBaseComboBox.Filtro = new string[] {
        "Líquido Rescisão",
        "Remuneração Mês Rescisão"};
            this.tipoValorBaseComboBox.IncluirAcumuladoresRescisao = false;
            this.tipoValorBaseComboBox.Location = new System.Drawing.Point(280, 5);
            this.tipoValorBaseComboBox.Name = "tipoValorBaseComboBox";
            this.tipoValorBaseComboBox.Size = new System.Drawing.Size(160, 21);
            this.tipoValorBaseComboBox.TabIndex = 3;
            // 
            // valorIndenizacaoValorTextBox
            // 
            this.valorIndenizacaoValorTextBox.AcceptButton = this.adicionarIndenizacaoButton;
            this.indenizacoesFormDataBinder.SetBindActions(this.valorIndenizacaoValorTextBox, WK.Windows.Forms.DataBindActions.Update);
            this.pisoFormDataBinder.SetBindActions(this.valorIndenizacaoValorTextBox, WK.Windows.Forms.DataBindActions.Update);
            this.mediasFormDataBinder.SetBindActions(this.valorIndenizacaoValorTextBox, WK.Windows.Forms.DataBindActions.Update);
            this.descontoFormDataBinder.SetBindActions(this.valorIndenizacaoValorTextBox, WK.Windows.Forms.DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindActions(this.valorIndenizacaoValorTextBox, WK.Windows.Forms.DataBindActions.Update);
            this.adicionaisFormDataBinder.SetBindActions(this.valorIndenizacaoValorTextBox, WK.Windows.Forms.DataBindActions.Update);
            this.estabilidadeFormDataBinder.SetBindActions(this.valorIndenizacaoValorTextBox, WK.Windows.Forms.DataBindActions.Update);
            this.reajustesFormDataBinder.SetBindActions(this.valorIndenizacaoValorTextBox, WK.Windows.Forms.DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.valorIndenizacaoValorTextBox, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.adicionaisFormDataBinder.SetBindFormat(this.valorIndenizacaoValorTextBox, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.reajustesFormDataBinder.SetBindFormat(this.valorIndenizacaoValorTextBox, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.descontoFormDataBinder.SetBindFormat(this.valorIndenizacaoValorTextBox, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.mediasFormDataBinder.SetBindFormat(this.valorIndenizacaoValorTextBox, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.pisoFormDataBinder.SetBindFormat(this.valorIndenizacaoValorTextBox, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.indenizacoesFormDataBinder.SetBindFormat(this.valorIndenizacaoValorTextBox, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.estabilidadeFormDataBinder.SetBindFormat(this.valorIndenizacaoValorTextBox, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.adicionaisFormDataBinder.SetBindProperty(this.valorIndenizacaoValorTextBox, null);
            this.pisoFormDataBinder.SetBindProperty(this.valorIndenizacaoValorTextBox, null);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.valorIndenizacaoValorTextBox, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.valorIndenizacaoValorTextBox, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.valorIndenizacaoValorTextBox, null);
            this.reajustesFormDataBinder.SetBindProperty(this.valorIndenizacaoValorTextBox, null);
            this.descontoFormDataBinder.SetBindProperty(this.valorIndenizacaoValorTextBox, null);
            this.mediasFormDataBinder.SetBindProperty(this.valorIndenizacaoValorTextBox, null);
            this.valorIndenizacaoValorTextBox.CasasDecimais = ((byte)(2));
            this.valorIndenizacaoValorTextBox.Location = new System.Drawing.Point(80, 6);
            this.valorIndenizacaoValorTextBox.MaximoInteiros = 14;
            this.valorIndenizacaoValorTextBox.Name = "valorIndenizacaoValorTextBox";
            this.valorIndenizacaoValorTextBox.Opcoes = WK.Windows.Forms.OpcoesValorTextBox.SomenteNumeroPositivo;
            this.valorIndenizacaoValorTextBox.Size = new System.Drawing.Size(136, 20);
            this.valorIndenizacaoValorTextBox.TabIndex = 1;
            this.valorIndenizacaoValorTextBox.Text = "0,00";
            this.valorIndenizacaoValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.valorIndenizacaoValorTextBox.TipoValorChanged += new System.EventHandler(this.valorIndenizacaoValorTextBox_TipoValorChanged);
            // 
            // labelValorBase
            // 
            this.descontoFormDataBinder.SetBindActions(this.labelValorBase, WK.Windows.Forms.DataBindActions.Update);
            this.adicionaisFormDataBinder.SetBindActions(this.labelValorBase, WK.Windows.Forms.DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindActions(this.labelValorBase, WK.Windows.Forms.DataBindActions.Update);
            this.pisoFormDataBinder.SetBindActions(this.labelValorBase, WK.Windows.Forms.DataBindActions.Update);
            this.estabilidadeFormDataBinder.SetBindActions(this.labelValorBase, WK.Windows.Forms.DataBindActions.Update);
            this.mediasFormDataBinder.SetBindActions(this.labelValorBase, WK.Windows.Forms.DataBindActions.Update);
            this.indenizacoesFormDataBinder.SetBindActions(this.labelValorBase, WK.Windows.Forms.DataBindActions.Update);
            this.reajustesFormDataBinder.SetBindActions(this.labelValorBase, WK.Windows.Forms.DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.labelValorBase, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.indenizacoesFormDataBinder.SetBindFormat(this.labelValorBase, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.mediasFormDataBinder.SetBindFormat(this.labelValorBase, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.descontoFormDataBinder.SetBindFormat(this.labelValorBase, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.pisoFormDataBinder.SetBindFormat(this.labelValorBase, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.reajustesFormDataBinder.SetBindFormat(this.labelValorBase, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.estabilidadeFormDataBinder.SetBindFormat(this.labelValorBase, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.adicionaisFormDataBinder.SetBindFormat(this.labelValorBase, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.adicionaisFormDataBinder.SetBindProperty(this.labelValorBase, null);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.labelValorBase, null);
            this.descontoFormDataBinder.SetBindProperty(this.labelValorBase, null);
            this.mediasFormDataBinder.SetBindProperty(this.labelValorBase, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.labelValorBase, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.labelValorBase, null);
            this.reajustesFormDataBinder.SetBindProperty(this.labelValorBase, null);
            this.pisoFormDataBinder.SetBindProperty(this.labelValorBase, null);
            this.labelValorBase.Location = new System.Drawing.Point(240, 10);
            this.labelValorBase.Name = "labelValorBase";
            this.labelValorBase.Size = new System.Drawing.Size(38, 16);
            this.labelValorBase.TabIndex = 2;
            this.labelValorBase.Text = "Base:";
            // 
            // fatorIndenizacaoTextBox
            // 
            this.fatorIndenizacaoTextBox.AcceptButton = this.adicionarIndenizacaoButton;
            this.indenizacoesFormDataBinder.SetBindActions(this.fatorIndenizacaoTextBox, WK.Windows.Forms.DataBindActions.Update);
            this.estabilidadeFormDataBinder.SetBindActions(this.fatorIndenizacaoTextBox, WK.Windows.Forms.DataBindActions.Update);
            this.pisoFormDataBinder.SetBindActions(this.fatorIndenizacaoTextBox, WK.Windows.Forms.DataBindActions.Update);
            this.reajustesFormDataBinder.SetBindActions(this.fatorIndenizacaoTextBox, WK.Windows.Forms.DataBindActions.Update);
            this.mediasFormDataBinder.SetBindActions(this.fatorIndenizacaoTextBox, WK.Windows.Forms.DataBindActions.Update);
            this.descontoFormDataBinder.SetBindActions(this.fatorIndenizacaoTextBox, WK.Windows.Forms.DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindActions(this.fatorIndenizacaoTextBox, WK.Windows.Forms.DataBindActions.Update);
            this.adicionaisFormDataBinder.SetBindActions(this.fatorIndenizacaoTextBox, WK.Windows.Forms.DataBindActions.Update);
            this.estabilidadeFormDataBinder.SetBindFormat(this.fatorIndenizacaoTextBox, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.mediasFormDataBinder.SetBindFormat(this.fatorIndenizacaoTextBox, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.descontoFormDataBinder.SetBindFormat(this.fatorIndenizacaoTextBox, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.fatorIndenizacaoTextBox, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.reajustesFormDataBinder.SetBindFormat(this.fatorIndenizacaoTextBox, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.pisoFormDataBinder.SetBindFormat(this.fatorIndenizacaoTextBox, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.indenizacoesFormDataBinder.SetBindFormat(this.fatorIndenizacaoTextBox, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.adicionaisFormDataBinder.SetBindFormat(this.fatorIndenizacaoTextBox, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.pisoFormDataBinder.SetBindProperty(this.fatorIndenizacaoTextBox, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.fatorIndenizacaoTextBox, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.fatorIndenizacaoTextBox, null);
            this.mediasFormDataBinder.SetBindProperty(this.fatorIndenizacaoTextBox, null);
            this.descontoFormDataBinder.SetBindProperty(this.fatorIndenizacaoTextBox, null);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.fatorIndenizacaoTextBox, null);
            this.adicionaisFormDataBinder.SetBindProperty(this.fatorIndenizacaoTextBox, null);
            this.reajustesFormDataBinder.SetBindProperty(this.fatorIndenizacaoTextBox, null);
            this.fatorIndenizacaoTextBox.Enabled = false;
            this.fatorIndenizacaoTextBox.Location = new System.Drawing.Point(504, 6);
            this.fatorIndenizacaoTextBox.MaxLength = 5;
            this.fatorIndenizacaoTextBox.Name = "fatorIndenizacaoTextBox";
            this.fatorIndenizacaoTextBox.Numerico = true;
            this.fatorIndenizacaoTextBox.Size = new System.Drawing.Size(40, 20);
            this.fatorIndenizacaoTextBox.TabIndex = 5;
            // 
            // indenizacaoFeriasPanel
            // 
            this.indenizacaoFeriasPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.indenizacaoFeriasPanel.Controls.Add(this.diasFeriasTextBox);
            this.indenizacaoFeriasPanel.Controls.Add(this.labelFerias);
            this.indenizacaoFeriasPanel.Controls.Add(this.labelFeriasDias);
            this.indenizacaoFeriasPanel.Location = new System.Drawing.Point(3, 243);
            this.indenizacaoFeriasPanel.Name = "indenizacaoFeriasPanel";
            this.indenizacaoFeriasPanel.Size = new System.Drawing.Size(400, 24);
            this.indenizacaoFeriasPanel.TabIndex = 4;
            this.indenizacaoFeriasPanel.Visible = false;
            // 
            // diasFeriasTextBox
            // 
            this.diasFeriasTextBox.AcceptButton = this.adicionarIndenizacaoButton;
            this.indenizacoesFormDataBinder.SetBindActions(this.diasFeriasTextBox, WK.Windows.Forms.DataBindActions.Update);
            this.estabilidadeFormDataBinder.SetBindActions(this.diasFeriasTextBox, WK.Windows.Forms.DataBindActions.Update);
            this.pisoFormDataBinder.SetBindActions(this.diasFeriasTextBox, WK.Windows.Forms.DataBindActions.Update);
            this.reajustesFormDataBinder.SetBindActions(this.diasFeriasTextBox, WK.Windows.Forms.DataBindActions.Update);
            this.mediasFormDataBinder.SetBindActions(this.diasFeriasTextBox, WK.Windows.Forms.DataBindActions.Update);
            this.descontoFormDataBinder.SetBindActions(this.diasFeriasTextBox, WK.Windows.Forms.DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindActions(this.diasFeriasTextBox, WK.Windows.Forms.DataBindActions.Update);
            this.adicionaisFormDataBinder.SetBindActions(this.diasFeriasTextBox, WK.Windows.Forms.DataBindActions.Update);
            this.estabilidadeFormDataBinder.SetBindFormat(this.diasFeriasTextBox, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.mediasFormDataBinder.SetBindFormat(this.diasFeriasTextBox, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.descontoFormDataBinder.SetBindFormat(this.diasFeriasTextBox, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.diasFeriasTextBox, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.reajustesFormDataBinder.SetBindFormat(this.diasFeriasTextBox, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.pisoFormDataBinder.SetBindFormat(this.diasFeriasTextBox, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.indenizacoesFormDataBinder.SetBindFormat(this.diasFeriasTextBox, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.adicionaisFormDataBinder.SetBindFormat(this.diasFeriasTextBox, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.pisoFormDataBinder.SetBindProperty(this.diasFeriasTextBox, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.diasFeriasTextBox, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.diasFeriasTextBox, null);
            this.mediasFormDataBinder.SetBindProperty(this.diasFeriasTextBox, null);
            this.descontoFormDataBinder.SetBindProperty(this.diasFeriasTextBox, null);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.diasFeriasTextBox, null);
            this.adicionaisFormDataBinder.SetBindProperty(this.diasFeriasTextBox, null);
            this.reajustesFormDataBinder.SetBindProperty(this.diasFeriasTextBox, null);
            this.diasFeriasTextBox.Location = new System.Drawing.Point(236, 0);
            this.diasFeriasTextBox.MaxLength = 5;
            this.diasFeriasTextBox.Name = "diasFeriasTextBox";
            this.diasFeriasTextBox.Numerico = true;
            this.diasFeriasTextBox.Size = new System.Drawing.Size(40, 20);
            this.diasFeriasTextBox.TabIndex = 1;
            // 
            // labelFerias
            // 
            this.labelFerias.AutoSize = true;
            this.descontoFormDataBinder.SetBindActions(this.labelFerias, WK.Windows.Forms.DataBindActions.Update);
            this.adicionaisFormDataBinder.SetBindActions(this.labelFerias, WK.Windows.Forms.DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindActions(this.labelFerias, WK.Windows.Forms.DataBindActions.Update);
            this.pisoFormDataBinder.SetBindActions(this.labelFerias, WK.Windows.Forms.DataBindActions.Update);
            this.estabilidadeFormDataBinder.SetBindActions(this.labelFerias, WK.Windows.Forms.DataBindActions.Update);
            this.mediasFormDataBinder.SetBindActions(this.labelFerias, WK.Windows.Forms.DataBindActions.Update);
            this.indenizacoesFormDataBinder.SetBindActions(this.labelFerias, WK.Windows.Forms.DataBindActions.Update);
            this.reajustesFormDataBinder.SetBindActions(this.labelFerias, WK.Windows.Forms.DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.labelFerias, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.indenizacoesFormDataBinder.SetBindFormat(this.labelFerias, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.mediasFormDataBinder.SetBindFormat(this.labelFerias, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.descontoFormDataBinder.SetBindFormat(this.labelFerias, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.pisoFormDataBinder.SetBindFormat(this.labelFerias, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.reajustesFormDataBinder.SetBindFormat(this.labelFerias, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.estabilidadeFormDataBinder.SetBindFormat(this.labelFerias, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.adicionaisFormDataBinder.SetBindFormat(this.labelFerias, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.adicionaisFormDataBinder.SetBindProperty(this.labelFerias, null);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.labelFerias, null);
            this.descontoFormDataBinder.SetBindProperty(this.labelFerias, null);
            this.mediasFormDataBinder.SetBindProperty(this.labelFerias, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.labelFerias, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.labelFerias, null);
            this.reajustesFormDataBinder.SetBindProperty(this.labelFerias, null);
            this.pisoFormDataBinder.SetBindProperty(this.labelFerias, null);
            this.labelFerias.Location = new System.Drawing.Point(8, 8);
            this.labelFerias.Name = "labelFerias";
            this.labelFerias.Size = new System.Drawing.Size(179, 13);
            this.labelFerias.TabIndex = 0;
            this.labelFerias.Text = "Pagar férias proporcionais a partir de";
            // 
            // labelFeriasDias
            // 
            this.descontoFormDataBinder.SetBindActions(this.labelFeriasDias, WK.Windows.Forms.DataBindActions.Update);
            this.adicionaisFormDataBinder.SetBindActions(this.labelFeriasDias, WK.Windows.Forms.DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindActions(this.labelFeriasDias, WK.Windows.Forms.DataBindActions.Update);
            this.pisoFormDataBinder.SetBindActions(this.labelFeriasDias, WK.Windows.Forms.DataBindActions.Update);
            this.estabilidadeFormDataBinder.SetBindActions(this.labelFeriasDias, WK.Windows.Forms.DataBindActions.Update);
            this.mediasFormDataBinder.SetBindActions(this.labelFeriasDias, WK.Windows.Forms.DataBindActions.Update);
            this.indenizacoesFormDataBinder.SetBindActions(this.labelFeriasDias, WK.Windows.Forms.DataBindActions.Update);
            this.reajustesFormDataBinder.SetBindActions(this.labelFeriasDias, WK.Windows.Forms.DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.labelFeriasDias, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.indenizacoesFormDataBinder.SetBindFormat(this.labelFeriasDias, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.mediasFormDataBinder.SetBindFormat(this.labelFeriasDias, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.descontoFormDataBinder.SetBindFormat(this.labelFeriasDias, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.pisoFormDataBinder.SetBindFormat(this.labelFeriasDias, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.reajustesFormDataBinder.SetBindFormat(this.labelFeriasDias, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.estabilidadeFormDataBinder.SetBindFormat(this.labelFeriasDias, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.adicionaisFormDataBinder.SetBindFormat(this.labelFeriasDias, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.adicionaisFormDataBinder.SetBindProperty(this.labelFeriasDias, null);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.labelFeriasDias, null);
            this.descontoFormDataBinder.SetBindProperty(this.labelFeriasDias, null);
            this.mediasFormDataBinder.SetBindProperty(this.labelFeriasDias, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.labelFeriasDias, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.labelFeriasDias, null);
            this.reajustesFormDataBinder.SetBindProperty(this.labelFeriasDias, null);
            this.pisoFormDataBinder.SetBindProperty(this.labelFeriasDias, null);
            this.labelFeriasDias.Location = new System.Drawing.Point(280, 8);
            this.labelFeriasDias.Name = "labelFeriasDias";
            this.labelFeriasDias.Size = new System.Drawing.Size(100, 16);
            this.labelFeriasDias.TabIndex = 2;
            this.labelFeriasDias.Text = "dias de trabalho.";
            // 
            // estabilidadeTabPage
            // 
            this.estabilidadeTabPage.Controls.Add(this.estabilidadeIncidenciasUserControl);
            this.estabilidadeTabPage.Controls.Add(this.estabilidadeUserControl);
            this.estabilidadeTabPage.Controls.Add(this.situacaoToolTipLabel);
            this.estabilidadeTabPage.Controls.Add(this.label29);
            this.estabilidadeTabPage.Controls.Add(this.removerEstabilidadeButton);
            this.estabilidadeTabPage.Controls.Add(this.alterarEstabilidadeButton);
            this.estabilidadeTabPage.Controls.Add(this.adicionarEstabilidadeButton);
            this.estabilidadeTabPage.Controls.Add(this.estabilidadeGrid);
            this.estabilidadeTabPage.Controls.Add(this.situacaoTextBox);
            this.estabilidadeTabPage.Location = new System.Drawing.Point(4, 22);
            this.estabilidadeTabPage.Name = "estabilidadeTabPage";
            this.estabilidadeTabPage.Size = new System.Drawing.Size(1013, 689);
            this.estabilidadeTabPage.TabIndex = 4;
            this.estabilidadeTabPage.Text = "Estabilidades";
            this.estabilidadeTabPage.UseVisualStyleBackColor = true;
            // 
            // estabilidadeIncidenciasUserControl
            // 
            this.estabilidadeIncidenciasUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.estabilidadeFormDataBinder.SetBindActions(this.estabilidadeIncidenciasUserControl, WK.Windows.Forms.DataBindActions.Update);
            this.adicionaisFormDataBinder.SetBindActions(this.estabilidadeIncidenciasUserControl, WK.Windows.Forms.DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindActions(this.estabilidadeIncidenciasUserControl, WK.Windows.Forms.DataBindActions.Update);
            this.reajustesFormDataBinder.SetBindActions(this.estabilidadeIncidenciasUserControl, WK.Windows.Forms.DataBindActions.Update);
            this.pisoFormDataBinder.SetBindActions(this.estabilidadeIncidenciasUserControl, WK.Windows.Forms.DataBindActions.Update);
            this.descontoFormDataBinder.SetBindActions(this.estabilidadeIncidenciasUserControl, WK.Windows.Forms.DataBindActions.Update);
            this.indenizacoesFormDataBinder.SetBindActions(this.estabilidadeIncidenciasUserControl, WK.Windows.Forms.DataBindActions.Update);
            this.mediasFormDataBinder.SetBindActions(this.estabilidadeIncidenciasUserControl, WK.Windows.Forms.DataBindActions.Update);
            this.indenizacoesFormDataBinder.SetBindFormat(this.estabilidadeIncidenciasUserControl, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.estabilidadeFormDataBinder.SetBindFormat(this.estabilidadeIncidenciasUserControl, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.reajustesFormDataBinder.SetBindFormat(this.estabilidadeIncidenciasUserControl, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.adicionaisFormDataBinder.SetBindFormat(this.estabilidadeIncidenciasUserControl, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.pisoFormDataBinder.SetBindFormat(this.estabilidadeIncidenciasUserControl, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.descontoFormDataBinder.SetBindFormat(this.estabilidadeIncidenciasUserControl, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.mediasFormDataBinder.SetBindFormat(this.estabilidadeIncidenciasUserControl, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.estabilidadeIncidenciasUserControl, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.pisoFormDataBinder.SetBindProperty(this.estabilidadeIncidenciasUserControl, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.estabilidadeIncidenciasUserControl, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.estabilidadeIncidenciasUserControl, null);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.estabilidadeIncidenciasUserControl, null);
            this.adicionaisFormDataBinder.SetBindProperty(this.estabilidadeIncidenciasUserControl, null);
            this.mediasFormDataBinder.SetBindProperty(this.estabilidadeIncidenciasUserControl, null);
            this.descontoFormDataBinder.SetBindProperty(this.estabilidadeIncidenciasUserControl, null);
            this.reajustesFormDataBinder.SetBindProperty(this.estabilidadeIncidenciasUserControl, null);
            this.estabilidadeIncidenciasUserControl.Location = new System.Drawing.Point(8, 258);
            this.estabilidadeIncidenciasUserControl.Name = "estabilidadeIncidenciasUserControl";
            this.estabilidadeIncidenciasUserControl.Size = new System.Drawing.Size(998, 155);
            this.estabilidadeIncidenciasUserControl.TabIndex = 5;
            // 
            // estabilidadeUserControl
            // 
            this.estabilidadeUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.indenizacoesFormDataBinder.SetBindActions(this.estabilidadeUserControl, WK.Windows.Forms.DataBindActions.Update);
            this.estabilidadeFormDataBinder.SetBindActions(this.estabilidadeUserControl, WK.Windows.Forms.DataBindActions.Update);
            this.descontoFormDataBinder.SetBindActions(this.estabilidadeUserControl, WK.Windows.Forms.DataBindActions.Update);
            this.reajustesFormDataBinder.SetBindActions(this.estabilidadeUserControl, WK.Windows.Forms.DataBindActions.Update);
            this.pisoFormDataBinder.SetBindActions(this.estabilidadeUserControl, WK.Windows.Forms.DataBindActions.Update);
            this.adicionaisFormDataBinder.SetBindActions(this.estabilidadeUserControl, WK.Windows.Forms.DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindActions(this.estabilidadeUserControl, WK.Windows.Forms.DataBindActions.Update);
            this.mediasFormDataBinder.SetBindActions(this.estabilidadeUserControl, WK.Windows.Forms.DataBindActions.Update);
            this.pisoFormDataBinder.SetBindFormat(this.estabilidadeUserControl, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.estabilidadeUserControl, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.indenizacoesFormDataBinder.SetBindFormat(this.estabilidadeUserControl, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.estabilidadeFormDataBinder.SetBindFormat(this.estabilidadeUserControl, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.reajustesFormDataBinder.SetBindFormat(this.estabilidadeUserControl, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.adicionaisFormDataBinder.SetBindFormat(this.estabilidadeUserControl, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.mediasFormDataBinder.SetBindFormat(this.estabilidadeUserControl, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.descontoFormDataBinder.SetBindFormat(this.estabilidadeUserControl, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.estabilidadeFormDataBinder.SetBindProperty(this.estabilidadeUserControl, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.estabilidadeUserControl, null);
            this.reajustesFormDataBinder.SetBindProperty(this.estabilidadeUserControl, null);
            this.adicionaisFormDataBinder.SetBindProperty(this.estabilidadeUserControl, null);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.estabilidadeUserControl, null);
            this.mediasFormDataBinder.SetBindProperty(this.estabilidadeUserControl, null);
            this.descontoFormDataBinder.SetBindProperty(this.estabilidadeUserControl, null);
            this.pisoFormDataBinder.SetBindProperty(this.estabilidadeUserControl, null);
            this.estabilidadeUserControl.ConsisteEstabilidade = true;
            this.estabilidadeUserControl.Location = new System.Drawing.Point(7, 166);
            this.estabilidadeUserControl.Name = "estabilidadeUserControl";
            this.estabilidadeUserControl.Size = new System.Drawing.Size(816, 81);
            this.estabilidadeUserControl.TabIndex = 4;
            // 
            // situacaoToolTipLabel
            // 
            this.situacaoToolTipLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.reajustesFormDataBinder.SetBindActions(this.situacaoToolTipLabel, WK.Windows.Forms.DataBindActions.Update);
            this.estabilidadeFormDataBinder.SetBindActions(this.situacaoToolTipLabel, WK.Windows.Forms.DataBindActions.Update);
            this.descontoFormDataBinder.SetBindActions(this.situacaoToolTipLabel, WK.Windows.Forms.DataBindActions.Update);
            this.mediasFormDataBinder.SetBindActions(this.situacaoToolTipLabel, WK.Windows.Forms.DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindActions(this.situacaoToolTipLabel, WK.Windows.Forms.DataBindActions.Update);
            this.adicionaisFormDataBinder.SetBindActions(this.situacaoToolTipLabel, WK.Windows.Forms.DataBindActions.Update);
            this.pisoFormDataBinder.SetBindActions(this.situacaoToolTipLabel, WK.Windows.Forms.DataBindActions.Update);
            this.indenizacoesFormDataBinder.SetBindActions(this.situacaoToolTipLabel, WK.Windows.Forms.DataBindActions.Update);
            this.pisoFormDataBinder.SetBindFormat(this.situacaoToolTipLabel, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.reajustesFormDataBinder.SetBindFormat(this.situacaoToolTipLabel, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.adicionaisFormDataBinder.SetBindFormat(this.situacaoToolTipLabel, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.estabilidadeFormDataBinder.SetBindFormat(this.situacaoToolTipLabel, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.indenizacoesFormDataBinder.SetBindFormat(this.situacaoToolTipLabel, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.mediasFormDataBinder.SetBindFormat(this.situacaoToolTipLabel, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.descontoFormDataBinder.SetBindFormat(this.situacaoToolTipLabel, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.situacaoToolTipLabel, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.mediasFormDataBinder.SetBindProperty(this.situacaoToolTipLabel, null);
            this.descontoFormDataBinder.SetBindProperty(this.situacaoToolTipLabel, null);
            this.pisoFormDataBinder.SetBindProperty(this.situacaoToolTipLabel, null);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.situacaoToolTipLabel, null);
            this.adicionaisFormDataBinder.SetBindProperty(this.situacaoToolTipLabel, null);
            this.reajustesFormDataBinder.SetBindProperty(this.situacaoToolTipLabel, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.situacaoToolTipLabel, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.situacaoToolTipLabel, null);
            this.situacaoToolTipLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.situacaoToolTipLabel.Location = new System.Drawing.Point(154, 149);
            this.situacaoToolTipLabel.Name = "situacaoToolTipLabel";
            this.situacaoToolTipLabel.Size = new System.Drawing.Size(521, 13);
            this.situacaoToolTipLabel.TabIndex = 3;
            // 
            // label29
            // 
            this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label29.AutoSize = true;
            this.descontoFormDataBinder.SetBindActions(this.label29, WK.Windows.Forms.DataBindActions.Update);
            this.adicionaisFormDataBinder.SetBindActions(this.label29, WK.Windows.Forms.DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindActions(this.label29, WK.Windows.Forms.DataBindActions.Update);
            this.pisoFormDataBinder.SetBindActions(this.label29, WK.Windows.Forms.DataBindActions.Update);
            this.estabilidadeFormDataBinder.SetBindActions(this.label29, WK.Windows.Forms.DataBindActions.Update);
            this.mediasFormDataBinder.SetBindActions(this.label29, WK.Windows.Forms.DataBindActions.Update);
            this.indenizacoesFormDataBinder.SetBindActions(this.label29, WK.Windows.Forms.DataBindActions.Update);
            this.reajustesFormDataBinder.SetBindActions(this.label29, WK.Windows.Forms.DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.label29, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.indenizacoesFormDataBinder.SetBindFormat(this.label29, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.mediasFormDataBinder.SetBindFormat(this.label29, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.descontoFormDataBinder.SetBindFormat(this.label29, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.pisoFormDataBinder.SetBindFormat(this.label29, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.reajustesFormDataBinder.SetBindFormat(this.label29, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.estabilidadeFormDataBinder.SetBindFormat(this.label29, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.adicionaisFormDataBinder.SetBindFormat(this.label29, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.adicionaisFormDataBinder.SetBindProperty(this.label29, null);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.label29, null);
            this.descontoFormDataBinder.SetBindProperty(this.label29, null);
            this.mediasFormDataBinder.SetBindProperty(this.label29, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.label29, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.label29, null);
            this.reajustesFormDataBinder.SetBindProperty(this.label29, null);
            this.pisoFormDataBinder.SetBindProperty(this.label29, null);
            this.label29.Location = new System.Drawing.Point(11, 151);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(52, 13);
            this.label29.TabIndex = 1;
            this.label29.Text = "Situação:";
            // 
            // removerEstabilidadeButton
            // 
            this.removerEstabilidadeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pisoFormDataBinder.SetBindActions(this.removerEstabilidadeButton, WK.Windows.Forms.DataBindActions.Update);
            this.mediasFormDataBinder.SetBindActions(this.removerEstabilidadeButton, WK.Windows.Forms.DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindActions(this.removerEstabilidadeButton, WK.Windows.Forms.DataBindActions.Update);
            this.indenizacoesFormDataBinder.SetBindActions(this.removerEstabilidadeButton, WK.Windows.Forms.DataBindActions.Update);
            this.estabilidadeFormDataBinder.SetBindActions(this.removerEstabilidadeButton, WK.Windows.Forms.DataBindActions.Update);
            this.adicionaisFormDataBinder.SetBindActions(this.removerEstabilidadeButton, WK.Windows.Forms.DataBindActions.Update);
            this.reajustesFormDataBinder.SetBindActions(this.removerEstabilidadeButton, WK.Windows.Forms.DataBindActions.Update);
            this.descontoFormDataBinder.SetBindActions(this.removerEstabilidadeButton, WK.Windows.Forms.DataBindActions.Update);
            this.pisoFormDataBinder.SetBindFormat(this.removerEstabilidadeButton, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.reajustesFormDataBinder.SetBindFormat(this.removerEstabilidadeButton, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.adicionaisFormDataBinder.SetBindFormat(this.removerEstabilidadeButton, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.estabilidadeFormDataBinder.SetBindFormat(this.removerEstabilidadeButton, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.descontoFormDataBinder.SetBindFormat(this.removerEstabilidadeButton, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.mediasFormDataBinder.SetBindFormat(this.removerEstabilidadeButton, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.removerEstabilidadeButton, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.indenizacoesFormDataBinder.SetBindFormat(this.removerEstabilidadeButton, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.adicionaisFormDataBinder.SetBindProperty(this.removerEstabilidadeButton, null);
            this.reajustesFormDataBinder.SetBindProperty(this.removerEstabilidadeButton, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.removerEstabilidadeButton, null);
            this.pisoFormDataBinder.SetBindProperty(this.removerEstabilidadeButton, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.removerEstabilidadeButton, null);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.removerEstabilidadeButton, null);
            this.mediasFormDataBinder.SetBindProperty(this.removerEstabilidadeButton, null);
            this.descontoFormDataBinder.SetBindProperty(this.removerEstabilidadeButton, null);
            this.removerEstabilidadeButton.Location = new System.Drawing.Point(931, 660);
            this.removerEstabilidadeButton.Name = "removerEstabilidadeButton";
            this.removerEstabilidadeButton.Size = new System.Drawing.Size(75, 23);
            this.removerEstabilidadeButton.TabIndex = 8;
            this.removerEstabilidadeButton.Text = "Remover";
            // 
            // alterarEstabilidadeButton
            // 
            this.alterarEstabilidadeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pisoFormDataBinder.SetBindActions(this.alterarEstabilidadeButton, WK.Windows.Forms.DataBindActions.Update);
            this.mediasFormDataBinder.SetBindActions(this.alterarEstabilidadeButton, WK.Windows.Forms.DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindActions(this.alterarEstabilidadeButton, WK.Windows.Forms.DataBindActions.Update);
            this.indenizacoesFormDataBinder.SetBindActions(this.alterarEstabilidadeButton, WK.Windows.Forms.DataBindActions.Update);
            this.estabilidadeFormDataBinder.SetBindActions(this.alterarEstabilidadeButton, WK.Windows.Forms.DataBindActions.Update);
            this.adicionaisFormDataBinder.SetBindActions(this.alterarEstabilidadeButton, WK.Windows.Forms.DataBindActions.Update);
            this.reajustesFormDataBinder.SetBindActions(this.alterarEstabilidadeButton, WK.Windows.Forms.DataBindActions.Update);
            this.descontoFormDataBinder.SetBindActions(this.alterarEstabilidadeButton, WK.Windows.Forms.DataBindActions.Update);
            this.pisoFormDataBinder.SetBindFormat(this.alterarEstabilidadeButton, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.reajustesFormDataBinder.SetBindFormat(this.alterarEstabilidadeButton, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.adicionaisFormDataBinder.SetBindFormat(this.alterarEstabilidadeButton, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.estabilidadeFormDataBinder.SetBindFormat(this.alterarEstabilidadeButton, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.descontoFormDataBinder.SetBindFormat(this.alterarEstabilidadeButton, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.mediasFormDataBinder.SetBindFormat(this.alterarEstabilidadeButton, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.alterarEstabilidadeButton, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.indenizacoesFormDataBinder.SetBindFormat(this.alterarEstabilidadeButton, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.adicionaisFormDataBinder.SetBindProperty(this.alterarEstabilidadeButton, null);
            this.reajustesFormDataBinder.SetBindProperty(this.alterarEstabilidadeButton, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.alterarEstabilidadeButton, null);
            this.pisoFormDataBinder.SetBindProperty(this.alterarEstabilidadeButton, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.alterarEstabilidadeButton, null);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.alterarEstabilidadeButton, null);
            this.mediasFormDataBinder.SetBindProperty(this.alterarEstabilidadeButton, null);
            this.descontoFormDataBinder.SetBindProperty(this.alterarEstabilidadeButton, null);
            this.alterarEstabilidadeButton.Location = new System.Drawing.Point(851, 660);
            this.alterarEstabilidadeButton.Name = "alterarEstabilidadeButton";
            this.alterarEstabilidadeButton.Size = new System.Drawing.Size(75, 23);
            this.alterarEstabilidadeButton.TabIndex = 7;
            this.alterarEstabilidadeButton.Text = "Alterar";
            // 
            // adicionarEstabilidadeButton
            // 
            this.adicionarEstabilidadeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pisoFormDataBinder.SetBindActions(this.adicionarEstabilidadeButton, WK.Windows.Forms.DataBindActions.Update);
            this.mediasFormDataBinder.SetBindActions(this.adicionarEstabilidadeButton, WK.Windows.Forms.DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindActions(this.adicionarEstabilidadeButton, WK.Windows.Forms.DataBindActions.Update);
            this.indenizacoesFormDataBinder.SetBindActions(this.adicionarEstabilidadeButton, WK.Windows.Forms.DataBindActions.Update);
            this.estabilidadeFormDataBinder.SetBindActions(this.adicionarEstabilidadeButton, WK.Windows.Forms.DataBindActions.Update);
            this.adicionaisFormDataBinder.SetBindActions(this.adicionarEstabilidadeButton, WK.Windows.Forms.DataBindActions.Update);
            this.reajustesFormDataBinder.SetBindActions(this.adicionarEstabilidadeButton, WK.Windows.Forms.DataBindActions.Update);
            this.descontoFormDataBinder.SetBindActions(this.adicionarEstabilidadeButton, WK.Windows.Forms.DataBindActions.Update);
            this.pisoFormDataBinder.SetBindFormat(this.adicionarEstabilidadeButton, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.reajustesFormDataBinder.SetBindFormat(this.adicionarEstabilidadeButton, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.adicionaisFormDataBinder.SetBindFormat(this.adicionarEstabilidadeButton, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.estabilidadeFormDataBinder.SetBindFormat(this.adicionarEstabilidadeButton, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.descontoFormDataBinder.SetBindFormat(this.adicionarEstabilidadeButton, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.mediasFormDataBinder.SetBindFormat(this.adicionarEstabilidadeButton, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.adicionarEstabilidadeButton, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.indenizacoesFormDataBinder.SetBindFormat(this.adicionarEstabilidadeButton, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.adicionaisFormDataBinder.SetBindProperty(this.adicionarEstabilidadeButton, null);
            this.reajustesFormDataBinder.SetBindProperty(this.adicionarEstabilidadeButton, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.adicionarEstabilidadeButton, null);
            this.pisoFormDataBinder.SetBindProperty(this.adicionarEstabilidadeButton, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.adicionarEstabilidadeButton, null);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.adicionarEstabilidadeButton, null);
            this.mediasFormDataBinder.SetBindProperty(this.adicionarEstabilidadeButton, null);
            this.descontoFormDataBinder.SetBindProperty(this.adicionarEstabilidadeButton, null);
            this.adicionarEstabilidadeButton.Location = new System.Drawing.Point(771, 660);
            this.adicionarEstabilidadeButton.Name = "adicionarEstabilidadeButton";
            this.adicionarEstabilidadeButton.Size = new System.Drawing.Size(75, 23);
            this.adicionarEstabilidadeButton.TabIndex = 6;
            this.adicionarEstabilidadeButton.Text = "Adicionar";
            // 
            // estabilidadeGrid
            // 
            this.estabilidadeGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.indenizacoesFormDataBinder.SetBindActions(this.estabilidadeGrid, WK.Windows.Forms.DataBindActions.Update);
            this.estabilidadeFormDataBinder.SetBindActions(this.estabilidadeGrid, WK.Windows.Forms.DataBindActions.Update);
            this.mediasFormDataBinder.SetBindActions(this.estabilidadeGrid, WK.Windows.Forms.DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindActions(this.estabilidadeGrid, WK.Windows.Forms.DataBindActions.Update);
            this.descontoFormDataBinder.SetBindActions(this.estabilidadeGrid, WK.Windows.Forms.DataBindActions.Update);
            this.reajustesFormDataBinder.SetBindActions(this.estabilidadeGrid, WK.Windows.Forms.DataBindActions.Update);
            this.adicionaisFormDataBinder.SetBindActions(this.estabilidadeGrid, WK.Windows.Forms.DataBindActions.Update);
            this.pisoFormDataBinder.SetBindActions(this.estabilidadeGrid, WK.Windows.Forms.DataBindActions.Update);
            this.indenizacoesFormDataBinder.SetBindFormat(this.estabilidadeGrid, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.estabilidadeFormDataBinder.SetBindFormat(this.estabilidadeGrid, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.reajustesFormDataBinder.SetBindFormat(this.estabilidadeGrid, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.pisoFormDataBinder.SetBindFormat(this.estabilidadeGrid, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.estabilidadeGrid, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.adicionaisFormDataBinder.SetBindFormat(this.estabilidadeGrid, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.mediasFormDataBinder.SetBindFormat(this.estabilidadeGrid, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.descontoFormDataBinder.SetBindFormat(this.estabilidadeGrid, WK.Windows.Forms.DataBindFormat.BiggestEnum);
            this.reajustesFormDataBinder.SetBindProperty(this.estabilidadeGrid, null);
            this.mediasFormDataBinder.SetBindProperty(this.estabilidadeGrid, null);
            this.descontoFormDataBinder.SetBindProperty(this.estabilidadeGrid, null);
            this.pisoFormDataBinder.SetBindProperty(this.estabilidadeGrid, null);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.estabilidadeGrid, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.estabilidadeGrid, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.estabilidadeGrid, null);
            this.adicionaisFormDataBinder.SetBindProperty(this.estabilidadeGrid, null);
            this.estabilidadeGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoSituacaoGridColumn,
            this.situacaoGridColumn,
            this.tipoEstabilidadeGridColumn,
            this.tipoInicioEstabilidadeGridColumn,
            this.limiteEstabilidadeGridColumn,
            this.tempoMinimoEstabilidadeGridColumn,
            this.incidenciasEstabilidadeGridColumn});
            this.estabilidadeGrid.Location = new System.Drawing.Point(8, 8);
            this.estabilidadeGrid.MinimumSize = new System.Drawing.Size(0, 76);
            this.estabilidadeGrid.Name = "estabilidadeGrid";
            this.estabilidadeGrid.Size = new System.Drawing.Size(998, 131);
            this.estabilidadeGrid.TabIndex = 0;
            this.estabilidadeGrid.TabStop = false;
            this.estabilidadeGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.estabilidadeGrid_LoadCellStyle);
            // 
            // codigoSituacaoGridColumn
            // 
            this.codigoSituacaoGridColumn.MappingName = null;
            this.codigoSituacaoGridColumn.Text = "Código";
            // 
            // situacaoGridColumn
            // 
            this.situacaoGridColumn.MappingName = null;
            this.situacaoGridColumn.Text = "Situação";
            // 
            // tipoEstabilidadeGridColumn
            // 
            this.tipoEstabilidadeGridColumn.MappingName = null;
            this.tipoEstabilidadeGridColumn.Text = "Estabilidade";
            // 
            // tipoInicioEstabilidadeGridColumn
            // 
            this.tipoInicioEstabilidadeGridColumn.MappingName = "Estabilidade.TipoPeriodo";
            this.tipoInicioEstabilidadeGridColumn.Text = "Início";
            // 
            // limiteEstabilidadeGridColumn
            // 
            this.limiteEstabilidadeGridColumn.MappingName = "Estabilidade.QtdeDias";
            this.limiteEstabilidadeGridColumn.Text = "Dias/Limite";
            // 
            // tempoMinimoEstabilidadeGridColumn
            // 
            this.tempoMinimoEstabilidadeGridColumn.MappingName = "Estabilidade.TempoMinimo";
            this.tempoMinimoEstabilidadeGridColumn.Text = "Tempo Mínimo";
            // 
            // incidenciasEstabilidadeGridColumn
            // 
            this.incidenciasEstabilidadeGridColumn.DefaultWidth = 200;
            this.incidenciasEstabilidadeGridColumn.MappingName = null;
            this.incidenciasEstabilidadeGridColumn.Text = "Incidências";
            // 
            // situacaoTextBox
            // 
            this.situacaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.indenizacoesFormDataBinder.SetBindActions(this.situacaoTextBox, WK.Windows.Forms.DataBindActions.Update);
            this.estabilidadeFormDataBinder.SetBindActions(this.situacaoTextBox, WK.Windows.Forms.DataBindActions.Update);
            this.descontoFormDataBinder.SetBindActions(this.situacaoTextBox, WK.Windows.Forms.DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindActions(this.situacaoTextBox, WK.Windows.Forms.DataBindActions.Update);
            this.reajustesFormDataBinder.SetBindActions(this.situacaoTextBox, WK.Windows.Forms.DataBindActions.Update);
            this.pisoFormDataBinder.SetBindActions(this.situacaoTextBox, WK.Windows.Forms.DataBindActions.Update);
            this.adicionaisFormDataBinder.SetBindActions(this.situacaoTextBox, WK.Windows.Forms.DataBindActions.Update);
        }
    }
}
