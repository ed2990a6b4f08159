/*
 * Collects the single reference date of the QES report. A panel with a label and a date box is
 * added as the filter control. Filtro reads and restores only that date.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Windows.Relatorio;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
    /// <summary>Choice of the head count by situation (QES): the date of the situations.</summary>
    internal sealed class SelecaoLeiauteQuantidadeEmpregadoSituacaoForm : SelecaoLeiauteFormMultiFuncionalidades<FiltroQuantidadeEmpregadoSituacao>
    {
        private readonly DataTextBox dataTextBox = new DataTextBox { Name = "dataTextBox", Location = new Point(90, 8), Size = new Size(88, 20) };

        public SelecaoLeiauteQuantidadeEmpregadoSituacaoForm()
            : base(true, true, false)
        {
            Panel filtro = new Panel { Name = "filtroPanel" };
            filtro.Controls.AddRange(new Control[] { new Label { Text = "Situação em:", Location = new Point(8, 11), AutoSize = true }, dataTextBox });
            AdicionaControleFiltro(filtro);
        }

        public override FiltroQuantidadeEmpregadoSituacao Filtro
        {
            // Only the date is read; employees and companies are not part of this filter.
            get { return new FiltroQuantidadeEmpregadoSituacao { Data = dataTextBox.Data }; }
            set
            {
                // A null filter leaves the date as it is.
                if (value != null)
                    dataTextBox.Data = value.Data;
            }
        }

        public override string FuncaoDocumento
        {
            get { return "QES"; }
        }

        public override string BuscaMensagemErro()
        {
            // DateTime.MinValue stands for an empty box and blocks the run. Any other date passes.
            return dataTextBox.Data == DateTime.MinValue ? "Informe a data das situações." : string.Empty;
        }
    }
}
