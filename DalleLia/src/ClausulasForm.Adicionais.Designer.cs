using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;

using Syncfusion.Windows.Forms.Grid;

namespace DalleLia
{
    public partial class ClausulasForm : ELDETEC.Radar.Windows.RadarDataForm
    {
        #region Componentes

        #region Designer
        
        /// <summary>
        /// Registers each control with all eight binders; only adicionaisFormDataBinder binds
        /// properties: IdAdicional, Valor, Teto.
        /// </summary>
        private void InitializeComponentPart4()
        {
          // 
          // pisoFormDataBinder
          // 
          this.pisoFormDataBinder.SetBindFormat( this.pisoEstadualGroupBox, WK.Windows.Forms.DataBindFormat.None );
          this.reajustesFormDataBinder.SetBindFormat( this.pisoEstadualGroupBox, WK.Windows.Forms.DataBindFormat.None );
          this.mediasFormDataBinder.SetBindProperty( this.pisoEstadualGroupBox, null );
          this.descontoFormDataBinder.SetBindProperty( this.pisoEstadualGroupBox, null );
          this.estabilidadeFormDataBinder.SetBindProperty( this.pisoEstadualGroupBox, null );
          this.indenizacoesFormDataBinder.SetBindProperty( this.pisoEstadualGroupBox, null );
          this.pisoFormDataBinder.SetBindProperty( this.pisoEstadualGroupBox, null );
          this.avisoPrevioFormDataBinder.SetBindProperty( this.pisoEstadualGroupBox, null );
          this.adicionaisFormDataBinder.SetBindProperty( this.pisoEstadualGroupBox, null );
          this.reajustesFormDataBinder.SetBindProperty( this.pisoEstadualGroupBox, null );
          // 
          // pisoEstadualGroupBox
          // 
          this.pisoEstadualGroupBox.Controls.Add( this.pisoProporcionalCheckBox );
          this.pisoEstadualGroupBox.Controls.Add( this.pisoDescricaoLabel );
          this.pisoEstadualGroupBox.Controls.Add( this.pisoEstadualTextBox );
          this.pisoEstadualGroupBox.Controls.Add( this.label17 );
          this.pisoEstadualGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
          this.pisoEstadualGroupBox.Location = new System.Drawing.Point( 3, 3 );
          this.pisoEstadualGroupBox.Name = "pisoEstadualGroupBox";
          this.pisoEstadualGroupBox.Size = new System.Drawing.Size( 992, 77 );
          this.pisoEstadualGroupBox.TabIndex = 8;
          this.pisoEstadualGroupBox.TabStop = false;
          this.pisoEstadualGroupBox.Text = "Piso Estadual";
          // 
          // pisoProporcionalCheckBox
          // 
          this.pisoProporcionalCheckBox.AutoSize = true;
          this.adicionaisFormDataBinder.SetBindActions( this.pisoProporcionalCheckBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.avisoPrevioFormDataBinder.SetBindActions( this.pisoProporcionalCheckBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.pisoFormDataBinder.SetBindActions( this.pisoProporcionalCheckBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.descontoFormDataBinder.SetBindActions( this.pisoProporcionalCheckBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.indenizacoesFormDataBinder.SetBindActions( this.pisoProporcionalCheckBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.mediasFormDataBinder.SetBindActions( this.pisoProporcionalCheckBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.reajustesFormDataBinder.SetBindActions( this.pisoProporcionalCheckBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.estabilidadeFormDataBinder.SetBindActions( this.pisoProporcionalCheckBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.pisoFormDataBinder.SetBindFormat( this.pisoProporcionalCheckBox, WK.Windows.Forms.DataBindFormat.None );
          this.avisoPrevioFormDataBinder.SetBindFormat( this.pisoProporcionalCheckBox, WK.Windows.Forms.DataBindFormat.None );
          this.reajustesFormDataBinder.SetBindFormat( this.pisoProporcionalCheckBox, WK.Windows.Forms.DataBindFormat.None );
          this.mediasFormDataBinder.SetBindFormat( this.pisoProporcionalCheckBox, WK.Windows.Forms.DataBindFormat.None );
          this.descontoFormDataBinder.SetBindFormat( this.pisoProporcionalCheckBox, WK.Windows.Forms.DataBindFormat.None );
          this.estabilidadeFormDataBinder.SetBindFormat( this.pisoProporcionalCheckBox, WK.Windows.Forms.DataBindFormat.None );
          this.indenizacoesFormDataBinder.SetBindFormat( this.pisoProporcionalCheckBox, WK.Windows.Forms.DataBindFormat.None );
          this.adicionaisFormDataBinder.SetBindFormat( this.pisoProporcionalCheckBox, WK.Windows.Forms.DataBindFormat.None );
          this.avisoPrevioFormDataBinder.SetBindProperty( this.pisoProporcionalCheckBox, null );
          this.estabilidadeFormDataBinder.SetBindProperty( this.pisoProporcionalCheckBox, null );
          this.adicionaisFormDataBinder.SetBindProperty( this.pisoProporcionalCheckBox, null );
          this.indenizacoesFormDataBinder.SetBindProperty( this.pisoProporcionalCheckBox, null );
          this.mediasFormDataBinder.SetBindProperty( this.pisoProporcionalCheckBox, null );
          this.descontoFormDataBinder.SetBindProperty( this.pisoProporcionalCheckBox, null );
          this.pisoFormDataBinder.SetBindProperty( this.pisoProporcionalCheckBox, null );
          this.reajustesFormDataBinder.SetBindProperty( this.pisoProporcionalCheckBox, null );
          this.pisoProporcionalCheckBox.Location = new System.Drawing.Point( 13, 52 );
          this.pisoProporcionalCheckBox.Name = "pisoProporcionalCheckBox";
          this.pisoProporcionalCheckBox.Size = new System.Drawing.Size( 146, 17 );
          this.pisoProporcionalCheckBox.TabIndex = 4;
          this.pisoProporcionalCheckBox.Text = "Aplicar Proporcionalidade";
          this.pisoProporcionalCheckBox.UseVisualStyleBackColor = true;
          // 
          // pisoDescricaoLabel
          // 
          this.pisoDescricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
          this.reajustesFormDataBinder.SetBindActions( this.pisoDescricaoLabel, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.estabilidadeFormDataBinder.SetBindActions( this.pisoDescricaoLabel, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.descontoFormDataBinder.SetBindActions( this.pisoDescricaoLabel, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.mediasFormDataBinder.SetBindActions( this.pisoDescricaoLabel, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.avisoPrevioFormDataBinder.SetBindActions( this.pisoDescricaoLabel, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.adicionaisFormDataBinder.SetBindActions( this.pisoDescricaoLabel, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.pisoFormDataBinder.SetBindActions( this.pisoDescricaoLabel, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.indenizacoesFormDataBinder.SetBindActions( this.pisoDescricaoLabel, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.pisoFormDataBinder.SetBindFormat( this.pisoDescricaoLabel, WK.Windows.Forms.DataBindFormat.None );
          this.reajustesFormDataBinder.SetBindFormat( this.pisoDescricaoLabel, WK.Windows.Forms.DataBindFormat.None );
          this.adicionaisFormDataBinder.SetBindFormat( this.pisoDescricaoLabel, WK.Windows.Forms.DataBindFormat.None );
          this.estabilidadeFormDataBinder.SetBindFormat( this.pisoDescricaoLabel, WK.Windows.Forms.DataBindFormat.None );
          this.indenizacoesFormDataBinder.SetBindFormat( this.pisoDescricaoLabel, WK.Windows.Forms.DataBindFormat.None );
          this.mediasFormDataBinder.SetBindFormat( this.pisoDescricaoLabel, WK.Windows.Forms.DataBindFormat.None );
          this.descontoFormDataBinder.SetBindFormat( this.pisoDescricaoLabel, WK.Windows.Forms.DataBindFormat.None );
          this.avisoPrevioFormDataBinder.SetBindFormat( this.pisoDescricaoLabel, WK.Windows.Forms.DataBindFormat.None );
          this.mediasFormDataBinder.SetBindProperty( this.pisoDescricaoLabel, null );
          this.descontoFormDataBinder.SetBindProperty( this.pisoDescricaoLabel, null );
          this.pisoFormDataBinder.SetBindProperty( this.pisoDescricaoLabel, null );
          this.avisoPrevioFormDataBinder.SetBindProperty( this.pisoDescricaoLabel, null );
          this.adicionaisFormDataBinder.SetBindProperty( this.pisoDescricaoLabel, null );
          this.reajustesFormDataBinder.SetBindProperty( this.pisoDescricaoLabel, null );
          this.estabilidadeFormDataBinder.SetBindProperty( this.pisoDescricaoLabel, null );
          this.indenizacoesFormDataBinder.SetBindProperty( this.pisoDescricaoLabel, null );
          this.pisoDescricaoLabel.Location = new System.Drawing.Point( 180, 28 );
          this.pisoDescricaoLabel.Name = "pisoDescricaoLabel";
          this.pisoDescricaoLabel.Size = new System.Drawing.Size( 802, 13 );
          this.pisoDescricaoLabel.TabIndex = 2;
          // 
          // pisoEstadualTextBox
          // 
          this.pisoEstadualTextBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
          this.pisoEstadualTextBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
          this.indenizacoesFormDataBinder.SetBindActions( this.pisoEstadualTextBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.estabilidadeFormDataBinder.SetBindActions( this.pisoEstadualTextBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.descontoFormDataBinder.SetBindActions( this.pisoEstadualTextBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.avisoPrevioFormDataBinder.SetBindActions( this.pisoEstadualTextBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.reajustesFormDataBinder.SetBindActions( this.pisoEstadualTextBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.pisoFormDataBinder.SetBindActions( this.pisoEstadualTextBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.adicionaisFormDataBinder.SetBindActions( this.pisoEstadualTextBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.mediasFormDataBinder.SetBindActions( this.pisoEstadualTextBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.adicionaisFormDataBinder.SetBindFormat( this.pisoEstadualTextBox, WK.Windows.Forms.DataBindFormat.None );
          this.indenizacoesFormDataBinder.SetBindFormat( this.pisoEstadualTextBox, WK.Windows.Forms.DataBindFormat.None );
          this.avisoPrevioFormDataBinder.SetBindFormat( this.pisoEstadualTextBox, WK.Windows.Forms.DataBindFormat.None );
          this.pisoFormDataBinder.SetBindFormat( this.pisoEstadualTextBox, WK.Windows.Forms.DataBindFormat.None );
          this.reajustesFormDataBinder.SetBindFormat( this.pisoEstadualTextBox, WK.Windows.Forms.DataBindFormat.None );
          this.descontoFormDataBinder.SetBindFormat( this.pisoEstadualTextBox, WK.Windows.Forms.DataBindFormat.None );
          this.mediasFormDataBinder.SetBindFormat( this.pisoEstadualTextBox, WK.Windows.Forms.DataBindFormat.None );
          this.estabilidadeFormDataBinder.SetBindFormat( this.pisoEstadualTextBox, WK.Windows.Forms.DataBindFormat.None );
          this.adicionaisFormDataBinder.SetBindProperty( this.pisoEstadualTextBox, null );
          this.avisoPrevioFormDataBinder.SetBindProperty( this.pisoEstadualTextBox, null );
          this.descontoFormDataBinder.SetBindProperty( this.pisoEstadualTextBox, null );
          this.pisoFormDataBinder.SetBindProperty( this.pisoEstadualTextBox, null );
          this.indenizacoesFormDataBinder.SetBindProperty( this.pisoEstadualTextBox, null );
          this.estabilidadeFormDataBinder.SetBindProperty( this.pisoEstadualTextBox, null );
          this.reajustesFormDataBinder.SetBindProperty( this.pisoEstadualTextBox, null );
          this.mediasFormDataBinder.SetBindProperty( this.pisoEstadualTextBox, null );
          this.pisoEstadualTextBox.DescricaoLabel = this.pisoDescricaoLabel;
          this.pisoEstadualTextBox.GeneroMasculino = true;
          this.pisoEstadualTextBox.Location = new System.Drawing.Point( 101, 21 );
          this.pisoEstadualTextBox.Name = "pisoEstadualTextBox";
          this.pisoEstadualTextBox.Numerico = true;
          this.pisoEstadualTextBox.Size = new System.Drawing.Size( 68, 20 );
          this.pisoEstadualTextBox.TabIndex = 1;
          this.pisoEstadualTextBox.RegistroChanged += new System.EventHandler( this.PisoEstadualTextBox_RegistroChanged );
          // 
          // label17
          // 
          this.label17.AutoSize = true;
          this.descontoFormDataBinder.SetBindActions( this.label17, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.adicionaisFormDataBinder.SetBindActions( this.label17, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.avisoPrevioFormDataBinder.SetBindActions( this.label17, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.pisoFormDataBinder.SetBindActions( this.label17, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.estabilidadeFormDataBinder.SetBindActions( this.label17, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.mediasFormDataBinder.SetBindActions( this.label17, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.indenizacoesFormDataBinder.SetBindActions( this.label17, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.reajustesFormDataBinder.SetBindActions( this.label17, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.avisoPrevioFormDataBinder.SetBindFormat( this.label17, WK.Windows.Forms.DataBindFormat.None );
          this.indenizacoesFormDataBinder.SetBindFormat( this.label17, WK.Windows.Forms.DataBindFormat.None );
          this.mediasFormDataBinder.SetBindFormat( this.label17, WK.Windows.Forms.DataBindFormat.None );
          this.descontoFormDataBinder.SetBindFormat( this.label17, WK.Windows.Forms.DataBindFormat.None );
          this.pisoFormDataBinder.SetBindFormat( this.label17, WK.Windows.Forms.DataBindFormat.None );
          this.reajustesFormDataBinder.SetBindFormat( this.label17, WK.Windows.Forms.DataBindFormat.None );
          this.estabilidadeFormDataBinder.SetBindFormat( this.label17, WK.Windows.Forms.DataBindFormat.None );
          this.adicionaisFormDataBinder.SetBindFormat( this.label17, WK.Windows.Forms.DataBindFormat.None );
          this.adicionaisFormDataBinder.SetBindProperty( this.label17, null );
          this.avisoPrevioFormDataBinder.SetBindProperty( this.label17, null );
          this.descontoFormDataBinder.SetBindProperty( this.label17, null );
          this.mediasFormDataBinder.SetBindProperty( this.label17, null );
          this.indenizacoesFormDataBinder.SetBindProperty( this.label17, null );
          this.estabilidadeFormDataBinder.SetBindProperty( this.label17, null );
          this.reajustesFormDataBinder.SetBindProperty( this.label17, null );
          this.pisoFormDataBinder.SetBindProperty( this.label17, null );
          this.label17.Location = new System.Drawing.Point( 11, 28 );
          this.label17.Name = "label17";
          this.label17.Size = new System.Drawing.Size( 78, 13 );
          this.label17.TabIndex = 0;
          this.label17.Text = "Categoria Piso:";
          // 
          // adicionaisTabPage
          // 
          this.adicionaisTabPage.Controls.Add( this.basesCalculoUserControl );
          this.adicionaisTabPage.Controls.Add( this.panelAdicionais );
          this.adicionaisTabPage.Controls.Add( this.removerAdicionalButton );
          this.adicionaisTabPage.Controls.Add( this.alterarAdicionalButton );
          this.adicionaisTabPage.Controls.Add( this.adicionarAdicionalButton );
          this.adicionaisTabPage.Location = new System.Drawing.Point( 4, 22 );
          this.adicionaisTabPage.Name = "adicionaisTabPage";
          this.adicionaisTabPage.Size = new System.Drawing.Size( 1013, 689 );
          this.adicionaisTabPage.TabIndex = 1;
          this.adicionaisTabPage.Text = "Adicionais";
          this.adicionaisTabPage.UseVisualStyleBackColor = true;
          this.adicionaisTabPage.Enter += new System.EventHandler( this.adicionaisTabPage_Enter );
          // 
          // basesCalculoUserControl
          // 
          this.basesCalculoUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
          this.indenizacoesFormDataBinder.SetBindActions( this.basesCalculoUserControl, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.estabilidadeFormDataBinder.SetBindActions( this.basesCalculoUserControl, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.descontoFormDataBinder.SetBindActions( this.basesCalculoUserControl, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.reajustesFormDataBinder.SetBindActions( this.basesCalculoUserControl, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.pisoFormDataBinder.SetBindActions( this.basesCalculoUserControl, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.mediasFormDataBinder.SetBindActions( this.basesCalculoUserControl, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.adicionaisFormDataBinder.SetBindActions( this.basesCalculoUserControl, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.avisoPrevioFormDataBinder.SetBindActions( this.basesCalculoUserControl, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.mediasFormDataBinder.SetBindFormat( this.basesCalculoUserControl, WK.Windows.Forms.DataBindFormat.None );
          this.indenizacoesFormDataBinder.SetBindFormat( this.basesCalculoUserControl, WK.Windows.Forms.DataBindFormat.None );
          this.estabilidadeFormDataBinder.SetBindFormat( this.basesCalculoUserControl, WK.Windows.Forms.DataBindFormat.None );
          this.avisoPrevioFormDataBinder.SetBindFormat( this.basesCalculoUserControl, WK.Windows.Forms.DataBindFormat.None );
          this.pisoFormDataBinder.SetBindFormat( this.basesCalculoUserControl, WK.Windows.Forms.DataBindFormat.None );
          this.reajustesFormDataBinder.SetBindFormat( this.basesCalculoUserControl, WK.Windows.Forms.DataBindFormat.None );
          this.descontoFormDataBinder.SetBindFormat( this.basesCalculoUserControl, WK.Windows.Forms.DataBindFormat.None );
          this.adicionaisFormDataBinder.SetBindFormat( this.basesCalculoUserControl, WK.Windows.Forms.DataBindFormat.None );
          this.reajustesFormDataBinder.SetBindProperty( this.basesCalculoUserControl, null );
          this.descontoFormDataBinder.SetBindProperty( this.basesCalculoUserControl, null );
          this.estabilidadeFormDataBinder.SetBindProperty( this.basesCalculoUserControl, null );
          this.pisoFormDataBinder.SetBindProperty( this.basesCalculoUserControl, null );
          this.indenizacoesFormDataBinder.SetBindProperty( this.basesCalculoUserControl, null );
          this.adicionaisFormDataBinder.SetBindProperty( this.basesCalculoUserControl, null );
          this.avisoPrevioFormDataBinder.SetBindProperty( this.basesCalculoUserControl, null );
          this.mediasFormDataBinder.SetBindProperty( this.basesCalculoUserControl, null );
          this.basesCalculoUserControl.Enabled = false;
          this.basesCalculoUserControl.Location = new System.Drawing.Point( 0, 220 );
          this.basesCalculoUserControl.MinimumSize = new System.Drawing.Size( 0, 175 );
          this.basesCalculoUserControl.Name = "basesCalculoUserControl";
          this.basesCalculoUserControl.Size = new System.Drawing.Size( 999, 175 );
          this.basesCalculoUserControl.TabIndex = 1;
          // 
          // panelAdicionais
          // 
          this.panelAdicionais.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
          this.panelAdicionais.Controls.Add( this.adicionaisGrid );
          this.panelAdicionais.Controls.Add( this.tetoTextBox );
          this.panelAdicionais.Controls.Add( this.adicionalTextBox );
          this.panelAdicionais.Controls.Add( this.adicionalDescricaoLabel );
          this.panelAdicionais.Controls.Add( this.Teto );
          this.panelAdicionais.Controls.Add( this.valorLabel );
          this.panelAdicionais.Controls.Add( this.adicionalLabel );
          this.panelAdicionais.Controls.Add( this.valorAdicionalTextBox );
          this.panelAdicionais.Location = new System.Drawing.Point( 0, 6 );
          this.panelAdicionais.MinimumSize = new System.Drawing.Size( 0, 129 );
          this.panelAdicionais.Name = "panelAdicionais";
          this.panelAdicionais.Size = new System.Drawing.Size( 1006, 208 );
          this.panelAdicionais.TabIndex = 0;
          // 
          // adicionaisGrid
          // 
          this.adicionaisGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
          this.indenizacoesFormDataBinder.SetBindActions( this.adicionaisGrid, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.estabilidadeFormDataBinder.SetBindActions( this.adicionaisGrid, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.mediasFormDataBinder.SetBindActions( this.adicionaisGrid, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.avisoPrevioFormDataBinder.SetBindActions( this.adicionaisGrid, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.descontoFormDataBinder.SetBindActions( this.adicionaisGrid, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.reajustesFormDataBinder.SetBindActions( this.adicionaisGrid, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.adicionaisFormDataBinder.SetBindActions( this.adicionaisGrid, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.pisoFormDataBinder.SetBindActions( this.adicionaisGrid, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.indenizacoesFormDataBinder.SetBindFormat( this.adicionaisGrid, WK.Windows.Forms.DataBindFormat.None );
          this.estabilidadeFormDataBinder.SetBindFormat( this.adicionaisGrid, WK.Windows.Forms.DataBindFormat.None );
          this.reajustesFormDataBinder.SetBindFormat( this.adicionaisGrid, WK.Windows.Forms.DataBindFormat.None );
          this.pisoFormDataBinder.SetBindFormat( this.adicionaisGrid, WK.Windows.Forms.DataBindFormat.None );
          this.avisoPrevioFormDataBinder.SetBindFormat( this.adicionaisGrid, WK.Windows.Forms.DataBindFormat.None );
          this.adicionaisFormDataBinder.SetBindFormat( this.adicionaisGrid, WK.Windows.Forms.DataBindFormat.None );
          this.mediasFormDataBinder.SetBindFormat( this.adicionaisGrid, WK.Windows.Forms.DataBindFormat.None );
          this.descontoFormDataBinder.SetBindFormat( this.adicionaisGrid, WK.Windows.Forms.DataBindFormat.None );
          this.reajustesFormDataBinder.SetBindProperty( this.adicionaisGrid, null );
          this.mediasFormDataBinder.SetBindProperty( this.adicionaisGrid, null );
          this.descontoFormDataBinder.SetBindProperty( this.adicionaisGrid, null );
          this.pisoFormDataBinder.SetBindProperty( this.adicionaisGrid, null );
          this.avisoPrevioFormDataBinder.SetBindProperty( this.adicionaisGrid, null );
          this.estabilidadeFormDataBinder.SetBindProperty( this.adicionaisGrid, null );
          this.indenizacoesFormDataBinder.SetBindProperty( this.adicionaisGrid, null );
          this.adicionaisFormDataBinder.SetBindProperty( this.adicionaisGrid, null );
          this.adicionaisGrid.Columns.AddRange( new WKGridColumn[] {
            this.codigoAdicionalGridColumn,
            this.tipoGridColumn,
            this.valorGridColumn,
            this.tipoValorAdicionaisGridColumn,
            this.incidenciasAdicionaisGridColumn} );
          this.adicionaisGrid.Location = new System.Drawing.Point( 4, 1 );
          this.adicionaisGrid.MinimumSize = new System.Drawing.Size( 0, 78 );
          this.adicionaisGrid.Name = "adicionaisGrid";
          this.adicionaisGrid.Size = new System.Drawing.Size( 997, 157 );
          this.adicionaisGrid.TabIndex = 0;
          this.adicionaisGrid.TabStop = false;
          this.adicionaisGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler( this.adicionaisGrid_LoadCellStyle );
          // 
          // codigoAdicionalGridColumn
          // 
          this.codigoAdicionalGridColumn.MappingName = null;
          this.codigoAdicionalGridColumn.Text = "Código";
          // 
          // tipoGridColumn
          // 
          this.tipoGridColumn.MappingName = "TipoAdicional";
          this.tipoGridColumn.Text = "Tipo";
          // 
          // valorGridColumn
          // 
          this.valorGridColumn.MappingName = "Valor";
          this.valorGridColumn.Text = "Valor";
          // 
          // tipoValorAdicionaisGridColumn
          // 
          this.tipoValorAdicionaisGridColumn.MappingName = null;
          this.tipoValorAdicionaisGridColumn.Text = "Tipo Valor";
          // 
          // incidenciasAdicionaisGridColumn
          // 
          this.incidenciasAdicionaisGridColumn.DefaultWidth = 200;
          this.incidenciasAdicionaisGridColumn.MappingName = null;
          this.incidenciasAdicionaisGridColumn.Text = "Incidências";
          // 
          // tetoTextBox
          // 
          this.tetoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
          this.indenizacoesFormDataBinder.SetBindActions( this.tetoTextBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.pisoFormDataBinder.SetBindActions( this.tetoTextBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.mediasFormDataBinder.SetBindActions( this.tetoTextBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.descontoFormDataBinder.SetBindActions( this.tetoTextBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.avisoPrevioFormDataBinder.SetBindActions( this.tetoTextBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.adicionaisFormDataBinder.SetBindActions( this.tetoTextBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.estabilidadeFormDataBinder.SetBindActions( this.tetoTextBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.reajustesFormDataBinder.SetBindActions( this.tetoTextBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.avisoPrevioFormDataBinder.SetBindFormat( this.tetoTextBox, WK.Windows.Forms.DataBindFormat.None );
          this.adicionaisFormDataBinder.SetBindFormat( this.tetoTextBox, WK.Windows.Forms.DataBindFormat.None );
          this.reajustesFormDataBinder.SetBindFormat( this.tetoTextBox, WK.Windows.Forms.DataBindFormat.None );
          this.descontoFormDataBinder.SetBindFormat( this.tetoTextBox, WK.Windows.Forms.DataBindFormat.None );
          this.mediasFormDataBinder.SetBindFormat( this.tetoTextBox, WK.Windows.Forms.DataBindFormat.None );
          this.pisoFormDataBinder.SetBindFormat( this.tetoTextBox, WK.Windows.Forms.DataBindFormat.None );
          this.indenizacoesFormDataBinder.SetBindFormat( this.tetoTextBox, WK.Windows.Forms.DataBindFormat.None );
          this.estabilidadeFormDataBinder.SetBindFormat( this.tetoTextBox, WK.Windows.Forms.DataBindFormat.None );
          this.adicionaisFormDataBinder.SetBindProperty( this.tetoTextBox, "Teto" );
          this.pisoFormDataBinder.SetBindProperty( this.tetoTextBox, null );
          this.avisoPrevioFormDataBinder.SetBindProperty( this.tetoTextBox, null );
          this.indenizacoesFormDataBinder.SetBindProperty( this.tetoTextBox, null );
          this.estabilidadeFormDataBinder.SetBindProperty( this.tetoTextBox, null );
          this.reajustesFormDataBinder.SetBindProperty( this.tetoTextBox, null );
          this.descontoFormDataBinder.SetBindProperty( this.tetoTextBox, null );
          this.mediasFormDataBinder.SetBindProperty( this.tetoTextBox, null );
          this.tetoTextBox.CasasDecimais = ((byte)(2));
          this.tetoTextBox.Location = new System.Drawing.Point( 380, 184 );
          this.tetoTextBox.MaximoInteiros = 14;
          this.tetoTextBox.Name = "tetoTextBox";
          this.tetoTextBox.Size = new System.Drawing.Size( 76, 20 );
          this.tetoTextBox.TabIndex = 7;
          this.tetoTextBox.Text = "0,00";
          this.tetoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
          // 
          // adicionalTextBox
          // 
          this.adicionalTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
          this.indenizacoesFormDataBinder.SetBindActions( this.adicionalTextBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.estabilidadeFormDataBinder.SetBindActions( this.adicionalTextBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.descontoFormDataBinder.SetBindActions( this.adicionalTextBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.reajustesFormDataBinder.SetBindActions( this.adicionalTextBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.pisoFormDataBinder.SetBindActions( this.adicionalTextBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.avisoPrevioFormDataBinder.SetBindActions( this.adicionalTextBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.adicionaisFormDataBinder.SetBindActions( this.adicionalTextBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.mediasFormDataBinder.SetBindActions( this.adicionalTextBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.adicionaisFormDataBinder.SetBindFormat( this.adicionalTextBox, WK.Windows.Forms.DataBindFormat.None );
          this.indenizacoesFormDataBinder.SetBindFormat( this.adicionalTextBox, WK.Windows.Forms.DataBindFormat.None );
          this.avisoPrevioFormDataBinder.SetBindFormat( this.adicionalTextBox, WK.Windows.Forms.DataBindFormat.None );
          this.pisoFormDataBinder.SetBindFormat( this.adicionalTextBox, WK.Windows.Forms.DataBindFormat.None );
          this.reajustesFormDataBinder.SetBindFormat( this.adicionalTextBox, WK.Windows.Forms.DataBindFormat.None );
          this.descontoFormDataBinder.SetBindFormat( this.adicionalTextBox, WK.Windows.Forms.DataBindFormat.None );
          this.mediasFormDataBinder.SetBindFormat( this.adicionalTextBox, WK.Windows.Forms.DataBindFormat.None );
          this.estabilidadeFormDataBinder.SetBindFormat( this.adicionalTextBox, WK.Windows.Forms.DataBindFormat.None );
          this.adicionaisFormDataBinder.SetBindProperty( this.adicionalTextBox, "IdAdicional" );
          this.avisoPrevioFormDataBinder.SetBindProperty( this.adicionalTextBox, null );
          this.descontoFormDataBinder.SetBindProperty( this.adicionalTextBox, null );
          this.reajustesFormDataBinder.SetBindProperty( this.adicionalTextBox, null );
          this.indenizacoesFormDataBinder.SetBindProperty( this.adicionalTextBox, null );
          this.estabilidadeFormDataBinder.SetBindProperty( this.adicionalTextBox, null );
          this.pisoFormDataBinder.SetBindProperty( this.adicionalTextBox, null );
          this.mediasFormDataBinder.SetBindProperty( this.adicionalTextBox, null );
          this.adicionalTextBox.DescricaoLabel = this.adicionalDescricaoLabel;
          this.adicionalTextBox.GeneroMasculino = true;
          this.adicionalTextBox.Location = new System.Drawing.Point( 128, 160 );
          this.adicionalTextBox.Name = "adicionalTextBox";
          this.adicionalTextBox.Size = new System.Drawing.Size( 75, 20 );
          this.adicionalTextBox.TabIndex = 2;
          this.adicionalTextBox.RegistroChanged += new System.EventHandler( this.adicionalTextBox_RegistroChanged );
          // 
          // adicionalDescricaoLabel
          // 
          this.adicionalDescricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
          this.descontoFormDataBinder.SetBindActions( this.adicionalDescricaoLabel, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.adicionaisFormDataBinder.SetBindActions( this.adicionalDescricaoLabel, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.avisoPrevioFormDataBinder.SetBindActions( this.adicionalDescricaoLabel, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.pisoFormDataBinder.SetBindActions( this.adicionalDescricaoLabel, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.estabilidadeFormDataBinder.SetBindActions( this.adicionalDescricaoLabel, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.mediasFormDataBinder.SetBindActions( this.adicionalDescricaoLabel, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.indenizacoesFormDataBinder.SetBindActions( this.adicionalDescricaoLabel, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.reajustesFormDataBinder.SetBindActions( this.adicionalDescricaoLabel, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.avisoPrevioFormDataBinder.SetBindFormat( this.adicionalDescricaoLabel, WK.Windows.Forms.DataBindFormat.None );
          this.indenizacoesFormDataBinder.SetBindFormat( this.adicionalDescricaoLabel, WK.Windows.Forms.DataBindFormat.None );
          this.mediasFormDataBinder.SetBindFormat( this.adicionalDescricaoLabel, WK.Windows.Forms.DataBindFormat.None );
          this.descontoFormDataBinder.SetBindFormat( this.adicionalDescricaoLabel, WK.Windows.Forms.DataBindFormat.None );
          this.pisoFormDataBinder.SetBindFormat( this.adicionalDescricaoLabel, WK.Windows.Forms.DataBindFormat.None );
          this.reajustesFormDataBinder.SetBindFormat( this.adicionalDescricaoLabel, WK.Windows.Forms.DataBindFormat.None );
          this.estabilidadeFormDataBinder.SetBindFormat( this.adicionalDescricaoLabel, WK.Windows.Forms.DataBindFormat.None );
          this.adicionaisFormDataBinder.SetBindFormat( this.adicionalDescricaoLabel, WK.Windows.Forms.DataBindFormat.None );
          this.adicionaisFormDataBinder.SetBindProperty( this.adicionalDescricaoLabel, null );
          this.avisoPrevioFormDataBinder.SetBindProperty( this.adicionalDescricaoLabel, null );
          this.descontoFormDataBinder.SetBindProperty( this.adicionalDescricaoLabel, null );
          this.mediasFormDataBinder.SetBindProperty( this.adicionalDescricaoLabel, null );
          this.indenizacoesFormDataBinder.SetBindProperty( this.adicionalDescricaoLabel, null );
          this.estabilidadeFormDataBinder.SetBindProperty( this.adicionalDescricaoLabel, null );
          this.reajustesFormDataBinder.SetBindProperty( this.adicionalDescricaoLabel, null );
          this.pisoFormDataBinder.SetBindProperty( this.adicionalDescricaoLabel, null );
          this.adicionalDescricaoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
          this.adicionalDescricaoLabel.Location = new System.Drawing.Point( 209, 165 );
          this.adicionalDescricaoLabel.Name = "adicionalDescricaoLabel";
          this.adicionalDescricaoLabel.Size = new System.Drawing.Size( 782, 15 );
          this.adicionalDescricaoLabel.TabIndex = 3;
          // 
          // Teto
          // 
          this.Teto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
          this.Teto.AutoSize = true;
          this.descontoFormDataBinder.SetBindActions( this.Teto, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.adicionaisFormDataBinder.SetBindActions( this.Teto, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.avisoPrevioFormDataBinder.SetBindActions( this.Teto, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.pisoFormDataBinder.SetBindActions( this.Teto, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.estabilidadeFormDataBinder.SetBindActions( this.Teto, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.mediasFormDataBinder.SetBindActions( this.Teto, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.indenizacoesFormDataBinder.SetBindActions( this.Teto, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.reajustesFormDataBinder.SetBindActions( this.Teto, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.avisoPrevioFormDataBinder.SetBindFormat( this.Teto, WK.Windows.Forms.DataBindFormat.None );
          this.indenizacoesFormDataBinder.SetBindFormat( this.Teto, WK.Windows.Forms.DataBindFormat.None );
          this.mediasFormDataBinder.SetBindFormat( this.Teto, WK.Windows.Forms.DataBindFormat.None );
          this.descontoFormDataBinder.SetBindFormat( this.Teto, WK.Windows.Forms.DataBindFormat.None );
          this.pisoFormDataBinder.SetBindFormat( this.Teto, WK.Windows.Forms.DataBindFormat.None );
          this.reajustesFormDataBinder.SetBindFormat( this.Teto, WK.Windows.Forms.DataBindFormat.None );
          this.estabilidadeFormDataBinder.SetBindFormat( this.Teto, WK.Windows.Forms.DataBindFormat.None );
          this.adicionaisFormDataBinder.SetBindFormat( this.Teto, WK.Windows.Forms.DataBindFormat.None );
          this.adicionaisFormDataBinder.SetBindProperty( this.Teto, null );
          this.avisoPrevioFormDataBinder.SetBindProperty( this.Teto, null );
          this.descontoFormDataBinder.SetBindProperty( this.Teto, null );
          this.mediasFormDataBinder.SetBindProperty( this.Teto, null );
          this.indenizacoesFormDataBinder.SetBindProperty( this.Teto, null );
          this.estabilidadeFormDataBinder.SetBindProperty( this.Teto, null );
          this.reajustesFormDataBinder.SetBindProperty( this.Teto, null );
          this.pisoFormDataBinder.SetBindProperty( this.Teto, null );
          this.Teto.Location = new System.Drawing.Point( 257, 192 );
          this.Teto.MinimumSize = new System.Drawing.Size( 32, 13 );
          this.Teto.Name = "Teto";
          this.Teto.Size = new System.Drawing.Size( 32, 13 );
          this.Teto.TabIndex = 6;
          this.Teto.Text = "Teto:";
          // 
          // valorLabel
          // 
          this.valorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
          this.valorLabel.AutoSize = true;
          this.descontoFormDataBinder.SetBindActions( this.valorLabel, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.adicionaisFormDataBinder.SetBindActions( this.valorLabel, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.avisoPrevioFormDataBinder.SetBindActions( this.valorLabel, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.pisoFormDataBinder.SetBindActions( this.valorLabel, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.estabilidadeFormDataBinder.SetBindActions( this.valorLabel, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.mediasFormDataBinder.SetBindActions( this.valorLabel, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.indenizacoesFormDataBinder.SetBindActions( this.valorLabel, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.reajustesFormDataBinder.SetBindActions( this.valorLabel, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.avisoPrevioFormDataBinder.SetBindFormat( this.valorLabel, WK.Windows.Forms.DataBindFormat.None );
          this.indenizacoesFormDataBinder.SetBindFormat( this.valorLabel, WK.Windows.Forms.DataBindFormat.None );
          this.mediasFormDataBinder.SetBindFormat( this.valorLabel, WK.Windows.Forms.DataBindFormat.None );
          this.descontoFormDataBinder.SetBindFormat( this.valorLabel, WK.Windows.Forms.DataBindFormat.None );
          this.pisoFormDataBinder.SetBindFormat( this.valorLabel, WK.Windows.Forms.DataBindFormat.None );
          this.reajustesFormDataBinder.SetBindFormat( this.valorLabel, WK.Windows.Forms.DataBindFormat.None );
          this.estabilidadeFormDataBinder.SetBindFormat( this.valorLabel, WK.Windows.Forms.DataBindFormat.None );
          this.adicionaisFormDataBinder.SetBindFormat( this.valorLabel, WK.Windows.Forms.DataBindFormat.None );
          this.adicionaisFormDataBinder.SetBindProperty( this.valorLabel, null );
          this.avisoPrevioFormDataBinder.SetBindProperty( this.valorLabel, null );
          this.descontoFormDataBinder.SetBindProperty( this.valorLabel, null );
          this.mediasFormDataBinder.SetBindProperty( this.valorLabel, null );
          this.indenizacoesFormDataBinder.SetBindProperty( this.valorLabel, null );
          this.estabilidadeFormDataBinder.SetBindProperty( this.valorLabel, null );
          this.reajustesFormDataBinder.SetBindProperty( this.valorLabel, null );
          this.pisoFormDataBinder.SetBindProperty( this.valorLabel, null );
          this.valorLabel.Location = new System.Drawing.Point( 0, 189 );
          this.valorLabel.MinimumSize = new System.Drawing.Size( 34, 13 );
          this.valorLabel.Name = "valorLabel";
          this.valorLabel.Size = new System.Drawing.Size( 34, 13 );
          this.valorLabel.TabIndex = 4;
          this.valorLabel.Text = "Valor:";
          // 
          // adicionalLabel
          // 
          this.adicionalLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
          this.adicionalLabel.AutoSize = true;
          this.descontoFormDataBinder.SetBindActions( this.adicionalLabel, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.adicionaisFormDataBinder.SetBindActions( this.adicionalLabel, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.avisoPrevioFormDataBinder.SetBindActions( this.adicionalLabel, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.pisoFormDataBinder.SetBindActions( this.adicionalLabel, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.estabilidadeFormDataBinder.SetBindActions( this.adicionalLabel, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.mediasFormDataBinder.SetBindActions( this.adicionalLabel, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.indenizacoesFormDataBinder.SetBindActions( this.adicionalLabel, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.reajustesFormDataBinder.SetBindActions( this.adicionalLabel, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.avisoPrevioFormDataBinder.SetBindFormat( this.adicionalLabel, WK.Windows.Forms.DataBindFormat.None );
          this.indenizacoesFormDataBinder.SetBindFormat( this.adicionalLabel, WK.Windows.Forms.DataBindFormat.None );
          this.mediasFormDataBinder.SetBindFormat( this.adicionalLabel, WK.Windows.Forms.DataBindFormat.None );
          this.descontoFormDataBinder.SetBindFormat( this.adicionalLabel, WK.Windows.Forms.DataBindFormat.None );
          this.pisoFormDataBinder.SetBindFormat( this.adicionalLabel, WK.Windows.Forms.DataBindFormat.None );
          this.reajustesFormDataBinder.SetBindFormat( this.adicionalLabel, WK.Windows.Forms.DataBindFormat.None );
          this.estabilidadeFormDataBinder.SetBindFormat( this.adicionalLabel, WK.Windows.Forms.DataBindFormat.None );
          this.adicionaisFormDataBinder.SetBindFormat( this.adicionalLabel, WK.Windows.Forms.DataBindFormat.None );
          this.adicionaisFormDataBinder.SetBindProperty( this.adicionalLabel, null );
          this.avisoPrevioFormDataBinder.SetBindProperty( this.adicionalLabel, null );
          this.descontoFormDataBinder.SetBindProperty( this.adicionalLabel, null );
          this.mediasFormDataBinder.SetBindProperty( this.adicionalLabel, null );
          this.indenizacoesFormDataBinder.SetBindProperty( this.adicionalLabel, null );
          this.estabilidadeFormDataBinder.SetBindProperty( this.adicionalLabel, null );
          this.reajustesFormDataBinder.SetBindProperty( this.adicionalLabel, null );
          this.pisoFormDataBinder.SetBindProperty( this.adicionalLabel, null );
          this.adicionalLabel.Location = new System.Drawing.Point( 0, 165 );
          this.adicionalLabel.MinimumSize = new System.Drawing.Size( 56, 16 );
          this.adicionalLabel.Name = "adicionalLabel";
          this.adicionalLabel.Size = new System.Drawing.Size( 56, 16 );
          this.adicionalLabel.TabIndex = 1;
          this.adicionalLabel.Text = "Adicional:";
          // 
          // valorAdicionalTextBox
          // 
          this.valorAdicionalTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
          this.indenizacoesFormDataBinder.SetBindActions( this.valorAdicionalTextBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.pisoFormDataBinder.SetBindActions( this.valorAdicionalTextBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.mediasFormDataBinder.SetBindActions( this.valorAdicionalTextBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.descontoFormDataBinder.SetBindActions( this.valorAdicionalTextBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.avisoPrevioFormDataBinder.SetBindActions( this.valorAdicionalTextBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.adicionaisFormDataBinder.SetBindActions( this.valorAdicionalTextBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.estabilidadeFormDataBinder.SetBindActions( this.valorAdicionalTextBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.reajustesFormDataBinder.SetBindActions( this.valorAdicionalTextBox, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.avisoPrevioFormDataBinder.SetBindFormat( this.valorAdicionalTextBox, WK.Windows.Forms.DataBindFormat.None );
          this.adicionaisFormDataBinder.SetBindFormat( this.valorAdicionalTextBox, WK.Windows.Forms.DataBindFormat.None );
          this.reajustesFormDataBinder.SetBindFormat( this.valorAdicionalTextBox, WK.Windows.Forms.DataBindFormat.None );
          this.descontoFormDataBinder.SetBindFormat( this.valorAdicionalTextBox, WK.Windows.Forms.DataBindFormat.None );
          this.mediasFormDataBinder.SetBindFormat( this.valorAdicionalTextBox, WK.Windows.Forms.DataBindFormat.None );
          this.pisoFormDataBinder.SetBindFormat( this.valorAdicionalTextBox, WK.Windows.Forms.DataBindFormat.None );
          this.indenizacoesFormDataBinder.SetBindFormat( this.valorAdicionalTextBox, WK.Windows.Forms.DataBindFormat.None );
          this.estabilidadeFormDataBinder.SetBindFormat( this.valorAdicionalTextBox, WK.Windows.Forms.DataBindFormat.None );
          this.adicionaisFormDataBinder.SetBindProperty( this.valorAdicionalTextBox, "Valor" );
          this.pisoFormDataBinder.SetBindProperty( this.valorAdicionalTextBox, null );
          this.avisoPrevioFormDataBinder.SetBindProperty( this.valorAdicionalTextBox, null );
          this.indenizacoesFormDataBinder.SetBindProperty( this.valorAdicionalTextBox, null );
          this.estabilidadeFormDataBinder.SetBindProperty( this.valorAdicionalTextBox, null );
          this.reajustesFormDataBinder.SetBindProperty( this.valorAdicionalTextBox, null );
          this.descontoFormDataBinder.SetBindProperty( this.valorAdicionalTextBox, null );
          this.mediasFormDataBinder.SetBindProperty( this.valorAdicionalTextBox, null );
          this.valorAdicionalTextBox.CasasDecimais = ((byte)(2));
          this.valorAdicionalTextBox.Location = new System.Drawing.Point( 128, 184 );
          this.valorAdicionalTextBox.MaximoInteiros = 14;
          this.valorAdicionalTextBox.Name = "valorAdicionalTextBox";
          this.valorAdicionalTextBox.Opcoes = ((WK.Windows.Forms.OpcoesValorTextBox)(WK.Windows.Forms.OpcoesValorTextBox.OpcaoPercentual));
          this.valorAdicionalTextBox.Size = new System.Drawing.Size( 114, 20 );
          this.valorAdicionalTextBox.TabIndex = 5;
          this.valorAdicionalTextBox.Text = "0,00";
          this.valorAdicionalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
          this.valorAdicionalTextBox.TipoValorChanged += new System.EventHandler( this.valorAdicionalTextBox_TipoValorChanged );
          // 
          // removerAdicionalButton
          // 
          this.removerAdicionalButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
          this.pisoFormDataBinder.SetBindActions( this.removerAdicionalButton, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.mediasFormDataBinder.SetBindActions( this.removerAdicionalButton, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.avisoPrevioFormDataBinder.SetBindActions( this.removerAdicionalButton, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.indenizacoesFormDataBinder.SetBindActions( this.removerAdicionalButton, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.estabilidadeFormDataBinder.SetBindActions( this.removerAdicionalButton, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.adicionaisFormDataBinder.SetBindActions( this.removerAdicionalButton, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.reajustesFormDataBinder.SetBindActions( this.removerAdicionalButton, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.descontoFormDataBinder.SetBindActions( this.removerAdicionalButton, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.pisoFormDataBinder.SetBindFormat( this.removerAdicionalButton, WK.Windows.Forms.DataBindFormat.None );
          this.reajustesFormDataBinder.SetBindFormat( this.removerAdicionalButton, WK.Windows.Forms.DataBindFormat.None );
          this.adicionaisFormDataBinder.SetBindFormat( this.removerAdicionalButton, WK.Windows.Forms.DataBindFormat.None );
          this.estabilidadeFormDataBinder.SetBindFormat( this.removerAdicionalButton, WK.Windows.Forms.DataBindFormat.None );
          this.descontoFormDataBinder.SetBindFormat( this.removerAdicionalButton, WK.Windows.Forms.DataBindFormat.None );
          this.mediasFormDataBinder.SetBindFormat( this.removerAdicionalButton, WK.Windows.Forms.DataBindFormat.None );
          this.avisoPrevioFormDataBinder.SetBindFormat( this.removerAdicionalButton, WK.Windows.Forms.DataBindFormat.None );
          this.indenizacoesFormDataBinder.SetBindFormat( this.removerAdicionalButton, WK.Windows.Forms.DataBindFormat.None );
          this.adicionaisFormDataBinder.SetBindProperty( this.removerAdicionalButton, null );
          this.reajustesFormDataBinder.SetBindProperty( this.removerAdicionalButton, null );
          this.estabilidadeFormDataBinder.SetBindProperty( this.removerAdicionalButton, null );
          this.pisoFormDataBinder.SetBindProperty( this.removerAdicionalButton, null );
          this.indenizacoesFormDataBinder.SetBindProperty( this.removerAdicionalButton, null );
          this.avisoPrevioFormDataBinder.SetBindProperty( this.removerAdicionalButton, null );
          this.mediasFormDataBinder.SetBindProperty( this.removerAdicionalButton, null );
          this.descontoFormDataBinder.SetBindProperty( this.removerAdicionalButton, null );
          this.removerAdicionalButton.Location = new System.Drawing.Point( 931, 660 );
          this.removerAdicionalButton.Name = "removerAdicionalButton";
          this.removerAdicionalButton.Size = new System.Drawing.Size( 75, 23 );
          this.removerAdicionalButton.TabIndex = 4;
          this.removerAdicionalButton.Text = "Remover";
          // 
          // alterarAdicionalButton
          // 
          this.alterarAdicionalButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
          this.pisoFormDataBinder.SetBindActions( this.alterarAdicionalButton, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.mediasFormDataBinder.SetBindActions( this.alterarAdicionalButton, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.avisoPrevioFormDataBinder.SetBindActions( this.alterarAdicionalButton, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.indenizacoesFormDataBinder.SetBindActions( this.alterarAdicionalButton, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.estabilidadeFormDataBinder.SetBindActions( this.alterarAdicionalButton, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.adicionaisFormDataBinder.SetBindActions( this.alterarAdicionalButton, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.reajustesFormDataBinder.SetBindActions( this.alterarAdicionalButton, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.descontoFormDataBinder.SetBindActions( this.alterarAdicionalButton, WK.Windows.Forms.DataBindActions.SaveFormat );
          this.pisoFormDataBinder.SetBindFormat( this.alterarAdicionalButton, WK.Windows.Forms.DataBindFormat.None );
          this.reajustesFormDataBinder.SetBindFormat( this.alterarAdicionalButton, WK.Windows.Forms.DataBindFormat.None );
          this.adicionaisFormDataBinder.SetBindFormat( this.alterarAdicionalButton, WK.Windows.Forms.DataBindFormat.None );
          this.estabilidadeFormDataBinder.SetBindFormat( this.alterarAdicionalButton, WK.Windows.Forms.DataBindFormat.None );
          this.descontoFormDataBinder.SetBindFormat( this.alterarAdicionalButton, WK.Windows.Forms.DataBindFormat.None );
        }

        #endregion

        #endregion
    }
}
