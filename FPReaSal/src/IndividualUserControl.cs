/*
 * Screen for one employee's individual salary adjustments: a grid fills the top and a bottom panel
 * holds the editing fields, with IndividualRegistroEditor as the grid's editor. Choosing an
 * employee reloads the grid through AtualizaGridReajustes. When a row is shown, OnMostraRegistros
 * copies it into the fields through the FormDataBinder. OK validates, has the editor recover the
 * fields back through OnRecuperaRegistros, then saves. Adjustments that are collective or by union
 * are shown without OK enabled, and opening a company reloads the history group and the grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;

namespace FPReaSal
{
    /// <summary>
    /// Reajustes individuais: escolhido o empregado, a lista mostra os seus reajustes; os campos
    /// editam um (data, tipo de salário, novo salário ou percentual, histórico e motivo).
    /// </summary>
    public class IndividualUserControl : ReajusteSalarialUserControl
    {
        private readonly IndividualRegistroEditor editor;
        private readonly WKGrid reajustesGrid = new WKGrid();
        private readonly Panel panelIndividual = new Panel();
        /// <summary>
        /// Panel controls are placed at fixed coordinates; the action label sits at the panel's
        /// top-left.
        /// </summary>
        private readonly Label acaoLabel = new Label { AutoSize = true, Location = new Point(8, 8) };
        private readonly FuncionarioTextBox funcionarioTextBox = new FuncionarioTextBox { Name = "funcionarioTextBox" };
        private readonly DataTextBox dataAlteracaoTextBox = new DataTextBox { Name = "dataAlteracaoTextBox" };
        private readonly TipoSalarioComboBox tipoSalarioComboBox = new TipoSalarioComboBox { Name = "tipoSalarioComboBox", DropDownStyle = ComboBoxStyle.DropDownList };
        /// <summary>
        /// Accepts either a plain value or a percentage, with up to 14 integer digits; which one
        /// was typed is read from TipoValor when saving.
        /// </summary>
        private readonly WKValorTextBox valorTextBox = new WKValorTextBox { Name = "valorTextBox", Opcoes = OpcoesValorTextBox.DecimalEPercentual, MaximoInteiros = 14 };
        private readonly HistoricoTextBox historicoTextBox = new HistoricoTextBox { Name = "historicoTextBox" };
        private readonly ComplementoTextBox complementoHistoricoTextBox = new ComplementoTextBox { Name = "complementoHistoricoTextBox" };
        private readonly MotivoReajusteComboBox motivoReajusteComboBox = new MotivoReajusteComboBox { Name = "motivoReajusteComboBox", DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly Button okButton = new Button { Name = "okButton", Text = "OK" };
        private readonly Button cancelarButton = new Button { Name = "cancelarButton", Text = "Cancelar" };
        private readonly FormDataBinder formDataBinder = new FormDataBinder();
        /// <summary>
        /// Stays null until SetarValidador is called, and while it is null OK saves without any
        /// required-field check.
        /// </summary>
        private FormValidator formValidator;

        public IndividualUserControl()
        {
            reajustesGrid.Name = "reajustesGrid";
            reajustesGrid.Dock = DockStyle.Fill;
            // Each column's third argument is the ReajusteSalarial property it displays.
            reajustesGrid.Columns.AddRange(new[]
            {
                new WKGridColumn("Código", 100, "Codigo"),
                new WKGridColumn("Data Alteração", 90, "Alteracao"),
                new WKGridColumn("Tipo Salário", 100, "TipoSalario"),
                new WKGridColumn("Tipo", 80, "TipoReajuste"),
                new WKGridColumn("Valor", 90, "ValorReajuste"),
                new WKGridColumn("Motivo", 160, "MotivoReajuste")
            });
            reajustesGrid.LoadCellStyle += reajustesGrid_LoadCellStyle;

            panelIndividual.Name = "panelIndividual";
            panelIndividual.Dock = DockStyle.Bottom;
            panelIndividual.Height = 200;
            panelIndividual.Controls.Add(acaoLabel);
            // Each row is 26 pixels below the previous one. Adiciona puts the caption at x 8, 3
            // pixels lower so it lines up with the text, and puts the field at x 120.
            Adiciona("Empregado:", funcionarioTextBox, 36, 100);
            Adiciona("Data Alteração:", dataAlteracaoTextBox, 62, 100);
            Adiciona("Tipo Salário:", tipoSalarioComboBox, 88, 180);
            Adiciona("Salário/Percentual:", valorTextBox, 114, 120);
            Adiciona("Histórico:", historicoTextBox, 140, 80);
            // The history box spans x 120 to 200, so the complement starts just to its right at
            // 210 on the same row.
            complementoHistoricoTextBox.SetBounds(210, 140, 420, 20);
            panelIndividual.Controls.Add(complementoHistoricoTextBox);
            Adiciona("Motivo:", motivoReajusteComboBox, 166, 300);
            okButton.SetBounds(560, 36, 75, 23);
            cancelarButton.SetBounds(560, 66, 75, 23);
            panelIndividual.Controls.Add(okButton);
            panelIndividual.Controls.Add(cancelarButton);
            historicoTextBox.ComplementoTextBox = complementoHistoricoTextBox;

            // Each bound field is tied to the named ReajusteSalarial property for all bind
            // actions. The employee box stays unbound because OnMostraRegistros and
            // OnRecuperaRegistros map it to the adjustment's employee list by hand.
            Liga(dataAlteracaoTextBox, "Alteracao");
            Liga(tipoSalarioComboBox, "TipoSalario");
            Liga(valorTextBox, "ValorReajuste");
            Liga(historicoTextBox, "IdHistorico");
            Liga(complementoHistoricoTextBox, "ComplementoHistorico");
            Liga(motivoReajusteComboBox, "MotivoReajuste");

            Controls.Add(reajustesGrid);
            Controls.Add(panelIndividual);

            if (DesignMode) return;

            editor = new IndividualRegistroEditor();
            editor.MostraRegistros += OnMostraRegistros;
            editor.RecuperaRegistros += OnRecuperaRegistros;
            reajustesGrid.Editor = editor;
            funcionarioTextBox.RegistroChanged += funcionarioTextBox_RegistroChanged;
            historicoTextBox.RegistroChanged += historicoTextBox_RegistroChanged;
            okButton.Click += okButton_Click;
            // Cancel closes the whole application, not just this control.
            cancelarButton.Click += (s, e) => Application.Exit();
            // Without an open company, the history group is set later in OnInicializouEmpresa.
            if (RadarInstance.TemEmpresaAberta)
                historicoTextBox.DefiniGrupoPadrao(Modulo.Folha);
            RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
        }

        private void Liga(Control campo, string propriedade)
        {
            formDataBinder.SetBindActions(campo, DataBindActions.All);
            formDataBinder.SetBindProperty(campo, propriedade);
        }

        private void Adiciona(string rotulo, Control campo, int y, int largura)
        {
            panelIndividual.Controls.Add(new Label { Text = rotulo, AutoSize = true, Location = new Point(8, y + 3) });
            campo.SetBounds(120, y, largura, 20);
            panelIndividual.Controls.Add(campo);
        }

        protected override void Dispose(bool disposing)
        {
            // Detaches from the RadarInstance event subscribed in the constructor so it no longer
            // calls into a disposed control.
            if (disposing)
                RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
            base.Dispose(disposing);
        }

        public override RegistroEditor Editor
        {
            get { return editor; }
        }

        public override Label AcaoLabel
        {
            get { return acaoLabel; }
        }

        public override Button AcceptButton
        {
            get { return okButton; }
        }

        public override Button CancelButton
        {
            get { return cancelarButton; }
        }

        public override Control DataParentControl
        {
            get { return panelIndividual; }
        }

        public override WKGrid Grid
        {
            get { return reajustesGrid; }
        }

        /// <summary>Empregado, data e valor são obrigatórios para gravar.</summary>
        public void SetarValidador()
        {
            formValidator = new FormValidator();
            formValidator.Validators.AddRange(new BaseValidator[]
            {
                new RequiredFieldValidator { ControlToValidate = funcionarioTextBox, ErrorMessage = "O campo \"Empregado\" deve ser informado." },
                new RequiredFieldValidator { ControlToValidate = dataAlteracaoTextBox, ErrorMessage = "O campo \"Data Alteração\" deve ser informado." },
                new RequiredFieldValidator { ControlToValidate = valorTextBox, ErrorMessage = "O campo \"Salário/Percentual\" deve ser informado." }
            });
        }

        /// <summary>Recarrega a lista com os reajustes do empregado escolhido.</summary>
        public void AtualizaGridReajustes()
        {
            if (!RadarInstance.TemEmpresaAberta)
                return;
            // Repainting is suspended while the list is cleared and refilled, so the grid does not
            // redraw the empty list in between.
            reajustesGrid.GridControl.BeginUpdate();
            // An IdFuncionario of 0 leaves the grid empty.
            editor.MostraReajustes(funcionarioTextBox.IdFuncionario);
            reajustesGrid.Reload();
            reajustesGrid.GridControl.EndUpdate();
        }

        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            historicoTextBox.DefiniGrupoPadrao(Modulo.Folha);
            AtualizaGridReajustes();
        }

        private void OnMostraRegistros(object sender, RegistroEventArgs e)
        {
            // Only the first record is used; this screen edits one adjustment at a time.
            ReajusteSalarial reajuste = (ReajusteSalarial)e.Registros[0].Editado;
            // While a new adjustment is being added, the employee already chosen stays; an
            // existing adjustment shows its first employee.
            if (!editor.EmInclusao)
            {
                uint[] funcionarios = reajuste.GetFuncionarios();
                if (funcionarios.Length > 0)
                    funcionarioTextBox.IdFuncionario = funcionarios[0];
            }
            formDataBinder.Mostra(e.Registros);
            // Set after Mostra so the value box switches between plain value and percentage to
            // match the adjustment's type.
            valorTextBox.TipoValor = reajuste.TipoReajuste;
            // Um coletivo é só visto aqui: é alterado em Reajustes Coletivos.
            okButton.Enabled = !reajuste.EhReajusteColetivo && !reajuste.EhReajusteSindical;
        }

        private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
        {
            ReajusteSalarial reajuste = (ReajusteSalarial)e.Registros[0].Editado;
            formDataBinder.Recupera(e.Registros);
            // TipoReajuste is not bound, so it is copied from the value box here.
            reajuste.TipoReajuste = valorTextBox.TipoValor;
            // The original value is kept equal to the entered value, as the import does when it
            // creates an individual adjustment.
            reajuste.ReajusteOriginal = reajuste.ValorReajuste;
            // The employee list is rebuilt so the adjustment holds exactly the chosen employee, or
            // none when the box is empty (id 0).
            reajuste.LimpaFuncionarios();
            if (funcionarioTextBox.IdFuncionario != 0)
                reajuste.AdicionaFuncionario(funcionarioTextBox.IdFuncionario);
        }

        private void funcionarioTextBox_RegistroChanged(object sender, EventArgs e)
        {
            AtualizaGridReajustes();
        }

        private void historicoTextBox_RegistroChanged(object sender, EventArgs e)
        {
            // The complement mask is the selected history's description when a history is typed
            // and found; otherwise it is "*".
            complementoHistoricoTextBox.MascaraComplemento = historicoTextBox.TextLength > 0 && historicoTextBox.HistoricoSelecionado != null
                ? historicoTextBox.HistoricoSelecionado.Descricao : "*";
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // A failed validation stops here, before anything is copied or saved.
            if (formValidator != null && !formValidator.IsValid)
                return;
            // The fields are copied into the adjustment before Grava stores it; reversing the
            // calls would save the values shown earlier.
            editor.Recupera();
            editor.Grava();
        }

        private void reajustesGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            ReajusteSalarial reajuste = e.DataSource as ReajusteSalarial;
            // Percentages show four decimal places and other values show two: a 5.5 percent raise
            // gets four and a 1500.00 salary gets two. Other columns keep their default text.
            if (reajuste != null && e.Column.MappingName == "ValorReajuste")
                e.Style.Text = StringHelper.FormatDecimalToString(reajuste.ValorReajuste, reajuste.TipoReajuste == TipoValor.Percentual ? (ushort)4 : (ushort)2);
        }
    }
}
