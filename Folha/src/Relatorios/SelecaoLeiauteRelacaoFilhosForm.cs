/*
 * Collects the employees, a base date and an age limit for the RFI report. A panel with the date
 * box and the age box is added as the filter control. Filtro reads them into a new
 * FiltroRelacaoFilhos, and the setter restores them with the age clamped to the box's range. Only
 * an empty employee selection blocks the run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows.Relatorio;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
    /// <summary>
    /// Choice of the relation of the employees' children (RFI): the date of the ages and the oldest age in the
    /// tab Filtro, the employees. Its callers: RelatorioRelacaoFilhos, the export factory.
    /// </summary>
    internal sealed class SelecaoLeiauteRelacaoFilhosForm : SelecaoLeiauteFormMultiFuncionalidades<FiltroRelacaoFilhos>
    {
        private readonly DataTextBox dataBaseTextBox = new DataTextBox { Name = "dataBaseTextBox", Location = new Point(120, 8), Size = new Size(88, 20) };
        /// <summary>
        /// Ages from 0 to 120. The setter clamps to the same bounds.
        /// </summary>
        private readonly NumericUpDown idadeNumericUpDown = new NumericUpDown { Name = "idadeNumericUpDown", Location = new Point(120, 36), Size = new Size(60, 20), Maximum = 120 };

        public SelecaoLeiauteRelacaoFilhosForm(TipoModelador tipoModelador)
            : base(true, true)
        {
            TipoModelador = tipoModelador;
            Panel filtro = new Panel { Name = "filtroPanel" };
            filtro.Controls.AddRange(new Control[] { new Label { Text = "Idades em:", Location = new Point(8, 11), AutoSize = true }, dataBaseTextBox,
                new Label { Text = "Idade até (0: todas):", Location = new Point(8, 39), AutoSize = true }, idadeNumericUpDown });
            AdicionaControleFiltro(filtro);
        }

        /// <summary>The kind of layout the report is made with.</summary>
        public TipoModelador TipoModelador { get; private set; }

        public override FiltroRelacaoFilhos Filtro
        {
            // The box holds whole numbers up to 120, so the int cast fits. The label gives 0 as
            // all ages.
            get { return new FiltroRelacaoFilhos { IdsFuncionarios = SelecaoFuncionariosControl.Selecionados, DataBase = dataBaseTextBox.Data, IdadeMaxima = (int)idadeNumericUpDown.Value }; }
            set
            {
                // A null filter leaves the controls unchanged.
                if (value == null)
                    return;
                // Unlike the other forms, a null id list is passed to the selector as it is.
                SelecaoFuncionariosControl.Selecionados = value.IdsFuncionarios;
                dataBaseTextBox.Data = value.DataBase;
                // Clamping keeps the assignment inside the box's range, which NumericUpDown would
                // otherwise reject: 150 becomes 120, and -3 becomes 0.
                idadeNumericUpDown.Value = Math.Min(Math.Max(value.IdadeMaxima, 0), 120);
            }
        }

        public override string FuncaoDocumento
        {
            get { return "RFI"; }
        }

        public override string BuscaMensagemErro()
        {
            // Only the employee selection is checked. An empty base date does not block the run.
            return SelecaoFuncionariosControl.Selecionados.Length == 0 ? "Nenhum empregado foi selecionado." : string.Empty;
        }
    }
}
