/*
 * Edits the per-dependant values of one coparticipation line. MostraRegistro copies the record's
 * values into a private list. CarregaValores rebuilds the dependant choices from the benefits the
 * employee has in force in the competência, then rebinds the grid. The ItensEditor routes the grid
 * and the three buttons to dependenteEditor_Acao, which validates each change and edits the list.
 * RecuperaRegistro hands the list back to a record. The benefit id used for the lookup comes from
 * the benefit box when it holds a nonzero id, and from the record otherwise.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using WK;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Radar.Folha.Windows;

namespace FPCopart
{
  /// <summary>
  /// The dependants' values of a coparticipation line: the dependants enrolled in the employee's
  /// benefit (the one in the benefit box) in force in the competência, each with its value.
  /// </summary>
  public class PlanoSaudeDependentesUserControl : UserControl
  {
    private GroupBox dependentesGroupBox;
    private Label dependenteLabel;
    private ComboBox dependenteComboBox;
    private Label valorLabel;
    private WKValorTextBox valorTextBox;
    private WKGrid dependentesGrid;
    private WKGridColumn dependenteGridColumn;
    private WKGridColumn carteirinhaGridColumn;
    private WKGridColumn valorGridColumn;
    private WKButton adicionarButton;
    private WKButton alterarButton;
    private WKButton removerButton;
    private ItensEditor dependenteEditor;

    private BeneficioTextBox beneficioTextBox;
    /// <summary>
    /// Working copy of the line's values; the record itself is only touched by RecuperaRegistro.
    /// </summary>
    private List<BeneficioCalculadoValor> valores = new List<BeneficioCalculadoValor>();
    /// <summary>
    /// Dependants loaded by the last CarregaDependentes; the combo and the grid cells resolve ids
    /// against it, and it is empty when the lookup's conditions are not met.
    /// </summary>
    private BeneficioDependente[] dependentes = new BeneficioDependente[0];

    public PlanoSaudeDependentesUserControl()
    {
      InitializeComponent();

      // Built after InitializeComponent because it needs the buttons and grid to exist already.
      dependenteEditor = new ItensEditor(typeof(BeneficioCalculadoValor));
      dependenteEditor.AdicionarButton = adicionarButton;
      dependenteEditor.AlterarButton = alterarButton;
      dependenteEditor.RemoverButton = removerButton;
      dependenteEditor.Grid = dependentesGrid;
      dependenteEditor.Acao += dependenteEditor_Acao;
    }

    /// <summary>The employee, competência and benefit whose enrolled dependants are offered.</summary>
    public PlanoSaudeCoparticipacaoFuncionario BeneficioFuncionario { get; private set; } = new PlanoSaudeCoparticipacaoFuncionario();

    /// <summary>The employee of the record shown.</summary>
    public Funcionario Funcionario
    {
      // A null employee stores 0, which CarregaDependentes treats as no employee, so no dependants
      // are offered.
      set { BeneficioFuncionario.IdVinculo = value == null ? 0 : value.Id; }
    }

    /// <summary>The box whose benefit names the dependants offered.</summary>
    public void SetBeneficioTextBox(BeneficioTextBox beneficio)
    {
      beneficioTextBox = beneficio;
    }

    /// <summary>Shows the dependants' values of the line.</summary>
    public void MostraRegistro(PlanoSaudeCoparticipacaoFuncionario registro)
    {
      // A record with IdVinculo 0 keeps the employee already set through Funcionario.
      if (registro.IdVinculo != 0)
        BeneficioFuncionario.IdVinculo = registro.IdVinculo;
      BeneficioFuncionario.MesAno = registro.MesAno;
      BeneficioFuncionario.IdBeneficio = registro.IdBeneficio;
      // Cloned so that edits made here do not change the record's own objects.
      valores = registro.GetDependentes().Select(d => (BeneficioCalculadoValor)d.Clone()).ToList();
      CarregaValores();
    }

    /// <summary>Puts the dependants' values shown in the line.</summary>
    public void RecuperaRegistro(PlanoSaudeCoparticipacaoFuncionario registro)
    {
      // The record gets a new list, but its items are the same objects held in valores.
      registro.Dependentes = valores.ToList();
    }

    public void LimpaCampos()
    {
      valores = new List<BeneficioCalculadoValor>();
      CarregaValores();
    }

    /// <summary>
    /// Dependants are reloaded before the grid so its cells can resolve names; OnInclusao then
    /// returns the editor to adding a new item.
    /// </summary>
    private void CarregaValores()
    {
      CarregaDependentes();
      dependentesGrid.DataSource = valores.ToArray();
      dependentesGrid.Reload();
      dependenteEditor.OnInclusao();
    }

    /// <summary>The dependants enrolled in the benefit of the employee in force in the competência.</summary>
    private void CarregaDependentes()
    {
      // For example, a box with id 0 and a record with benefit 5 gives 5; a box with id 3 gives 3
      // whatever the record says.
      ushort idBeneficio = beneficioTextBox != null && beneficioTextBox.IdBeneficio != 0 ? beneficioTextBox.IdBeneficio : BeneficioFuncionario.IdBeneficio;
      dependentes = new BeneficioDependente[0];
      if (RadarInstance.TemEmpresaAberta && BeneficioFuncionario.IdVinculo != 0 && BeneficioFuncionario.MesAno != MesAno.MinValue && idBeneficio != 0)
      {
        BeneficioFuncionarioFiltro filtro = new BeneficioFuncionarioFiltro();
        filtro.AdicionaFuncionario(BeneficioFuncionario.IdVinculo);
        filtro.Inicio = BeneficioFuncionario.MesAno;
        filtro.Termino = BeneficioFuncionario.MesAno;
        using (BeneficioFuncionarioBiz biz = new BeneficioFuncionarioBiz(RadarInstance.EmpresaAtual))
          dependentes = biz.Busca(filtro).Where(b => b.IdBeneficio == idBeneficio).SelectMany(b => b.Dependentes).ToArray();
      }
      // The earlier choice stays selected only if that same object is among the reloaded
      // dependants.
      object escolhido = dependenteComboBox.SelectedItem;
      dependenteComboBox.Items.Clear();
      dependenteComboBox.Items.AddRange(dependentes);
      dependenteComboBox.SelectedItem = dependentes.FirstOrDefault(d => d == escolhido);
    }

    private BeneficioDependente GetDependente(uint id)
    {
      // Null when the id is not among the loaded dependants.
      return dependentes.FirstOrDefault(d => d.Id == id);
    }

    private void dependenteEditor_Acao(object sender, ItensEditorEventArgs e)
    {
      BeneficioCalculadoValor valor = (BeneficioCalculadoValor)e.ObjetoEmEdicao;
      switch (e.Acao)
      {
        case TipoAcaoItensEditor.Editar:
          // Reloaded first so the edited item's dependant can be found and selected.
          CarregaDependentes();
          dependenteComboBox.SelectedItem = GetDependente(valor.IdVinculo);
          valorTextBox.Valor = valor.ValorCalculado;
          break;

        case TipoAcaoItensEditor.LimparEdicao:
          // In this case the fields are copied into the object being edited, with 0 ids when no
          // dependant is chosen.
          BeneficioDependente dependente = dependenteComboBox.SelectedItem as BeneficioDependente;
          valor.IdVinculo = dependente == null ? 0 : dependente.Id;
          valor.IdPlano = dependente == null ? (ushort)0 : dependente.IdPlano;
          valor.ValorCalculado = valorTextBox.Valor;
          break;

        case TipoAcaoItensEditor.Incluir:
        case TipoAcaoItensEditor.Alterar:
          // The current row's index is skipped so an altered row does not clash with itself; with
          // rows for dependants 7 and 9, altering row 0 to 9 is refused.
          string erro = valor.IdVinculo == 0 ? "O dependente deve ser informado."
            : valor.ValorCalculado <= 0 ? "Valor do dependente deve ser informado."
            : valores.Where((v, i) => i != e.ItemIndex).Any(v => v.IdVinculo == valor.IdVinculo) ? "Valor para este dependente já existente."
            : null;
          if (erro != null)
          {
            ((BaseForm)FindForm()).MessageBox(erro, "Radar Folha", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
            // On error the list and grid stay as they were.
            return;
          }
          if (e.Acao == TipoAcaoItensEditor.Incluir)
            valores.Add(valor);
          else
            valores[e.ItemIndex] = valor;
          CarregaValores();
          break;

        case TipoAcaoItensEditor.Remover:
          valores.RemoveAt(e.ItemIndex);
          CarregaValores();
          break;
      }
    }

    private void dependentesGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
    {
      BeneficioCalculadoValor valor = e.DataSource as BeneficioCalculadoValor;
      if (valor == null)
        return;
      BeneficioDependente dependente = GetDependente(valor.IdVinculo);
      if (e.Column == dependenteGridColumn)
        e.Style.Text = dependente != null ? dependente.Nome : valor.IdVinculo.ToString();
      else if (e.Column == carteirinhaGridColumn)
        e.Style.Text = dependente != null ? dependente.Numero : string.Empty;
      else if (e.Column == valorGridColumn)
        e.Style.Text = StringHelper.FormatDecimalToString(valor.ValorCalculado);
    }

    private void InitializeComponent()
    {
      this.dependentesGroupBox = new GroupBox();
      this.dependenteLabel = new Label();
      this.dependenteComboBox = new ComboBox();
      this.valorLabel = new Label();
      this.valorTextBox = new WKValorTextBox();
      this.dependentesGrid = new WKGrid();
      this.dependenteGridColumn = new WKGridColumn();
      this.carteirinhaGridColumn = new WKGridColumn();
      this.valorGridColumn = new WKGridColumn();
      this.adicionarButton = new WKButton();
      this.alterarButton = new WKButton();
      this.removerButton = new WKButton();
      this.dependentesGroupBox.SuspendLayout();
      this.SuspendLayout();
      // 
      // dependentesGrid
      // 
      this.dependenteGridColumn.DefaultWidth = 300;
      this.dependenteGridColumn.Text = "Dependente";
      this.carteirinhaGridColumn.DefaultWidth = 150;
      this.carteirinhaGridColumn.Text = "Carteirinha";
      this.valorGridColumn.DefaultWidth = 100;
      this.valorGridColumn.Text = "Valor";
      this.dependentesGrid.Columns.AddRange(new WKGridColumn[] { this.dependenteGridColumn, this.carteirinhaGridColumn, this.valorGridColumn });
      this.dependentesGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.dependentesGrid.Location = new Point(6, 19);
      this.dependentesGrid.Name = "dependentesGrid";
      this.dependentesGrid.Size = new Size(768, 98);
      this.dependentesGrid.TabStop = false;
      this.dependentesGrid.LoadCellStyle += new LoadCellStyleEventHandler(this.dependentesGrid_LoadCellStyle);
      // 
      // dependenteLabel, dependenteComboBox, valorLabel, valorTextBox
      // 
      this.dependenteLabel.AutoSize = true;
      this.dependenteLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.dependenteLabel.Location = new Point(6, 128);
      this.dependenteLabel.Text = "Dependente:";
      this.dependenteComboBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.dependenteComboBox.DisplayMember = "Nome";
      this.dependenteComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
      this.dependenteComboBox.Location = new Point(89, 124);
      this.dependenteComboBox.Name = "dependenteComboBox";
      this.dependenteComboBox.Size = new Size(300, 21);
      this.dependenteComboBox.TabIndex = 0;
      this.dependenteComboBox.DropDown += (s, e) => CarregaDependentes();
      this.valorLabel.AutoSize = true;
      this.valorLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.valorLabel.Location = new Point(6, 154);
      this.valorLabel.Text = "Valor:";
      this.valorTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.valorTextBox.Location = new Point(89, 151);
      this.valorTextBox.Name = "valorTextBox";
      this.valorTextBox.Size = new Size(116, 20);
      this.valorTextBox.TabIndex = 1;
      // 
      // adicionarButton, alterarButton, removerButton
      // 
      this.adicionarButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      this.adicionarButton.Location = new Point(537, 149);
      this.adicionarButton.Name = "adicionarButton";
      this.adicionarButton.Size = new Size(75, 23);
      this.adicionarButton.TabIndex = 2;
      this.adicionarButton.Text = "Adicionar";
      this.alterarButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      this.alterarButton.Location = new Point(618, 149);
      this.alterarButton.Name = "alterarButton";
      this.alterarButton.Size = new Size(75, 23);
      this.alterarButton.TabIndex = 3;
      this.alterarButton.Text = "Alterar";
      this.removerButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      this.removerButton.Location = new Point(699, 149);
      this.removerButton.Name = "removerButton";
      this.removerButton.Size = new Size(75, 23);
      this.removerButton.TabIndex = 4;
      this.removerButton.Text = "Remover";
      // 
      // dependentesGroupBox
      // 
      this.dependentesGroupBox.Size = new Size(780, 180);
      this.dependentesGroupBox.Controls.AddRange(new Control[] { this.dependentesGrid, this.dependenteLabel, this.dependenteComboBox,
        this.valorLabel, this.valorTextBox, this.adicionarButton, this.alterarButton, this.removerButton });
      this.dependentesGroupBox.Dock = DockStyle.Fill;
      this.dependentesGroupBox.Text = "Dependentes";
      // 
      // PlanoSaudeDependentesUserControl
      // 
      this.Controls.Add(this.dependentesGroupBox);
      this.Name = "PlanoSaudeDependentesUserControl";
      this.Size = new Size(780, 180);
      this.dependentesGroupBox.ResumeLayout(false);
      this.dependentesGroupBox.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
