/*
 * A Windows Forms control for editing a list of payment exceptions, each holding an exception
 * type, a set of numeric ids and a payment date. Choosing a type in the combo swaps in a
 * type-specific sub-control that supplies the ids. An ItensEditor wired to the grid and the three
 * buttons raises Acao events, and the handler builds an ExcecaoPagamento from the screen,
 * validates it and adds, updates or removes items in the collection field. The grid is rebound and
 * reloaded after each add, update or removal. Its cell text is built in LoadCellStyle by the
 * GetDescricao methods, which look ids up through lazily created business objects. Callers load
 * data with SetExcecoes, read it back with GetExcecoes and reset the screen with LimpaControles.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;
using WK;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Biz;
using Syncfusion.Windows.Forms.Grid;

namespace FPCalc
{
	/// <summary>
	/// Controle de exceções de cálculo
	/// </summary>
    public class ExcecoesUserControl : DataUserControl
	{
		#region Eventos de mapeamento de controles
		private WKGrid excecoesGrid;
		private System.Windows.Forms.GroupBox excecoesGroupBox;
		private WKGridColumn tipoExcecaoGridColumn;
		private WKGridColumn excecoesGridColumn;
		private TipoExcecaoComboBox tipoExcecaoComboBox;
		private Label tipoLabel;
		private FormDataBinder excecaoFormDataBinder;
		private WKButton removerExcecoesButton;
		private WKButton alterarExcecoesButton;
		private WKButton adicionarExcecoesButton;
		private Label label1;
        private DataTextBox dataPagtoTextBox;
        private WKGridColumn dataPagtoGridColumn;
		/// <summary>
		/// Backing field for FilialFolhaBiz; it stays null until the property is first read or set.
		/// </summary>
		private FilialFolhaBiz filialFolhaBiz;
        private VinculoBiz vinculoBiz;
        private DepartamentoBiz departamentoBiz;
        private Label diaSemanalabel;

        /// <summary>
        /// Created on first read for RadarInstance.EmpresaAtual and reused afterwards; setting null
        /// makes the next read create a fresh instance.
        /// </summary>
        public FilialFolhaBiz FilialFolhaBiz
        {
            get
            {
                if (filialFolhaBiz == null)
                    filialFolhaBiz = new FilialFolhaBiz(RadarInstance.EmpresaAtual);
                return filialFolhaBiz;
            }
            set { filialFolhaBiz = value; }
        }

        /// <summary>
        /// Same lazy pattern as FilialFolhaBiz; used here only by GetDescricaoDepartamento to look
        /// departments up.
        /// </summary>
        public DepartamentoBiz DepartamentoBiz
        {
            get
            {
                if (departamentoBiz == null)
                    departamentoBiz = new DepartamentoBiz(RadarInstance.EmpresaAtual);
                return departamentoBiz;
            }
            set { departamentoBiz = value; }
        }

        /// <summary>
        /// Same lazy pattern; used here only by GetDescricaoVinculo, through its Existe lookup.
        /// </summary>
        public VinculoBiz VinculoBiz
        {
            get
            {
                if (vinculoBiz == null)
                    vinculoBiz = new VinculoBiz(RadarInstance.EmpresaAtual);
                return vinculoBiz;
            }
            set { vinculoBiz = value; }
        }
		#endregion Eventos de mapeamento de controles

        private System.ComponentModel.Container components = null;

        /// <summary>
        /// The type-specific sub-control currently inside the group box, or null when no type with
        /// its own sub-control is selected. It is created by the combo handler and removed and
        /// disposed by RemoveControleTipoExcecao.
        /// </summary>
        private ExcecaoBaseUserControl excecaoUserControl;
		private ItensEditor excecoesItensEditor;
		/// <summary>
		/// Replaced by ValidaCampos on each call and read right after it by the Inclusao/Alteracao
		/// branch of the Acao handler.
		/// </summary>
		private ExcecaoValidator validador;
        /// <summary>
        /// Working list shown in the grid; it is null until SetExcecoes or LimpaControles runs,
        /// which is why GetExcecoes checks for null.
        /// </summary>
        private ExcecaoPagamentoCollection collection;

		/// <summary>
		/// Controle de exceçõess
		/// </summary>
		public ExcecoesUserControl()
		{
			// Must run first, because the grid and buttons handed to the items editor below are
			// created here.
			InitializeComponent();

            // The editor is given the grid and the add, change and remove buttons, and reports
            // each user step through its Acao event, which excecoesItensEditor_Acao handles.
            excecoesItensEditor = new ItensEditor(typeof(ExcecaoPagamento));
			excecoesItensEditor.Grid = this.excecoesGrid;
			excecoesItensEditor.AdicionarButton = this.adicionarExcecoesButton;
			excecoesItensEditor.AlterarButton = this.alterarExcecoesButton;
			excecoesItensEditor.RemoverButton = this.removerExcecoesButton;
			excecoesItensEditor.Acao += new ItensEditorEventHandler(excecoesItensEditor_Acao);
		}

        #region retorna excecoes / limpa controles
        /// <summary>
        /// Retorna as Exceções 
        /// </summary>
        public ExcecaoPagamentoCollection GetExcecoes()
        {
            // A null collection gives a new empty instance each time, so changes to that result
            // are not kept by this control.
            if (this.collection == null)
                return new ExcecaoPagamentoCollection();
            else
                return this.collection;
        }

        public void SetExcecoes(ExcecaoPagamentoCollection list)
        {
            // The incoming list is copied into a new collection, so edits made here change the
            // copy and not the caller's list. A null list gives an empty collection.
            this.collection = list != null ? new ExcecaoPagamentoCollection(list) : new ExcecaoPagamentoCollection();
            // Here the grid is bound to the collection object itself, while the Acao handler
            // rebinds it to collection.GetExcecoes() after each change.
            excecoesGrid.DataSource = this.collection;
            excecoesGrid.Reload();
            // Puts the items editor back into insert mode after the grid is loaded.
            excecoesItensEditor.OnInclusao();
        }

        /// <summary>
        /// Only the items editor is switched; the type combo, the date box and the sub-control keep
        /// their own enabled state.
        /// </summary>
        public override void HabilitarItensEditors(bool habilitar)
        {
            excecoesItensEditor.ReadOnly = !habilitar;
        }
        #endregion retorna excecoes / limpa controles

        /// <summary>
        /// Disposes the designer components when disposing, then always hands over to the base
        /// class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        #region InitializeComponent (geração automática)
        //Required by the Windows Form Designer
		private void InitializeComponent()
		{
            this.excecoesGrid = new WK.Windows.Forms.WKGrid();
            this.tipoExcecaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.excecoesGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.dataPagtoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.excecoesGroupBox = new System.Windows.Forms.GroupBox();
            this.diaSemanalabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dataPagtoTextBox = new WK.Windows.Forms.DataTextBox();
            this.tipoExcecaoComboBox = new ELDETEC.Radar.Windows.TipoExcecaoComboBox();
            this.removerExcecoesButton = new WK.Windows.Forms.WKButton();
            this.alterarExcecoesButton = new WK.Windows.Forms.WKButton();
            this.adicionarExcecoesButton = new WK.Windows.Forms.WKButton();
            this.tipoLabel = new System.Windows.Forms.Label();
            this.excecaoFormDataBinder = new WK.Windows.Forms.FormDataBinder();
            ((System.ComponentModel.ISupportInitialize)(this.excecoesGrid)).BeginInit();
            this.excecoesGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // excecoesGrid
            // 
            this.excecoesGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.excecaoFormDataBinder.SetBindActions(this.excecoesGrid, ((WK.Windows.Forms.DataBindActions)(1)));
            this.excecaoFormDataBinder.SetBindFormat(this.excecoesGrid, ((WK.Windows.Forms.DataBindFormat)(0)));
            this.excecaoFormDataBinder.SetBindProperty(this.excecoesGrid, null);
            this.excecoesGrid.CanSort = false;
            this.excecoesGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.tipoExcecaoGridColumn,
            this.excecoesGridColumn,
            this.dataPagtoGridColumn});
            this.excecoesGrid.Location = new System.Drawing.Point(8, 16);
            this.excecoesGrid.Name = "excecoesGrid";
            this.excecoesGrid.Size = new System.Drawing.Size(554, 78);
            this.excecoesGrid.TabIndex = 0;
            this.excecoesGrid.TabStop = false;
            this.excecoesGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.excecoesGrid_LoadCellStyle);
            // 
            // tipoExcecaoGridColumn
            // 
            this.tipoExcecaoGridColumn.MappingName = null;
            this.tipoExcecaoGridColumn.Text = "Tipo";
            // 
            // excecoesGridColumn
            // 
            this.excecoesGridColumn.MappingName = null;
            this.excecoesGridColumn.Text = "Exceção";
            // 
            // dataPagtoGridColumn
            // 
            this.dataPagtoGridColumn.MappingName = null;
            this.dataPagtoGridColumn.Text = "Pagamento";
            // 
            // excecoesGroupBox
            // 
            this.excecoesGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.excecaoFormDataBinder.SetBindActions(this.excecoesGroupBox, ((WK.Windows.Forms.DataBindActions)(1)));
            this.excecaoFormDataBinder.SetBindFormat(this.excecoesGroupBox, ((WK.Windows.Forms.DataBindFormat)(0)));
            this.excecaoFormDataBinder.SetBindProperty(this.excecoesGroupBox, null);
            this.excecoesGroupBox.Controls.Add(this.diaSemanalabel);
            this.excecoesGroupBox.Controls.Add(this.label1);
            this.excecoesGroupBox.Controls.Add(this.dataPagtoTextBox);
            this.excecoesGroupBox.Controls.Add(this.tipoExcecaoComboBox);
            this.excecoesGroupBox.Controls.Add(this.removerExcecoesButton);
            this.excecoesGroupBox.Controls.Add(this.alterarExcecoesButton);
            this.excecoesGroupBox.Controls.Add(this.adicionarExcecoesButton);
            this.excecoesGroupBox.Controls.Add(this.tipoLabel);
            this.excecoesGroupBox.Controls.Add(this.excecoesGrid);
            this.excecoesGroupBox.Location = new System.Drawing.Point(0, 0);
            this.excecoesGroupBox.Name = "excecoesGroupBox";
            this.excecoesGroupBox.Size = new System.Drawing.Size(571, 164);
            this.excecoesGroupBox.TabIndex = 0;
            this.excecoesGroupBox.TabStop = false;
            this.excecoesGroupBox.Text = "Exceções";
            // 
            // diaSemanalabel
            // 
            this.diaSemanalabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.excecaoFormDataBinder.SetBindActions(this.diaSemanalabel, ((WK.Windows.Forms.DataBindActions)(1)));
            this.excecaoFormDataBinder.SetBindFormat(this.diaSemanalabel, ((WK.Windows.Forms.DataBindFormat)(0)));
            this.excecaoFormDataBinder.SetBindProperty(this.diaSemanalabel, null);
            this.diaSemanalabel.Location = new System.Drawing.Point(179, 139);
            this.diaSemanalabel.Name = "diaSemanalabel";
            this.diaSemanalabel.Size = new System.Drawing.Size(142, 15);
            this.diaSemanalabel.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.excecaoFormDataBinder.SetBindActions(this.label1, ((WK.Windows.Forms.DataBindActions)(1)));
            this.excecaoFormDataBinder.SetBindFormat(this.label1, ((WK.Windows.Forms.DataBindFormat)(0)));
            this.excecaoFormDataBinder.SetBindProperty(this.label1, null);
            this.label1.Location = new System.Drawing.Point(7, 139);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Pagamento:";
            // 
            // dataPagtoTextBox
            // 
            this.dataPagtoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.excecaoFormDataBinder.SetBindActions(this.dataPagtoTextBox, ((WK.Windows.Forms.DataBindActions)(1)));
            this.excecaoFormDataBinder.SetBindFormat(this.dataPagtoTextBox, ((WK.Windows.Forms.DataBindFormat)(0)));
            this.excecaoFormDataBinder.SetBindProperty(this.dataPagtoTextBox, null);
            this.dataPagtoTextBox.DescricaoLabel = this.diaSemanalabel;
            this.dataPagtoTextBox.Location = new System.Drawing.Point(86, 132);
            this.dataPagtoTextBox.Name = "dataPagtoTextBox";
            this.dataPagtoTextBox.Size = new System.Drawing.Size(87, 20);
            this.dataPagtoTextBox.TabIndex = 4;
            this.dataPagtoTextBox.Text = "00/00/0000";
            // 
            // tipoExcecaoComboBox
            // 
            this.tipoExcecaoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tipoExcecaoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoExcecaoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.excecaoFormDataBinder.SetBindActions(this.tipoExcecaoComboBox, ((WK.Windows.Forms.DataBindActions)(1)));
            this.excecaoFormDataBinder.SetBindFormat(this.tipoExcecaoComboBox, ((WK.Windows.Forms.DataBindFormat)(0)));
            this.excecaoFormDataBinder.SetBindProperty(this.tipoExcecaoComboBox, "");
            this.tipoExcecaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ((ELDETEC.Windows.Forms.BaseEnumComboBox)(this.tipoExcecaoComboBox)).Filtro = new string[0];
            this.tipoExcecaoComboBox.Location = new System.Drawing.Point(86, 106);
            this.tipoExcecaoComboBox.Name = "tipoExcecaoComboBox";
            this.tipoExcecaoComboBox.Size = new System.Drawing.Size(109, 21);
            this.tipoExcecaoComboBox.TabIndex = 2;
            this.tipoExcecaoComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoExcecaoComboBox_SelectedIndexChanged);
            // 
            // removerExcecoesButton
            // 
            this.removerExcecoesButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.excecaoFormDataBinder.SetBindActions(this.removerExcecoesButton, ((WK.Windows.Forms.DataBindActions)(1)));
            this.excecaoFormDataBinder.SetBindFormat(this.removerExcecoesButton, ((WK.Windows.Forms.DataBindFormat)(0)));
            this.excecaoFormDataBinder.SetBindProperty(this.removerExcecoesButton, null);
            this.removerExcecoesButton.Location = new System.Drawing.Point(487, 132);
            this.removerExcecoesButton.Name = "removerExcecoesButton";
            this.removerExcecoesButton.Size = new System.Drawing.Size(75, 23);
            this.removerExcecoesButton.TabIndex = 8;
            this.removerExcecoesButton.Text = "Remover";
            // 
            // alterarExcecoesButton
            // 
            this.alterarExcecoesButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.excecaoFormDataBinder.SetBindActions(this.alterarExcecoesButton, ((WK.Windows.Forms.DataBindActions)(1)));
            this.excecaoFormDataBinder.SetBindFormat(this.alterarExcecoesButton, ((WK.Windows.Forms.DataBindFormat)(0)));
            this.excecaoFormDataBinder.SetBindProperty(this.alterarExcecoesButton, null);
            this.alterarExcecoesButton.Location = new System.Drawing.Point(407, 132);
            this.alterarExcecoesButton.Name = "alterarExcecoesButton";
            this.alterarExcecoesButton.Size = new System.Drawing.Size(75, 23);
            this.alterarExcecoesButton.TabIndex = 7;
            this.alterarExcecoesButton.Text = "Alterar";
            // 
            // adicionarExcecoesButton
            // 
            this.adicionarExcecoesButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.excecaoFormDataBinder.SetBindActions(this.adicionarExcecoesButton, ((WK.Windows.Forms.DataBindActions)(1)));
            this.excecaoFormDataBinder.SetBindFormat(this.adicionarExcecoesButton, ((WK.Windows.Forms.DataBindFormat)(0)));
            this.excecaoFormDataBinder.SetBindProperty(this.adicionarExcecoesButton, null);
            this.adicionarExcecoesButton.Location = new System.Drawing.Point(327, 132);
            this.adicionarExcecoesButton.Name = "adicionarExcecoesButton";
            this.adicionarExcecoesButton.Size = new System.Drawing.Size(75, 23);
            this.adicionarExcecoesButton.TabIndex = 6;
            this.adicionarExcecoesButton.Text = "Adicionar";
            // 
            // tipoLabel
            // 
            this.tipoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tipoLabel.AutoSize = true;
            this.excecaoFormDataBinder.SetBindActions(this.tipoLabel, ((WK.Windows.Forms.DataBindActions)(1)));
            this.excecaoFormDataBinder.SetBindFormat(this.tipoLabel, ((WK.Windows.Forms.DataBindFormat)(0)));
            this.excecaoFormDataBinder.SetBindProperty(this.tipoLabel, null);
            this.tipoLabel.Location = new System.Drawing.Point(7, 114);
            this.tipoLabel.Name = "tipoLabel";
            this.tipoLabel.Size = new System.Drawing.Size(31, 13);
            this.tipoLabel.TabIndex = 1;
            this.tipoLabel.Text = "Tipo:";
            // 
            // excecaoFormDataBinder
            // 
            this.excecaoFormDataBinder.SetBindActions(this, ((WK.Windows.Forms.DataBindActions)(1)));
            this.excecaoFormDataBinder.SetBindFormat(this, ((WK.Windows.Forms.DataBindFormat)(0)));
            this.excecaoFormDataBinder.SetBindProperty(this, null);
            // 
            // ExcecoesUserControl
            // 
            this.Controls.Add(this.excecoesGroupBox);
            this.Name = "ExcecoesUserControl";
            this.Size = new System.Drawing.Size(571, 165);
            ((System.ComponentModel.ISupportInitialize)(this.excecoesGrid)).EndInit();
            this.excecoesGroupBox.ResumeLayout(false);
            this.excecoesGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion InitializeComponent (geração automática)

        #region Tipos de user control de Exceções
        private void tipoExcecaoComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Layout is suspended so that removing and inserting the sub-control below lead to a
            // single layout pass at ResumeLayout.
            this.SuspendLayout();
            // The previous sub-control must leave the group box before the field is overwritten
            // below; once reassigned, the old instance can no longer be reached to remove it.
            this.RemoveControleTipoExcecao();

            // The sub-control is chosen from the selected type: each TipoExcecaoPagamento value
            // maps to one ExcecaoBaseUserControl subclass, and any other value (NaoInformado
            // included) leaves excecaoUserControl null, so later code must check for null before
            // using it.
            switch (((TipoExcecaoComboBox)sender).TipoExcecaoSelecionada)
            {
                case TipoExcecaoPagamento.Filial:
                    excecaoUserControl = new ExcecaoFilialUserControl();
                    break;
                case TipoExcecaoPagamento.Salario:
                    excecaoUserControl = new ExcecaoSalarioUserControl();
                    break;
                case TipoExcecaoPagamento.Vinculo:
                    excecaoUserControl = new ExcecaoVinculoUserControl();
                    break;
                case TipoExcecaoPagamento.Departamento:
                    excecaoUserControl = new ExcecaoDepartamentoUserControl();
                    break;
                case TipoExcecaoPagamento.CategoriaeSocial:
                    excecaoUserControl = new ExcecaoCategoriaeSocialUserControl();
                    break;
                default:
                    excecaoUserControl = null;
                    break;
            }
			if (excecaoUserControl != null)
			{
				// TabIndex 3 puts the sub-control between the type combo (2) and the payment date
				// box (4) in tab order.
				excecaoUserControl.TabIndex = 3;
                // Places and sizes the new sub-control beside the combo and adds it to the group
                // box.
                InsereControleTipoExcecao();
			}
			else RemoveControleTipoExcecao();
            this.ResumeLayout();
        }

        /// <summary>
        /// Does nothing when no sub-control is shown, so it can be called more than once in a row;
        /// after it returns, the field is null.
        /// </summary>
        private void RemoveControleTipoExcecao()
        {
            if (excecaoUserControl != null)
            {
                excecoesGroupBox.Controls.Remove(excecaoUserControl);
                excecaoUserControl.Dispose();
                excecaoUserControl = null;
            }
        }

        /// <summary>
        /// Requires excecaoUserControl to be non-null; the combo handler calls this only after
        /// creating a sub-control.
        /// </summary>
        private void InsereControleTipoExcecao()
        {
            // Posiciona o controle
            excecaoUserControl.Location = new Point(tipoExcecaoComboBox.Location.X + tipoExcecaoComboBox.Width + 5, tipoExcecaoComboBox.Location.Y);
            // The width runs from the control's left edge to 4 pixels short of this control's
            // right edge. For example, with the combo at X 86 and width 109, X is 200, and with a
            // width of 571 the sub-control is 367 wide.
            excecaoUserControl.Size = new Size(this.Width - excecaoUserControl.Location.X - 4, excecaoUserControl.Height);
            // Bottom anchoring keeps the sub-control level with the bottom-anchored combo when the
            // control grows in height, and Left|Right makes it stretch with the width.
            excecaoUserControl.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            excecoesGroupBox.Controls.Add(excecaoUserControl);
        }

		/// <summary>
		/// Limpa os controles
		/// </summary>
        public void LimpaControles()
        {
            // DateTime.MinValue is the value ValidaCampos reads as no payment date, so a cleared
            // screen fails validation until a date is entered.
            this.dataPagtoTextBox.Data = DateTime.MinValue;
            // NaoInformado is a type for which the combo handler creates no sub-control.
            this.tipoExcecaoComboBox.TipoExcecaoSelecionada = TipoExcecaoPagamento.NaoInformado;
            // Setting the selection in code is not relied on to raise SelectedIndexChanged, so the
            // handler is called directly to drop the current sub-control.
            tipoExcecaoComboBox_SelectedIndexChanged(this.tipoExcecaoComboBox, new EventArgs());
            // The grid gets an empty array rather than the new collection; the collection field is
            // replaced only after the reload.
            this.excecoesGrid.DataSource = new object[0];
            excecoesGrid.Reload();
            // From here on, GetExcecoes returns this empty collection and later additions go into
            // it, while the grid shows nothing until it is next rebound.
            this.collection = new ExcecaoPagamentoCollection();
        }
        #endregion Tipos de user control de Exceções

        /// <summary>
        /// Handles the items editor actions. Coleta builds an ExcecaoPagamento from the screen
        /// fields into e.ObjetoEmEdicao, and Inclusao/Alteracao then validate it and store it. If
        /// Coleta leaves the object null (no sub-control, or a WKException), the store step does
        /// nothing.
        /// </summary>
        private void excecoesItensEditor_Acao(object sender, ItensEditorEventArgs e)
        {
            // Null when the event carries no object or carries an object of another type.
            ExcecaoPagamento excecao = (e.ObjetoEmEdicao as ExcecaoPagamento);
            switch (e.Acao)
            {
                // Loads an item into the screen fields, taking it from the collection when a grid
                // row is given and from the event's object otherwise.
                case TipoAcaoItensEditor.Editar:
                    // An ItemIndex of -1 means there is no grid row, so the values come from the
                    // object carried by the event.
                    if (e.ItemIndex != -1)
                        SetaValores(this.collection.GetExcecao(e.ItemIndex));
                    else
                        SetaValores(excecao);
                    // Focus moves to the type combo only when editing starts from a button, not
                    // from grid navigation.
                    if (e.ControleOrigem is Button)
                        ((DataForm)this.FindForm()).SetFocusIn(tipoExcecaoComboBox);
                    break;
                case TipoAcaoItensEditor.Inclusao:
                case TipoAcaoItensEditor.Alteracao:
                    // A null object means no sub-control was shown or building the object raised a
                    // WKException, so nothing is validated or stored.
                    if (excecao != null)
                    {
                        // Validation reads the screen controls and not the collected object, so it
                        // must run before anything is added or updated.
                        ValidaCampos();
                        // Valid and Message may have been set either by ValidaCampos itself or by
                        // the sub-control's own check, since both write into the same validator.
                        if (validador.Valid)
                        {
                            // An ItemIndex of -1 adds a new exception; any other index replaces
                            // the item at that position.
                            if (e.ItemIndex == -1) // Adiciona novo
                                this.collection.AdicionaExcecao(excecao);
                            else // Altera
                                this.collection.AtualizaExcecao(e.ItemIndex, excecao);
                            // The grid is rebound so it shows the changed list; ScrollCellInView
                            // below uses RowCount, which points at the last row after the reload.
                            excecoesGrid.DataSource = collection.GetExcecoes();
                            excecoesGrid.Reload();
                            // Scrolls to the last row so a newly added exception is visible.
                            this.excecoesGrid.GridControl.ScrollCellInView(excecoesGrid.RowCount, 1);
                            // Reached only when validation passes; on failure the fields keep
                            // their values so the user can correct them.
                            excecoesItensEditor.OnInclusao();
                        }
                        else
                        {
                            ((BaseForm)this.ParentForm).MessageBox(validador.Message, "Radar Folha");
                            // Focus goes to the control the validator chose, such as the type
                            // combo or the date box.
                            validador.SetFocus();
                        }
                    }
                    break;
                // Builds a new ExcecaoPagamento from the sub-control's type and ids and from the
                // date box, and places it in e.ObjetoEmEdicao. When no sub-control is shown, the
                // event's object is left as it was.
                case TipoAcaoItensEditor.LimparEdicao:
                    try
                    {
                        if (excecaoUserControl != null)
                        {
                            ExcecaoPagamento novaExcecao = new ExcecaoPagamento();
                            // The type is read from the sub-control, not from the combo. A
                            // WKException raised by any call in this block is caught below.
                            novaExcecao.TipoExcecao = this.excecaoUserControl.GetTipoExcecao();
                            novaExcecao.DataPagamento = this.dataPagtoTextBox.Data;
                            novaExcecao.AdicionaIds(this.excecaoUserControl.GetIds());
                            e.ObjetoEmEdicao = novaExcecao;
                        }
                    }
                    catch (WKException exc)
                    {
                        ((BaseForm)this.ParentForm).MessageBox(exc.Message, "Radar Folha");
                        // Clearing the object makes the following Inclusao/Alteracao step skip
                        // saving.
                        e.ObjetoEmEdicao = null;
                    }
                    break;
                case TipoAcaoItensEditor.Remocao:
                    // Removes the item at the row index the editor reports, then rebinds, reloads
                    // and returns to insert mode, in the same order as after an add.
                    this.collection.RemoveExcecao(e.ItemIndex);
                    excecoesGrid.DataSource = this.collection.GetExcecoes();
                    excecoesGrid.Reload();
                    excecoesItensEditor.OnInclusao();
                    break;
            }
        }

        #region Descrições de exceções
        /// <summary>
        /// Returns "(Nenhum)" for no ids. A single id found gives "code - name", and several ids
        /// give their codes joined by ';', for example "1;3". Ids with no matching record are
        /// skipped, and if none match the result is "(Nenhum)".
        /// </summary>
        public string GetDescricaoFilial(ICollection<UInt16> ids)
        {
            // ids must not be null, since Count is read before anything else.
            if (ids.Count == 0)
                return "(Nenhum)";

            // If a single id has no record, control falls through to the list loop, which also
            // skips it and returns "(Nenhum)".
            if (ids.Count == 1)
            {
                IEnumerator<UInt16> enumerador = ids.GetEnumerator();
                enumerador.MoveNext();
                // Reading FilialFolhaBiz here creates the business object on first use.
                Filial filial = FilialFolhaBiz.Le(enumerador.Current);
                if (filial != null)
                    return string.Format("{0} - {1}", filial.Codigo, filial.Identificacao);
            }

            string lst = string.Empty;

            // Each id is looked up separately. The first code found is written with no separator,
            // and each later one gets a leading ';'.
            foreach (UInt16 t in ids)
            {
                Filial filial = FilialFolhaBiz.Le(t);
                if (filial == null)
                    continue;
                lst += string.Format("{0}{1}", lst == string.Empty ? "" : ";", filial.Codigo);
            }

            return lst == string.Empty ? "(Nenhum)" : lst;
        }

        /// <summary>
        /// Only one defined TipoSalario value is described. Zero ids, several ids, or an undefined
        /// value all return "(Nenhum)".
        /// </summary>
        public string GetDescricaoSalario(ICollection<UInt16> ids)
        {
            if (ids.Count == 1)
            {
                IEnumerator<UInt16> enumerador = ids.GetEnumerator();
                enumerador.MoveNext();
                // The UInt16 is cast straight to TipoSalario, so any number converts, and
                // IsDefined decides whether it has a defined name.
                TipoSalario tipo = (TipoSalario)enumerador.Current;
                if (Enum.IsDefined(typeof(TipoSalario), tipo))
                    return tipo.GetDescricao();
            }

            return "(Nenhum)";
        }

        /// <summary>
        /// Follows the same rules as GetDescricaoFilial, with VinculoBiz.Existe as the lookup. A
        /// single found id gives "Codigo - Descricao", several ids give the found codes joined by
        /// ';', and the result is "(Nenhum)" when none are found.
        /// </summary>
        public string GetDescricaoVinculo(ICollection<UInt16> ids)
        {
            if (ids.Count == 0)
                return "(Nenhum)";

            if (ids.Count == 1)
            {
                IEnumerator<UInt16> enumerador = ids.GetEnumerator();
                enumerador.MoveNext();
                Vinculo vinculo = VinculoBiz.Existe(enumerador.Current);
                if (vinculo != null)
                    return string.Format("{0} - {1}", vinculo.Codigo, vinculo.Descricao);
            }

            string lst = string.Empty;

            foreach (UInt16 t in ids)
            {
                Vinculo vinculo = VinculoBiz.Existe(t);
                if (vinculo == null)
                    continue;
                lst += string.Format("{0}{1}", lst == string.Empty ? "" : ";", vinculo.Codigo);
            }

            return lst == string.Empty ? "(Nenhum)" : lst;
        }

        /// <summary>
        /// Follows the same rules as GetDescricaoFilial, looked up with DepartamentoBiz.Le. Both
        /// the single and the list form show CodigoUtilizado.
        /// </summary>
        public string GetDescricaoDepartamento(ICollection<UInt16> ids)
        {
            if (ids.Count == 0)
                return "(Nenhum)";

            if (ids.Count == 1)
            {
                IEnumerator<UInt16> enumerador = ids.GetEnumerator();
                enumerador.MoveNext();
                Departamento dpto = DepartamentoBiz.Le(enumerador.Current);
                if (dpto != null)
                    return string.Format("{0} - {1}", dpto.CodigoUtilizado, dpto.Descricao);
            }

            string lst = string.Empty;

            foreach (UInt16 t in ids)
            {
                Departamento dpto = DepartamentoBiz.Le(t);
                if (dpto == null)
                    continue;
                lst += string.Format("{0}{1}", lst == string.Empty ? "" : ";", dpto.CodigoUtilizado);
            }

            return lst == string.Empty ? "(Nenhum)" : lst;
        }

        /// <summary>
        /// Categories are enum values and are not looked up, so every id is shown, including ones
        /// with no defined name. A single id gives "number - description", and several give numbers
        /// joined by ';'.
        /// </summary>
        public string GetDescricaoCategoriaeSocial(ICollection<UInt16> ids)
        {
            if (ids.Count == 0)
                return "(Nenhum)";

            if (ids.Count == 1)
            {
                // First() comes from LINQ; Count is 1 here, so the sequence is not empty.
                TipoCategoriaeSocial tipo = (TipoCategoriaeSocial)ids.First();
                // The number shown is the enum value, which equals the stored id; for example, id
                // 5 gives "5 - " followed by that value's description.
                return string.Format("{0} - {1}", (int)tipo, tipo.GetDescricao());
            }

            string lst = String.Empty;

            foreach (UInt16 t in ids)
            {
                TipoCategoriaeSocial tipo = (TipoCategoriaeSocial)t;
                // No id is skipped here, so ids 2, 5 and 7 give "2;5;7".
                lst += string.Format("{0}{1}", lst == string.Empty ? "" : ";", (int)tipo);
            }

            return lst == string.Empty ? "(Nenhum)" : lst;
        }

        #endregion Descrições de exceções

        #region Métodos teis
        /// <summary>
        /// Fills the cell text from the bound ExcecaoPagamento, because the grid columns have no
        /// MappingName.
        /// </summary>
        private void excecoesGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            // Runs for each cell. Cells whose row data is not an ExcecaoPagamento keep their text
            // as loaded, and the date column is written as dd/MM/yyyy.
            ExcecaoPagamento excecao = (e.DataSource as ExcecaoPagamento);
            if (excecao != null)
            {
               if (e.Column == tipoExcecaoGridColumn)
                {
                    e.Style.Text = excecao.TipoExcecao.GetDescricao();
                }
               else if (e.Column == this.excecoesGridColumn)
               {
                   // A type with no case here, such as NaoInformado, leaves the cell text
                   // unchanged.
                   switch (excecao.TipoExcecao)
                   {
                       case TipoExcecaoPagamento.Filial:
                           e.Style.Text = GetDescricaoFilial(excecao.GetIds());
                           break;
                       case TipoExcecaoPagamento.Salario:
                           e.Style.Text = GetDescricaoSalario(excecao.GetIds());
                           break;
                       case TipoExcecaoPagamento.Vinculo:
                           e.Style.Text = GetDescricaoVinculo(excecao.GetIds());
                           break;
                       case TipoExcecaoPagamento.Departamento:
                           e.Style.Text = GetDescricaoDepartamento(excecao.GetIds());
                           break;
                       case TipoExcecaoPagamento.CategoriaeSocial:
                           e.Style.Text = GetDescricaoCategoriaeSocial(excecao.GetIds());
                           break;
                   }
               }
               else if (e.Column == this.dataPagtoGridColumn)
                   e.Style.Text = excecao.DataPagamento.ToString("dd/MM/yyyy");
            }
        }

        private void SetaValores(ExcecaoPagamento excecao)
        {
            dataPagtoTextBox.Data = excecao.DataPagamento;
            tipoExcecaoComboBox.TipoExcecaoSelecionada = excecao.TipoExcecao;
            // With NaoInformado selected there is no sub-control, so the ids are loaded only for a
            // real type. This relies on setting the combo having already created
            // excecaoUserControl.
            if (excecao.TipoExcecao != TipoExcecaoPagamento.NaoInformado)
            {
                ICollection<UInt16> ids = excecao.GetIds();
                if (ids.Count > 0)
                {
                    // The ids are copied into an array for AdicionaIds, and an empty set is not
                    // passed on.
                    UInt16[] arr = new UInt16[ids.Count];
                    ids.CopyTo(arr, 0);
                    excecaoUserControl.AdicionaIds(arr);
                }
            }
        }

        /// <summary>
        /// A new validator is created on each call. The type is checked first, then the
        /// sub-control's own fields, and the payment date only when the sub-control reports its
        /// fields as valid. DateTime.MinValue counts as no date entered.
        /// </summary>
        private void ValidaCampos()
        {
            validador = new ExcecaoValidator();
            // The sub-control check below relies on a sub-control existing for any type other than
            // NaoInformado; the combo handler creates one only for the five types it lists.
            if (tipoExcecaoComboBox.TipoExcecaoSelecionada == TipoExcecaoPagamento.NaoInformado)
            {
                validador.Valid = false;
                validador.Message = "Exceção deve ser selecionada.";
                validador.SetControlToFocus(tipoExcecaoComboBox);
            }
                // Método auxilizar de validação dos controles de exceção 
            else if (this.excecaoUserControl.ValidaCampos(validador))
            {
                if (dataPagtoTextBox.Data == DateTime.MinValue)
                {
                    validador.Valid = false;
                    validador.Message = "Data de pagamento deve ser informada.";
                    validador.SetControlToFocus(dataPagtoTextBox);
                }
            }
        }
        #endregion Métodos teis
    }
}
