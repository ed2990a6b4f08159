/*
 * A dialog lists the pension amounts held by a PagtoTerceiroContribIndiv in a grid and lets the
 * user add, change and remove them, matched by dependant name. The caller fills the combo through
 * NomesDependentes and loads data through PagtoTerceiro. Setting PagtoTerceiro copies the object,
 * binds ValorPensao rows built from it to the grid, and starts the item editor. The editor raises
 * Acao, and its handler moves values between the controls and a ValorPensao, validates them,
 * updates the copy's list and then rebuilds the grid. View-only mode is fixed in the constructor
 * and turns the editing buttons off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace FPPag
{
    /// <summary>
    /// Dialog that lists and edits one pension amount per dependant, backed by PagtoTerceiro.
    /// </summary>
    public class ValoresPensaoAlimenticiaForm : BaseForm
    {
        /// <summary>
        /// Set only in the constructor; when true, the editing buttons and Cancel are disabled and
        /// the PagtoTerceiro setter does not call OnInclusao.
        /// </summary>
        bool somenteVisualizacao;
        /// <summary>
        /// Name of the row loaded by the last Editar, which lets Alterar spot a rename: loading
        /// "Ana" and saving with "Bia" chosen removes Ana's entry before Bia's is updated or added.
        /// </summary>
        string nomeDependenteEmEdicao;
        /// <summary>
        /// The form's own copy; every Incluir, Alterar and Excluir changes its PensoesAlimenticias
        /// list directly.
        /// </summary>
        ELDETEC.Radar.Folha.Objetos.PagtoTerceiroContribIndiv pagtoTerceiro;

        private IContainer components;
        private GroupBox pensaoAlimenticiaGroupBox;
        private Label label2;
        private Label label1;
        private WKGrid pensoesGrid;
        private WKValorTextBox valorTextBox;
        private WKComboBox dependenteComboBox;
        private Button removerButton;
        private Button alterarButton;
        private Button adicionarButton;
        private Button okButton;
        private Button cancelarButton;
        private WKGridColumn dependenteGridColumn;
        private WKGridColumn valorGridColumn;
        private ItensEditor pensoesItensEditor;
        private Button dependentesTerceiroButton;

        public ValoresPensaoAlimenticiaForm(bool somenteVisualizacao)
        {
            InitializeComponent();
            
            this.somenteVisualizacao = somenteVisualizacao;

            // Must come after InitializeComponent, which sets TipoDadoEdicao to null.
            pensoesItensEditor.TipoDadoEdicao = typeof(ValorPensao);
            
            if (this.somenteVisualizacao)
            {
                // Cancel is disabled as well, so OK is the only button left to close a view-only
                // dialog.
                habilitaBotoes(false);
            }
        }

        /// <summary>
        /// Toggles the three editing buttons, Cancel and the dependants button; OK is never touched
        /// here.
        /// </summary>
        private void habilitaBotoes(bool habilita)
        {
            adicionarButton.Enabled = habilita;
            alterarButton.Enabled = habilita;
            removerButton.Enabled = habilita;
			cancelarButton.Enabled = habilita;
			dependentesTerceiroButton.Enabled = habilita;
		}

        internal ELDETEC.Radar.Folha.Objetos.PagtoTerceiroContribIndiv PagtoTerceiro
        {
            get { return pagtoTerceiro; }
            set
            {
                // The getter returns this new instance, not the object passed in, so every later
                // edit lands here and the caller must read PagtoTerceiro back to get the changes.
                pagtoTerceiro = new ELDETEC.Radar.Folha.Objetos.PagtoTerceiroContribIndiv(value);

                // The grid gets new ValorPensao rows, not the pension objects, so changes reach
                // the data only through the Acao handler.
                pensoesGrid.DataSource = GetValoresPensao();

                pensoesGrid.Reload();

                if (!somenteVisualizacao)
                {
                    pensoesItensEditor.OnInclusao();
                }
            }
        }

        /// <summary>
        /// Write-only; each set replaces the combo's items with the given names.
        /// </summary>
        internal string[] NomesDependentes
        {
            set
            {
                // Clear comes first so repeated sets replace the names rather than append them;
                // the combo is sorted, so display order need not follow the array.
                dependenteComboBox.Items.Clear();
                dependenteComboBox.Items.AddRange(value);
            }
        }

        private List<ValorPensao> GetValoresPensao()
        {
            // Requires PagtoTerceiro to be set first; the grid shows fresh ValorPensao rows built
            // from it.
            List<ValorPensao> valoresPensao = new List<ValorPensao>(PagtoTerceiro.PensoesAlimenticias.Count);

            foreach (ELDETEC.Radar.Folha.Objetos.PensaoAlimenticia pensaoAlimenticia in PagtoTerceiro.PensoesAlimenticias)
            {
                // Only the name and the value are carried over, in list order.
                valoresPensao.Add(new ValorPensao(pensaoAlimenticia.NomeDependente, pensaoAlimenticia.Valor));
            }
            return valoresPensao;
        }
        /// <summary>
        /// Handles the item editor's actions: loading a row, copying the controls into it, saving
        /// with validation and removing.
        /// </summary>
        private void pensoesItensEditor_Acao(object source, ItensEditorEventArgs e)
        {
            // A null or non-ValorPensao object makes the whole handler do nothing.
            var valorPensaoEditado = e.ObjetoEmEdicao as ValorPensao;

            if (valorPensaoEditado != null)
                switch (e.Acao)
                {
                    case TipoAcaoItensEditor.Editar:

                        // A new ValorPensao has an empty name, which clears the selection so the
                        // previous dependant does not linger.
                        if (valorPensaoEditado.NomeDependente == string.Empty)
                            dependenteComboBox.SelectedItem = null;
                        else
                            dependenteComboBox.SelectedItem = valorPensaoEditado.NomeDependente;

                        valorTextBox.Valor = valorPensaoEditado.ValorDependente;
                        // Recorded when the row is loaded, before the controls change, so Alterar
                        // can compare the old name with the saved one.
                        nomeDependenteEmEdicao = valorPensaoEditado.NomeDependente;

                        // Focus moves only when the action came from a button.
                        if (e.ControleOrigem is Button)
                            dependenteComboBox.Focus();
                        
                        // Repeated on each Editar so view-only mode keeps the buttons off whenever
                        // a row is loaded.
                        if (somenteVisualizacao)
                        {   habilitaBotoes(false);  }
                        break;
                    case TipoAcaoItensEditor.LimparEdicao:
                        // A missing combo selection gives a null name here; Incluir and Alterar
                        // reject it by checking the combo, not this object.
                        valorPensaoEditado.NomeDependente = (string)dependenteComboBox.SelectedItem;
                        // A cleared text box gives whatever Valor then holds, and Incluir and
                        // Alterar reject zero.
                        valorPensaoEditado.ValorDependente = valorTextBox.Valor;
                        break;
                    case TipoAcaoItensEditor.Incluir:
                    case TipoAcaoItensEditor.Alterar:
                        // The name is checked before the value, and only a zero value is refused;
                        // on either refusal the list is left unchanged and focus goes to the
                        // control at fault.
                        if (dependenteComboBox.SelectedItem == null)
                        {
                            MessageBox("O nome do dependente deve ser informado.");
                            dependenteComboBox.Focus();
                        }
						else if (valorTextBox.Valor == 0)
						{
							MessageBox("O valor da pensão alimentícia deve ser informado.");
							valorTextBox.Focus();
						}
                        else
                        {
                            // Entries are matched by dependant name, so including a name already
                            // listed overwrites its value instead of adding a second entry.
                            if (e.Acao == TipoAcaoItensEditor.Alterar && nomeDependenteEmEdicao != valorPensaoEditado.NomeDependente)
                            {
                                // Find returns the first entry with the old name, so only one
                                // entry is dropped when a row is renamed.
                                ELDETEC.Radar.Folha.Objetos.PensaoAlimenticia pensaoAnterior = PagtoTerceiro.PensoesAlimenticias.Find(x => x.NomeDependente == nomeDependenteEmEdicao);
                                if (pensaoAnterior != null)
                                    PagtoTerceiro.PensoesAlimenticias.Remove(pensaoAnterior);
                            }
                            // With the list holding Ana at 100, including Ana at 150 finds that
                            // entry and sets it to 150, and no second Ana is added.
                            ELDETEC.Radar.Folha.Objetos.PensaoAlimenticia pensaoAlimenticia = PagtoTerceiro.PensoesAlimenticias.Find(x => x.NomeDependente == valorPensaoEditado.NomeDependente);
                            if (pensaoAlimenticia != null)
                                pensaoAlimenticia.Valor = valorPensaoEditado.ValorDependente;
                            else
                                PagtoTerceiro.PensoesAlimenticias.Add(new ELDETEC.Radar.Folha.Objetos.PensaoAlimenticia(valorPensaoEditado.NomeDependente, valorPensaoEditado.ValorDependente));

                            // Rebuilt from the updated list so the grid shows the saved change.
                            pensoesGrid.DataSource = GetValoresPensao();
                            pensoesGrid.Reload();
                            // Brings the last row into view after the list is rebuilt.
                            pensoesGrid.GridControl.ScrollCellInView(pensoesGrid.RowCount, 1);
                            // After a save succeeds, the editor is reset for the next entry.
                            pensoesItensEditor.OnInclusao();
                        }
                        break;
                    case TipoAcaoItensEditor.Excluir:
                        // Matches by name, so the first entry with the selected row's name is the
                        // one removed.
                        ELDETEC.Radar.Folha.Objetos.PensaoAlimenticia pensao = PagtoTerceiro.PensoesAlimenticias.Find(x => x.NomeDependente == valorPensaoEditado.NomeDependente);
                        
                        // Nothing matched the name, so the list and grid stay as they are.
                        if (pensao == null)
                            return;
                        
                        PagtoTerceiro.PensoesAlimenticias.Remove(pensao);
                        // Same rebuild as after a save, so the grid no longer shows the removed
                        // entry.
                        pensoesGrid.DataSource = GetValoresPensao();
                        pensoesGrid.Reload();
                        pensoesItensEditor.OnInclusao();
                        break;
                }
        }

		private void dependentesTerceiroButton_Click(object sender, EventArgs e)
		{
			RadarWinApp.ExecutaProgramaRadar(Modulo.FPTercCrise, "FPTerc.exe");    // Chama a tela de terceiros
			// Closes after launching the dependants program; when shown modally, the result is
			// Cancel, so nothing edited here is accepted through OK.
			Close();
		}

        /// <summary>
        /// Disposes the designer's component container only on explicit disposal, then lets the
        /// base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls; the grid columns bind through MappingName to the
        /// NomeDependente and ValorDependente properties of ValorPensao, so renaming those
        /// properties breaks the columns. It links the item editor to the grid and the three
        /// editing buttons, and wires Acao and the dependants button's Click. OK and Cancel close
        /// the dialog through their DialogResult.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ValoresPensaoAlimenticiaForm));
            pensaoAlimenticiaGroupBox = new GroupBox();
            removerButton = new Button();
            alterarButton = new Button();
            adicionarButton = new Button();
            valorTextBox = new WKValorTextBox();
            dependenteComboBox = new WKComboBox();
            label2 = new Label();
            label1 = new Label();
            pensoesGrid = new WKGrid();
            dependenteGridColumn = new WKGridColumn();
            valorGridColumn = new WKGridColumn();
            okButton = new Button();
            cancelarButton = new Button();
            pensoesItensEditor = new ItensEditor();
            dependentesTerceiroButton = new Button();
            pensaoAlimenticiaGroupBox.SuspendLayout();
            ((ISupportInitialize)pensoesGrid).BeginInit();
            SuspendLayout();
            // 
            // pensaoAlimenticiaGroupBox
            // 
            pensaoAlimenticiaGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pensaoAlimenticiaGroupBox.Controls.Add(removerButton);
            pensaoAlimenticiaGroupBox.Controls.Add(alterarButton);
            pensaoAlimenticiaGroupBox.Controls.Add(adicionarButton);
            pensaoAlimenticiaGroupBox.Controls.Add(valorTextBox);
            pensaoAlimenticiaGroupBox.Controls.Add(dependenteComboBox);
            pensaoAlimenticiaGroupBox.Controls.Add(label2);
            pensaoAlimenticiaGroupBox.Controls.Add(label1);
            pensaoAlimenticiaGroupBox.Controls.Add(pensoesGrid);
            pensaoAlimenticiaGroupBox.Location = new Point(8, 8);
            pensaoAlimenticiaGroupBox.Name = "pensaoAlimenticiaGroupBox";
            pensaoAlimenticiaGroupBox.Size = new Size(376, 233);
            pensaoAlimenticiaGroupBox.TabIndex = 0;
            pensaoAlimenticiaGroupBox.TabStop = false;
            pensaoAlimenticiaGroupBox.Text = "Pensões Alimentícias";
            // 
            // removerButton
            // 
            removerButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            removerButton.Location = new Point(295, 204);
            removerButton.Name = "removerButton";
            removerButton.Size = new Size(75, 23);
            removerButton.TabIndex = 4;
            removerButton.Text = "&Remover";
            removerButton.UseVisualStyleBackColor = true;
            // 
            // alterarButton
            // 
            alterarButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            alterarButton.Location = new Point(214, 204);
            alterarButton.Name = "alterarButton";
            alterarButton.Size = new Size(75, 23);
            alterarButton.TabIndex = 3;
            alterarButton.Text = "A&lterar";
            alterarButton.UseVisualStyleBackColor = true;
            // 
            // adicionarButton
            // 
            adicionarButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            adicionarButton.Location = new Point(133, 204);
            adicionarButton.Name = "adicionarButton";
            adicionarButton.Size = new Size(75, 23);
            adicionarButton.TabIndex = 2;
            adicionarButton.Text = "&Adicionar";
            adicionarButton.UseVisualStyleBackColor = true;
            // 
            // valorTextBox
            // 
            valorTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            valorTextBox.CasasDecimais = 2;
            valorTextBox.Location = new Point(79, 178);
            valorTextBox.MaximoInteiros = 14;
            valorTextBox.Name = "valorTextBox";
            valorTextBox.Size = new Size(102, 20);
            valorTextBox.TabIndex = 1;
            valorTextBox.Text = "0,00";
            valorTextBox.TextAlign = HorizontalAlignment.Right;
            // 
            // dependenteComboBox
            // 
            dependenteComboBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dependenteComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            dependenteComboBox.FormattingEnabled = true;
            dependenteComboBox.Location = new Point(79, 151);
            dependenteComboBox.Name = "dependenteComboBox";
            dependenteComboBox.Size = new Size(291, 21);
            dependenteComboBox.Sorted = true;
            dependenteComboBox.TabIndex = 0;
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label2.AutoSize = true;
            label2.Location = new Point(4, 185);
            label2.Name = "label2";
            label2.Size = new Size(34, 13);
            label2.TabIndex = 7;
            label2.Text = "Valor:";
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label1.AutoSize = true;
            label1.Location = new Point(4, 159);
            label1.Name = "label1";
            label1.Size = new Size(69, 13);
            label1.TabIndex = 6;
            label1.Text = "Dependente:";
            // 
            // pensoesGrid
            // 
            pensoesGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pensoesGrid.Columns.AddRange(new WKGridColumn[] { dependenteGridColumn, valorGridColumn });
            pensoesGrid.Location = new Point(6, 19);
            pensoesGrid.Name = "pensoesGrid";
            pensoesGrid.Size = new Size(364, 126);
            pensoesGrid.TabIndex = 5;
            pensoesGrid.TabStop = false;
            // 
            // dependenteGridColumn
            // 
            dependenteGridColumn.DefaultWidth = 250;
            dependenteGridColumn.MappingName = "NomeDependente";
            dependenteGridColumn.Text = "Dependente";
            // 
            // valorGridColumn
            // 
            valorGridColumn.HorizontalAlignment = GridHorizontalAlignment.Right;
            valorGridColumn.MappingName = "ValorDependente";
            valorGridColumn.Text = "Valor";
            // 
            // okButton
            // 
            okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            okButton.DialogResult = DialogResult.OK;
            okButton.Location = new Point(147, 247);
            okButton.Name = "okButton";
            okButton.Size = new Size(75, 23);
            okButton.TabIndex = 1;
            okButton.Text = "&OK";
            okButton.UseVisualStyleBackColor = true;
            // 
            // cancelarButton
            // 
            cancelarButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cancelarButton.DialogResult = DialogResult.Cancel;
            cancelarButton.Location = new Point(228, 247);
            cancelarButton.Name = "cancelarButton";
            cancelarButton.Size = new Size(75, 23);
            cancelarButton.TabIndex = 2;
            cancelarButton.Text = "&Cancelar";
            cancelarButton.UseVisualStyleBackColor = true;
            // 
            // pensoesItensEditor
            // 
            pensoesItensEditor.AdicionarButton = adicionarButton;
            pensoesItensEditor.AlterarButton = alterarButton;
            pensoesItensEditor.Grid = pensoesGrid;
            pensoesItensEditor.RemoverButton = removerButton;
            pensoesItensEditor.TipoDadoEdicao = null;
            pensoesItensEditor.Acao += new ItensEditorEventHandler(pensoesItensEditor_Acao);
            // 
            // dependentesTerceiroButton
            // 
            dependentesTerceiroButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            dependentesTerceiroButton.Location = new Point(309, 247);
            dependentesTerceiroButton.Name = "dependentesTerceiroButton";
            dependentesTerceiroButton.Size = new Size(75, 23);
            dependentesTerceiroButton.TabIndex = 3;
            dependentesTerceiroButton.Text = "&Incluir...";
            dependentesTerceiroButton.UseVisualStyleBackColor = true;
            dependentesTerceiroButton.Click += new EventHandler(dependentesTerceiroButton_Click);
            // 
            // ValoresPensaoAlimenticiaForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            ClientSize = new Size(392, 277);
            Controls.Add(dependentesTerceiroButton);
            Controls.Add(cancelarButton);
            Controls.Add(okButton);
            Controls.Add(pensaoAlimenticiaGroupBox);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "ValoresPensaoAlimenticiaForm";
            Text = "Valores de Pensão Alimentícia";
            pensaoAlimenticiaGroupBox.ResumeLayout(false);
            pensaoAlimenticiaGroupBox.PerformLayout();
            ((ISupportInitialize)pensoesGrid).EndInit();
            ResumeLayout(false);
        }
    }

    /// <summary>
    /// Representa um valor a descontar para um(a) dependente do aposentado ou pensionista
    /// </summary>
    public sealed class ValorPensao : ICloneable
    {
        /// <summary>
        /// Empty by default, which Editar treats as no dependant chosen.
        /// </summary>
        string nomeDependente = string.Empty;
        /// <summary>
        /// Defaults to zero, which Incluir and Alterar refuse as a missing value.
        /// </summary>
        decimal valorDependente;

        /// <summary>
        /// Construtor padrão
        /// </summary>
        public ValorPensao() : base() { }

        /// <summary>
        /// Construtor que recebe o nome do dependente e o valor a ser atribuído a ele
        /// </summary>
        /// <param name="nomeDependente">Nome do dependente</param>
        /// <param name="valorDependente">Valor a ser atribuído ao dependente</param>
        public ValorPensao(string nomeDependente, decimal valorDependente)
        {
            // Stored as given, with no check for null or empty.
            this.nomeDependente = nomeDependente;
            this.valorDependente = valorDependente;
        }

        /// <summary>
        /// Nome para identificação do dependente
        /// </summary>
        public string NomeDependente
        {
            get { return nomeDependente; }
            set { nomeDependente = value; }
        }

        /// <summary>
        /// Valor a ser atribuído ao dependente
        /// </summary>
        public decimal ValorDependente
        {
            get { return valorDependente; }
            set { valorDependente = value; }
        }

        /// <summary> 
        /// Clone de um objeto da classe ValorPensao
        /// </summary>
        /// <returns>Objeto em forma de outro objeto do tipo ValorPensao</returns>
        public object Clone()
        {
            // Both fields are a string and a decimal, so the new instance shares no mutable state
            // with this one.
            return new ValorPensao(NomeDependente, ValorDependente);
        }
    }
}
