using System;
using ELDETEC;
using ELDETEC.Radar;
using Folha.Relatorios;
using WK;
using Folha.Relatorio.WinForms;

namespace Folha
{
	partial class SelecaoRelacaoResumoCalculoUserControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.CheckBox grrfCheckBox;
        private System.Windows.Forms.Label labelPeriodo;
        private ELDETEC.Radar.Windows.TipoOrdenacaoFuncionarioComboBox tipoOrdenacaoFuncionarioComboBox;
        private System.Windows.Forms.Label labelOrdenarEmpregados;
        private WK.Windows.Forms.WKToolTipLabel labelPeriodoDescricao;
        private WK.Windows.Forms.CompetenciaTextBox periodoTextBox;
        private System.Windows.Forms.CheckBox agruparAliquotasCheckBox;
        private System.Windows.Forms.CheckBox rateioCentroDeCustoCheckBox;
        private System.Windows.Forms.CheckBox multiJanelaCheckBox;


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelPeriodoDescricao = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.labelPeriodo = new System.Windows.Forms.Label();
            this.labelOrdenarEmpregados = new System.Windows.Forms.Label();
            this.agruparAliquotasCheckBox = new System.Windows.Forms.CheckBox();
            this.multiJanelaCheckBox = new System.Windows.Forms.CheckBox();
            this.periodoTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            this.tipoOrdenacaoFuncionarioComboBox = new ELDETEC.Radar.Windows.TipoOrdenacaoFuncionarioComboBox();
            this.grrfCheckBox = new System.Windows.Forms.CheckBox();
            this.rateioCentroDeCustoCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // labelPeriodoDescricao
            // 
            this.labelPeriodoDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPeriodoDescricao.Location = new System.Drawing.Point(208, 15);
            this.labelPeriodoDescricao.Name = "labelPeriodoDescricao";
            this.labelPeriodoDescricao.Size = new System.Drawing.Size(156, 13);
            this.labelPeriodoDescricao.TabIndex = 2;
            // 
            // labelPeriodo
            // 
            this.labelPeriodo.AutoSize = true;
            this.labelPeriodo.Location = new System.Drawing.Point(8, 15);
            this.labelPeriodo.Name = "labelPeriodo";
            this.labelPeriodo.Size = new System.Drawing.Size(48, 13);
            this.labelPeriodo.TabIndex = 0;
            this.labelPeriodo.Text = "Período:";
            // 
            // labelOrdenarEmpregados
            // 
            this.labelOrdenarEmpregados.AutoSize = true;
            this.labelOrdenarEmpregados.Location = new System.Drawing.Point(8, 41);
            this.labelOrdenarEmpregados.Name = "labelOrdenarEmpregados";
            this.labelOrdenarEmpregados.Size = new System.Drawing.Size(109, 13);
            this.labelOrdenarEmpregados.TabIndex = 3;
            this.labelOrdenarEmpregados.Text = "Ordenar empregados:";
            // 
            // agruparAliquotasCheckBox
            // 
            this.agruparAliquotasCheckBox.AutoSize = true;
            this.agruparAliquotasCheckBox.Location = new System.Drawing.Point(11, 67);
            this.agruparAliquotasCheckBox.Name = "agruparAliquotasCheckBox";
            this.agruparAliquotasCheckBox.Size = new System.Drawing.Size(189, 17);
            this.agruparAliquotasCheckBox.TabIndex = 5;
            this.agruparAliquotasCheckBox.Text = "Agrupar empregados por alíquotas";
            this.agruparAliquotasCheckBox.UseVisualStyleBackColor = true;
            // 
            // multiJanelaCheckBox
            // 
            this.multiJanelaCheckBox.AutoSize = true;
            this.multiJanelaCheckBox.Location = new System.Drawing.Point(11, 136);
            this.multiJanelaCheckBox.Name = "multiJanelaCheckBox";
            this.multiJanelaCheckBox.Size = new System.Drawing.Size(169, 17);
            this.multiJanelaCheckBox.TabIndex = 8;
            this.multiJanelaCheckBox.Text = "Separar relatórios por empresa";
            // 
            // periodoTextBox
            // 
            this.periodoTextBox.Location = new System.Drawing.Point(120, 8);
            this.periodoTextBox.Name = "periodoTextBox";
            this.periodoTextBox.Size = new System.Drawing.Size(83, 20);
            this.periodoTextBox.TabIndex = 1;
            this.periodoTextBox.Text = "00/0000";
            this.periodoTextBox.Validated += new System.EventHandler(this.periodoTextBox_Validated);
            // 
            // tipoOrdenacaoFuncionarioComboBox
            // 
            this.tipoOrdenacaoFuncionarioComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoOrdenacaoFuncionarioComboBox.Filtro = new string[0];
            this.tipoOrdenacaoFuncionarioComboBox.Location = new System.Drawing.Point(120, 34);
            this.tipoOrdenacaoFuncionarioComboBox.Name = "tipoOrdenacaoFuncionarioComboBox";
            this.tipoOrdenacaoFuncionarioComboBox.Size = new System.Drawing.Size(216, 21);
            this.tipoOrdenacaoFuncionarioComboBox.TabIndex = 4;
            // 
            // grrfCheckBox
            // 
            this.grrfCheckBox.AutoSize = true;
            this.grrfCheckBox.Location = new System.Drawing.Point(11, 90);
            this.grrfCheckBox.Name = "grrfCheckBox";
            this.grrfCheckBox.Size = new System.Drawing.Size(201, 17);
            this.grrfCheckBox.TabIndex = 6;
            this.grrfCheckBox.Text = "Separar valores recolhidos via GRRF";
            // 
            // rateioCentroDeCustoCheckBox
            // 
            this.rateioCentroDeCustoCheckBox.AutoSize = true;
            this.rateioCentroDeCustoCheckBox.Location = new System.Drawing.Point(11, 113);
            this.rateioCentroDeCustoCheckBox.Name = "rateioCentroDeCustoCheckBox";
            this.rateioCentroDeCustoCheckBox.Size = new System.Drawing.Size(175, 17);
            this.rateioCentroDeCustoCheckBox.TabIndex = 7;
            this.rateioCentroDeCustoCheckBox.Text = "Listar rateio por centro de custo";
            // 
            // SelecaoRelacaoResumoCalculoUserControl
            // 
            this.Controls.Add(this.rateioCentroDeCustoCheckBox);
            this.Controls.Add(this.grrfCheckBox);
            this.Controls.Add(this.multiJanelaCheckBox);
            this.Controls.Add(this.agruparAliquotasCheckBox);
            this.Controls.Add(this.periodoTextBox);
            this.Controls.Add(this.tipoOrdenacaoFuncionarioComboBox);
            this.Controls.Add(this.labelOrdenarEmpregados);
            this.Controls.Add(this.labelPeriodoDescricao);
            this.Controls.Add(this.labelPeriodo);
            this.Name = "SelecaoRelacaoResumoCalculoUserControl";
            this.Size = new System.Drawing.Size(373, 213);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Constructors

        public SelecaoRelacaoResumoCalculoUserControl(bool permiteAgruparAliquotas, bool permiteSepararGrrf, bool permiteRateioCC)
		{
			InitializeComponent();
			agruparAliquotasCheckBox.Enabled = permiteAgruparAliquotas;
            grrfCheckBox.Enabled = permiteSepararGrrf;
            rateioCentroDeCustoCheckBox.Enabled = permiteRateioCC;
			if (RadarInstance.TemEmpresaAberta)
			{
				multiJanelaCheckBox.Enabled = RadarInstance.LePersonalizacaoEmpresaAtual(RadarInstance.EmpresaAtual).CopiaEscritorio;
			}
		}
		#endregion

		#region Private methods

		private void periodoTextBox_Validated(object sender, EventArgs e)
		{
			if (periodoTextBox.Competencia.Mes == 13)
			{
				labelPeriodoDescricao.Text = this.ParentForm is SelecaoLeiauteRelacaoINSSForm ? labelPeriodoDescricao.Text = "13º Salário Integral" : "";
			}
			else
			{
				labelPeriodoDescricao.Text = periodoTextBox.Competencia != Competencia.MinValue
					? String.Format("{0:dd/MM/yyyy}  à  {1:dd/MM/yyyy}",
									periodoTextBox.Competencia.DataInicial,
									periodoTextBox.Competencia.DataFinal)
					: "";
			}
		}
		#endregion
	}
}
