/*
 * Shows a dialog that lists the dates of paid leave falling inside vacation, for one or more
 * employees. Each constructor runs the designer setup first. WKInitializeComponent then binds the
 * dates to the grid, sets the dialog to OK only with the information icon, and builds the employee
 * label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace FPFerias
{
	public partial class LicencaRemuneradaFeriasForm : WKMessageBox
	{
		#region Atributos
		private Label mensagemLabel;
		private Label perguntaLabel;
		private WKGrid datasWkGrid;
		private WKToolTipLabel funcionariosLabel;
		private WKGridColumn dataLicencaColumn;
		private WKGridColumn diaSemanaColumn;
		IContainer components = null;
		/// <summary>
		/// Empty means no description was given, so the label lists the raw employee numbers
		/// instead.
		/// </summary>
		private string descricaoFuncionario = string.Empty;
		#endregion

		#region Construtores
		public LicencaRemuneradaFeriasForm( uint[] funcionarios, DateTime[] datas )
		{
			InitializeComponent();
			this.WKInitializeComponent( funcionarios, datas );
		}

		public LicencaRemuneradaFeriasForm( string descricaoFuncionario, uint[] funcionarios, DateTime[] datas )
		{
			InitializeComponent();
			// This must be set before WKInitializeComponent runs, because that method reads it to
			// choose how employees are labelled.
			this.descricaoFuncionario = descricaoFuncionario;
			this.WKInitializeComponent( funcionarios, datas );
		}
		#endregion

		#region WKInitializeComponent
		/// <summary>
		/// For ids {7, 9} and no description, the label ends with "7; 9.". A single id gets the
		/// singular caption. An empty array gets the plural caption and no numbers.
		/// </summary>
		private void WKInitializeComponent( uint[] funcionarios, DateTime[] datas )
		{
			this.datasWkGrid.DataSource = datas;

			this.Botoes = WKMessageBoxButtons.OK;
			this.ExibirMensagem = false;
			this.Icone = WKMessageBoxIcon.Information;

			if( funcionarios.Length == 1 )
			{
				this.funcionariosLabel.Text = string.Format( "{0}: ", StringHelper.FirstCharToUpper( Funcionario.DescricaoTela ) );
			}
			else
			{
				this.funcionariosLabel.Text = string.Format( "{0}: ", StringHelper.FirstCharToUpper( Funcionario.DescricaoTelaPlural ) );
			}

			#region Identificando Funcionários
			if( descricaoFuncionario != string.Empty )
			{
				this.funcionariosLabel.Text += descricaoFuncionario;
			}
			else
			{
				for( int i = 0; i < funcionarios.Length; i++ )
					if( i < funcionarios.Length - 1 )
						this.funcionariosLabel.Text += string.Format( "{0}; ", funcionarios[i] );
					else
						this.funcionariosLabel.Text += string.Format( "{0}.", funcionarios[i] );
			}
			#endregion
		}
		#endregion

		#region Dispose
		/// <summary>
		/// Limpar os recursos que estão sendo usados.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Código gerado pelo Designer do Windows Form
		/// <summary>
		/// Método necessário para suporte a Designer - não edite o conteúdo deste método 
		/// com o editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.funcionariosLabel = new WK.Windows.Forms.WKToolTipLabel( this.components );
			this.mensagemLabel = new System.Windows.Forms.Label();
			this.perguntaLabel = new System.Windows.Forms.Label();
			this.datasWkGrid = new WK.Windows.Forms.WKGrid();
			this.dataLicencaColumn = new WK.Windows.Forms.WKGridColumn();
			this.diaSemanaColumn = new WK.Windows.Forms.WKGridColumn();
			((System.ComponentModel.ISupportInitialize)(this.datasWkGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// funcionariosLabel
			// 
			this.funcionariosLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.funcionariosLabel.Location = new System.Drawing.Point( 80, 8 );
			this.funcionariosLabel.Name = "funcionariosLabel";
			this.funcionariosLabel.Size = new System.Drawing.Size( 400, 23 );
			this.funcionariosLabel.TabIndex = 1;
			// 
			// mensagemLabel
			// 
			this.mensagemLabel.Location = new System.Drawing.Point( 80, 32 );
			this.mensagemLabel.Name = "mensagemLabel";
			this.mensagemLabel.Size = new System.Drawing.Size( 400, 48 );
			this.mensagemLabel.TabIndex = 2;
			this.mensagemLabel.Text = string.Format( "O(s) {0}(s) possui(em) dias de licença remunerada nas férias, conforme lançado no sindicato.{1}" +
				"Esta informação diminuirá a quantidade de dias de gozo de férias.", Funcionario.DescricaoTela, Environment.NewLine );
			// 
			// perguntaLabel
			// 
			this.perguntaLabel.Location = new System.Drawing.Point( 80, 80 );
			this.perguntaLabel.Name = "perguntaLabel";
			this.perguntaLabel.Size = new System.Drawing.Size( 256, 23 );
			this.perguntaLabel.TabIndex = 3;
			this.perguntaLabel.Text = "Deseja manter o(s) lançamento(s)?";
			// 
			// datasWkGrid
			// 
			this.datasWkGrid.Columns.AddRange( new WK.Windows.Forms.WKGridColumn[] {
            this.dataLicencaColumn,
            this.diaSemanaColumn} );
			this.datasWkGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.datasWkGrid.Name = "datasWkGrid";
			this.datasWkGrid.Size = new System.Drawing.Size( 490, 2 );
			this.datasWkGrid.TabIndex = 7;
			this.datasWkGrid.TabStop = false;
			this.datasWkGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler( this.datasWkGrid_LoadCellStyle );
			// 
			// dataLicencaColumn
			// 
			this.dataLicencaColumn.DefaultWidth = 154;
			this.dataLicencaColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.dataLicencaColumn.MappingName = null;
			this.dataLicencaColumn.Text = "Data Licença Remunerada Férias";
			// 
			// diaSemanaColumn
			// 
			this.diaSemanaColumn.DefaultWidth = 134;
			this.diaSemanaColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.diaSemanaColumn.MappingName = null;
			this.diaSemanaColumn.Text = "Dia da Semana";
			// 
			// LicencaRemuneradaFeriasForm
			// 
			this.ClientSize = new System.Drawing.Size( 490, 143 );
			this.Controls.Add( this.perguntaLabel );
			this.Controls.Add( this.mensagemLabel );
			this.Controls.Add( this.funcionariosLabel );
			this.DetalhesPanel.Controls.Add( this.datasWkGrid );
			this.ExibirMensagem = true;
			this.Name = "LicencaRemuneradaFeriasForm";
			this.Text = "Atenção";
			((System.ComponentModel.ISupportInitialize)(this.datasWkGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
