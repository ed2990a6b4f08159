namespace FPFerias
{
    partial class FuncionariosFracionadosForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FuncionariosFracionadosForm));
            this.label1 = new System.Windows.Forms.Label();
            this.OKButton = new System.Windows.Forms.Button();
            this.selecionadoColumn = new WK.Windows.Forms.WKGridColumn();
            this.funcionarioSimplificadoGrid = new ELDETEC.Radar.Windows.FuncionarioSimplificadoGrid();
            ((System.ComponentModel.ISupportInitialize)(this.funcionarioSimplificadoGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // OKButton
            // 
            resources.ApplyResources(this.OKButton, "OKButton");
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.OKButton.Name = "OKButton";
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // selecionadoColumn
            // 
            this.selecionadoColumn.DefaultWidth = 15;
            this.selecionadoColumn.FixedPosition = true;
            this.selecionadoColumn.MappingName = null;
            this.selecionadoColumn.MaximumWidth = 15;
            this.selecionadoColumn.MinimumWidth = 15;
            this.selecionadoColumn.Text = "";
            // 
            // funcionarioSimplificadoGrid
            // 
            this.funcionarioSimplificadoGrid.Columns.Add(this.selecionadoColumn);
            this.funcionarioSimplificadoGrid.ExibirCargoFuncionario = false;
            this.funcionarioSimplificadoGrid.ExibirCentroCustoFuncionario = false;
            this.funcionarioSimplificadoGrid.ExibirDataAdmissaoFuncionario = false;
            this.funcionarioSimplificadoGrid.ExibirDataDemissaoFuncionario = false;
            this.funcionarioSimplificadoGrid.ExibirDepartamentoFuncionario = false;
            this.funcionarioSimplificadoGrid.ExibirEscalaFuncionario = false;
            this.funcionarioSimplificadoGrid.ExibirFilialFuncionario = true;
            resources.ApplyResources(this.funcionarioSimplificadoGrid, "funcionarioSimplificadoGrid");
            this.funcionarioSimplificadoGrid.Name = "funcionarioSimplificadoGrid";
            this.funcionarioSimplificadoGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.funcionarioSimplificadoGrid_LoadCellStyle);
            // 
            // FuncionariosFracionadosForm
            // 
            this.AcceptButton = this.OKButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CausesValidation = false;
            this.Controls.Add(this.funcionarioSimplificadoGrid);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.label1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FuncionariosFracionadosForm";
            this.ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)(this.funcionarioSimplificadoGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button OKButton;
        private ELDETEC.Radar.Windows.FuncionarioSimplificadoGrid funcionarioSimplificadoGrid;
    }
}
