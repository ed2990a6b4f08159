using System;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;

namespace DalleLia
{
    public partial class ClausulasForm : RadarDataForm
    {
        /// <summary>
        /// Registers the transit-voucher and Diversos tab controls with the clause binders and lays
        /// them out.
        /// </summary>
        private void InitializeComponentPart13()
        {
            this.mediasFormDataBinder.SetBindFormat(this.tipoSituacaoCheckableTextBox, DataBindFormat.Normal);
            this.pisoFormDataBinder.SetBindFormat(this.tipoSituacaoCheckableTextBox, DataBindFormat.Normal);
            this.indenizacoesFormDataBinder.SetBindFormat(this.tipoSituacaoCheckableTextBox, DataBindFormat.Normal);
            this.estabilidadeFormDataBinder.SetBindFormat(this.tipoSituacaoCheckableTextBox, DataBindFormat.Normal);
            this.pisoFormDataBinder.SetBindProperty(this.tipoSituacaoCheckableTextBox, null);
            this.adicionaisFormDataBinder.SetBindProperty(this.tipoSituacaoCheckableTextBox, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.tipoSituacaoCheckableTextBox, null);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.tipoSituacaoCheckableTextBox, null);
            this.reajustesFormDataBinder.SetBindProperty(this.tipoSituacaoCheckableTextBox, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.tipoSituacaoCheckableTextBox, null);
            this.descontoFormDataBinder.SetBindProperty(this.tipoSituacaoCheckableTextBox, null);
            this.mediasFormDataBinder.SetBindProperty(this.tipoSituacaoCheckableTextBox, null);
            this.tipoSituacaoCheckableTextBox.Enabled = false;
            this.tipoSituacaoCheckableTextBox.Filtro = new string[] {
        "(Nenhum)",
        "Quarentena/Contrato de Concorrência"};
            this.tipoSituacaoCheckableTextBox.Location = new System.Drawing.Point(76, 144);
            this.tipoSituacaoCheckableTextBox.Name = "tipoSituacaoCheckableTextBox";
            this.tipoSituacaoCheckableTextBox.OrdenacaoAlfabetica = false;
            this.tipoSituacaoCheckableTextBox.RazaoTamanho = 1;
            this.tipoSituacaoCheckableTextBox.Size = new System.Drawing.Size(342, 20);
            this.tipoSituacaoCheckableTextBox.TabIndex = 13;
            // 
            // demonstrarTotalVTCheckBox
            // 
            this.demonstrarTotalVTCheckBox.AutoSize = true;
            this.adicionaisFormDataBinder.SetBindActions(this.demonstrarTotalVTCheckBox, DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindActions(this.demonstrarTotalVTCheckBox, DataBindActions.Update);
            this.pisoFormDataBinder.SetBindActions(this.demonstrarTotalVTCheckBox, DataBindActions.Update);
            this.descontoFormDataBinder.SetBindActions(this.demonstrarTotalVTCheckBox, DataBindActions.Update);
            this.indenizacoesFormDataBinder.SetBindActions(this.demonstrarTotalVTCheckBox, DataBindActions.Update);
            this.mediasFormDataBinder.SetBindActions(this.demonstrarTotalVTCheckBox, DataBindActions.Update);
            this.reajustesFormDataBinder.SetBindActions(this.demonstrarTotalVTCheckBox, DataBindActions.Update);
            this.estabilidadeFormDataBinder.SetBindActions(this.demonstrarTotalVTCheckBox, DataBindActions.Update);
            this.pisoFormDataBinder.SetBindFormat(this.demonstrarTotalVTCheckBox, DataBindFormat.Normal);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.demonstrarTotalVTCheckBox, DataBindFormat.Normal);
            this.reajustesFormDataBinder.SetBindFormat(this.demonstrarTotalVTCheckBox, DataBindFormat.Normal);
            this.mediasFormDataBinder.SetBindFormat(this.demonstrarTotalVTCheckBox, DataBindFormat.Normal);
            this.descontoFormDataBinder.SetBindFormat(this.demonstrarTotalVTCheckBox, DataBindFormat.Normal);
            this.estabilidadeFormDataBinder.SetBindFormat(this.demonstrarTotalVTCheckBox, DataBindFormat.Normal);
            this.indenizacoesFormDataBinder.SetBindFormat(this.demonstrarTotalVTCheckBox, DataBindFormat.Normal);
            this.adicionaisFormDataBinder.SetBindFormat(this.demonstrarTotalVTCheckBox, DataBindFormat.Normal);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.demonstrarTotalVTCheckBox, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.demonstrarTotalVTCheckBox, null);
            this.adicionaisFormDataBinder.SetBindProperty(this.demonstrarTotalVTCheckBox, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.demonstrarTotalVTCheckBox, null);
            this.mediasFormDataBinder.SetBindProperty(this.demonstrarTotalVTCheckBox, null);
            this.descontoFormDataBinder.SetBindProperty(this.demonstrarTotalVTCheckBox, null);
            this.pisoFormDataBinder.SetBindProperty(this.demonstrarTotalVTCheckBox, null);
            this.reajustesFormDataBinder.SetBindProperty(this.demonstrarTotalVTCheckBox, null);
            this.demonstrarTotalVTCheckBox.Enabled = false;
            this.demonstrarTotalVTCheckBox.Location = new System.Drawing.Point(16, 95);
            this.demonstrarTotalVTCheckBox.Name = "demonstrarTotalVTCheckBox";
            this.demonstrarTotalVTCheckBox.Size = new System.Drawing.Size(285, 17);
            this.demonstrarTotalVTCheckBox.TabIndex = 6;
            this.demonstrarTotalVTCheckBox.Text = "Demonstrar Rubrica com valor total do Vale-Transporte";
            this.demonstrarTotalVTCheckBox.UseVisualStyleBackColor = true;
            // 
            // tipoCalcDescValeTranspComboBox
            // 
            this.tipoCalcDescValeTranspComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoCalcDescValeTranspComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pisoFormDataBinder.SetBindActions(this.tipoCalcDescValeTranspComboBox, DataBindActions.Update);
            this.estabilidadeFormDataBinder.SetBindActions(this.tipoCalcDescValeTranspComboBox, DataBindActions.Update);
            this.indenizacoesFormDataBinder.SetBindActions(this.tipoCalcDescValeTranspComboBox, DataBindActions.Update);
            this.reajustesFormDataBinder.SetBindActions(this.tipoCalcDescValeTranspComboBox, DataBindActions.Update);
            this.adicionaisFormDataBinder.SetBindActions(this.tipoCalcDescValeTranspComboBox, DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindActions(this.tipoCalcDescValeTranspComboBox, DataBindActions.Update);
            this.descontoFormDataBinder.SetBindActions(this.tipoCalcDescValeTranspComboBox, DataBindActions.Update);
            this.mediasFormDataBinder.SetBindActions(this.tipoCalcDescValeTranspComboBox, DataBindActions.Update);
            this.indenizacoesFormDataBinder.SetBindFormat(this.tipoCalcDescValeTranspComboBox, DataBindFormat.Normal);
            this.descontoFormDataBinder.SetBindFormat(this.tipoCalcDescValeTranspComboBox, DataBindFormat.Normal);
            this.mediasFormDataBinder.SetBindFormat(this.tipoCalcDescValeTranspComboBox, DataBindFormat.Normal);
            this.estabilidadeFormDataBinder.SetBindFormat(this.tipoCalcDescValeTranspComboBox, DataBindFormat.Normal);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.tipoCalcDescValeTranspComboBox, DataBindFormat.Normal);
            this.adicionaisFormDataBinder.SetBindFormat(this.tipoCalcDescValeTranspComboBox, DataBindFormat.Normal);
            this.pisoFormDataBinder.SetBindFormat(this.tipoCalcDescValeTranspComboBox, DataBindFormat.Normal);
            this.reajustesFormDataBinder.SetBindFormat(this.tipoCalcDescValeTranspComboBox, DataBindFormat.Normal);
            this.estabilidadeFormDataBinder.SetBindProperty(this.tipoCalcDescValeTranspComboBox, null);
            this.reajustesFormDataBinder.SetBindProperty(this.tipoCalcDescValeTranspComboBox, null);
            this.mediasFormDataBinder.SetBindProperty(this.tipoCalcDescValeTranspComboBox, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.tipoCalcDescValeTranspComboBox, null);
            this.adicionaisFormDataBinder.SetBindProperty(this.tipoCalcDescValeTranspComboBox, null);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.tipoCalcDescValeTranspComboBox, null);
            this.descontoFormDataBinder.SetBindProperty(this.tipoCalcDescValeTranspComboBox, null);
            this.pisoFormDataBinder.SetBindProperty(this.tipoCalcDescValeTranspComboBox, null);
            this.tipoCalcDescValeTranspComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoCalcDescValeTranspComboBox.Filtro = new string[0];
            this.tipoCalcDescValeTranspComboBox.FormattingEnabled = true;
            this.tipoCalcDescValeTranspComboBox.Location = new System.Drawing.Point(246, 38);
            this.tipoCalcDescValeTranspComboBox.Name = "tipoCalcDescValeTranspComboBox";
            this.tipoCalcDescValeTranspComboBox.Size = new System.Drawing.Size(190, 21);
            this.tipoCalcDescValeTranspComboBox.TabIndex = 4;
            // 
            // propVTCheckBox
            // 
            this.propVTCheckBox.AutoSize = true;
            this.adicionaisFormDataBinder.SetBindActions(this.propVTCheckBox, DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindActions(this.propVTCheckBox, DataBindActions.Update);
            this.pisoFormDataBinder.SetBindActions(this.propVTCheckBox, DataBindActions.Update);
            this.descontoFormDataBinder.SetBindActions(this.propVTCheckBox, DataBindActions.Update);
            this.indenizacoesFormDataBinder.SetBindActions(this.propVTCheckBox, DataBindActions.Update);
            this.mediasFormDataBinder.SetBindActions(this.propVTCheckBox, DataBindActions.Update);
            this.reajustesFormDataBinder.SetBindActions(this.propVTCheckBox, DataBindActions.Update);
            this.estabilidadeFormDataBinder.SetBindActions(this.propVTCheckBox, DataBindActions.Update);
            this.pisoFormDataBinder.SetBindFormat(this.propVTCheckBox, DataBindFormat.Normal);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.propVTCheckBox, DataBindFormat.Normal);
            this.reajustesFormDataBinder.SetBindFormat(this.propVTCheckBox, DataBindFormat.Normal);
            this.mediasFormDataBinder.SetBindFormat(this.propVTCheckBox, DataBindFormat.Normal);
            this.descontoFormDataBinder.SetBindFormat(this.propVTCheckBox, DataBindFormat.Normal);
            this.estabilidadeFormDataBinder.SetBindFormat(this.propVTCheckBox, DataBindFormat.Normal);
            this.indenizacoesFormDataBinder.SetBindFormat(this.propVTCheckBox, DataBindFormat.Normal);
            this.adicionaisFormDataBinder.SetBindFormat(this.propVTCheckBox, DataBindFormat.Normal);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.propVTCheckBox, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.propVTCheckBox, null);
            this.adicionaisFormDataBinder.SetBindProperty(this.propVTCheckBox, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.propVTCheckBox, null);
            this.mediasFormDataBinder.SetBindProperty(this.propVTCheckBox, null);
            this.descontoFormDataBinder.SetBindProperty(this.propVTCheckBox, null);
            this.pisoFormDataBinder.SetBindProperty(this.propVTCheckBox, null);
            this.reajustesFormDataBinder.SetBindProperty(this.propVTCheckBox, null);
            this.propVTCheckBox.Location = new System.Drawing.Point(16, 118);
            this.propVTCheckBox.Name = "propVTCheckBox";
            this.propVTCheckBox.Size = new System.Drawing.Size(250, 17);
            this.propVTCheckBox.TabIndex = 7;
            this.propVTCheckBox.Text = "Proporcionalizar pagamento de Vale-Transporte";
            this.propVTCheckBox.UseVisualStyleBackColor = true;
            this.propVTCheckBox.CheckedChanged += new System.EventHandler(this.propVTCheckBox_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.descontoFormDataBinder.SetBindActions(this.label1, DataBindActions.Update);
            this.adicionaisFormDataBinder.SetBindActions(this.label1, DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindActions(this.label1, DataBindActions.Update);
            this.pisoFormDataBinder.SetBindActions(this.label1, DataBindActions.Update);
            this.estabilidadeFormDataBinder.SetBindActions(this.label1, DataBindActions.Update);
            this.mediasFormDataBinder.SetBindActions(this.label1, DataBindActions.Update);
            this.indenizacoesFormDataBinder.SetBindActions(this.label1, DataBindActions.Update);
            this.reajustesFormDataBinder.SetBindActions(this.label1, DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.label1, DataBindFormat.Normal);
            this.indenizacoesFormDataBinder.SetBindFormat(this.label1, DataBindFormat.Normal);
            this.mediasFormDataBinder.SetBindFormat(this.label1, DataBindFormat.Normal);
            this.descontoFormDataBinder.SetBindFormat(this.label1, DataBindFormat.Normal);
            this.pisoFormDataBinder.SetBindFormat(this.label1, DataBindFormat.Normal);
            this.reajustesFormDataBinder.SetBindFormat(this.label1, DataBindFormat.Normal);
            this.estabilidadeFormDataBinder.SetBindFormat(this.label1, DataBindFormat.Normal);
            this.adicionaisFormDataBinder.SetBindFormat(this.label1, DataBindFormat.Normal);
            this.adicionaisFormDataBinder.SetBindProperty(this.label1, null);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.label1, null);
            this.descontoFormDataBinder.SetBindProperty(this.label1, null);
            this.mediasFormDataBinder.SetBindProperty(this.label1, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.label1, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.label1, null);
            this.reajustesFormDataBinder.SetBindProperty(this.label1, null);
            this.pisoFormDataBinder.SetBindProperty(this.label1, null);
            this.label1.Location = new System.Drawing.Point(13, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Cálculo do Desconto:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.descontoFormDataBinder.SetBindActions(this.label2, DataBindActions.Update);
            this.adicionaisFormDataBinder.SetBindActions(this.label2, DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindActions(this.label2, DataBindActions.Update);
            this.pisoFormDataBinder.SetBindActions(this.label2, DataBindActions.Update);
            this.estabilidadeFormDataBinder.SetBindActions(this.label2, DataBindActions.Update);
            this.mediasFormDataBinder.SetBindActions(this.label2, DataBindActions.Update);
            this.indenizacoesFormDataBinder.SetBindActions(this.label2, DataBindActions.Update);
            this.reajustesFormDataBinder.SetBindActions(this.label2, DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.label2, DataBindFormat.Normal);
            this.indenizacoesFormDataBinder.SetBindFormat(this.label2, DataBindFormat.Normal);
            this.mediasFormDataBinder.SetBindFormat(this.label2, DataBindFormat.Normal);
            this.descontoFormDataBinder.SetBindFormat(this.label2, DataBindFormat.Normal);
            this.pisoFormDataBinder.SetBindFormat(this.label2, DataBindFormat.Normal);
            this.reajustesFormDataBinder.SetBindFormat(this.label2, DataBindFormat.Normal);
            this.estabilidadeFormDataBinder.SetBindFormat(this.label2, DataBindFormat.Normal);
            this.adicionaisFormDataBinder.SetBindFormat(this.label2, DataBindFormat.Normal);
            this.adicionaisFormDataBinder.SetBindProperty(this.label2, null);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.label2, null);
            this.descontoFormDataBinder.SetBindProperty(this.label2, null);
            this.mediasFormDataBinder.SetBindProperty(this.label2, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.label2, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.label2, null);
            this.reajustesFormDataBinder.SetBindProperty(this.label2, null);
            this.pisoFormDataBinder.SetBindProperty(this.label2, null);
            this.label2.Location = new System.Drawing.Point(290, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(15, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "%";
            // 
            // percentualVTTextBox
            // 
            this.indenizacoesFormDataBinder.SetBindActions(this.percentualVTTextBox, DataBindActions.Update);
            this.pisoFormDataBinder.SetBindActions(this.percentualVTTextBox, DataBindActions.Update);
            this.mediasFormDataBinder.SetBindActions(this.percentualVTTextBox, DataBindActions.Update);
            this.descontoFormDataBinder.SetBindActions(this.percentualVTTextBox, DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindActions(this.percentualVTTextBox, DataBindActions.Update);
            this.adicionaisFormDataBinder.SetBindActions(this.percentualVTTextBox, DataBindActions.Update);
            this.estabilidadeFormDataBinder.SetBindActions(this.percentualVTTextBox, DataBindActions.Update);
            this.reajustesFormDataBinder.SetBindActions(this.percentualVTTextBox, DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.percentualVTTextBox, DataBindFormat.Normal);
            this.adicionaisFormDataBinder.SetBindFormat(this.percentualVTTextBox, DataBindFormat.Normal);
            this.reajustesFormDataBinder.SetBindFormat(this.percentualVTTextBox, DataBindFormat.Normal);
            this.descontoFormDataBinder.SetBindFormat(this.percentualVTTextBox, DataBindFormat.Normal);
            this.mediasFormDataBinder.SetBindFormat(this.percentualVTTextBox, DataBindFormat.Normal);
            this.pisoFormDataBinder.SetBindFormat(this.percentualVTTextBox, DataBindFormat.Normal);
            this.indenizacoesFormDataBinder.SetBindFormat(this.percentualVTTextBox, DataBindFormat.Normal);
            this.estabilidadeFormDataBinder.SetBindFormat(this.percentualVTTextBox, DataBindFormat.Normal);
            this.adicionaisFormDataBinder.SetBindProperty(this.percentualVTTextBox, null);
            this.pisoFormDataBinder.SetBindProperty(this.percentualVTTextBox, null);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.percentualVTTextBox, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.percentualVTTextBox, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.percentualVTTextBox, null);
            this.reajustesFormDataBinder.SetBindProperty(this.percentualVTTextBox, null);
            this.descontoFormDataBinder.SetBindProperty(this.percentualVTTextBox, null);
            this.mediasFormDataBinder.SetBindProperty(this.percentualVTTextBox, null);
            this.percentualVTTextBox.CasasDecimais = ((byte)(2));
            this.percentualVTTextBox.Location = new System.Drawing.Point(246, 10);
            this.percentualVTTextBox.MaximoInteiros = 14;
            this.percentualVTTextBox.Name = "percentualVTTextBox";
            this.percentualVTTextBox.Size = new System.Drawing.Size(40, 20);
            this.percentualVTTextBox.TabIndex = 1;
            this.percentualVTTextBox.Text = "0,00";
            this.percentualVTTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.descontoFormDataBinder.SetBindActions(this.label16, DataBindActions.Update);
            this.adicionaisFormDataBinder.SetBindActions(this.label16, DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindActions(this.label16, DataBindActions.Update);
            this.pisoFormDataBinder.SetBindActions(this.label16, DataBindActions.Update);
            this.estabilidadeFormDataBinder.SetBindActions(this.label16, DataBindActions.Update);
            this.mediasFormDataBinder.SetBindActions(this.label16, DataBindActions.Update);
            this.indenizacoesFormDataBinder.SetBindActions(this.label16, DataBindActions.Update);
            this.reajustesFormDataBinder.SetBindActions(this.label16, DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.label16, DataBindFormat.Normal);
            this.indenizacoesFormDataBinder.SetBindFormat(this.label16, DataBindFormat.Normal);
            this.mediasFormDataBinder.SetBindFormat(this.label16, DataBindFormat.Normal);
            this.descontoFormDataBinder.SetBindFormat(this.label16, DataBindFormat.Normal);
            this.pisoFormDataBinder.SetBindFormat(this.label16, DataBindFormat.Normal);
            this.reajustesFormDataBinder.SetBindFormat(this.label16, DataBindFormat.Normal);
            this.estabilidadeFormDataBinder.SetBindFormat(this.label16, DataBindFormat.Normal);
            this.adicionaisFormDataBinder.SetBindFormat(this.label16, DataBindFormat.Normal);
            this.adicionaisFormDataBinder.SetBindProperty(this.label16, null);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.label16, null);
            this.descontoFormDataBinder.SetBindProperty(this.label16, null);
            this.mediasFormDataBinder.SetBindProperty(this.label16, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.label16, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.label16, null);
            this.reajustesFormDataBinder.SetBindProperty(this.label16, null);
            this.pisoFormDataBinder.SetBindProperty(this.label16, null);
            this.label16.Location = new System.Drawing.Point(13, 17);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(188, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "Percentual Desconto Vale-Transporte:";
            // 
            // descontarVTUnicoEventoCheckBox
            // 
            this.descontarVTUnicoEventoCheckBox.AutoSize = true;
            this.adicionaisFormDataBinder.SetBindActions(this.descontarVTUnicoEventoCheckBox, DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindActions(this.descontarVTUnicoEventoCheckBox, DataBindActions.Update);
            this.pisoFormDataBinder.SetBindActions(this.descontarVTUnicoEventoCheckBox, DataBindActions.Update);
            this.descontoFormDataBinder.SetBindActions(this.descontarVTUnicoEventoCheckBox, DataBindActions.Update);
            this.indenizacoesFormDataBinder.SetBindActions(this.descontarVTUnicoEventoCheckBox, DataBindActions.Update);
            this.mediasFormDataBinder.SetBindActions(this.descontarVTUnicoEventoCheckBox, DataBindActions.Update);
            this.reajustesFormDataBinder.SetBindActions(this.descontarVTUnicoEventoCheckBox, DataBindActions.Update);
            this.estabilidadeFormDataBinder.SetBindActions(this.descontarVTUnicoEventoCheckBox, DataBindActions.Update);
            this.pisoFormDataBinder.SetBindFormat(this.descontarVTUnicoEventoCheckBox, DataBindFormat.Normal);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.descontarVTUnicoEventoCheckBox, DataBindFormat.Normal);
            this.reajustesFormDataBinder.SetBindFormat(this.descontarVTUnicoEventoCheckBox, DataBindFormat.Normal);
            this.mediasFormDataBinder.SetBindFormat(this.descontarVTUnicoEventoCheckBox, DataBindFormat.Normal);
            this.descontoFormDataBinder.SetBindFormat(this.descontarVTUnicoEventoCheckBox, DataBindFormat.Normal);
            this.estabilidadeFormDataBinder.SetBindFormat(this.descontarVTUnicoEventoCheckBox, DataBindFormat.Normal);
            this.indenizacoesFormDataBinder.SetBindFormat(this.descontarVTUnicoEventoCheckBox, DataBindFormat.Normal);
            this.adicionaisFormDataBinder.SetBindFormat(this.descontarVTUnicoEventoCheckBox, DataBindFormat.Normal);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.descontarVTUnicoEventoCheckBox, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.descontarVTUnicoEventoCheckBox, null);
            this.adicionaisFormDataBinder.SetBindProperty(this.descontarVTUnicoEventoCheckBox, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.descontarVTUnicoEventoCheckBox, null);
            this.mediasFormDataBinder.SetBindProperty(this.descontarVTUnicoEventoCheckBox, null);
            this.descontoFormDataBinder.SetBindProperty(this.descontarVTUnicoEventoCheckBox, null);
            this.pisoFormDataBinder.SetBindProperty(this.descontarVTUnicoEventoCheckBox, null);
            this.reajustesFormDataBinder.SetBindProperty(this.descontarVTUnicoEventoCheckBox, null);
            this.descontarVTUnicoEventoCheckBox.Location = new System.Drawing.Point(16, 73);
            this.descontarVTUnicoEventoCheckBox.Name = "descontarVTUnicoEventoCheckBox";
            this.descontarVTUnicoEventoCheckBox.Size = new System.Drawing.Size(264, 17);
            this.descontarVTUnicoEventoCheckBox.TabIndex = 5;
            this.descontarVTUnicoEventoCheckBox.Text = "Descontar Vale-Transporte em uma Única Rubrica";
            this.descontarVTUnicoEventoCheckBox.CheckedChanged += new System.EventHandler(this.descontarVTUnicoEventoCheckBox_CheckedChanged);
            // 
            // diversosTabPage
            // 
            this.diversosTabPage.Controls.Add(this.horasNoturnasProrrogadasGroupBox);
            this.diversosTabPage.Controls.Add(this.tabelasFeriadosComboBox);
            this.diversosTabPage.Controls.Add(this.feriadoLabel);
            this.diversosTabPage.Controls.Add(this.diversosGroupBox);
            this.diversosTabPage.Controls.Add(this.diversosBaseUserControl);
            this.diversosTabPage.Controls.Add(this.horasNoturnasGroupBox);
            this.diversosTabPage.Location = new System.Drawing.Point(4, 22);
            this.diversosTabPage.Name = "diversosTabPage";
            this.diversosTabPage.Size = new System.Drawing.Size(1013, 689);
            this.diversosTabPage.TabIndex = 7;
            this.diversosTabPage.Text = "Diversos";
            this.diversosTabPage.UseVisualStyleBackColor = true;
            this.diversosTabPage.Enter += new System.EventHandler(this.diversosTabPage_Enter);
            // 
            // horasNoturnasProrrogadasGroupBox
            // 
            this.indenizacoesFormDataBinder.SetBindActions(this.horasNoturnasProrrogadasGroupBox, DataBindActions.Update);
            this.reajustesFormDataBinder.SetBindActions(this.horasNoturnasProrrogadasGroupBox, DataBindActions.Update);
            this.pisoFormDataBinder.SetBindActions(this.horasNoturnasProrrogadasGroupBox, DataBindActions.Update);
            this.descontoFormDataBinder.SetBindActions(this.horasNoturnasProrrogadasGroupBox, DataBindActions.Update);
            this.mediasFormDataBinder.SetBindActions(this.horasNoturnasProrrogadasGroupBox, DataBindActions.Update);
            this.estabilidadeFormDataBinder.SetBindActions(this.horasNoturnasProrrogadasGroupBox, DataBindActions.Update);
            this.adicionaisFormDataBinder.SetBindActions(this.horasNoturnasProrrogadasGroupBox, DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindActions(this.horasNoturnasProrrogadasGroupBox, DataBindActions.Update);
            this.indenizacoesFormDataBinder.SetBindFormat(this.horasNoturnasProrrogadasGroupBox, DataBindFormat.Normal);
            this.estabilidadeFormDataBinder.SetBindFormat(this.horasNoturnasProrrogadasGroupBox, DataBindFormat.Normal);
            this.descontoFormDataBinder.SetBindFormat(this.horasNoturnasProrrogadasGroupBox, DataBindFormat.Normal);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.horasNoturnasProrrogadasGroupBox, DataBindFormat.Normal);
            this.mediasFormDataBinder.SetBindFormat(this.horasNoturnasProrrogadasGroupBox, DataBindFormat.Normal);
            this.adicionaisFormDataBinder.SetBindFormat(this.horasNoturnasProrrogadasGroupBox, DataBindFormat.Normal);
            this.pisoFormDataBinder.SetBindFormat(this.horasNoturnasProrrogadasGroupBox, DataBindFormat.Normal);
            this.reajustesFormDataBinder.SetBindFormat(this.horasNoturnasProrrogadasGroupBox, DataBindFormat.Normal);
            this.mediasFormDataBinder.SetBindProperty(this.horasNoturnasProrrogadasGroupBox, null);
            this.descontoFormDataBinder.SetBindProperty(this.horasNoturnasProrrogadasGroupBox, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.horasNoturnasProrrogadasGroupBox, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.horasNoturnasProrrogadasGroupBox, null);
            this.pisoFormDataBinder.SetBindProperty(this.horasNoturnasProrrogadasGroupBox, null);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.horasNoturnasProrrogadasGroupBox, null);
            this.adicionaisFormDataBinder.SetBindProperty(this.horasNoturnasProrrogadasGroupBox, null);
            this.reajustesFormDataBinder.SetBindProperty(this.horasNoturnasProrrogadasGroupBox, null);
            this.horasNoturnasProrrogadasGroupBox.Controls.Add(this.minNotProrrogadoTextBox);
            this.horasNoturnasProrrogadasGroupBox.Controls.Add(this.label23);
            this.horasNoturnasProrrogadasGroupBox.Controls.Add(this.considerarHoraNotComoDiuHorarioMistoCheckBox);
            this.horasNoturnasProrrogadasGroupBox.Controls.Add(this.considerarSumula60CheckBox);
            this.horasNoturnasProrrogadasGroupBox.Location = new System.Drawing.Point(7, 138);
            this.horasNoturnasProrrogadasGroupBox.Name = "horasNoturnasProrrogadasGroupBox";
            this.horasNoturnasProrrogadasGroupBox.Size = new System.Drawing.Size(450, 110);
            this.horasNoturnasProrrogadasGroupBox.TabIndex = 1;
            this.horasNoturnasProrrogadasGroupBox.TabStop = false;
            this.horasNoturnasProrrogadasGroupBox.Text = "Horas Noturnas Prorrogadas";
            // 
            // minNotProrrogadoTextBox
            // 
            this.estabilidadeFormDataBinder.SetBindActions(this.minNotProrrogadoTextBox, DataBindActions.Update);
            this.indenizacoesFormDataBinder.SetBindActions(this.minNotProrrogadoTextBox, DataBindActions.Update);
            this.descontoFormDataBinder.SetBindActions(this.minNotProrrogadoTextBox, DataBindActions.Update);
            this.pisoFormDataBinder.SetBindActions(this.minNotProrrogadoTextBox, DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindActions(this.minNotProrrogadoTextBox, DataBindActions.Update);
            this.adicionaisFormDataBinder.SetBindActions(this.minNotProrrogadoTextBox, DataBindActions.Update);
            this.mediasFormDataBinder.SetBindActions(this.minNotProrrogadoTextBox, DataBindActions.Update);
            this.reajustesFormDataBinder.SetBindActions(this.minNotProrrogadoTextBox, DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.minNotProrrogadoTextBox, DataBindFormat.Normal);
            this.adicionaisFormDataBinder.SetBindFormat(this.minNotProrrogadoTextBox, DataBindFormat.Normal);
            this.reajustesFormDataBinder.SetBindFormat(this.minNotProrrogadoTextBox, DataBindFormat.Normal);
            this.descontoFormDataBinder.SetBindFormat(this.minNotProrrogadoTextBox, DataBindFormat.Normal);
            this.mediasFormDataBinder.SetBindFormat(this.minNotProrrogadoTextBox, DataBindFormat.Normal);
            this.indenizacoesFormDataBinder.SetBindFormat(this.minNotProrrogadoTextBox, DataBindFormat.Normal);
            this.pisoFormDataBinder.SetBindFormat(this.minNotProrrogadoTextBox, DataBindFormat.Normal);
            this.estabilidadeFormDataBinder.SetBindFormat(this.minNotProrrogadoTextBox, DataBindFormat.Normal);
            this.reajustesFormDataBinder.SetBindProperty(this.minNotProrrogadoTextBox, null);
            this.adicionaisFormDataBinder.SetBindProperty(this.minNotProrrogadoTextBox, null);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.minNotProrrogadoTextBox, null);
            this.pisoFormDataBinder.SetBindProperty(this.minNotProrrogadoTextBox, null);
            this.descontoFormDataBinder.SetBindProperty(this.minNotProrrogadoTextBox, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.minNotProrrogadoTextBox, null);
            this.mediasFormDataBinder.SetBindProperty(this.minNotProrrogadoTextBox, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.minNotProrrogadoTextBox, null);
            this.minNotProrrogadoTextBox.Enabled = false;
            this.minNotProrrogadoTextBox.Location = new System.Drawing.Point(213, 80);
            this.minNotProrrogadoTextBox.Mask = "00:00";
            this.minNotProrrogadoTextBox.Name = "minNotProrrogadoTextBox";
            this.minNotProrrogadoTextBox.PromptChar = '0';
            this.minNotProrrogadoTextBox.Size = new System.Drawing.Size(42, 20);
            this.minNotProrrogadoTextBox.TabIndex = 4;
            this.minNotProrrogadoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.descontoFormDataBinder.SetBindActions(this.label23, DataBindActions.Update);
            this.adicionaisFormDataBinder.SetBindActions(this.label23, DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindActions(this.label23, DataBindActions.Update);
            this.pisoFormDataBinder.SetBindActions(this.label23, DataBindActions.Update);
            this.estabilidadeFormDataBinder.SetBindActions(this.label23, DataBindActions.Update);
            this.mediasFormDataBinder.SetBindActions(this.label23, DataBindActions.Update);
            this.indenizacoesFormDataBinder.SetBindActions(this.label23, DataBindActions.Update);
            this.reajustesFormDataBinder.SetBindActions(this.label23, DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.label23, DataBindFormat.Normal);
            this.indenizacoesFormDataBinder.SetBindFormat(this.label23, DataBindFormat.Normal);
            this.mediasFormDataBinder.SetBindFormat(this.label23, DataBindFormat.Normal);
            this.descontoFormDataBinder.SetBindFormat(this.label23, DataBindFormat.Normal);
            this.pisoFormDataBinder.SetBindFormat(this.label23, DataBindFormat.Normal);
            this.reajustesFormDataBinder.SetBindFormat(this.label23, DataBindFormat.Normal);
            this.estabilidadeFormDataBinder.SetBindFormat(this.label23, DataBindFormat.Normal);
            this.adicionaisFormDataBinder.SetBindFormat(this.label23, DataBindFormat.Normal);
            this.adicionaisFormDataBinder.SetBindProperty(this.label23, null);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.label23, null);
            this.descontoFormDataBinder.SetBindProperty(this.label23, null);
            this.mediasFormDataBinder.SetBindProperty(this.label23, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.label23, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.label23, null);
            this.reajustesFormDataBinder.SetBindProperty(this.label23, null);
            this.pisoFormDataBinder.SetBindProperty(this.label23, null);
            this.label23.Location = new System.Drawing.Point(6, 87);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(185, 13);
            this.label23.TabIndex = 10;
            this.label23.Text = "Mínimo em noturno para prorrogação:";
            // 
            // considerarHoraNotComoDiuHorarioMistoCheckBox
            // 
            this.considerarHoraNotComoDiuHorarioMistoCheckBox.AutoSize = true;
            this.adicionaisFormDataBinder.SetBindActions(this.considerarHoraNotComoDiuHorarioMistoCheckBox, DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindActions(this.considerarHoraNotComoDiuHorarioMistoCheckBox, DataBindActions.Update);
            this.pisoFormDataBinder.SetBindActions(this.considerarHoraNotComoDiuHorarioMistoCheckBox, DataBindActions.Update);
            this.descontoFormDataBinder.SetBindActions(this.considerarHoraNotComoDiuHorarioMistoCheckBox, DataBindActions.Update);
            this.indenizacoesFormDataBinder.SetBindActions(this.considerarHoraNotComoDiuHorarioMistoCheckBox, DataBindActions.Update);
            this.mediasFormDataBinder.SetBindActions(this.considerarHoraNotComoDiuHorarioMistoCheckBox, DataBindActions.Update);
            this.reajustesFormDataBinder.SetBindActions(this.considerarHoraNotComoDiuHorarioMistoCheckBox, DataBindActions.Update);
            this.estabilidadeFormDataBinder.SetBindActions(this.considerarHoraNotComoDiuHorarioMistoCheckBox, DataBindActions.Update);
            this.pisoFormDataBinder.SetBindFormat(this.considerarHoraNotComoDiuHorarioMistoCheckBox, DataBindFormat.Normal);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.considerarHoraNotComoDiuHorarioMistoCheckBox, DataBindFormat.Normal);
            this.reajustesFormDataBinder.SetBindFormat(this.considerarHoraNotComoDiuHorarioMistoCheckBox, DataBindFormat.Normal);
            this.mediasFormDataBinder.SetBindFormat(this.considerarHoraNotComoDiuHorarioMistoCheckBox, DataBindFormat.Normal);
            this.descontoFormDataBinder.SetBindFormat(this.considerarHoraNotComoDiuHorarioMistoCheckBox, DataBindFormat.Normal);
            this.estabilidadeFormDataBinder.SetBindFormat(this.considerarHoraNotComoDiuHorarioMistoCheckBox, DataBindFormat.Normal);
            this.indenizacoesFormDataBinder.SetBindFormat(this.considerarHoraNotComoDiuHorarioMistoCheckBox, DataBindFormat.Normal);
            this.adicionaisFormDataBinder.SetBindFormat(this.considerarHoraNotComoDiuHorarioMistoCheckBox, DataBindFormat.Normal);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.considerarHoraNotComoDiuHorarioMistoCheckBox, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.considerarHoraNotComoDiuHorarioMistoCheckBox, null);
            this.adicionaisFormDataBinder.SetBindProperty(this.considerarHoraNotComoDiuHorarioMistoCheckBox, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.considerarHoraNotComoDiuHorarioMistoCheckBox, null);
            this.mediasFormDataBinder.SetBindProperty(this.considerarHoraNotComoDiuHorarioMistoCheckBox, null);
            this.descontoFormDataBinder.SetBindProperty(this.considerarHoraNotComoDiuHorarioMistoCheckBox, null);
            this.pisoFormDataBinder.SetBindProperty(this.considerarHoraNotComoDiuHorarioMistoCheckBox, null);
            this.reajustesFormDataBinder.SetBindProperty(this.considerarHoraNotComoDiuHorarioMistoCheckBox, null);
            this.considerarHoraNotComoDiuHorarioMistoCheckBox.Location = new System.Drawing.Point(9, 60);
            this.considerarHoraNotComoDiuHorarioMistoCheckBox.Name = "considerarHoraNotComoDiuHorarioMistoCheckBox";
            this.considerarHoraNotComoDiuHorarioMistoCheckBox.Size = new System.Drawing.Size(379, 17);
            this.considerarHoraNotComoDiuHorarioMistoCheckBox.TabIndex = 3;
            this.considerarHoraNotComoDiuHorarioMistoCheckBox.Text = "Considerar como horas noturnas o horário diurno prorrogado - Horário Misto";
            this.considerarHoraNotComoDiuHorarioMistoCheckBox.CheckedChanged += new System.EventHandler(this.considerarHoraNotComoDiuHorarioMistoCheckBox_CheckedChanged);
            // 
            // considerarSumula60CheckBox
            // 
            this.considerarSumula60CheckBox.AutoSize = true;
            this.adicionaisFormDataBinder.SetBindActions(this.considerarSumula60CheckBox, DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindActions(this.considerarSumula60CheckBox, DataBindActions.Update);
            this.pisoFormDataBinder.SetBindActions(this.considerarSumula60CheckBox, DataBindActions.Update);
            this.descontoFormDataBinder.SetBindActions(this.considerarSumula60CheckBox, DataBindActions.Update);
            this.indenizacoesFormDataBinder.SetBindActions(this.considerarSumula60CheckBox, DataBindActions.Update);
            this.mediasFormDataBinder.SetBindActions(this.considerarSumula60CheckBox, DataBindActions.Update);
            this.reajustesFormDataBinder.SetBindActions(this.considerarSumula60CheckBox, DataBindActions.Update);
            this.estabilidadeFormDataBinder.SetBindActions(this.considerarSumula60CheckBox, DataBindActions.Update);
            this.pisoFormDataBinder.SetBindFormat(this.considerarSumula60CheckBox, DataBindFormat.Normal);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.considerarSumula60CheckBox, DataBindFormat.Normal);
            this.reajustesFormDataBinder.SetBindFormat(this.considerarSumula60CheckBox, DataBindFormat.Normal);
            this.mediasFormDataBinder.SetBindFormat(this.considerarSumula60CheckBox, DataBindFormat.Normal);
            this.descontoFormDataBinder.SetBindFormat(this.considerarSumula60CheckBox, DataBindFormat.Normal);
            this.estabilidadeFormDataBinder.SetBindFormat(this.considerarSumula60CheckBox, DataBindFormat.Normal);
            this.indenizacoesFormDataBinder.SetBindFormat(this.considerarSumula60CheckBox, DataBindFormat.Normal);
            this.adicionaisFormDataBinder.SetBindFormat(this.considerarSumula60CheckBox, DataBindFormat.Normal);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.considerarSumula60CheckBox, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.considerarSumula60CheckBox, null);
            this.adicionaisFormDataBinder.SetBindProperty(this.considerarSumula60CheckBox, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.considerarSumula60CheckBox, null);
            this.mediasFormDataBinder.SetBindProperty(this.considerarSumula60CheckBox, null);
            this.descontoFormDataBinder.SetBindProperty(this.considerarSumula60CheckBox, null);
            this.pisoFormDataBinder.SetBindProperty(this.considerarSumula60CheckBox, null);
            this.reajustesFormDataBinder.SetBindProperty(this.considerarSumula60CheckBox, null);
            this.considerarSumula60CheckBox.Location = new System.Drawing.Point(9, 20);
            this.considerarSumula60CheckBox.Name = "considerarSumula60CheckBox";
            this.considerarSumula60CheckBox.Size = new System.Drawing.Size(308, 17);
            this.considerarSumula60CheckBox.TabIndex = 1;
            this.considerarSumula60CheckBox.Text = "Considerar como horas noturnas o horário diurno prorrogado";
            // 
            // tabelasFeriadosComboBox
            // 
            this.tabelasFeriadosComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tabelasFeriadosComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.estabilidadeFormDataBinder.SetBindActions(this.tabelasFeriadosComboBox, DataBindActions.Update);
            this.pisoFormDataBinder.SetBindActions(this.tabelasFeriadosComboBox, DataBindActions.Update);
            this.indenizacoesFormDataBinder.SetBindActions(this.tabelasFeriadosComboBox, DataBindActions.Update);
            this.reajustesFormDataBinder.SetBindActions(this.tabelasFeriadosComboBox, DataBindActions.Update);
            this.adicionaisFormDataBinder.SetBindActions(this.tabelasFeriadosComboBox, DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindActions(this.tabelasFeriadosComboBox, DataBindActions.Update);
            this.descontoFormDataBinder.SetBindActions(this.tabelasFeriadosComboBox, DataBindActions.Update);
            this.mediasFormDataBinder.SetBindActions(this.tabelasFeriadosComboBox, DataBindActions.Update);
            this.indenizacoesFormDataBinder.SetBindFormat(this.tabelasFeriadosComboBox, DataBindFormat.Normal);
            this.descontoFormDataBinder.SetBindFormat(this.tabelasFeriadosComboBox, DataBindFormat.Normal);
            this.mediasFormDataBinder.SetBindFormat(this.tabelasFeriadosComboBox, DataBindFormat.Normal);
            this.estabilidadeFormDataBinder.SetBindFormat(this.tabelasFeriadosComboBox, DataBindFormat.Normal);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.tabelasFeriadosComboBox, DataBindFormat.Normal);
            this.adicionaisFormDataBinder.SetBindFormat(this.tabelasFeriadosComboBox, DataBindFormat.Normal);
            this.pisoFormDataBinder.SetBindFormat(this.tabelasFeriadosComboBox, DataBindFormat.Normal);
            this.reajustesFormDataBinder.SetBindFormat(this.tabelasFeriadosComboBox, DataBindFormat.Normal);
            this.estabilidadeFormDataBinder.SetBindProperty(this.tabelasFeriadosComboBox, null);
            this.reajustesFormDataBinder.SetBindProperty(this.tabelasFeriadosComboBox, null);
            this.mediasFormDataBinder.SetBindProperty(this.tabelasFeriadosComboBox, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.tabelasFeriadosComboBox, null);
            this.adicionaisFormDataBinder.SetBindProperty(this.tabelasFeriadosComboBox, null);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.tabelasFeriadosComboBox, null);
            this.descontoFormDataBinder.SetBindProperty(this.tabelasFeriadosComboBox, null);
            this.pisoFormDataBinder.SetBindProperty(this.tabelasFeriadosComboBox, null);
            this.tabelasFeriadosComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tabelasFeriadosComboBox.IncluirNenhum = true;
            this.tabelasFeriadosComboBox.Location = new System.Drawing.Point(71, 5);
            this.tabelasFeriadosComboBox.MaxDropDownItems = 1;
            this.tabelasFeriadosComboBox.Name = "tabelasFeriadosComboBox";
            this.tabelasFeriadosComboBox.Size = new System.Drawing.Size(129, 21);
            this.tabelasFeriadosComboBox.TabIndex = 12;
            // 
            // feriadoLabel
            // 
            this.feriadoLabel.AutoSize = true;
            this.descontoFormDataBinder.SetBindActions(this.feriadoLabel, DataBindActions.Update);
            this.adicionaisFormDataBinder.SetBindActions(this.feriadoLabel, DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindActions(this.feriadoLabel, DataBindActions.Update);
            this.pisoFormDataBinder.SetBindActions(this.feriadoLabel, DataBindActions.Update);
            this.estabilidadeFormDataBinder.SetBindActions(this.feriadoLabel, DataBindActions.Update);
            this.mediasFormDataBinder.SetBindActions(this.feriadoLabel, DataBindActions.Update);
            this.indenizacoesFormDataBinder.SetBindActions(this.feriadoLabel, DataBindActions.Update);
            this.reajustesFormDataBinder.SetBindActions(this.feriadoLabel, DataBindActions.Update);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.feriadoLabel, DataBindFormat.Normal);
            this.indenizacoesFormDataBinder.SetBindFormat(this.feriadoLabel, DataBindFormat.Normal);
            this.mediasFormDataBinder.SetBindFormat(this.feriadoLabel, DataBindFormat.Normal);
            this.descontoFormDataBinder.SetBindFormat(this.feriadoLabel, DataBindFormat.Normal);
            this.pisoFormDataBinder.SetBindFormat(this.feriadoLabel, DataBindFormat.Normal);
            this.reajustesFormDataBinder.SetBindFormat(this.feriadoLabel, DataBindFormat.Normal);
            this.estabilidadeFormDataBinder.SetBindFormat(this.feriadoLabel, DataBindFormat.Normal);
            this.adicionaisFormDataBinder.SetBindFormat(this.feriadoLabel, DataBindFormat.Normal);
            this.adicionaisFormDataBinder.SetBindProperty(this.feriadoLabel, null);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.feriadoLabel, null);
            this.descontoFormDataBinder.SetBindProperty(this.feriadoLabel, null);
            this.mediasFormDataBinder.SetBindProperty(this.feriadoLabel, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.feriadoLabel, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.feriadoLabel, null);
        }
    }
}
