namespace DFEvento
{
    partial class DiferencasEventosForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiferencasEventosForm));
            this.eventosTabControl = new System.Windows.Forms.TabControl();
            this.geralTabPage = new System.Windows.Forms.TabPage();
            this.geralGrid = new WK.Windows.Forms.WKGrid();
            this.geralTabEvtosPadraoColumn = new WK.Windows.Forms.WKGridColumn();
            this.geralTabEvtosUnifColumn = new WK.Windows.Forms.WKGridColumn();
            this.geralStatusColumn = new WK.Windows.Forms.WKGridColumn();
            this.acumuladoresTabPage = new System.Windows.Forms.TabPage();
            this.acumuladoresGrid = new WK.Windows.Forms.WKGrid();
            this.acumuladoresTabEvtosPadraoColumn = new WK.Windows.Forms.WKGridColumn();
            this.acumuladoresTabEvtosUnifColumn = new WK.Windows.Forms.WKGridColumn();
            this.acumuladoresStatusColumn = new WK.Windows.Forms.WKGridColumn();
            this.basesTabPage = new System.Windows.Forms.TabPage();
            this.basesGrid = new WK.Windows.Forms.WKGrid();
            this.basesTabEvtosPadraoColumn = new WK.Windows.Forms.WKGridColumn();
            this.basesTabEvtosUnifColumn = new WK.Windows.Forms.WKGridColumn();
            this.basesStatusColumn = new WK.Windows.Forms.WKGridColumn();
            this.propsTabPage = new System.Windows.Forms.TabPage();
            this.propsGrid = new WK.Windows.Forms.WKGrid();
            this.propsTabEvtosPadraoColumn = new WK.Windows.Forms.WKGridColumn();
            this.propsTabEvtosUnifColumn = new WK.Windows.Forms.WKGridColumn();
            this.propsStatusColumn = new WK.Windows.Forms.WKGridColumn();
            this.vinculosTabPage = new System.Windows.Forms.TabPage();
            this.vinculosGrid = new WK.Windows.Forms.WKGrid();
            this.vinculosTabEvtosPadraoColumn = new WK.Windows.Forms.WKGridColumn();
            this.vinculosTabEvtosUnifColumn = new WK.Windows.Forms.WKGridColumn();
            this.vinculosStatusColumn = new WK.Windows.Forms.WKGridColumn();
            this.situacoesTabPage = new System.Windows.Forms.TabPage();
            this.situacoesGrid = new WK.Windows.Forms.WKGrid();
            this.situacoesTabEvtosPadraoColumn = new WK.Windows.Forms.WKGridColumn();
            this.situacoesTabEvtosUnifColumn = new WK.Windows.Forms.WKGridColumn();
            this.situacoesStatusColumn = new WK.Windows.Forms.WKGridColumn();
            this.folhasTabPage = new System.Windows.Forms.TabPage();
            this.folhasGrid = new WK.Windows.Forms.WKGrid();
            this.folhasTabEvtosPadraoColumn = new WK.Windows.Forms.WKGridColumn();
            this.folhasTabEvtosUnifColumn = new WK.Windows.Forms.WKGridColumn();
            this.folhasStatusColumn = new WK.Windows.Forms.WKGridColumn();
            this.salariosTabPage = new System.Windows.Forms.TabPage();
            this.salariosGrid = new WK.Windows.Forms.WKGrid();
            this.salariosTabEvtosPadraoColumn = new WK.Windows.Forms.WKGridColumn();
            this.salariosTabEvtosUnifColumn = new WK.Windows.Forms.WKGridColumn();
            this.salariosStatusColumn = new WK.Windows.Forms.WKGridColumn();
            this.iconesTabPagesList = new System.Windows.Forms.ImageList(this.components);
            this.corrigirTodasDivergenciasButton = new System.Windows.Forms.Button();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.eventosTabControl.SuspendLayout();
            this.geralTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.geralGrid)).BeginInit();
            this.acumuladoresTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.acumuladoresGrid)).BeginInit();
            this.basesTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.basesGrid)).BeginInit();
            this.propsTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.propsGrid)).BeginInit();
            this.vinculosTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vinculosGrid)).BeginInit();
            this.situacoesTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.situacoesGrid)).BeginInit();
            this.folhasTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.folhasGrid)).BeginInit();
            this.salariosTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.salariosGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // eventosTabControl
            // 
            this.eventosTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.eventosTabControl.Controls.Add(this.geralTabPage);
            this.eventosTabControl.Controls.Add(this.acumuladoresTabPage);
            this.eventosTabControl.Controls.Add(this.basesTabPage);
            this.eventosTabControl.Controls.Add(this.propsTabPage);
            this.eventosTabControl.Controls.Add(this.vinculosTabPage);
            this.eventosTabControl.Controls.Add(this.situacoesTabPage);
            this.eventosTabControl.Controls.Add(this.folhasTabPage);
            this.eventosTabControl.Controls.Add(this.salariosTabPage);
            this.eventosTabControl.ImageList = this.iconesTabPagesList;
            this.eventosTabControl.Location = new System.Drawing.Point(12, 12);
            this.eventosTabControl.Multiline = true;
            this.eventosTabControl.Name = "eventosTabControl";
            this.eventosTabControl.SelectedIndex = 0;
            this.eventosTabControl.Size = new System.Drawing.Size(635, 506);
            this.eventosTabControl.TabIndex = 0;
            // 
            // geralTabPage
            // 
            this.geralTabPage.BackColor = System.Drawing.Color.Transparent;
            this.geralTabPage.Controls.Add(this.geralGrid);
            this.geralTabPage.Location = new System.Drawing.Point(4, 23);
            this.geralTabPage.Name = "geralTabPage";
            this.geralTabPage.Size = new System.Drawing.Size(627, 479);
            this.geralTabPage.TabIndex = 0;
            this.geralTabPage.Text = "Principal";
            this.geralTabPage.UseVisualStyleBackColor = true;
            // 
            // geralGrid
            // 
            this.geralGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.geralTabEvtosPadraoColumn,
            this.geralTabEvtosUnifColumn,
            this.geralStatusColumn});
            this.geralGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.geralGrid.Location = new System.Drawing.Point(0, 0);
            this.geralGrid.Name = "geralGrid";
            this.geralGrid.Size = new System.Drawing.Size(627, 479);
            this.geralGrid.TabIndex = 0;
            this.geralGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.geralGrid_LoadCellStyle);
            // 
            // geralTabEvtosPadraoColumn
            // 
            this.geralTabEvtosPadraoColumn.DefaultWidth = 250;
            this.geralTabEvtosPadraoColumn.MappingName = null;
            this.geralTabEvtosPadraoColumn.Text = "Tabela Rubricas Sistema";
            // 
            // geralTabEvtosUnifColumn
            // 
            this.geralTabEvtosUnifColumn.DefaultWidth = 250;
            this.geralTabEvtosUnifColumn.MappingName = null;
            this.geralTabEvtosUnifColumn.Text = "Tabela Rubricas Usuário";
            // 
            // geralStatusColumn
            // 
            this.geralStatusColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.geralStatusColumn.MappingName = null;
            this.geralStatusColumn.Text = "Status";
            // 
            // acumuladoresTabPage
            // 
            this.acumuladoresTabPage.Controls.Add(this.acumuladoresGrid);
            this.acumuladoresTabPage.Location = new System.Drawing.Point(4, 23);
            this.acumuladoresTabPage.Name = "acumuladoresTabPage";
            this.acumuladoresTabPage.Size = new System.Drawing.Size(627, 479);
            this.acumuladoresTabPage.TabIndex = 2;
            this.acumuladoresTabPage.Text = "Acumuladores";
            this.acumuladoresTabPage.UseVisualStyleBackColor = true;
            // 
            // acumuladoresGrid
            // 
            this.acumuladoresGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.acumuladoresTabEvtosPadraoColumn,
            this.acumuladoresTabEvtosUnifColumn,
            this.acumuladoresStatusColumn});
            this.acumuladoresGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.acumuladoresGrid.Location = new System.Drawing.Point(0, 0);
            this.acumuladoresGrid.Name = "acumuladoresGrid";
            this.acumuladoresGrid.Size = new System.Drawing.Size(627, 479);
            this.acumuladoresGrid.TabIndex = 1;
            this.acumuladoresGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.acumuladoresGrid_LoadCellStyle);
            // 
            // acumuladoresTabEvtosPadraoColumn
            // 
            this.acumuladoresTabEvtosPadraoColumn.DefaultWidth = 250;
            this.acumuladoresTabEvtosPadraoColumn.MappingName = null;
            this.acumuladoresTabEvtosPadraoColumn.Text = "Tabela Rubricas Sistema";
            // 
            // acumuladoresTabEvtosUnifColumn
            // 
            this.acumuladoresTabEvtosUnifColumn.DefaultWidth = 250;
            this.acumuladoresTabEvtosUnifColumn.MappingName = null;
            this.acumuladoresTabEvtosUnifColumn.Text = "Tabela Rubricas Usuário";
            // 
            // acumuladoresStatusColumn
            // 
            this.acumuladoresStatusColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.acumuladoresStatusColumn.MappingName = null;
            this.acumuladoresStatusColumn.Text = "Status";
            // 
            // basesTabPage
            // 
            this.basesTabPage.Controls.Add(this.basesGrid);
            this.basesTabPage.Location = new System.Drawing.Point(4, 23);
            this.basesTabPage.Name = "basesTabPage";
            this.basesTabPage.Size = new System.Drawing.Size(627, 479);
            this.basesTabPage.TabIndex = 1;
            this.basesTabPage.Text = "Bases";
            this.basesTabPage.UseVisualStyleBackColor = true;
            // 
            // basesGrid
            // 
            this.basesGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.basesTabEvtosPadraoColumn,
            this.basesTabEvtosUnifColumn,
            this.basesStatusColumn});
            this.basesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.basesGrid.Location = new System.Drawing.Point(0, 0);
            this.basesGrid.Name = "basesGrid";
            this.basesGrid.Size = new System.Drawing.Size(627, 479);
            this.basesGrid.TabIndex = 0;
            this.basesGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.basesGrid_LoadCellStyle);
            // 
            // basesTabEvtosPadraoColumn
            // 
            this.basesTabEvtosPadraoColumn.DefaultWidth = 250;
            this.basesTabEvtosPadraoColumn.MappingName = null;
            this.basesTabEvtosPadraoColumn.Text = "Tabela Rubricas Sistema";
            // 
            // basesTabEvtosUnifColumn
            // 
            this.basesTabEvtosUnifColumn.DefaultWidth = 250;
            this.basesTabEvtosUnifColumn.MappingName = null;
            this.basesTabEvtosUnifColumn.Text = "Tabela Rubricas Usuário";
            // 
            // basesStatusColumn
            // 
            this.basesStatusColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.basesStatusColumn.MappingName = null;
            this.basesStatusColumn.Text = "Status";
            // 
            // propsTabPage
            // 
            this.propsTabPage.Controls.Add(this.propsGrid);
            this.propsTabPage.Location = new System.Drawing.Point(4, 23);
            this.propsTabPage.Name = "propsTabPage";
            this.propsTabPage.Size = new System.Drawing.Size(627, 479);
            this.propsTabPage.TabIndex = 7;
            this.propsTabPage.Text = "Proporcionalidade";
            this.propsTabPage.UseVisualStyleBackColor = true;
            // 
            // propsGrid
            // 
            this.propsGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.propsTabEvtosPadraoColumn,
            this.propsTabEvtosUnifColumn,
            this.propsStatusColumn});
            this.propsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propsGrid.Location = new System.Drawing.Point(0, 0);
            this.propsGrid.Name = "propsGrid";
            this.propsGrid.Size = new System.Drawing.Size(627, 479);
            this.propsGrid.TabIndex = 0;
            this.propsGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.propsGrid_LoadCellStyle);
            // 
            // propsTabEvtosPadraoColumn
            // 
            this.propsTabEvtosPadraoColumn.DefaultWidth = 250;
            this.propsTabEvtosPadraoColumn.MappingName = null;
            this.propsTabEvtosPadraoColumn.Text = "Tabela Rubricas Sistema";
            // 
            // propsTabEvtosUnifColumn
            // 
            this.propsTabEvtosUnifColumn.DefaultWidth = 250;
            this.propsTabEvtosUnifColumn.MappingName = null;
            this.propsTabEvtosUnifColumn.Text = "Tabela Rubricas Usuário";
            // 
            // propsStatusColumn
            // 
            this.propsStatusColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.propsStatusColumn.MappingName = null;
            this.propsStatusColumn.Text = "Status";
            // 
            // vinculosTabPage
            // 
            this.vinculosTabPage.Controls.Add(this.vinculosGrid);
            this.vinculosTabPage.Location = new System.Drawing.Point(4, 23);
            this.vinculosTabPage.Name = "vinculosTabPage";
            this.vinculosTabPage.Size = new System.Drawing.Size(627, 479);
            this.vinculosTabPage.TabIndex = 3;
            this.vinculosTabPage.Text = "Vínculos";
            this.vinculosTabPage.UseVisualStyleBackColor = true;
            // 
            // vinculosGrid
            // 
            this.vinculosGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.vinculosTabEvtosPadraoColumn,
            this.vinculosTabEvtosUnifColumn,
            this.vinculosStatusColumn});
            this.vinculosGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vinculosGrid.Location = new System.Drawing.Point(0, 0);
            this.vinculosGrid.Name = "vinculosGrid";
            this.vinculosGrid.Size = new System.Drawing.Size(627, 479);
            this.vinculosGrid.TabIndex = 0;
            this.vinculosGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.vinculosGrid_LoadCellStyle);
            // 
            // vinculosTabEvtosPadraoColumn
            // 
            this.vinculosTabEvtosPadraoColumn.DefaultWidth = 250;
            this.vinculosTabEvtosPadraoColumn.MappingName = null;
            this.vinculosTabEvtosPadraoColumn.Text = "Tabela Rubricas Sistema";
            // 
            // vinculosTabEvtosUnifColumn
            // 
            this.vinculosTabEvtosUnifColumn.DefaultWidth = 250;
            this.vinculosTabEvtosUnifColumn.MappingName = null;
            this.vinculosTabEvtosUnifColumn.Text = "Tabela Rubricas Usuário";
            // 
            // vinculosStatusColumn
            // 
            this.vinculosStatusColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.vinculosStatusColumn.MappingName = null;
            this.vinculosStatusColumn.Text = "Status";
            // 
            // situacoesTabPage
            // 
            this.situacoesTabPage.Controls.Add(this.situacoesGrid);
            this.situacoesTabPage.Location = new System.Drawing.Point(4, 23);
            this.situacoesTabPage.Name = "situacoesTabPage";
            this.situacoesTabPage.Size = new System.Drawing.Size(627, 479);
            this.situacoesTabPage.TabIndex = 4;
            this.situacoesTabPage.Text = "Situações";
            this.situacoesTabPage.UseVisualStyleBackColor = true;
            // 
            // situacoesGrid
            // 
            this.situacoesGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.situacoesTabEvtosPadraoColumn,
            this.situacoesTabEvtosUnifColumn,
            this.situacoesStatusColumn});
            this.situacoesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.situacoesGrid.Location = new System.Drawing.Point(0, 0);
            this.situacoesGrid.Name = "situacoesGrid";
            this.situacoesGrid.Size = new System.Drawing.Size(627, 479);
            this.situacoesGrid.TabIndex = 0;
            this.situacoesGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.situacoesGrid_LoadCellStyle);
            // 
            // situacoesTabEvtosPadraoColumn
            // 
            this.situacoesTabEvtosPadraoColumn.DefaultWidth = 250;
            this.situacoesTabEvtosPadraoColumn.MappingName = null;
            this.situacoesTabEvtosPadraoColumn.Text = "Tabela Rubricas Sistema";
            // 
            // situacoesTabEvtosUnifColumn
            // 
            this.situacoesTabEvtosUnifColumn.DefaultWidth = 250;
            this.situacoesTabEvtosUnifColumn.MappingName = null;
            this.situacoesTabEvtosUnifColumn.Text = "Tabela Rubricas Usuário";
            // 
            // situacoesStatusColumn
            // 
            this.situacoesStatusColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.situacoesStatusColumn.MappingName = null;
            this.situacoesStatusColumn.Text = "Status";
            // 
            // folhasTabPage
            // 
            this.folhasTabPage.Controls.Add(this.folhasGrid);
            this.folhasTabPage.Location = new System.Drawing.Point(4, 23);
            this.folhasTabPage.Name = "folhasTabPage";
            this.folhasTabPage.Size = new System.Drawing.Size(627, 479);
            this.folhasTabPage.TabIndex = 5;
            this.folhasTabPage.Text = "Folhas";
            this.folhasTabPage.UseVisualStyleBackColor = true;
            // 
            // folhasGrid
            // 
            this.folhasGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.folhasTabEvtosPadraoColumn,
            this.folhasTabEvtosUnifColumn,
            this.folhasStatusColumn});
            this.folhasGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.folhasGrid.Location = new System.Drawing.Point(0, 0);
            this.folhasGrid.Name = "folhasGrid";
            this.folhasGrid.Size = new System.Drawing.Size(627, 479);
            this.folhasGrid.TabIndex = 0;
            this.folhasGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.folhasGrid_LoadCellStyle);
            // 
            // folhasTabEvtosPadraoColumn
            // 
            this.folhasTabEvtosPadraoColumn.DefaultWidth = 250;
            this.folhasTabEvtosPadraoColumn.MappingName = null;
            this.folhasTabEvtosPadraoColumn.Text = "Tabela Rubricas Sistema";
            // 
            // folhasTabEvtosUnifColumn
            // 
            this.folhasTabEvtosUnifColumn.DefaultWidth = 250;
            this.folhasTabEvtosUnifColumn.MappingName = null;
            this.folhasTabEvtosUnifColumn.Text = "Tabela Rubricas Usuário";
            // 
            // folhasStatusColumn
            // 
            this.folhasStatusColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.folhasStatusColumn.MappingName = null;
            this.folhasStatusColumn.Text = "Status";
            // 
            // salariosTabPage
            // 
            this.salariosTabPage.Controls.Add(this.salariosGrid);
            this.salariosTabPage.Location = new System.Drawing.Point(4, 23);
            this.salariosTabPage.Name = "salariosTabPage";
            this.salariosTabPage.Size = new System.Drawing.Size(627, 479);
            this.salariosTabPage.TabIndex = 6;
            this.salariosTabPage.Text = "Tipos Salário";
            this.salariosTabPage.UseVisualStyleBackColor = true;
            // 
            // salariosGrid
            // 
            this.salariosGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.salariosTabEvtosPadraoColumn,
            this.salariosTabEvtosUnifColumn,
            this.salariosStatusColumn});
            this.salariosGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.salariosGrid.Location = new System.Drawing.Point(0, 0);
            this.salariosGrid.Name = "salariosGrid";
            this.salariosGrid.Size = new System.Drawing.Size(627, 479);
            this.salariosGrid.TabIndex = 0;
            this.salariosGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.salariosGrid_LoadCellStyle);
            // 
            // salariosTabEvtosPadraoColumn
            // 
            this.salariosTabEvtosPadraoColumn.DefaultWidth = 250;
            this.salariosTabEvtosPadraoColumn.MappingName = null;
            this.salariosTabEvtosPadraoColumn.Text = "Tabela Rubricas Sistema";
            // 
            // salariosTabEvtosUnifColumn
            // 
            this.salariosTabEvtosUnifColumn.DefaultWidth = 250;
            this.salariosTabEvtosUnifColumn.MappingName = null;
            this.salariosTabEvtosUnifColumn.Text = "Tabela Rubricas Usuário";
            // 
            // salariosStatusColumn
            // 
            this.salariosStatusColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.salariosStatusColumn.MappingName = null;
            this.salariosStatusColumn.Text = "Status";
            // 
            // iconesTabPagesList
            // 
            this.iconesTabPagesList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iconesTabPagesList.ImageStream")));
            this.iconesTabPagesList.TransparentColor = System.Drawing.Color.Transparent;
            this.iconesTabPagesList.Images.SetKeyName(0, "Sinal10.ico");
            this.iconesTabPagesList.Images.SetKeyName(1, "shell32240.ico");
            // 
            // corrigirTodasDivergenciasButton
            // 
            this.corrigirTodasDivergenciasButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.corrigirTodasDivergenciasButton.Location = new System.Drawing.Point(12, 529);
            this.corrigirTodasDivergenciasButton.Name = "corrigirTodasDivergenciasButton";
            this.corrigirTodasDivergenciasButton.Size = new System.Drawing.Size(182, 23);
            this.corrigirTodasDivergenciasButton.TabIndex = 1;
            this.corrigirTodasDivergenciasButton.Text = "&Corrigir Todas as Divergências";
            this.corrigirTodasDivergenciasButton.UseVisualStyleBackColor = true;
            this.corrigirTodasDivergenciasButton.Click += new System.EventHandler(this.corrigirTodasDivergenciasButton_Click);
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(567, 529);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(80, 23);
            this.cancelarButton.TabIndex = 3;
            this.cancelarButton.Text = "Cancelar";
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(480, 529);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(80, 23);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "OK";
            // 
            // DiferencasEventosForm
            // 
            this.ClientSize = new System.Drawing.Size(659, 564);
            this.Controls.Add(this.cancelarButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.corrigirTodasDivergenciasButton);
            this.Controls.Add(this.eventosTabControl);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DiferencasEventosForm";
            this.Text = "Divergências - Tabela de Rubricas";
            this.eventosTabControl.ResumeLayout(false);
            this.geralTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.geralGrid)).EndInit();
            this.acumuladoresTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.acumuladoresGrid)).EndInit();
            this.basesTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.basesGrid)).EndInit();
            this.propsTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.propsGrid)).EndInit();
            this.vinculosTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vinculosGrid)).EndInit();
            this.situacoesTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.situacoesGrid)).EndInit();
            this.folhasTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.folhasGrid)).EndInit();
            this.salariosTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.salariosGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl eventosTabControl;
        private System.Windows.Forms.TabPage geralTabPage;
        private System.Windows.Forms.TabPage basesTabPage;
        private System.Windows.Forms.TabPage acumuladoresTabPage;
        private System.Windows.Forms.TabPage vinculosTabPage;
        private System.Windows.Forms.TabPage situacoesTabPage;
        private System.Windows.Forms.TabPage folhasTabPage;
        private System.Windows.Forms.TabPage salariosTabPage;
        private System.Windows.Forms.ImageList iconesTabPagesList;
        private WK.Windows.Forms.WKGrid geralGrid;
        private WK.Windows.Forms.WKGrid acumuladoresGrid;
        private WK.Windows.Forms.WKGridColumn acumuladoresTabEvtosPadraoColumn;
        private WK.Windows.Forms.WKGridColumn acumuladoresTabEvtosUnifColumn;
        private WK.Windows.Forms.WKGridColumn acumuladoresStatusColumn;
        private WK.Windows.Forms.WKGridColumn geralTabEvtosPadraoColumn;
        private WK.Windows.Forms.WKGridColumn geralTabEvtosUnifColumn;
        private WK.Windows.Forms.WKGridColumn geralStatusColumn;
        private System.Windows.Forms.Button corrigirTodasDivergenciasButton;
        private System.Windows.Forms.Button cancelarButton;
        private System.Windows.Forms.Button okButton;
        private WK.Windows.Forms.WKGrid basesGrid;
        private WK.Windows.Forms.WKGrid vinculosGrid;
        private WK.Windows.Forms.WKGrid situacoesGrid;
        private WK.Windows.Forms.WKGrid folhasGrid;
        private WK.Windows.Forms.WKGrid salariosGrid;
        private WK.Windows.Forms.WKGridColumn basesTabEvtosPadraoColumn;
        private WK.Windows.Forms.WKGridColumn basesTabEvtosUnifColumn;
        private WK.Windows.Forms.WKGridColumn basesStatusColumn;
        private WK.Windows.Forms.WKGridColumn vinculosTabEvtosPadraoColumn;
        private WK.Windows.Forms.WKGridColumn vinculosTabEvtosUnifColumn;
        private WK.Windows.Forms.WKGridColumn vinculosStatusColumn;
        private WK.Windows.Forms.WKGridColumn folhasTabEvtosPadraoColumn;
        private WK.Windows.Forms.WKGridColumn folhasTabEvtosUnifColumn;
        private WK.Windows.Forms.WKGridColumn folhasStatusColumn;
        private WK.Windows.Forms.WKGridColumn salariosTabEvtosPadraoColumn;
        private WK.Windows.Forms.WKGridColumn salariosTabEvtosUnifColumn;
        private WK.Windows.Forms.WKGridColumn salariosStatusColumn;
        private System.Windows.Forms.TabPage propsTabPage;
        private WK.Windows.Forms.WKGrid propsGrid;
        private WK.Windows.Forms.WKGridColumn propsTabEvtosPadraoColumn;
        private WK.Windows.Forms.WKGridColumn propsTabEvtosUnifColumn;
        private WK.Windows.Forms.WKGridColumn propsStatusColumn;
        private WK.Windows.Forms.WKGridColumn situacoesTabEvtosPadraoColumn;
        private WK.Windows.Forms.WKGridColumn situacoesTabEvtosUnifColumn;
        private WK.Windows.Forms.WKGridColumn situacoesStatusColumn;
    }
}
