#pragma warning disable 1591

namespace DalleLia
{
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Linq.Expressions;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

public partial class ClausulasForm : ELDETEC.Radar.Windows.RadarDataForm
{
	private void InitializeComponentPart11()
	{
		this.tipoDescontoClausulaComboBox.SetBindProperty(this.avisoPrevioFormDataBinder, null);
		this.tipoDescontoClausulaComboBox.SetBindProperty(this.descontoFormDataBinder, "TipoDesconto");
		this.tipoDescontoClausulaComboBox.SetBindProperty(this.pisoFormDataBinder, null);
		this.tipoDescontoClausulaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.tipoDescontoClausulaComboBox.Filtro = new string[0];
		this.tipoDescontoClausulaComboBox.Location = new System.Drawing.Point(104, 220);
		this.tipoDescontoClausulaComboBox.Name = "tipoDescontoClausulaComboBox";
		this.tipoDescontoClausulaComboBox.Size = new System.Drawing.Size(176, 21);
		this.tipoDescontoClausulaComboBox.Sorted = true;
		this.tipoDescontoClausulaComboBox.TabIndex = 2;
		this.descontoTipoValorBaseComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		this.descontoTipoValorBaseComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
		this.descontoTipoValorBaseComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.descontoTipoValorBaseComboBox.SetBindActions(this.pisoFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.descontoTipoValorBaseComboBox.SetBindActions(this.estabilidadeFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.descontoTipoValorBaseComboBox.SetBindActions(this.indenizacoesFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.descontoTipoValorBaseComboBox.SetBindActions(this.reajustesFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.descontoTipoValorBaseComboBox.SetBindActions(this.adicionaisFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.descontoTipoValorBaseComboBox.SetBindActions(this.avisoPrevioFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.descontoTipoValorBaseComboBox.SetBindActions(this.descontoFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.descontoTipoValorBaseComboBox.SetBindActions(this.mediasFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.descontoTipoValorBaseComboBox.SetBindFormat(this.indenizacoesFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.descontoTipoValorBaseComboBox.SetBindFormat(this.descontoFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.descontoTipoValorBaseComboBox.SetBindFormat(this.mediasFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.descontoTipoValorBaseComboBox.SetBindFormat(this.estabilidadeFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.descontoTipoValorBaseComboBox.SetBindFormat(this.avisoPrevioFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.descontoTipoValorBaseComboBox.SetBindFormat(this.adicionaisFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.descontoTipoValorBaseComboBox.SetBindFormat(this.reajustesFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.descontoTipoValorBaseComboBox.SetBindFormat(this.pisoFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.descontoTipoValorBaseComboBox.SetBindProperty(this.avisoPrevioFormDataBinder, null);
		this.descontoTipoValorBaseComboBox.SetBindProperty(this.reajustesFormDataBinder, null);
		this.descontoTipoValorBaseComboBox.SetBindProperty(this.mediasFormDataBinder, null);
		this.descontoTipoValorBaseComboBox.SetBindProperty(this.indenizacoesFormDataBinder, null);
		this.descontoTipoValorBaseComboBox.SetBindProperty(this.adicionaisFormDataBinder, null);
		this.descontoTipoValorBaseComboBox.SetBindProperty(this.descontoFormDataBinder, "BaseCalculo");
		this.descontoTipoValorBaseComboBox.SetBindProperty(this.estabilidadeFormDataBinder, null);
		this.descontoTipoValorBaseComboBox.SetBindProperty(this.pisoFormDataBinder, null);
		this.descontoTipoValorBaseComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.descontoTipoValorBaseComboBox.Filtro = new [] {
	"Líquido Rescisão",
	"Remuneração Mês Rescisão"};
		this.descontoTipoValorBaseComboBox.IncluirAcumuladoresRescisao = false;
		this.descontoTipoValorBaseComboBox.Location = new System.Drawing.Point(104, 299);
		this.descontoTipoValorBaseComboBox.Name = "descontoTipoValorBaseComboBox";
		this.descontoTipoValorBaseComboBox.Size = new System.Drawing.Size(176, 21);
		this.descontoTipoValorBaseComboBox.TabIndex = 15;
		this.descontoTipoValorBaseComboBox.SelectedIndexChanged += new System.EventHandler(this.descontoTipoValorBaseComboBox_SelectedIndexChanged);
		this.avisoPrevioTabPage.Controls.Add(this.reajusteProjecaoAvisoPrevioGroupBox);
		this.avisoPrevioTabPage.Controls.Add(this.diasAvisoPrevioGroupBox);
		this.avisoPrevioTabPage.Controls.Add(this.avisoPrevioReavidoGroupBox);
		this.avisoPrevioTabPage.Location = new System.Drawing.Point(4, 22);
		this.avisoPrevioTabPage.Name = "avisoPrevioTabPage";
		this.avisoPrevioTabPage.Size = new System.Drawing.Size(1013, 689);
		this.avisoPrevioTabPage.TabIndex = 6;
		this.avisoPrevioTabPage.Text = "Aviso Prévio";
		this.avisoPrevioTabPage.UseVisualStyleBackColor = true;
		this.reajusteProjecaoAvisoPrevioGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
		this.reajusteProjecaoAvisoPrevioGroupBox.SetBindActions(this.indenizacoesFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.reajusteProjecaoAvisoPrevioGroupBox.SetBindActions(this.reajustesFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.reajusteProjecaoAvisoPrevioGroupBox.SetBindActions(this.pisoFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.reajusteProjecaoAvisoPrevioGroupBox.SetBindActions(this.descontoFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.reajusteProjecaoAvisoPrevioGroupBox.SetBindActions(this.mediasFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.reajusteProjecaoAvisoPrevioGroupBox.SetBindActions(this.estabilidadeFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.reajusteProjecaoAvisoPrevioGroupBox.SetBindActions(this.adicionaisFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.reajusteProjecaoAvisoPrevioGroupBox.SetBindActions(this.avisoPrevioFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.reajusteProjecaoAvisoPrevioGroupBox.SetBindFormat(this.indenizacoesFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.reajusteProjecaoAvisoPrevioGroupBox.SetBindFormat(this.estabilidadeFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.reajusteProjecaoAvisoPrevioGroupBox.SetBindFormat(this.descontoFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.reajusteProjecaoAvisoPrevioGroupBox.SetBindFormat(this.avisoPrevioFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.reajusteProjecaoAvisoPrevioGroupBox.SetBindFormat(this.mediasFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.reajusteProjecaoAvisoPrevioGroupBox.SetBindFormat(this.adicionaisFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.reajusteProjecaoAvisoPrevioGroupBox.SetBindFormat(this.pisoFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.reajusteProjecaoAvisoPrevioGroupBox.SetBindFormat(this.reajustesFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.reajusteProjecaoAvisoPrevioGroupBox.SetBindProperty(this.mediasFormDataBinder, null);
		this.reajusteProjecaoAvisoPrevioGroupBox.SetBindProperty(this.descontoFormDataBinder, null);
		this.reajusteProjecaoAvisoPrevioGroupBox.SetBindProperty(this.estabilidadeFormDataBinder, null);
		this.reajusteProjecaoAvisoPrevioGroupBox.SetBindProperty(this.indenizacoesFormDataBinder, null);
		this.reajusteProjecaoAvisoPrevioGroupBox.SetBindProperty(this.pisoFormDataBinder, null);
		this.reajusteProjecaoAvisoPrevioGroupBox.SetBindProperty(this.avisoPrevioFormDataBinder, null);
		this.reajusteProjecaoAvisoPrevioGroupBox.SetBindProperty(this.adicionaisFormDataBinder, null);
		this.reajusteProjecaoAvisoPrevioGroupBox.SetBindProperty(this.reajustesFormDataBinder, null);
		this.reajusteProjecaoAvisoPrevioGroupBox.Controls.Add(this.descEventoLabel);
		this.reajusteProjecaoAvisoPrevioGroupBox.Controls.Add(this.tipoReajusteSalarialRescisaoComplementarCheckableTextBox);
		this.reajusteProjecaoAvisoPrevioGroupBox.Controls.Add(this.rubricaLabel);
		this.reajusteProjecaoAvisoPrevioGroupBox.Controls.Add(this.considerarValoresDiasAposReajSalCheckBox);
		this.reajusteProjecaoAvisoPrevioGroupBox.Controls.Add(this.reajusteSalarialRescisaoComplementarLabel);
		this.reajusteProjecaoAvisoPrevioGroupBox.Controls.Add(this.rubricaTextBox);
		this.reajusteProjecaoAvisoPrevioGroupBox.Location = new System.Drawing.Point(8, 57);
		this.reajusteProjecaoAvisoPrevioGroupBox.Name = "reajusteProjecaoAvisoPrevioGroupBox";
		this.reajusteProjecaoAvisoPrevioGroupBox.Size = new System.Drawing.Size(998, 66);
		this.reajusteProjecaoAvisoPrevioGroupBox.TabIndex = 1;
		this.reajusteProjecaoAvisoPrevioGroupBox.TabStop = false;
		this.reajusteProjecaoAvisoPrevioGroupBox.Text = "Reajuste na Projeção do Aviso Prévio";
		this.descEventoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
		this.descEventoLabel.SetBindActions(this.descontoFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.descEventoLabel.SetBindActions(this.adicionaisFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.descEventoLabel.SetBindActions(this.avisoPrevioFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.descEventoLabel.SetBindActions(this.pisoFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.descEventoLabel.SetBindActions(this.estabilidadeFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.descEventoLabel.SetBindActions(this.mediasFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.descEventoLabel.SetBindActions(this.indenizacoesFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.descEventoLabel.SetBindActions(this.reajustesFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.descEventoLabel.SetBindFormat(this.avisoPrevioFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.descEventoLabel.SetBindFormat(this.indenizacoesFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.descEventoLabel.SetBindFormat(this.mediasFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.descEventoLabel.SetBindFormat(this.descontoFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.descEventoLabel.SetBindFormat(this.pisoFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.descEventoLabel.SetBindFormat(this.reajustesFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.descEventoLabel.SetBindFormat(this.estabilidadeFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.descEventoLabel.SetBindFormat(this.adicionaisFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.descEventoLabel.SetBindProperty(this.adicionaisFormDataBinder, null);
		this.descEventoLabel.SetBindProperty(this.avisoPrevioFormDataBinder, null);
		this.descEventoLabel.SetBindProperty(this.descontoFormDataBinder, null);
		this.descEventoLabel.SetBindProperty(this.mediasFormDataBinder, null);
		this.descEventoLabel.SetBindProperty(this.indenizacoesFormDataBinder, null);
		this.descEventoLabel.SetBindProperty(this.estabilidadeFormDataBinder, null);
		this.descEventoLabel.SetBindProperty(this.reajustesFormDataBinder, null);
		this.descEventoLabel.SetBindProperty(this.pisoFormDataBinder, null);
		this.descEventoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
		this.descEventoLabel.Location = new System.Drawing.Point(699, 17);
		this.descEventoLabel.Name = "descEventoLabel";
		this.descEventoLabel.Size = new System.Drawing.Size(296, 16);
		this.descEventoLabel.TabIndex = 5;
		this.tipoReajusteSalarialRescisaoComplementarCheckableTextBox.SetBindActions(this.indenizacoesFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.tipoReajusteSalarialRescisaoComplementarCheckableTextBox.SetBindActions(this.pisoFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.tipoReajusteSalarialRescisaoComplementarCheckableTextBox.SetBindActions(this.mediasFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.tipoReajusteSalarialRescisaoComplementarCheckableTextBox.SetBindActions(this.descontoFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.tipoReajusteSalarialRescisaoComplementarCheckableTextBox.SetBindActions(this.avisoPrevioFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.tipoReajusteSalarialRescisaoComplementarCheckableTextBox.SetBindActions(this.adicionaisFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.tipoReajusteSalarialRescisaoComplementarCheckableTextBox.SetBindActions(this.estabilidadeFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.tipoReajusteSalarialRescisaoComplementarCheckableTextBox.SetBindActions(this.reajustesFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.tipoReajusteSalarialRescisaoComplementarCheckableTextBox.SetBindFormat(this.avisoPrevioFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.tipoReajusteSalarialRescisaoComplementarCheckableTextBox.SetBindFormat(this.adicionaisFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.tipoReajusteSalarialRescisaoComplementarCheckableTextBox.SetBindFormat(this.reajustesFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.tipoReajusteSalarialRescisaoComplementarCheckableTextBox.SetBindFormat(this.descontoFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.tipoReajusteSalarialRescisaoComplementarCheckableTextBox.SetBindFormat(this.mediasFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.tipoReajusteSalarialRescisaoComplementarCheckableTextBox.SetBindFormat(this.pisoFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.tipoReajusteSalarialRescisaoComplementarCheckableTextBox.SetBindFormat(this.indenizacoesFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.tipoReajusteSalarialRescisaoComplementarCheckableTextBox.SetBindFormat(this.estabilidadeFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.tipoReajusteSalarialRescisaoComplementarCheckableTextBox.SetBindProperty(this.pisoFormDataBinder, null);
		this.tipoReajusteSalarialRescisaoComplementarCheckableTextBox.SetBindProperty(this.adicionaisFormDataBinder, null);
		this.tipoReajusteSalarialRescisaoComplementarCheckableTextBox.SetBindProperty(this.indenizacoesFormDataBinder, null);
		this.tipoReajusteSalarialRescisaoComplementarCheckableTextBox.SetBindProperty(this.avisoPrevioFormDataBinder, "");
		this.tipoReajusteSalarialRescisaoComplementarCheckableTextBox.SetBindProperty(this.reajustesFormDataBinder, null);
		this.tipoReajusteSalarialRescisaoComplementarCheckableTextBox.SetBindProperty(this.estabilidadeFormDataBinder, null);
		this.tipoReajusteSalarialRescisaoComplementarCheckableTextBox.SetBindProperty(this.descontoFormDataBinder, null);
		this.tipoReajusteSalarialRescisaoComplementarCheckableTextBox.SetBindProperty(this.mediasFormDataBinder, null);
		this.tipoReajusteSalarialRescisaoComplementarCheckableTextBox.Filtro = new [] {
	"(Nenhum)"};
		this.tipoReajusteSalarialRescisaoComplementarCheckableTextBox.Location = new System.Drawing.Point(294, 14);
		this.tipoReajusteSalarialRescisaoComplementarCheckableTextBox.Name = "tipoReajusteSalarialRescisaoComplementarCheckableTextBox";
		this.tipoReajusteSalarialRescisaoComplementarCheckableTextBox.OrdenacaoAlfabetica = false;
		this.tipoReajusteSalarialRescisaoComplementarCheckableTextBox.RazaoTamanho = 1;
		this.tipoReajusteSalarialRescisaoComplementarCheckableTextBox.Size = new System.Drawing.Size(276, 20);
		this.tipoReajusteSalarialRescisaoComplementarCheckableTextBox.TabIndex = 1;
		this.tipoReajusteSalarialRescisaoComplementarCheckableTextBox.TextChanged += new System.EventHandler(this.tipoReajusteSalarialRescisaoComplementarCheckableTextBox_TextChanged);
		this.rubricaLabel.AutoSize = true;
		this.rubricaLabel.SetBindActions(this.descontoFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.rubricaLabel.SetBindActions(this.adicionaisFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.rubricaLabel.SetBindActions(this.avisoPrevioFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.rubricaLabel.SetBindActions(this.pisoFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.rubricaLabel.SetBindActions(this.estabilidadeFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.rubricaLabel.SetBindActions(this.mediasFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.rubricaLabel.SetBindActions(this.indenizacoesFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.rubricaLabel.SetBindActions(this.reajustesFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.rubricaLabel.SetBindFormat(this.avisoPrevioFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.rubricaLabel.SetBindFormat(this.indenizacoesFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.rubricaLabel.SetBindFormat(this.mediasFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.rubricaLabel.SetBindFormat(this.descontoFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.rubricaLabel.SetBindFormat(this.pisoFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.rubricaLabel.SetBindFormat(this.reajustesFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.rubricaLabel.SetBindFormat(this.estabilidadeFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.rubricaLabel.SetBindFormat(this.adicionaisFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.rubricaLabel.SetBindProperty(this.adicionaisFormDataBinder, null);
		this.rubricaLabel.SetBindProperty(this.avisoPrevioFormDataBinder, null);
		this.rubricaLabel.SetBindProperty(this.descontoFormDataBinder, null);
		this.rubricaLabel.SetBindProperty(this.mediasFormDataBinder, null);
		this.rubricaLabel.SetBindProperty(this.indenizacoesFormDataBinder, null);
		this.rubricaLabel.SetBindProperty(this.estabilidadeFormDataBinder, null);
		this.rubricaLabel.SetBindProperty(this.reajustesFormDataBinder, null);
		this.rubricaLabel.SetBindProperty(this.pisoFormDataBinder, null);
		this.rubricaLabel.Location = new System.Drawing.Point(581, 20);
		this.rubricaLabel.Name = "rubricaLabel";
		this.rubricaLabel.Size = new System.Drawing.Size(47, 13);
		this.rubricaLabel.TabIndex = 2;
		this.rubricaLabel.Text = "Rubrica:";
		this.considerarValoresDiasAposReajSalCheckBox.AutoSize = true;
		this.considerarValoresDiasAposReajSalCheckBox.SetBindActions(this.adicionaisFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.considerarValoresDiasAposReajSalCheckBox.SetBindActions(this.avisoPrevioFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.considerarValoresDiasAposReajSalCheckBox.SetBindActions(this.pisoFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.considerarValoresDiasAposReajSalCheckBox.SetBindActions(this.descontoFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.considerarValoresDiasAposReajSalCheckBox.SetBindActions(this.indenizacoesFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.considerarValoresDiasAposReajSalCheckBox.SetBindActions(this.mediasFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.considerarValoresDiasAposReajSalCheckBox.SetBindActions(this.reajustesFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.considerarValoresDiasAposReajSalCheckBox.SetBindActions(this.estabilidadeFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.considerarValoresDiasAposReajSalCheckBox.SetBindFormat(this.pisoFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.considerarValoresDiasAposReajSalCheckBox.SetBindFormat(this.avisoPrevioFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.considerarValoresDiasAposReajSalCheckBox.SetBindFormat(this.reajustesFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.considerarValoresDiasAposReajSalCheckBox.SetBindFormat(this.mediasFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.considerarValoresDiasAposReajSalCheckBox.SetBindFormat(this.descontoFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.considerarValoresDiasAposReajSalCheckBox.SetBindFormat(this.estabilidadeFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.considerarValoresDiasAposReajSalCheckBox.SetBindFormat(this.indenizacoesFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.considerarValoresDiasAposReajSalCheckBox.SetBindFormat(this.adicionaisFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.considerarValoresDiasAposReajSalCheckBox.SetBindProperty(this.avisoPrevioFormDataBinder, "");
		this.considerarValoresDiasAposReajSalCheckBox.SetBindProperty(this.estabilidadeFormDataBinder, null);
		this.considerarValoresDiasAposReajSalCheckBox.SetBindProperty(this.adicionaisFormDataBinder, null);
		this.considerarValoresDiasAposReajSalCheckBox.SetBindProperty(this.indenizacoesFormDataBinder, null);
		this.considerarValoresDiasAposReajSalCheckBox.SetBindProperty(this.mediasFormDataBinder, null);
		this.considerarValoresDiasAposReajSalCheckBox.SetBindProperty(this.descontoFormDataBinder, null);
		this.considerarValoresDiasAposReajSalCheckBox.SetBindProperty(this.pisoFormDataBinder, null);
		this.considerarValoresDiasAposReajSalCheckBox.SetBindProperty(this.reajustesFormDataBinder, null);
		this.considerarValoresDiasAposReajSalCheckBox.Location = new System.Drawing.Point(6, 40);
		this.considerarValoresDiasAposReajSalCheckBox.Name = "considerarValoresDiasAposReajSalCheckBox";
		this.considerarValoresDiasAposReajSalCheckBox.Size = new System.Drawing.Size(322, 17);
		this.considerarValoresDiasAposReajSalCheckBox.TabIndex = 4;
		this.considerarValoresDiasAposReajSalCheckBox.Text = "Considerar valores somente sobre os dias após reajuste salarial";
		this.considerarValoresDiasAposReajSalCheckBox.UseVisualStyleBackColor = true;
		this.reajusteSalarialRescisaoComplementarLabel.AutoSize = true;
		this.reajusteSalarialRescisaoComplementarLabel.SetBindActions(this.descontoFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.reajusteSalarialRescisaoComplementarLabel.SetBindActions(this.adicionaisFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.reajusteSalarialRescisaoComplementarLabel.SetBindActions(this.avisoPrevioFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.reajusteSalarialRescisaoComplementarLabel.SetBindActions(this.pisoFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.reajusteSalarialRescisaoComplementarLabel.SetBindActions(this.estabilidadeFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.reajusteSalarialRescisaoComplementarLabel.SetBindActions(this.mediasFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.reajusteSalarialRescisaoComplementarLabel.SetBindActions(this.indenizacoesFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.reajusteSalarialRescisaoComplementarLabel.SetBindActions(this.reajustesFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.reajusteSalarialRescisaoComplementarLabel.SetBindFormat(this.avisoPrevioFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.reajusteSalarialRescisaoComplementarLabel.SetBindFormat(this.indenizacoesFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.reajusteSalarialRescisaoComplementarLabel.SetBindFormat(this.mediasFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.reajusteSalarialRescisaoComplementarLabel.SetBindFormat(this.descontoFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.reajusteSalarialRescisaoComplementarLabel.SetBindFormat(this.pisoFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.reajusteSalarialRescisaoComplementarLabel.SetBindFormat(this.reajustesFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.reajusteSalarialRescisaoComplementarLabel.SetBindFormat(this.estabilidadeFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.reajusteSalarialRescisaoComplementarLabel.SetBindFormat(this.adicionaisFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.reajusteSalarialRescisaoComplementarLabel.SetBindProperty(this.adicionaisFormDataBinder, null);
		this.reajusteSalarialRescisaoComplementarLabel.SetBindProperty(this.avisoPrevioFormDataBinder, null);
		this.reajusteSalarialRescisaoComplementarLabel.SetBindProperty(this.descontoFormDataBinder, null);
		this.reajusteSalarialRescisaoComplementarLabel.SetBindProperty(this.mediasFormDataBinder, null);
		this.reajusteSalarialRescisaoComplementarLabel.SetBindProperty(this.indenizacoesFormDataBinder, null);
		this.reajusteSalarialRescisaoComplementarLabel.SetBindProperty(this.estabilidadeFormDataBinder, null);
		this.reajusteSalarialRescisaoComplementarLabel.SetBindProperty(this.reajustesFormDataBinder, null);
		this.reajusteSalarialRescisaoComplementarLabel.SetBindProperty(this.pisoFormDataBinder, null);
		this.reajusteSalarialRescisaoComplementarLabel.Location = new System.Drawing.Point(3, 20);
		this.reajusteSalarialRescisaoComplementarLabel.Name = "reajusteSalarialRescisaoComplementarLabel";
		this.reajusteSalarialRescisaoComplementarLabel.Size = new System.Drawing.Size(261, 13);
		this.reajusteSalarialRescisaoComplementarLabel.TabIndex = 0;
		this.reajusteSalarialRescisaoComplementarLabel.Text = "Considerar reajuste salarial na rescisão complementar:";
		this.rubricaTextBox.SetBindActions(this.adicionaisFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.rubricaTextBox.SetBindActions(this.pisoFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.rubricaTextBox.SetBindActions(this.descontoFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.rubricaTextBox.SetBindActions(this.indenizacoesFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.rubricaTextBox.SetBindActions(this.avisoPrevioFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.rubricaTextBox.SetBindActions(this.mediasFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.rubricaTextBox.SetBindActions(this.reajustesFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.rubricaTextBox.SetBindActions(this.estabilidadeFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.rubricaTextBox.SetBindFormat(this.adicionaisFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.rubricaTextBox.SetBindFormat(this.descontoFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.rubricaTextBox.SetBindFormat(this.mediasFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.rubricaTextBox.SetBindFormat(this.pisoFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.rubricaTextBox.SetBindFormat(this.indenizacoesFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.rubricaTextBox.SetBindFormat(this.estabilidadeFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.rubricaTextBox.SetBindFormat(this.reajustesFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.rubricaTextBox.SetBindFormat(this.avisoPrevioFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.rubricaTextBox.SetBindProperty(this.indenizacoesFormDataBinder, null);
		this.rubricaTextBox.SetBindProperty(this.descontoFormDataBinder, null);
		this.rubricaTextBox.SetBindProperty(this.mediasFormDataBinder, null);
		this.rubricaTextBox.SetBindProperty(this.estabilidadeFormDataBinder, null);
		this.rubricaTextBox.SetBindProperty(this.reajustesFormDataBinder, null);
		this.rubricaTextBox.SetBindProperty(this.pisoFormDataBinder, null);
		this.rubricaTextBox.SetBindProperty(this.adicionaisFormDataBinder, null);
		this.rubricaTextBox.SetBindProperty(this.avisoPrevioFormDataBinder, "");
		this.rubricaTextBox.DescricaoLabel = this.descEventoLabel;
		this.rubricaTextBox.Enabled = false;
		this.rubricaTextBox.GeneroMasculino = true;
		this.rubricaTextBox.Location = new System.Drawing.Point(634, 13);
		this.rubricaTextBox.Name = "rubricaTextBox";
		this.rubricaTextBox.Numerico = true;
		this.rubricaTextBox.Regra = null;
		this.rubricaTextBox.Size = new System.Drawing.Size(59, 20);
		this.rubricaTextBox.TabIndex = 3;
		this.rubricaTextBox.TemBotaoF4 = true;
		this.rubricaTextBox.ZeroComoTodos = false;
		this.diasAvisoPrevioGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
		this.diasAvisoPrevioGroupBox.SetBindActions(this.indenizacoesFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.diasAvisoPrevioGroupBox.SetBindActions(this.reajustesFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.diasAvisoPrevioGroupBox.SetBindActions(this.pisoFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.diasAvisoPrevioGroupBox.SetBindActions(this.descontoFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.diasAvisoPrevioGroupBox.SetBindActions(this.mediasFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.diasAvisoPrevioGroupBox.SetBindActions(this.estabilidadeFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.diasAvisoPrevioGroupBox.SetBindActions(this.adicionaisFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.diasAvisoPrevioGroupBox.SetBindActions(this.avisoPrevioFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.diasAvisoPrevioGroupBox.SetBindFormat(this.indenizacoesFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.diasAvisoPrevioGroupBox.SetBindFormat(this.estabilidadeFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.diasAvisoPrevioGroupBox.SetBindFormat(this.descontoFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.diasAvisoPrevioGroupBox.SetBindFormat(this.avisoPrevioFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.diasAvisoPrevioGroupBox.SetBindFormat(this.mediasFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.diasAvisoPrevioGroupBox.SetBindFormat(this.adicionaisFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.diasAvisoPrevioGroupBox.SetBindFormat(this.pisoFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.diasAvisoPrevioGroupBox.SetBindFormat(this.reajustesFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.diasAvisoPrevioGroupBox.SetBindProperty(this.mediasFormDataBinder, null);
		this.diasAvisoPrevioGroupBox.SetBindProperty(this.descontoFormDataBinder, null);
		this.diasAvisoPrevioGroupBox.SetBindProperty(this.estabilidadeFormDataBinder, null);
		this.diasAvisoPrevioGroupBox.SetBindProperty(this.indenizacoesFormDataBinder, null);
		this.diasAvisoPrevioGroupBox.SetBindProperty(this.pisoFormDataBinder, null);
		this.diasAvisoPrevioGroupBox.SetBindProperty(this.avisoPrevioFormDataBinder, null);
		this.diasAvisoPrevioGroupBox.SetBindProperty(this.adicionaisFormDataBinder, null);
		this.diasAvisoPrevioGroupBox.SetBindProperty(this.reajustesFormDataBinder, null);
		this.diasAvisoPrevioGroupBox.Controls.Add(this.avisoPrevioIncidenciasUserControl);
		this.diasAvisoPrevioGroupBox.Controls.Add(this.removerAvisoPrevioButton);
		this.diasAvisoPrevioGroupBox.Controls.Add(this.alterarAvisoPrevioButton);
		this.diasAvisoPrevioGroupBox.Controls.Add(this.adicionarAvisoPrevioButton);
		this.diasAvisoPrevioGroupBox.Controls.Add(this.tipoAvisoPrevioClausulaComboBox);
		this.diasAvisoPrevioGroupBox.Controls.Add(this.quantidadeDiasAvisoPrevioTextBox);
		this.diasAvisoPrevioGroupBox.Controls.Add(this.label20);
		this.diasAvisoPrevioGroupBox.Controls.Add(this.label18);
		this.diasAvisoPrevioGroupBox.Controls.Add(this.avisoPrevioGrid);
		this.diasAvisoPrevioGroupBox.Location = new System.Drawing.Point(8, 131);
		this.diasAvisoPrevioGroupBox.Name = "diasAvisoPrevioGroupBox";
		this.diasAvisoPrevioGroupBox.Size = new System.Drawing.Size(998, 555);
		this.diasAvisoPrevioGroupBox.TabIndex = 2;
		this.diasAvisoPrevioGroupBox.TabStop = false;
		this.diasAvisoPrevioGroupBox.Text = "Dias Aviso Prévio";
		this.avisoPrevioIncidenciasUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
		this.avisoPrevioIncidenciasUserControl.SetBindActions(this.estabilidadeFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.avisoPrevioIncidenciasUserControl.SetBindActions(this.adicionaisFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.avisoPrevioIncidenciasUserControl.SetBindActions(this.avisoPrevioFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.avisoPrevioIncidenciasUserControl.SetBindActions(this.reajustesFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.avisoPrevioIncidenciasUserControl.SetBindActions(this.pisoFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.avisoPrevioIncidenciasUserControl.SetBindActions(this.descontoFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.avisoPrevioIncidenciasUserControl.SetBindActions(this.indenizacoesFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.avisoPrevioIncidenciasUserControl.SetBindActions(this.mediasFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.avisoPrevioIncidenciasUserControl.SetBindFormat(this.indenizacoesFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.avisoPrevioIncidenciasUserControl.SetBindFormat(this.estabilidadeFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.avisoPrevioIncidenciasUserControl.SetBindFormat(this.reajustesFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.avisoPrevioIncidenciasUserControl.SetBindFormat(this.adicionaisFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.avisoPrevioIncidenciasUserControl.SetBindFormat(this.pisoFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.avisoPrevioIncidenciasUserControl.SetBindFormat(this.descontoFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.avisoPrevioIncidenciasUserControl.SetBindFormat(this.mediasFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.avisoPrevioIncidenciasUserControl.SetBindFormat(this.avisoPrevioFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.avisoPrevioIncidenciasUserControl.SetBindProperty(this.pisoFormDataBinder, null);
		this.avisoPrevioIncidenciasUserControl.SetBindProperty(this.estabilidadeFormDataBinder, null);
		this.avisoPrevioIncidenciasUserControl.SetBindProperty(this.indenizacoesFormDataBinder, null);
		this.avisoPrevioIncidenciasUserControl.SetBindProperty(this.avisoPrevioFormDataBinder, null);
		this.avisoPrevioIncidenciasUserControl.SetBindProperty(this.adicionaisFormDataBinder, null);
		this.avisoPrevioIncidenciasUserControl.SetBindProperty(this.mediasFormDataBinder, null);
		this.avisoPrevioIncidenciasUserControl.SetBindProperty(this.descontoFormDataBinder, null);
		this.avisoPrevioIncidenciasUserControl.SetBindProperty(this.reajustesFormDataBinder, null);
		this.avisoPrevioIncidenciasUserControl.Location = new System.Drawing.Point(6, 357);
		this.avisoPrevioIncidenciasUserControl.Name = "avisoPrevioIncidenciasUserControl";
		this.avisoPrevioIncidenciasUserControl.Size = new System.Drawing.Size(986, 156);
		this.avisoPrevioIncidenciasUserControl.TabIndex = 5;
		this.removerAvisoPrevioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		this.removerAvisoPrevioButton.SetBindActions(this.pisoFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.removerAvisoPrevioButton.SetBindActions(this.mediasFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.removerAvisoPrevioButton.SetBindActions(this.avisoPrevioFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.removerAvisoPrevioButton.SetBindActions(this.indenizacoesFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.removerAvisoPrevioButton.SetBindActions(this.estabilidadeFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.removerAvisoPrevioButton.SetBindActions(this.adicionaisFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.removerAvisoPrevioButton.SetBindActions(this.reajustesFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.removerAvisoPrevioButton.SetBindActions(this.descontoFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.removerAvisoPrevioButton.SetBindFormat(this.pisoFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.removerAvisoPrevioButton.SetBindFormat(this.reajustesFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.removerAvisoPrevioButton.SetBindFormat(this.adicionaisFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.removerAvisoPrevioButton.SetBindFormat(this.estabilidadeFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.removerAvisoPrevioButton.SetBindFormat(this.descontoFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.removerAvisoPrevioButton.SetBindFormat(this.mediasFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.removerAvisoPrevioButton.SetBindFormat(this.avisoPrevioFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.removerAvisoPrevioButton.SetBindFormat(this.indenizacoesFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.removerAvisoPrevioButton.SetBindProperty(this.adicionaisFormDataBinder, null);
		this.removerAvisoPrevioButton.SetBindProperty(this.reajustesFormDataBinder, null);
		this.removerAvisoPrevioButton.SetBindProperty(this.estabilidadeFormDataBinder, null);
		this.removerAvisoPrevioButton.SetBindProperty(this.pisoFormDataBinder, null);
		this.removerAvisoPrevioButton.SetBindProperty(this.indenizacoesFormDataBinder, null);
		this.removerAvisoPrevioButton.SetBindProperty(this.avisoPrevioFormDataBinder, null);
		this.removerAvisoPrevioButton.SetBindProperty(this.mediasFormDataBinder, null);
		this.removerAvisoPrevioButton.SetBindProperty(this.descontoFormDataBinder, null);
		this.removerAvisoPrevioButton.Location = new System.Drawing.Point(916, 525);
		this.removerAvisoPrevioButton.Name = "removerAvisoPrevioButton";
		this.removerAvisoPrevioButton.Size = new System.Drawing.Size(75, 23);
		this.removerAvisoPrevioButton.TabIndex = 8;
		this.removerAvisoPrevioButton.Text = "Remover";
		this.alterarAvisoPrevioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		this.alterarAvisoPrevioButton.SetBindActions(this.pisoFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.alterarAvisoPrevioButton.SetBindActions(this.mediasFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.alterarAvisoPrevioButton.SetBindActions(this.avisoPrevioFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.alterarAvisoPrevioButton.SetBindActions(this.indenizacoesFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.alterarAvisoPrevioButton.SetBindActions(this.estabilidadeFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.alterarAvisoPrevioButton.SetBindActions(this.adicionaisFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.alterarAvisoPrevioButton.SetBindActions(this.reajustesFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.alterarAvisoPrevioButton.SetBindActions(this.descontoFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.alterarAvisoPrevioButton.SetBindFormat(this.pisoFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.alterarAvisoPrevioButton.SetBindFormat(this.reajustesFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.alterarAvisoPrevioButton.SetBindFormat(this.adicionaisFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.alterarAvisoPrevioButton.SetBindFormat(this.estabilidadeFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.alterarAvisoPrevioButton.SetBindFormat(this.descontoFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.alterarAvisoPrevioButton.SetBindFormat(this.mediasFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.alterarAvisoPrevioButton.SetBindFormat(this.avisoPrevioFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.alterarAvisoPrevioButton.SetBindFormat(this.indenizacoesFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.alterarAvisoPrevioButton.SetBindProperty(this.adicionaisFormDataBinder, null);
		this.alterarAvisoPrevioButton.SetBindProperty(this.reajustesFormDataBinder, null);
		this.alterarAvisoPrevioButton.SetBindProperty(this.estabilidadeFormDataBinder, null);
		this.alterarAvisoPrevioButton.SetBindProperty(this.pisoFormDataBinder, null);
		this.alterarAvisoPrevioButton.SetBindProperty(this.indenizacoesFormDataBinder, null);
		this.alterarAvisoPrevioButton.SetBindProperty(this.avisoPrevioFormDataBinder, null);
		this.alterarAvisoPrevioButton.SetBindProperty(this.mediasFormDataBinder, null);
		this.alterarAvisoPrevioButton.SetBindProperty(this.descontoFormDataBinder, null);
		this.alterarAvisoPrevioButton.Location = new System.Drawing.Point(836, 525);
		this.alterarAvisoPrevioButton.Name = "alterarAvisoPrevioButton";
		this.alterarAvisoPrevioButton.Size = new System.Drawing.Size(75, 23);
		this.alterarAvisoPrevioButton.TabIndex = 7;
		this.alterarAvisoPrevioButton.Text = "Alterar";
		this.adicionarAvisoPrevioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		this.adicionarAvisoPrevioButton.SetBindActions(this.pisoFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.adicionarAvisoPrevioButton.SetBindActions(this.mediasFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.adicionarAvisoPrevioButton.SetBindActions(this.avisoPrevioFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.adicionarAvisoPrevioButton.SetBindActions(this.indenizacoesFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.adicionarAvisoPrevioButton.SetBindActions(this.estabilidadeFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.adicionarAvisoPrevioButton.SetBindActions(this.adicionaisFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.adicionarAvisoPrevioButton.SetBindActions(this.reajustesFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.adicionarAvisoPrevioButton.SetBindActions(this.descontoFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.adicionarAvisoPrevioButton.SetBindFormat(this.pisoFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.adicionarAvisoPrevioButton.SetBindFormat(this.reajustesFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.adicionarAvisoPrevioButton.SetBindFormat(this.adicionaisFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.adicionarAvisoPrevioButton.SetBindFormat(this.estabilidadeFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.adicionarAvisoPrevioButton.SetBindFormat(this.descontoFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.adicionarAvisoPrevioButton.SetBindFormat(this.mediasFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.adicionarAvisoPrevioButton.SetBindFormat(this.avisoPrevioFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.adicionarAvisoPrevioButton.SetBindFormat(this.indenizacoesFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.adicionarAvisoPrevioButton.SetBindProperty(this.adicionaisFormDataBinder, null);
		this.adicionarAvisoPrevioButton.SetBindProperty(this.reajustesFormDataBinder, null);
		this.adicionarAvisoPrevioButton.SetBindProperty(this.estabilidadeFormDataBinder, null);
		this.adicionarAvisoPrevioButton.SetBindProperty(this.pisoFormDataBinder, null);
		this.adicionarAvisoPrevioButton.SetBindProperty(this.indenizacoesFormDataBinder, null);
		this.adicionarAvisoPrevioButton.SetBindProperty(this.avisoPrevioFormDataBinder, null);
		this.adicionarAvisoPrevioButton.SetBindProperty(this.mediasFormDataBinder, null);
		this.adicionarAvisoPrevioButton.SetBindProperty(this.descontoFormDataBinder, null);
		this.adicionarAvisoPrevioButton.Location = new System.Drawing.Point(756, 525);
		this.adicionarAvisoPrevioButton.Name = "adicionarAvisoPrevioButton";
		this.adicionarAvisoPrevioButton.Size = new System.Drawing.Size(75, 23);
		this.adicionarAvisoPrevioButton.TabIndex = 6;
		this.adicionarAvisoPrevioButton.Text = "Adicionar";
		this.tipoAvisoPrevioClausulaComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		this.tipoAvisoPrevioClausulaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
		this.tipoAvisoPrevioClausulaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.tipoAvisoPrevioClausulaComboBox.SetBindActions(this.pisoFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.tipoAvisoPrevioClausulaComboBox.SetBindActions(this.estabilidadeFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.tipoAvisoPrevioClausulaComboBox.SetBindActions(this.indenizacoesFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.tipoAvisoPrevioClausulaComboBox.SetBindActions(this.reajustesFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.tipoAvisoPrevioClausulaComboBox.SetBindActions(this.adicionaisFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.tipoAvisoPrevioClausulaComboBox.SetBindActions(this.avisoPrevioFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.tipoAvisoPrevioClausulaComboBox.SetBindActions(this.descontoFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.tipoAvisoPrevioClausulaComboBox.SetBindActions(this.mediasFormDataBinder
			, ((WK.Windows.Forms.DataBindActions)((((WK.Windows.Forms.DataBindActions.Load | WK.Windows.Forms.DataBindActions.Save) 
			| WK.Windows.Forms.DataBindActions.Enabled) 
			| WK.Windows.Forms.DataBindActions.Visible))));
		this.tipoAvisoPrevioClausulaComboBox.SetBindFormat(this.indenizacoesFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.tipoAvisoPrevioClausulaComboBox.SetBindFormat(this.descontoFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.tipoAvisoPrevioClausulaComboBox.SetBindFormat(this.mediasFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.tipoAvisoPrevioClausulaComboBox.SetBindFormat(this.estabilidadeFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
		this.tipoAvisoPrevioClausulaComboBox.SetBindFormat(this.avisoPrevioFormDataBinder, WK.Windows.Forms.DataBindFormat.NoFormat);
	}
}
}

#pragma warning restore 1591
