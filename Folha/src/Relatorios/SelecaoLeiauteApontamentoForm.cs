/*
 * Report-choice dialog that adds a small panel with a competência and a pay-sheet type to the base
 * form's filter area, while the employees come from the base's selection control. Each read of
 * Filtro builds a new FiltroApontamento from the live controls, and setting it restores all three
 * values. BuscaMensagemErro reports the first missing field, and FuncaoDocumento returns the code
 * for this report.
 */
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Windows.Relatorio;

namespace Folha.Relatorios
{
    /// <summary>
    /// Choice of the report of the pay items entered (APT): the competência, the kind of pay sheet and the employees.
    /// Its callers: RelatorioApontamento, the export factory.
    /// </summary>
    internal sealed class SelecaoLeiauteApontamentoForm : SelecaoLeiauteFormMultiFuncionalidades<FiltroApontamento>
    {
        private readonly CompetenciaTextBox competenciaTextBox = new CompetenciaTextBox { Name = "competenciaTextBox" };
        /// <summary>
        /// DropDownList means only the listed types can be chosen; nothing can be typed in.
        /// </summary>
        private readonly TipoFolhaComboBox tipoFolhaComboBox = new TipoFolhaComboBox { Name = "tipoFolhaComboBox", DropDownStyle = ComboBoxStyle.DropDownList };

        public SelecaoLeiauteApontamentoForm()
            : base(true, true, true, true)
        {
            UserControl controle = new UserControl { Size = new System.Drawing.Size(380, 60) };
            controle.Controls.Add(new Label { Text = "Competência:", AutoSize = true, Location = new System.Drawing.Point(3, 7) });
            competenciaTextBox.SetBounds(100, 3, 68, 20);
            controle.Controls.Add(new Label { Text = "Tipo de folha:", AutoSize = true, Location = new System.Drawing.Point(3, 33) });
            tipoFolhaComboBox.SetBounds(100, 29, 173, 21);
            controle.Controls.AddRange(new Control[] { competenciaTextBox, tipoFolhaComboBox });
            // The type starts as monthly until a saved filter sets it.
            tipoFolhaComboBox.TipoFolhaSelecionado = TipoFolha.Mensal;
            // The panel is passed to the base only after its children and defaults are in place.
            AdicionaControleFiltro(controle);
        }

        public override FiltroApontamento Filtro
        {
            get
            {
                return new FiltroApontamento { Competencia = competenciaTextBox.Competencia, TipoFolha = tipoFolhaComboBox.TipoFolhaSelecionado, IdsFuncionarios = SelecaoFuncionariosControl.Selecionados };
            }
            set
            {
                // A null filter leaves the current values untouched.
                if (value == null)
                    return;
                competenciaTextBox.Competencia = value.Competencia;
                tipoFolhaComboBox.TipoFolhaSelecionado = value.TipoFolha;
                // A null id list becomes an empty array, which clears the employee selection
                // instead of passing null.
                SelecaoFuncionariosControl.Selecionados = value.IdsFuncionarios ?? new uint[0];
            }
        }

        public override string FuncaoDocumento
        {
            get { return "APT"; }
        }

        public override string BuscaMensagemErro()
        {
            if (competenciaTextBox.Competencia == Competencia.MinValue)
                return "A competência deve ser informada.";
            // This runs only when the competência is given; an empty string means the filter is
            // valid.
            return tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.Nenhum ? "O tipo de folha deve ser informado." : string.Empty;
        }
    }
}
