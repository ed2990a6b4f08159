/*
 * Shows a dialog listing GPS history records in a grid and lets the user pick one. The caller
 * binds a list through DataSource, and choosing a row stores the matching item in
 * GPSFilialFolhaHistoricoSelecionado. The OK button or a double-click then closes the dialog with
 * DialogResult.OK. The constructor builds the grid and its columns, so the form must exist before
 * any list is bound.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static ELDETEC.Radar.Folha.Objetos.FilialFolha;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;

namespace Folha
{
    public class GPSFilialFolhaHistoricoForm : BaseForm
    {
        private IContainer components;

        protected Button OKButton;
        protected WKGrid historicoGrid;
        private WKGridColumn competenciaGridColumn;
        private WKGridColumn fpasGridColumn;
        private WKGridColumn outrasEntidadesGridColumn;
        private WKGridColumn pagamentoGridColumn;
        private WKGridColumn percOutrasEntidadesGridColumn;
        private WKGridColumn percConveniosGridColumn;
        private WKGridColumn percGPSEmpresaGridColumn;
        private WKGridColumn percRATGridColumn;
        private WKGridColumn fapGridColumn;
        private WKGridColumn percGPSDiretoresGridColumn;
        private WKGridColumn percGPSContribIndividuaisGridColumn;
        private WKGridColumn percGPSCooperativasGridColumn;

        public GPSFilialFolhaHistoricoForm()
            : base()
        {
            // The grid is created here, so DataSource cannot be set before this runs.
            this.InitializeComponent();
        }

        /// <summary>
        /// Passes straight through to the grid; the selection handler reads this same object back
        /// by index.
        /// </summary>
        public Object DataSource
        {
            get { return this.historicoGrid.DataSource; }
            set { this.historicoGrid.DataSource = (IList)value; }
        }

        /// <summary>
        /// Without a selection the dialog closes without OK, so callers must check DialogResult
        /// before reading the selected item.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            if (this.GPSFilialFolhaHistoricoSelecionado != null)
                this.DialogResult = DialogResult.OK;
            else
                this.Close();
        }

        /// <summary>
        /// A double-click confirms the selected row; it does nothing while no row has been chosen.
        /// </summary>
        private void historicoGrid_DoubleClick(object sender, EventArgs e)
        {
            if (this.GPSFilialFolhaHistoricoSelecionado != null)
                this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Null until a row is selected, and written only by the row-selection handler.
        /// </summary>
        public GPSFilialFolhaHistorico GPSFilialFolhaHistoricoSelecionado { get; set; }

        /// <summary>
        /// When several rows are selected, only the first one is used. An empty selection leaves
        /// the previously stored item in place.
        /// </summary>
        private void historicoGrid_RowSelectionChanged(object sender, RowSelectionChangedEventArgs e)
        {
            int[] rows = historicoGrid.GetSelectedRows();
            if (rows.Length > 0)
            {
                // GetSelectedRows numbers data rows from 1, so subtracting one maps the grid row
                // to a zero-based index into the bound list; row 1 reads item 0.
                int rowIndex = rows[0] - 1;
                // The DataSource must be an IList whose items are all GPSFilialFolha, or the cast
                // throws.
                GPSFilialFolhaHistoricoSelecionado = ((IList)DataSource).Cast<GPSFilialFolhaHistorico>().ToList()[rowIndex];
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each column's MappingName names the property it reads from the bound items. The grid is
        /// anchored on all four sides so it resizes with the form, while the OK button stays at the
        /// bottom right.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GPSFilialFolhaHistoricoForm));
            this.OKButton = new System.Windows.Forms.Button();
            this.historicoGrid = new WK.Windows.Forms.WKGrid();
            this.competenciaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.fpasGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.outrasEntidadesGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.pagamentoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.percOutrasEntidadesGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.percConveniosGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.percGPSEmpresaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.percRATGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.fapGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.percGPSDiretoresGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.percGPSContribIndividuaisGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.percGPSCooperativasGridColumn = new WK.Windows.Forms.WKGridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.historicoGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // OKButton
            // 
            this.OKButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OKButton.Location = new System.Drawing.Point(882, 181);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.TabIndex = 4;
            this.OKButton.Text = "OK";
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // historicoGrid
            // 
            this.historicoGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.historicoGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.competenciaGridColumn,
            this.fpasGridColumn,
            this.outrasEntidadesGridColumn,
            this.pagamentoGridColumn,
            this.percOutrasEntidadesGridColumn,
            this.percConveniosGridColumn,
            this.percGPSEmpresaGridColumn,
            this.percRATGridColumn,
            this.fapGridColumn,
            this.percGPSDiretoresGridColumn,
            this.percGPSContribIndividuaisGridColumn,
            this.percGPSCooperativasGridColumn});
            this.historicoGrid.Location = new System.Drawing.Point(0, 2);
            this.historicoGrid.Name = "historicoGrid";
            this.historicoGrid.Size = new System.Drawing.Size(958, 176);
            this.historicoGrid.TabIndex = 3;
            this.historicoGrid.RowSelectionChanged += new WK.Windows.Forms.RowSelectionChangedEventHandler(this.historicoGrid_RowSelectionChanged);
            this.historicoGrid.DoubleClick += new System.EventHandler(this.historicoGrid_DoubleClick);
            // 
            // competenciaGridColumn
            // 
            this.competenciaGridColumn.DefaultWidth = 90;
            this.competenciaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.competenciaGridColumn.MappingName = "Inicio";
            this.competenciaGridColumn.Text = "Competência";
            // 
            // fpasGridColumn
            // 
            this.fpasGridColumn.DefaultWidth = 65;
            this.fpasGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.fpasGridColumn.MappingName = "CodigoFPAS";
            this.fpasGridColumn.Text = "Cód. FPAS";
            // 
            // outrasEntidadesGridColumn
            // 
            this.outrasEntidadesGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.outrasEntidadesGridColumn.MappingName = "CodigoTerceirosFPAS";
            this.outrasEntidadesGridColumn.Text = "Cód. Outras Ent.";
            // 
            // pagamentoGridColumn
            // 
            this.pagamentoGridColumn.DefaultWidth = 75;
            this.pagamentoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.pagamentoGridColumn.MappingName = "CodigoPagamentoGPS";
            this.pagamentoGridColumn.Text = "Cód. Pagto.";
            // 
            // percOutrasEntidadesGridColumn
            // 
            this.percOutrasEntidadesGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.percOutrasEntidadesGridColumn.MappingName = "AliquotaTerceiro";
            this.percOutrasEntidadesGridColumn.Text = "Alíq. Outras Ent.";
            // 
            // percConveniosGridColumn
            // 
            this.percConveniosGridColumn.DefaultWidth = 95;
            this.percConveniosGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.percConveniosGridColumn.MappingName = "AliquotaConvenios";
            this.percConveniosGridColumn.Text = "Alíq. Convênios";
            // 
            // percGPSEmpresaGridColumn
            // 
            this.percGPSEmpresaGridColumn.DefaultWidth = 85;
            this.percGPSEmpresaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.percGPSEmpresaGridColumn.MappingName = "GPSEmpresa";
            this.percGPSEmpresaGridColumn.Text = "GPS Empresa";
            // 
            // percRATGridColumn
            // 
            this.percRATGridColumn.DefaultWidth = 80;
            this.percRATGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.percRATGridColumn.MappingName = "AliquotaRAT";
            this.percRATGridColumn.Text = "Alíq. RAT";
            // 
            // fapGridColumn
            // 
            this.fapGridColumn.DefaultWidth = 80;
            this.fapGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.fapGridColumn.MappingName = "FAP";
            this.fapGridColumn.Text = "FAP";
            // 
            // percGPSDiretoresGridColumn
            // 
            this.percGPSDiretoresGridColumn.DefaultWidth = 90;
            this.percGPSDiretoresGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.percGPSDiretoresGridColumn.MappingName = "GPSDiretores";
            this.percGPSDiretoresGridColumn.Text = "GPS Diretores";
            // 
            // percGPSContribIndividuaisGridColumn
            // 
            this.percGPSContribIndividuaisGridColumn.DefaultWidth = 95;
            this.percGPSContribIndividuaisGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.percGPSContribIndividuaisGridColumn.MappingName = "GPSContribuinteIndividual";
            this.percGPSContribIndividuaisGridColumn.Text = "GPS Contrib. Indiv.";
            // 
            // percGPSCooperativasGridColumn
            // 
            this.percGPSCooperativasGridColumn.DefaultWidth = 85;
            this.percGPSCooperativasGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.percGPSCooperativasGridColumn.MappingName = "GPSCooperativas";
            this.percGPSCooperativasGridColumn.Text = "GPS Coop.";
            // 
            // GPSFilialFolhaHistoricoForm
            // 
            this.ClientSize = new System.Drawing.Size(958, 205);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.historicoGrid);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GPSFilialFolhaHistoricoForm";
            this.Text = "Histórico de GPS";
            ((System.ComponentModel.ISupportInitialize)(this.historicoGrid)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
