/*
 * Collects a competência range, a pay-sheet kind and the employees for the RCT report, in the same
 * layout as the accumulators' form. Three controls sit in a panel added as the filter control,
 * with the kind starting on Nenhum. Filtro reads them into a new
 * FiltroRubricasCalculadasComTotalizacao and the setter restores them. BuscaMensagemErro requires
 * the initial competência and rejects a final one that comes earlier.
 */
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;

namespace Folha.Relatorios
{
    /// <summary>
    /// Choice of the calculated pay items of a period with totals (RCT): the competências of the calculations, the kind of pay sheet
    /// ((Nenhum): all) and the employees.
    /// Its callers: RelatorioRelacaoRubricasCalculadasComTotalizacao, the export factory.
    /// </summary>
    internal sealed class SelecaoLeiauteRelacaoRubricasCalculadasComTotalizacaoForm : SelecaoLeiauteFormMultiFuncionalidades<FiltroRubricasCalculadasComTotalizacao>
    {
        /// <summary>
        /// The start of the range, which is required.
        /// </summary>
        private readonly CompetenciaTextBox competenciaInicialTextBox = new CompetenciaTextBox { Name = "competenciaInicialTextBox" };
        /// <summary>
        /// The end of the range, which may stay empty.
        /// </summary>
        private readonly CompetenciaTextBox competenciaFinalTextBox = new CompetenciaTextBox { Name = "competenciaFinalTextBox" };
        /// <summary>
        /// DropDownList limits the choice to the combo's own kinds.
        /// </summary>
        private readonly TipoFolhaComboBox tipoFolhaComboBox = new TipoFolhaComboBox { Name = "tipoFolhaComboBox", DropDownStyle = ComboBoxStyle.DropDownList };

        public SelecaoLeiauteRelacaoRubricasCalculadasComTotalizacaoForm()
            : base(true, true, true, true)
        {
            UserControl controle = new UserControl { Size = new System.Drawing.Size(380, 60) };
            controle.Controls.Add(new Label { Text = "Competência:", AutoSize = true, Location = new System.Drawing.Point(3, 7) });
            competenciaInicialTextBox.SetBounds(100, 3, 68, 20);
            controle.Controls.Add(new Label { Text = "até", AutoSize = true, Location = new System.Drawing.Point(175, 7) });
            competenciaFinalTextBox.SetBounds(205, 3, 68, 20);
            controle.Controls.Add(new Label { Text = "Tipo de folha:", AutoSize = true, Location = new System.Drawing.Point(3, 33) });
            tipoFolhaComboBox.SetBounds(100, 29, 173, 21);
            controle.Controls.AddRange(new Control[] { competenciaInicialTextBox, competenciaFinalTextBox, tipoFolhaComboBox });
            // Starts on Nenhum, which the getter passes on as it is.
            tipoFolhaComboBox.TipoFolhaSelecionado = ELDETEC.Radar.Objetos.TipoFolha.Nenhum;
            AdicionaControleFiltro(controle);
        }

        public override FiltroRubricasCalculadasComTotalizacao Filtro
        {
            get
            {
                // No employee ordering is set here, unlike in the accumulators' filter.
                return new FiltroRubricasCalculadasComTotalizacao
                {
                    CompetenciaInicial = competenciaInicialTextBox.Competencia,
                    CompetenciaFinal = competenciaFinalTextBox.Competencia,
                    TipoFolha = tipoFolhaComboBox.TipoFolhaSelecionado,
                    IdsFuncionarios = SelecaoFuncionariosControl.Selecionados
                };
            }
            set
            {
                // A null filter leaves every control unchanged.
                if (value == null)
                    return;
                competenciaInicialTextBox.Competencia = value.CompetenciaInicial;
                competenciaFinalTextBox.Competencia = value.CompetenciaFinal;
                tipoFolhaComboBox.TipoFolhaSelecionado = value.TipoFolha;
                // A null id list becomes an empty selection rather than being passed to the
                // selector.
                SelecaoFuncionariosControl.Selecionados = value.IdsFuncionarios ?? new uint[0];
            }
        }

        public override string FuncaoDocumento
        {
            get { return "RCT"; }
        }

        public override string BuscaMensagemErro()
        {
            // An empty initial competência (Competencia.MinValue) stops the run first.
            if (competenciaInicialTextBox.Competencia == Competencia.MinValue)
                return "A competência inicial deve ser informada.";
            // A final competência that is given must not come before the initial one. For example,
            // final January with initial March is rejected, while equal values or an empty final
            // pass.
            if (competenciaFinalTextBox.Competencia != Competencia.MinValue && competenciaFinalTextBox.Competencia < competenciaInicialTextBox.Competencia)
                return "A competência final não pode ser anterior à inicial.";
            return string.Empty;
        }
    }
}
