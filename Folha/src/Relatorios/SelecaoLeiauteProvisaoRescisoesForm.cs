/*
 * Collects the competência and the selected employees for the PRR report. A small panel with one
 * competência box is added as the filter control. Filtro reads the box and the employee selector
 * into a new FiltroProvisaoRescisoes, and writing one back restores both.
 */
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Windows.Relatorio;

namespace Folha.Relatorios
{
    /// <summary>
    /// Choice of the report of the termination provisions (PRR): the competência and the employees.
    /// Its callers: RelatorioProvisaoRescisoes, the export factory.
    /// </summary>
    internal sealed class SelecaoLeiauteProvisaoRescisoesForm : SelecaoLeiauteFormMultiFuncionalidades<FiltroProvisaoRescisoes>
    {
        private readonly CompetenciaTextBox competenciaTextBox = new CompetenciaTextBox { Name = "competenciaTextBox" };

        public SelecaoLeiauteProvisaoRescisoesForm()
            : base(true, true, true, true)
        {
            // The panel is sized for a single row of label and box.
            UserControl controle = new UserControl { Size = new System.Drawing.Size(380, 40) };
            controle.Controls.Add(new Label { Text = "Competência:", AutoSize = true, Location = new System.Drawing.Point(3, 7) });
            competenciaTextBox.SetBounds(100, 3, 68, 20);
            controle.Controls.Add(competenciaTextBox);
            AdicionaControleFiltro(controle);
        }

        public override FiltroProvisaoRescisoes Filtro
        {
            get { return new FiltroProvisaoRescisoes { Competencia = competenciaTextBox.Competencia, IdsFuncionarios = SelecaoFuncionariosControl.Selecionados }; }
            set
            {
                // A null filter leaves the controls unchanged.
                if (value == null)
                    return;
                competenciaTextBox.Competencia = value.Competencia;
                // A null id list becomes an empty selection rather than being passed to the
                // selector.
                SelecaoFuncionariosControl.Selecionados = value.IdsFuncionarios ?? new uint[0];
            }
        }

        public override string FuncaoDocumento
        {
            get { return "PRR"; }
        }

        public override string BuscaMensagemErro()
        {
            // An empty string means valid. Competencia.MinValue is the only value treated as
            // missing.
            return competenciaTextBox.Competencia == Competencia.MinValue ? "A competência deve ser informada." : string.Empty;
        }
    }
}
