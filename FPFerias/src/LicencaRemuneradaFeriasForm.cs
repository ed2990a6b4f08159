/*
 * Warning dialog listing the dates of paid leave that fall inside vacations and asking whether to
 * keep those entries, with OK and Cancel buttons. The designer code lays out the labels and a
 * two-column grid; WKInitializeComponent then binds the date array to the grid, sets buttons and
 * icon, and fills the employee label. The label starts with the singular or plural employee
 * description depending on how many ids were passed, followed by the given description or by the
 * ids joined with "; " and ending in ".", so ids 12 and 40 end it with "12; 40.". The grid's
 * LoadCellStyle handler formats each date and its weekday.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

#endregion

namespace FPFerias
{
    public class LicencaRemuneradaFeriasForm : WKMessageBox
    {
        #region Componentes

        private Label mensagemLabel;
        private Label perguntaLabel;
        private WKGrid datasWkGrid;
        private WKToolTipLabel funcionariosLabel;
        private WKGridColumn dataLicencaColumn;
        private WKGridColumn diaSemanaColumn;
        private System.ComponentModel.IContainer components;

        #endregion

        /// <summary>
        /// When this stays empty the ids are listed in the label; a non-empty value replaces that
        /// list.
        /// </summary>
        private string descricaoFuncionario = string.Empty;

        /// <summary>
        /// Método Construtor da classe LicencaRemuneradaFeriasForm.
        /// </summary>
        /// <param name="funcionarios">uint[]</param>
        /// <param name="datas">DateTime[]</param>
        public LicencaRemuneradaFeriasForm(uint[] funcionarios, DateTime[] datas)
        {
            InitializeComponent();
            // Runs after the designer setup, so its ExibirMensagem = false overrides the
            // designer's true.
            WKInitializeComponent(funcionarios, datas);
        }

        /// <summary>
        /// Método Construtor da classe LicencaRemuneradaFeriasForm.
        /// </summary>
        /// <param name="funcionarios">uint[]</param>
        /// <param name="datas">DateTime[]</param>
        public LicencaRemuneradaFeriasForm(string descricaoFuncionario, uint[] funcionarios, DateTime[] datas)
        {
            InitializeComponent();
            // Must be set before WKInitializeComponent, which reads it to build the label.
            this.descricaoFuncionario = descricaoFuncionario;
            WKInitializeComponent(funcionarios, datas);
        }

        /// <summary>
        /// Realiza a inicializão padrão do componente.
        /// </summary>
        private void WKInitializeComponent(uint[] funcionarios, DateTime[] datas)
        {
            datasWkGrid.DataSource = datas;
            Botoes = WKMessageBoxButtons.OK | WKMessageBoxButtons.Cancel;
            ExibirMensagem = false;
            this.Icone = WKMessageBoxIcon.Advertencia;

            if (funcionarios.Length == 1)
            {
                this.funcionariosLabel.Text = string.Format("{0}: ", StringHelper.FirstCharToUpper(Funcionario.DescricaoTela));
            }
            else
            {
                this.funcionariosLabel.Text = string.Format("{0}: ", StringHelper.FirstCharToUpper(Funcionario.DescricaoTelaPlural));
            }

            if (descricaoFuncionario != string.Empty)
            {
                this.funcionariosLabel.Text += descricaoFuncionario;
                return;
            }

            for (int i = 0; i < funcionarios.Length; i++)
            {
                if (i < funcionarios.Length - 1)
                {
                    this.funcionariosLabel.Text += string.Format("{0}; ", funcionarios[i]);
                }
                else
                {
                    this.funcionariosLabel.Text += string.Format("{0}.", funcionarios[i]);
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Metodo necessario para o desiner.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            this.funcionariosLabel = new WKToolTipLabel(components);
            this.mensagemLabel = new Label();
            this.perguntaLabel = new Label();
            this.datasWkGrid = new WKGrid();
            this.dataLicencaColumn = new WKGridColumn();
            this.diaSemanaColumn = new WKGridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.datasWkGrid)).BeginInit();
            this.SuspendLayout();

            //
            // Número
            //
            this.funcionariosLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.funcionariosLabel.Location = new System.Drawing.Point(80, 8);
            this.funcionariosLabel.Name = "funcionariosLabel";
            this.funcionariosLabel.Size = new System.Drawing.Size(400, 23);
            this.funcionariosLabel.TabIndex = 1;
            //
            // Mensagem
            //
            this.mensagemLabel.Location = new Point(80, 32);
            this.mensagemLabel.Name = "mensagemLabel";
            this.mensagemLabel.Size = new Size(400, 48);
            this.mensagemLabel.TabIndex = 2;
            this.mensagemLabel.Text = String.Format("O(s) {0}(s) possui(em) dias de licença remunerada nas férias, conforme lançado " +
                "no sindicato.{1}Esta informação diminuirá a quantidade de dias de gozo de férias.", Funcionario.DescricaoTela, Environment.NewLine);

            //
            // Pergunta
            //
            this.perguntaLabel.Location = new Point(80, 80);
            this.perguntaLabel.Name = "perguntaLabel";
            this.perguntaLabel.Size = new Size(256, 23);
            this.perguntaLabel.TabIndex = 3;
            this.perguntaLabel.Text = "Deseja manter o(s) lançamento(s)?";
            //
            // datasWkGrid
            //
            this.datasWkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
                this.dataLicencaColumn,
                this.diaSemanaColumn
            });
            this.datasWkGrid.Dock = DockStyle.Fill;
            this.datasWkGrid.Name = "datasWkGrid";
            this.datasWkGrid.Size = new System.Drawing.Size(490, 2);
            this.datasWkGrid.TabIndex = 7;
            this.datasWkGrid.TabStop = false;
            this.datasWkGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.datasWkGrid_LoadCellStyle);
            //
            // dataLicencaColumn
            //
            this.dataLicencaColumn.DefaultWidth = 154;
            this.dataLicencaColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.dataLicencaColumn.MappingName = null;
            this.dataLicencaColumn.Text = "Data Licença Remunerada Férias";
            //
            // diaSemanaColumn
            //
            this.diaSemanaColumn.DefaultWidth = 134;
            this.diaSemanaColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.diaSemanaColumn.MappingName = null;
            this.diaSemanaColumn.Text = "Dia da Semana";

            this.DetalhesPanel.Controls.Add(this.datasWkGrid);
            this.ClientSize = new System.Drawing.Size(490, 143);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.perguntaLabel,
            this.mensagemLabel,
            this.funcionariosLabel});

            this.ExibirMensagem = true;
            this.Name = "LicencaRemuneradaFeriasForm";
            this.Text = "Atenção";
            ((System.ComponentModel.ISupportInitialize)(this.datasWkGrid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Load cell style.
        /// </summary>
        private void datasWkGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
        {
            // Each grid row is one DateTime from the bound array, so e.DataSource is cast
            // directly; the first column shows the formatted date, the second the weekday.
            if (e.Column.Equals(this.dataLicencaColumn))
            {
                DateTime data = (DateTime)e.DataSource;
                e.Style.Text = StringHelper.FormatDateTimeToString(data);
                return;
            }
            else if (e.Column.Equals(this.diaSemanaColumn))
            {
                DateTime data = (DateTime)e.DataSource;
                // The date's DayOfWeek is passed to EnumHelper.GetDescricao as a DiaDaSemana to
                // get the weekday text.
                e.Style.Text = EnumHelper.GetDescricao<DiaDaSemana>(data.DayOfWeek);
            }
        }

        #endregion Eventos
    }
}
