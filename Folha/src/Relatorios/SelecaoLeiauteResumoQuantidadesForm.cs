/*
 * Filter form for the RQT summary, whose only option is the month. The month box and its label are
 * built in code and placed in a panel, which is passed to AdicionaControleFiltro. Filtro wraps the
 * box's month in a new filter and loads it back. A MinValue month counts as not filled in.
 */
using System.Drawing;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Windows.Relatorio;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
    /// <summary>Choice of the summary of quantities (RQT): the month.</summary>
    internal sealed class SelecaoLeiauteResumoQuantidadesForm : SelecaoLeiauteFormMultiFuncionalidades<FiltroResumoQuantidades>
    {
        private readonly CompetenciaTextBox competenciaTextBox = new CompetenciaTextBox { Name = "competenciaTextBox", Location = new Point(90, 8), Size = new Size(60, 20) };

        public SelecaoLeiauteResumoQuantidadesForm()
            : base(true, true, false)
        {
            Panel filtro = new Panel { Name = "filtroPanel" };
            filtro.Controls.AddRange(new Control[] { new Label { Text = "Competência:", Location = new Point(8, 11), AutoSize = true }, competenciaTextBox });
            AdicionaControleFiltro(filtro);
        }

        public override FiltroResumoQuantidades Filtro
        {
            get { return new FiltroResumoQuantidades { Competencia = competenciaTextBox.Competencia }; }
            set
            {
                // A null filter leaves the month box as it is.
                if (value != null)
                    competenciaTextBox.Competencia = value.Competencia;
            }
        }

        public override string FuncaoDocumento
        {
            get { return "RQT"; }
        }

        public override string BuscaMensagemErro()
        {
            // An empty string means valid, and any other text is the message to show.
            return competenciaTextBox.Competencia == Competencia.MinValue ? "A competência deve ser informada." : string.Empty;
        }
    }
}
