/*
 * Shows, for a chosen schedule, the horario each turma works on each day of a date range, one grid
 * row per day, and can print the same simulation as a report. Setting Escala fills the header
 * label and adds one grid column per turma. Leaving the end-date box loads the grid's data source
 * from the owner's EscalaBiz. LoadCellStyle then computes each cell from the start date plus the
 * row index. The owner must be a MainForm, so Escala and both dates have to be set before the grid
 * can load or draw.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using Syncfusion.Windows.Forms.Grid;
using WK;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar;

namespace DFEscala
{
    /// <summary>
    /// Summary description for SimulacaoForm.
    /// </summary>
    public class SimulacaoForm : RadarBaseForm
    {
        #region Controles de Tela
        private System.Windows.Forms.Label label1;
        private WKToolTipLabel escalaLabel;
        private System.Windows.Forms.Label label2;
        private WKGridColumn dataGridColumn;
        private WKGridColumn diaSemanaGridColumn;
        #endregion
        #region Campos Privados
        /// <summary>
        /// Backing field for Escala, also read directly by dataTerminoTextBox_Leave when loading
        /// the grid.
        /// </summary>
        private Escala escala;
        #endregion
        #region Propriedades
        /// <summary>
        /// Escala que esta sendo configurada na tela.
        /// </summary>
        public Escala Escala
        {
            get { return escala; }
            set
            {
                this.escala = value;
                // Reads through the property after the field is assigned, so a null value throws
                // here, before any column is added.
                escalaLabel.Text = Escala.CodEscala.ToString() + " - " + Escala.Descricao;
                
                // Monta as colunas das turmas para Montagem da Grid

                // Trace de acompanhamento
                Trace.WriteLine(string.Format("Quantidade de turmas: {0}", escala.QuantidadeTurmasEscala));

                // Turma columns are appended after the two fixed columns, Data and Dia Semana;
                // columns already in the grid are kept.
                foreach(Escala.TurmaEscala gruposEscala in escala.GetTurmasEscala()) 
                {
                    // The header text is the enum description, and LoadCellStyle turns it back
                    // into a TipoTurma, so header and description must match exactly.
                    this.simulacaoGrid.Columns.Add(new WKGridColumn(EnumHelper.GetDescricao(gruposEscala.TipoTurma), 180));
                }
                // Applies the column collection to the underlying grid control; without it the new
                // columns are not shown.
                simulacaoGrid.GridControl.SetColumns();
            }
        }

        WKGrid simulacaoGrid;
        WKButton imprimirButton;
        WKButton fecharButton;
        #endregion
        #region Construtores
        /// <summary>
        /// Constrói um formulário de configuração de novas escalas.
        /// </summary>
        public SimulacaoForm()
        {
           // Chama o inicializador dos controles da interface
            this.InitializeComponent();
        }
        #endregion

        #region Código gerado pelo Designer do Windows Form

       /// <summary>
       /// Disposes the designer container and the components it holds, then lets the base form
       /// release its own resources.
       /// </summary>
       protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Designer do Windows Forms - Metodo InitializeComponent(), generated from VS.NET
        

        ///<summary>		<para>Required method for Designer support - do not modify the contents of this method with the code editor.</para> 
        ///		
        ///	</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SimulacaoForm));
            this.label1 = new System.Windows.Forms.Label();
            this.escalaLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.simulacaoGrid = new WK.Windows.Forms.WKGrid();
            this.dataGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.diaSemanaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.imprimirButton = new WK.Windows.Forms.WKButton();
            this.fecharButton = new WK.Windows.Forms.WKButton();
            this.dataInicioTextBox = new WK.Windows.Forms.DataTextBox();
            this.dataTerminoTextBox = new WK.Windows.Forms.DataTextBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.simulacaoGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "Escala:";
            // 
            // escalaLabel
            // 
            this.escalaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.escalaLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.escalaLabel.Location = new System.Drawing.Point(64, 8);
            this.escalaLabel.Name = "escalaLabel";
            this.escalaLabel.Size = new System.Drawing.Size(536, 18);
            this.escalaLabel.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 18);
            this.label2.TabIndex = 2;
            this.label2.Text = "Período:";
            // 
            // simulacaoGrid
            // 
            this.simulacaoGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.simulacaoGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.dataGridColumn,
            this.diaSemanaGridColumn});
            this.simulacaoGrid.Location = new System.Drawing.Point(8, 56);
            this.simulacaoGrid.Name = "simulacaoGrid";
            this.simulacaoGrid.Size = new System.Drawing.Size(592, 264);
            this.simulacaoGrid.TabIndex = 6;
            this.simulacaoGrid.TabStop = false;
            this.simulacaoGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.simulacaoGrid_LoadCellStyle);
            // 
            // dataGridColumn
            // 
            this.dataGridColumn.DefaultWidth = 67;
            this.dataGridColumn.MappingName = null;
            this.dataGridColumn.Text = "Data";
            // 
            // diaSemanaGridColumn
            // 
            this.diaSemanaGridColumn.DefaultWidth = 79;
            this.diaSemanaGridColumn.MappingName = null;
            this.diaSemanaGridColumn.Text = "Dia Semana";
            // 
            // imprimirButton
            // 
            this.imprimirButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.imprimirButton.Location = new System.Drawing.Point(448, 328);
            this.imprimirButton.Name = "imprimirButton";
            this.imprimirButton.Size = new System.Drawing.Size(75, 23);
            this.imprimirButton.TabIndex = 7;
            this.imprimirButton.Text = "&Imprimir";
            this.imprimirButton.Click += new System.EventHandler(this.imprimirButton_Click);
            // 
            // fecharButton
            // 
            this.fecharButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.fecharButton.Location = new System.Drawing.Point(528, 328);
            this.fecharButton.Name = "fecharButton";
            this.fecharButton.Size = new System.Drawing.Size(75, 23);
            this.fecharButton.TabIndex = 8;
            this.fecharButton.Text = "&Fechar";
            this.fecharButton.Click += new System.EventHandler(this.fecharButton_Click);
            // 
            // dataInicioTextBox
            // 
            this.dataInicioTextBox.Location = new System.Drawing.Point(67, 29);
            this.dataInicioTextBox.Name = "dataInicioTextBox";
            this.dataInicioTextBox.Size = new System.Drawing.Size(88, 20);
            this.dataInicioTextBox.TabIndex = 3;
            this.dataInicioTextBox.Text = "00/00/0000";
            // 
            // dataTerminoTextBox
            // 
            this.dataTerminoTextBox.Location = new System.Drawing.Point(180, 29);
            this.dataTerminoTextBox.Name = "dataTerminoTextBox";
            this.dataTerminoTextBox.Size = new System.Drawing.Size(88, 20);
            this.dataTerminoTextBox.TabIndex = 5;
            this.dataTerminoTextBox.Text = "00/00/0000";
            this.dataTerminoTextBox.Leave += new System.EventHandler(this.dataTerminoTextBox_Leave);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(161, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 18);
            this.label3.TabIndex = 4;
            this.label3.Text = "a";
            // 
            // SimulacaoForm
            // 
            this.ClientSize = new System.Drawing.Size(608, 357);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dataTerminoTextBox);
            this.Controls.Add(this.dataInicioTextBox);
            this.Controls.Add(this.fecharButton);
            this.Controls.Add(this.imprimirButton);
            this.Controls.Add(this.simulacaoGrid);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.escalaLabel);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SimulacaoForm";
            this.Text = "Simulação de Escala";
            ((System.ComponentModel.ISupportInitialize)(this.simulacaoGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
        #region Tratamento de Eventos da Interface
        private void simulacaoGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e) 
        {
            // Rows count from 1, so row 1 is the start date and row 3 is the start date plus 2
            // days.
            DateTime data = this.dataInicioTextBox.Data.AddDays(e.RowIndex -1);
            if (e.Column == dataGridColumn) 
            {
                e.Style.Text = StringHelper.FormatDateTimeToString(data);
            }
            else if (e.Column == diaSemanaGridColumn) 
            {
                // The cast maps by numeric value, so DiaDaSemana must follow DayOfWeek numbering,
                // with Sunday as 0.
                DiaDaSemana diaSemana = (DiaDaSemana) data.DayOfWeek;
                e.Style.Text = EnumHelper.GetDescricao(diaSemana);
            } 
            else if (e.Column.Text.StartsWith("Turma"))
            {
                // Converts the column header back to the turma it was built from in the Escala
                // setter.
                TipoTurma tipoTurma = (TipoTurma)EnumHelper.GetValor(typeof(TipoTurma), e.Column.Text);

                 try 
                {
                    Escala.HorarioEscala horarioEscala = this.Escala.GetHorarioEscala(data, tipoTurma);
                    // Casts Owner to MainForm; a form shown with any other owner, or none, fails
                    // here.
                    Horario horario = ((MainForm)(this.Owner)).Editor.HorarioBiz.Le(horarioEscala.IdHorario);
                    e.Style.Text = string.Format("{0} - {1}", horario.Codigo, horario.Descricao);

                    if (horario.Codigo == 251 || horario.Codigo == 255)
                    {
                        e.Style.Font.Bold = true;
                    }
                } 
                catch (Exception ex)
                {
                     throw ex;
                }
            }
        }

        private void fecharButton_Click(object sender, EventArgs e)
        {
            // Screen updates stay frozen while every column is unhidden and the form closes, and
            // are released afterwards.
            WK.Windows.Win32.LockWindowUpdate(this);
            // reconstroi as colunas 

            for (int i = 0; i < this.simulacaoGrid.Columns.Count; i++)
            {
                this.simulacaoGrid.GridControl.SetColHidden(i, i, false);
            }
            this.Close();
            WK.Windows.Win32.UnlockWindowUpdate();
        }

        private void imprimirButton_Click(object sender, EventArgs e)
        {
            // The wait cursor goes on the application's main form and is restored in finally,
            // whether the report succeeds, is cancelled or fails.
            Form form = RadarWinApp.Current.MainForm;
            form.Cursor = Cursors.WaitCursor;
            try
            {
                RelatorioSimulacaoEscalaFiltro filtro = new RelatorioSimulacaoEscalaFiltro();
                filtro.IdEscala = Escala.Id;
                filtro.InicioPeriodo = this.dataInicioTextBox.Data;
                filtro.TerminoPeriodo = this.dataTerminoTextBox.Data;

                // Opens the report configurator; the report is built only when it returns
                // GerarRelatorio.
                ExibeConfiguradorResult result = RadarWinApp.ConfiguraRelatorio(Modulo.Administracao, "ESC", "Simulação de Escala", TipoDataRelatorio.Original, TipoUtilizacaoLinhaSub.NaoUtilizar);
                if (result.GerarRelatorio)
                {
                    DocumentoSimulacaoEscala doc = new DocumentoSimulacaoEscala(filtro);
                    RadarWinApp.ExibeRelatoriosWKRel(RadarInstance.EmpresaAtual, doc, result, null);
                }
            }
            catch (WKException)
            {
                // WKException passes through unchanged, while any other exception is wrapped with
                // a user-facing message.
                throw;
            }
            catch (Exception x)
            {
                throw new WKBizException("Não foi possível emitir o relatório de simulação de escala.", x);
            }
            finally
            {
                form.Cursor = Cursors.Default;
            }
        }

     
        private void dataTerminoTextBox_Leave(object sender, EventArgs e)
        {
            DateTime inicio = this.dataInicioTextBox.Data;
            DateTime termino = this.dataTerminoTextBox.Data;

            // MinValue is treated as an empty date, so an empty box or an end before the start
            // leaves the grid's previous data in place.
            if (inicio == DateTime.MinValue || termino == DateTime.MinValue || termino < inicio) 
            {
                return;
            }

            // Only the Oficial turma type is requested, and the escala field must already be set.
            this.simulacaoGrid.DataSource =
            ((MainForm)(this.Owner)).Editor.EscalaBiz.BuscaHorarios(escala, TipoTurma.Oficial, inicio, termino);
            this.simulacaoGrid.Reload();
        }

        private DataTextBox dataInicioTextBox;
        private DataTextBox dataTerminoTextBox;
        private Label label3;
        private System.ComponentModel.IContainer components;
        #endregion
    }
}
