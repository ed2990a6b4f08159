/*
 * Lets a user edit the list of shifts of one timetable in a grid, with entry and exit fields below
 * it. OnMostraRegistros copies the record's Horario into horarioEmEdicao and binds its shifts to
 * the grid. The ItensEditor then raises Acao, whose handler moves values between the fields and
 * the current TurnoHorario, validates them, and stores or removes the shift in horarioEmEdicao.
 * OnRecuperaRegistros replaces the record's shifts with the edited ones. Disable and
 * OnTipoMarcacaoAlterado share temPonto to decide which fields are enabled, and AlterouTurnos
 * reports every stored change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;


using ELDETEC.Radar.Windows;
using WK.Windows;

namespace DFHorario
{
	/// <summary>
	/// Edits the shifts of one schedule. Changes go to a separate Horario and reach the record only
	/// in OnRecuperaRegistros.
	/// </summary>
	public class TurnoUserControl : DataUserControl
	{
		/// <summary>
		/// Raised after each successful add, change or removal in the Acao handler, but not when
		/// OnMostraRegistros loads a record.
		/// </summary>
		public event EventHandler AlterouTurnos;

		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button removerDataButton;
		private System.Windows.Forms.Button alterarDataButton;
		private System.Windows.Forms.Button adicionarDataButton;
		private WK.Windows.Forms.ItensEditor turnoItensEditor;
		private System.ComponentModel.IContainer components = null;
		private WK.Windows.Forms.WKGridColumn horaInicioGridColumn;
		private WK.Windows.Forms.WKGridColumn horaFimGridColumn;
		private WK.Windows.Forms.WKGridColumn antesInicioGridColumn;
		private WK.Windows.Forms.WKGridColumn aposInicioGridColumn;
		private WK.Windows.Forms.WKGridColumn antesFimGridColumn;
		private WK.Windows.Forms.WKGridColumn aposFimGridColumn;
		private WK.Windows.Forms.WKGrid wkGrid;
		/// <summary>
		/// Null until OnMostraRegistros runs.
		/// </summary>
		private ELDETEC.Radar.Objetos.Horario		horarioEmEdicao = null;

		private WK.Windows.Forms.HoraTextBox inicioHorasControl;
		private WK.Windows.Forms.HoraTextBox antesInicioHorasControl;
		private WK.Windows.Forms.HoraTextBox aposInicioHorasControl;
		private WK.Windows.Forms.HoraTextBox fimHorasControl;
		private WK.Windows.Forms.HoraTextBox antesFimHorasControl;
		private System.Windows.Forms.CheckBox preAssinalarInicioCheckBox;
		private System.Windows.Forms.CheckBox preAssinalarFimCheckBox;
		private WK.Windows.Forms.HoraTextBox aposFimHorasControl;

		/// <summary>
		/// Remembered from Disable, because OnTipoMarcacaoAlterado combines it with the marking
		/// type.
		/// </summary>
		private bool temPonto;

		#region Construtor

		/// <summary>
		/// Construtor 
		/// </summary>
		public TurnoUserControl()
		{
			InitializeComponent();

			// This must follow InitializeComponent, which resets TipoDadoEdicao to null. The
			// editor then starts in add mode.
			this.turnoItensEditor.TipoDadoEdicao = typeof(TurnoHorario);

			// Puts the editor in add mode from the start, before any record has been shown.
			turnoItensEditor.OnInclusao();
			
		}	

		#endregion

		#region Dispose

		/// <summary>
		/// The controls placed in Controls by InitializeComponent are disposed by base.Dispose, so
		/// this method only handles the components container.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#endregion

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.antesInicioGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.horaInicioGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.aposInicioGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.antesFimGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.horaFimGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.aposFimGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.removerDataButton = new System.Windows.Forms.Button();
			this.alterarDataButton = new System.Windows.Forms.Button();
			this.adicionarDataButton = new System.Windows.Forms.Button();
			this.turnoItensEditor = new WK.Windows.Forms.ItensEditor();
			this.wkGrid = new WK.Windows.Forms.WKGrid();
			this.inicioHorasControl = new WK.Windows.Forms.HoraTextBox();
			this.antesInicioHorasControl = new WK.Windows.Forms.HoraTextBox();
			this.aposInicioHorasControl = new WK.Windows.Forms.HoraTextBox();
			this.fimHorasControl = new WK.Windows.Forms.HoraTextBox();
			this.antesFimHorasControl = new WK.Windows.Forms.HoraTextBox();
			this.aposFimHorasControl = new WK.Windows.Forms.HoraTextBox();
			this.preAssinalarInicioCheckBox = new System.Windows.Forms.CheckBox();
			this.preAssinalarFimCheckBox = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// antesInicioGridColumn
			// 
			this.antesInicioGridColumn.DefaultWidth = 50;
			this.antesInicioGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.antesInicioGridColumn.MappingName = "AntesInicioFormatado.Horario";
			this.antesInicioGridColumn.Text = "Antes Entrada";
			// 
			// horaInicioGridColumn
			// 
			this.horaInicioGridColumn.DefaultWidth = 50;
			this.horaInicioGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.horaInicioGridColumn.MappingName = "HoraInicioFormatado.Horario";
			this.horaInicioGridColumn.Text = "Entrada";
			// 
			// aposInicioGridColumn
			// 
			this.aposInicioGridColumn.DefaultWidth = 50;
			this.aposInicioGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.aposInicioGridColumn.MappingName = "AposInicioFormatado.Horario";
			this.aposInicioGridColumn.Text = "Após Entrada";
			// 
			// antesFimGridColumn
			// 
			this.antesFimGridColumn.DefaultWidth = 50;
			this.antesFimGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.antesFimGridColumn.MappingName = "AntesFimFormatado.Horario";
			this.antesFimGridColumn.Text = "Antes Saída";
			// 
			// horaFimGridColumn
			// 
			this.horaFimGridColumn.DefaultWidth = 50;
			this.horaFimGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.horaFimGridColumn.MappingName = "HoraFimFormatado.Horario";
			this.horaFimGridColumn.Text = "Saída";
			// 
			// aposFimGridColumn
			// 
			this.aposFimGridColumn.DefaultWidth = 50;
			this.aposFimGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.aposFimGridColumn.MappingName = "AposFimFormatado.Horario";
			this.aposFimGridColumn.Text = "Após Saída";
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(3, 128);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(47, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "Entrada:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(106, 128);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(37, 13);
			this.label3.TabIndex = 3;
			this.label3.Text = "Antes:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(196, 128);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(34, 13);
			this.label4.TabIndex = 5;
			this.label4.Text = "Após:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(196, 154);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(34, 13);
			this.label5.TabIndex = 12;
			this.label5.Text = "Após:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// label6
			// 
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(106, 154);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(37, 13);
			this.label6.TabIndex = 10;
			this.label6.Text = "Antes:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// label7
			// 
			this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(3, 154);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(39, 13);
			this.label7.TabIndex = 8;
			this.label7.Text = "Saída:";
			this.label7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// removerDataButton
			// 
			this.removerDataButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.removerDataButton.Location = new System.Drawing.Point(395, 180);
			this.removerDataButton.Name = "removerDataButton";
			this.removerDataButton.Size = new System.Drawing.Size(75, 23);
			this.removerDataButton.TabIndex = 17;
			this.removerDataButton.Text = "&Remover";
			// 
			// alterarDataButton
			// 
			this.alterarDataButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.alterarDataButton.Location = new System.Drawing.Point(315, 180);
			this.alterarDataButton.Name = "alterarDataButton";
			this.alterarDataButton.Size = new System.Drawing.Size(75, 23);
			this.alterarDataButton.TabIndex = 16;
			this.alterarDataButton.Text = "A&lterar";
			// 
			// adicionarDataButton
			// 
			this.adicionarDataButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.adicionarDataButton.Location = new System.Drawing.Point(235, 180);
			this.adicionarDataButton.Name = "adicionarDataButton";
			this.adicionarDataButton.Size = new System.Drawing.Size(75, 23);
			this.adicionarDataButton.TabIndex = 15;
			this.adicionarDataButton.Text = "Adicionar";
			// 
			// turnoItensEditor
			// 
			this.turnoItensEditor.AdicionarButton = this.adicionarDataButton;
			this.turnoItensEditor.AlterarButton = this.alterarDataButton;
			this.turnoItensEditor.Grid = this.wkGrid;
			this.turnoItensEditor.RemoverButton = this.removerDataButton;
			this.turnoItensEditor.TipoDadoEdicao = null;
			this.turnoItensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.turnoItensEditor_Acao);
			// 
			// wkGrid
			// 
			this.wkGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.wkGrid.CanSort = false;
			this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
																				 this.horaInicioGridColumn,
																				 this.antesInicioGridColumn,
																				 this.aposInicioGridColumn,
																				 this.horaFimGridColumn,
																				 this.antesFimGridColumn,
																				 this.aposFimGridColumn});
			this.wkGrid.Location = new System.Drawing.Point(6, 6);
			this.wkGrid.Name = "wkGrid";
			this.wkGrid.Size = new System.Drawing.Size(460, 113);
			this.wkGrid.TabIndex = 0;
			this.wkGrid.TabStop = false;
			// 
			// inicioHorasControl
			// 
			this.inicioHorasControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.inicioHorasControl.Location = new System.Drawing.Point(58, 125);
			this.inicioHorasControl.Mask = "00:00";
			this.inicioHorasControl.Name = "inicioHorasControl";
			this.inicioHorasControl.PromptChar = '0';
			this.inicioHorasControl.Size = new System.Drawing.Size(42, 20);
			this.inicioHorasControl.TabIndex = 2;
			this.inicioHorasControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.inicioHorasControl.Validated += new System.EventHandler(this.inicioHorasControl_Validated);
			// 
			// antesInicioHorasControl
			// 
			this.antesInicioHorasControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.antesInicioHorasControl.Location = new System.Drawing.Point(148, 125);
			this.antesInicioHorasControl.Mask = "00:00";
			this.antesInicioHorasControl.Name = "antesInicioHorasControl";
			this.antesInicioHorasControl.PromptChar = '0';
			this.antesInicioHorasControl.Size = new System.Drawing.Size(42, 20);
			this.antesInicioHorasControl.TabIndex = 4;
			this.antesInicioHorasControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// aposInicioHorasControl
			// 
			this.aposInicioHorasControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.aposInicioHorasControl.Location = new System.Drawing.Point(238, 125);
			this.aposInicioHorasControl.Mask = "00:00";
			this.aposInicioHorasControl.Name = "aposInicioHorasControl";
			this.aposInicioHorasControl.PromptChar = '0';
			this.aposInicioHorasControl.Size = new System.Drawing.Size(42, 20);
			this.aposInicioHorasControl.TabIndex = 6;
			this.aposInicioHorasControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// fimHorasControl
			// 
			this.fimHorasControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.fimHorasControl.Location = new System.Drawing.Point(58, 151);
			this.fimHorasControl.Mask = "00:00";
			this.fimHorasControl.Name = "fimHorasControl";
			this.fimHorasControl.PromptChar = '0';
			this.fimHorasControl.Size = new System.Drawing.Size(42, 20);
			this.fimHorasControl.TabIndex = 9;
			this.fimHorasControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.fimHorasControl.Validated += new System.EventHandler(this.fimHorasControl_Validated);
			// 
			// antesFimHorasControl
			// 
			this.antesFimHorasControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.antesFimHorasControl.Location = new System.Drawing.Point(148, 151);
			this.antesFimHorasControl.Mask = "00:00";
			this.antesFimHorasControl.Name = "antesFimHorasControl";
			this.antesFimHorasControl.PromptChar = '0';
			this.antesFimHorasControl.Size = new System.Drawing.Size(42, 20);
			this.antesFimHorasControl.TabIndex = 11;
			this.antesFimHorasControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// aposFimHorasControl
			// 
			this.aposFimHorasControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.aposFimHorasControl.Location = new System.Drawing.Point(238, 151);
			this.aposFimHorasControl.Mask = "00:00";
			this.aposFimHorasControl.Name = "aposFimHorasControl";
			this.aposFimHorasControl.PromptChar = '0';
			this.aposFimHorasControl.Size = new System.Drawing.Size(42, 20);
			this.aposFimHorasControl.TabIndex = 13;
			this.aposFimHorasControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// preAssinalarInicioCheckBox
			// 
			this.preAssinalarInicioCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.preAssinalarInicioCheckBox.AutoSize = true;
			this.preAssinalarInicioCheckBox.Location = new System.Drawing.Point(289, 127);
			this.preAssinalarInicioCheckBox.Name = "preAssinalarInicioCheckBox";
			this.preAssinalarInicioCheckBox.Size = new System.Drawing.Size(95, 17);
			this.preAssinalarInicioCheckBox.TabIndex = 7;
			this.preAssinalarInicioCheckBox.Text = "Pré-assinalada";
			this.preAssinalarInicioCheckBox.UseVisualStyleBackColor = true;
			// 
			// preAssinalarFimCheckBox
			// 
			this.preAssinalarFimCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.preAssinalarFimCheckBox.AutoSize = true;
			this.preAssinalarFimCheckBox.Location = new System.Drawing.Point(289, 153);
			this.preAssinalarFimCheckBox.Name = "preAssinalarFimCheckBox";
			this.preAssinalarFimCheckBox.Size = new System.Drawing.Size(95, 17);
			this.preAssinalarFimCheckBox.TabIndex = 14;
			this.preAssinalarFimCheckBox.Text = "Pré-assinalada";
			this.preAssinalarFimCheckBox.UseVisualStyleBackColor = true;
			// 
			// TurnoUserControl
			// 
			this.AutoScroll = true;
			this.AutoScrollMinSize = new System.Drawing.Size(472, 192);
			this.Controls.Add(this.preAssinalarFimCheckBox);
			this.Controls.Add(this.preAssinalarInicioCheckBox);
			this.Controls.Add(this.aposFimHorasControl);
			this.Controls.Add(this.antesFimHorasControl);
			this.Controls.Add(this.fimHorasControl);
			this.Controls.Add(this.aposInicioHorasControl);
			this.Controls.Add(this.antesInicioHorasControl);
			this.Controls.Add(this.inicioHorasControl);
			this.Controls.Add(this.removerDataButton);
			this.Controls.Add(this.alterarDataButton);
			this.Controls.Add(this.adicionarDataButton);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.wkGrid);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Name = "TurnoUserControl";
			this.Size = new System.Drawing.Size(473, 206);
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		/// <summary>
		/// Realiza a edição dos dados
		/// </summary>
		private void turnoItensEditor_Acao(object source, ItensEditorEventArgs e)
		{
			// Adicionar copies the item into the fields, and Alterar copies the fields into the
			// item.
			TurnoHorario turnoHorario = (TurnoHorario)e.ObjetoEmEdicao;

			// Analisa qual ação foi realizada nos dados
			switch (e.Acao)
			{
				// Editar loads the chosen item into the fields, reading the item's Formatado
				// properties.
				case TipoAcaoItensEditor.Editar:
				
					inicioHorasControl.HoraValue	= turnoHorario.HoraInicioFormatado;
					antesInicioHorasControl.HoraValue	= turnoHorario.AntesInicioFormatado;
					aposInicioHorasControl.HoraValue		= turnoHorario.AposInicioFormatado;
					preAssinalarInicioCheckBox.Checked = turnoHorario.PreAssinalarInicio;
					fimHorasControl.HoraValue		= turnoHorario.HoraFimFormatado;
					antesFimHorasControl.HoraValue		= turnoHorario.AntesFimFormatado;				
					aposFimHorasControl.HoraValue			= turnoHorario.AposFimFormatado;
					preAssinalarFimCheckBox.Checked = turnoHorario.PreAssinalarFim;
					break;

				// LimparEdicao does the reverse: it writes the field values into the item's plain
				// HoraInicio, AntesInicio and related properties, so the item matches what is on
				// screen.
				case TipoAcaoItensEditor.LimparEdicao:

					turnoHorario.HoraInicio	= inicioHorasControl.HoraValue;
					turnoHorario.AntesInicio	= antesInicioHorasControl.HoraValue;
					turnoHorario.AposInicio = aposInicioHorasControl.HoraValue;
					turnoHorario.PreAssinalarInicio = preAssinalarInicioCheckBox.Checked;
					turnoHorario.HoraFim		= fimHorasControl.HoraValue;
					turnoHorario.AntesFim		= antesFimHorasControl.HoraValue;				
					turnoHorario.AposFim		= aposFimHorasControl.HoraValue;
					turnoHorario.PreAssinalarFim = preAssinalarFimCheckBox.Checked;
					break;

				// Incluir and Alterar share one path. AdicionaTurnoHorario replaces the shift at
				// ItemIndex when that index is inside the list, and appends it otherwise.
				case TipoAcaoItensEditor.Incluir:
				case TipoAcaoItensEditor.Alterar:

					// Adjustment runs before the checks, so they see the adjusted values.
					turnoHorario.AjustaTurnoHorario();

					// Validações dos campos de inicio do turno.
					if(!turnoHorario.IsAntesInicioValido)
					{
						// Each failed check shows a message, focuses the field at fault and
						// returns before AdicionaTurnoHorario. The list stays unchanged, and the
						// editor is not reset, so the typed values remain for correction.
						DataForm.MessageBox("A tolerância anterior à data inicial deve ser menor ou igual à hora inicial.");
						antesInicioHorasControl.Focus();
						return;
					}

					// Any Incluir, Alterar or Remover needs OnMostraRegistros to have run first.
					// The check passes only when the value lies strictly between another shift's
					// start and end. With shifts 08:00–12:00 and 13:00–17:00, editing index 1 with
					// 11:30 falls inside shift 0 and is rejected; 12:00 equals that end and is
					// accepted.
					if (!horarioEmEdicao.IsAntesInicioPeriodoValido(antesInicioHorasControl.HoraValue, e.ItemIndex))
					{
						DataForm.MessageBox("A tolerância anterior à data inicial está dentro de outro período.");
						antesInicioHorasControl.Focus();
						return;
					}

					if(!turnoHorario.IsAposInicioValido)
					{
						DataForm.MessageBox("A tolerância após deve ser maior ou igual à hora inicial.");
						aposInicioHorasControl.Focus();
						return;
					}

					// Validações dos campos de fim do turno.
					if(!turnoHorario.IsAntesFimValido)
					{
						DataForm.MessageBox(  "A tolerância anterior deve ser menor  ou igual à hora final.");
						antesFimHorasControl.Focus();
						return;
					}

					if(!turnoHorario.IsAposFimValido)
					{
						DataForm.MessageBox(  "A tolerância posterior à data final deve ser maior ou igual à hora final.");
						aposFimHorasControl.Focus();
						return;
					}

					// Uses the same strict-interior rule as the entry check, skipping the shift
					// being edited at ItemIndex.
					if (!horarioEmEdicao.IsAposFimPeriodoValido(aposFimHorasControl.HoraValue, e.ItemIndex))
					{
						DataForm.MessageBox(  "A tolerância posterior à data final está dentro de outro período.");
						aposFimHorasControl.Focus();
						return;
					}

					// A shift with zero total hours is rejected.
					if (turnoHorario.TotalHoras == WK.Hora.Zero)
					{
						DataForm.MessageBox(  "A quantidade de horas no turno deve ser maior que zero.");
						inicioHorasControl.Focus();
						return;
					}

					// The grid is rebound after every change, then listeners are told, then the
					// editor goes back to add mode.
					horarioEmEdicao.AdicionaTurnoHorario(e.ItemIndex, turnoHorario);
					// GetTurnosHorario returns a new array built from the list. The grid only sees
					// the changed list once DataSource is assigned again.
					wkGrid.DataSource = horarioEmEdicao.GetTurnosHorario();
					wkGrid.Reload();

					OnAlterouTurno();

					this.turnoItensEditor.OnInclusao();
					break;

				// List.RemoveAt throws ArgumentOutOfRangeException if ItemIndex is not a valid
				// position.
				case TipoAcaoItensEditor.Remover:

					// Removal follows the same rebind, notify and reset order as adding.
					horarioEmEdicao.RemoveTurnoHorario(e.ItemIndex);

					wkGrid.DataSource = horarioEmEdicao.GetTurnosHorario();
					wkGrid.Reload();
										
					OnAlterouTurno();

					this.turnoItensEditor.OnInclusao();
					break;
			}		
		}

		#region OnRecuperaRegistros
		// Informa os dados a serem gravados
		/// <summary>
		/// disponibiliza os dados a serem gravados
		/// </summary>
		/// <param name="e"></param>
		public override void OnRecuperaRegistros(RegistroEventArgs e)
		{
			// Clearing first makes the record hold exactly the edited shifts, with no duplicates.
			// Only the first record is used.
			ELDETEC.Radar.Objetos.Horario _horario = (ELDETEC.Radar.Objetos.Horario)e.Registros[0].Editado;
			// After AddRange, the record's list and horarioEmEdicao hold the same TurnoHorario
			// instances, not copies of them.
			_horario.LimpaTurnosHorario();
			_horario.AdicionaTurnoHorario(horarioEmEdicao.GetTurnosHorario());
		}

		#endregion

		#region OnMostraRegistros
		/// <summary>
		/// mostra os registros a serem editados
		/// </summary>
		/// <param name="e"></param>
		public override void OnMostraRegistros(RegistroEventArgs e)
		{
			// Edits go to a new Horario built from the record, so a form that is never saved
			// leaves the record's shifts as they were.
			horarioEmEdicao = new ELDETEC.Radar.Objetos.Horario((ELDETEC.Radar.Objetos.Horario)e.Registros[0].Editado);
			// The copy constructor copies each shift with Copia, so edits here leave the record's
			// shift objects untouched.
			wkGrid.DataSource = horarioEmEdicao.GetTurnosHorario();

			wkGrid.Reload();
			// Runs after the rebind, so the fields show zeros rather than values from the previous
			// record.
			OnLimpaCampos();
		}

		#endregion

		#region OnLimpaCampos
		/// <summary>
		/// Limpa os campos
		/// </summary>
		protected override bool OnLimpaCampos()
		{
			// A cleared form shows all times as zero and both flags unchecked.
			inicioHorasControl.HoraValue = WK.Hora.Zero;
			antesInicioHorasControl.HoraValue = WK.Hora.Zero;
			aposInicioHorasControl.HoraValue = WK.Hora.Zero;
			preAssinalarInicioCheckBox.Checked = false;
			fimHorasControl.HoraValue = WK.Hora.Zero;
			antesFimHorasControl.HoraValue = WK.Hora.Zero;
			aposFimHorasControl.HoraValue = WK.Hora.Zero;				
			preAssinalarFimCheckBox.Checked = false;

			return base.OnLimpaCampos();
		}

		#endregion

		#region Propriedades

		/// <summary>
		/// Returns the working copy itself, not the record's Horario. It is null before the first
		/// OnMostraRegistros, and changes made through it bypass the grid and AlterouTurnos.
		/// </summary>
		public ELDETEC.Radar.Objetos.Horario HorarioEmEdicao
		{
			get
			{
				return horarioEmEdicao;
			}
		}

		#endregion
		
		#region Eventos

		/// <summary>
		/// Leaving the entry time resets both entry tolerances to it, which overwrites values typed
		/// earlier. Tab order puts the tolerances after it.
		/// </summary>
		private void inicioHorasControl_Validated(object sender, System.EventArgs e)
		{
			// Runs after the user leaves the entry time field.
			aposInicioHorasControl.HoraValue = inicioHorasControl.HoraValue;
			antesInicioHorasControl.HoraValue = inicioHorasControl.HoraValue;
		}

		/// <summary>
		/// The exit tolerances follow the same rule for the exit time.
		/// </summary>
		private void fimHorasControl_Validated(object sender, System.EventArgs e)
		{
			antesFimHorasControl.HoraValue = fimHorasControl.HoraValue;
			aposFimHorasControl.HoraValue = fimHorasControl.HoraValue;
		}

		/// <summary>
		/// Despite its name, true enables the tolerance fields and both pre-marked flags.
		/// </summary>
		public void Disable(bool temPonto)
		{
			// The stored flag is reused by OnTipoMarcacaoAlterado. Calling Disable again
			// re-enables the tolerance fields whatever marking type was last applied.
			this.temPonto = temPonto;

			antesInicioHorasControl.Enabled = temPonto;
			aposInicioHorasControl.Enabled = temPonto;
			preAssinalarInicioCheckBox.Enabled = temPonto;
			antesFimHorasControl.Enabled = temPonto;
			aposFimHorasControl.Enabled = temPonto;
			preAssinalarFimCheckBox.Enabled = temPonto;
		}

		/// <summary>
		/// Until Disable runs, temPonto is false, so this call turns every tolerance field off. The
		/// pre-marked check boxes keep whatever Disable last set.
		/// </summary>
		public void OnTipoMarcacaoAlterado(ELDETEC.Radar.Objetos.TipoMarcacaoHorario tipo)
		{
			// Tolerances need time clocking and a marking type other than SemMarcacao. The
			// pre-marked flags depend only on Disable.
			bool habilitar = temPonto && tipo != TipoMarcacaoHorario.SemMarcacao;

			antesInicioHorasControl.Enabled = habilitar;
			aposInicioHorasControl.Enabled = habilitar;
			antesFimHorasControl.Enabled = habilitar;
			aposFimHorasControl.Enabled = habilitar;
		}

		private void OnAlterouTurno()
		{
			// Nothing is raised when there are no subscribers.
			if (this.AlterouTurnos != null)
				this.AlterouTurnos(this, EventArgs.Empty);
		}

		#endregion

		public override void HabilitarItensEditors(bool habilitar)
		{
			// The editor's ReadOnly is the inverse of the flag, so true allows adding, changing
			// and removing shifts.
			turnoItensEditor.ReadOnly = !habilitar;
		}
	}
}
