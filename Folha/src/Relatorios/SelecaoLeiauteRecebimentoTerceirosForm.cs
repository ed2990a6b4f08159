/*
 * Collects an emission period and a branch for the RRC report. Two date boxes and a numeric box
 * sit in a panel added as the filter control. Filtro reads them into a new FiltroRecebimento and
 * writes one back, and BuscaMensagemErro rejects an empty or reversed period.
 */
using System;
using System.Windows.Forms;
using WK.Windows.Forms;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Windows.Relatorio;

namespace Folha.Relatorios
{
    /// <summary>
    /// Choice of the report of FPRec's receipts (RRC): the dates of emission and the branch (0: all).
    /// Its callers: RelatorioRecebimentoTerceiros, the export factory.
    /// </summary>
    internal sealed class SelecaoLeiauteRecebimentoTerceirosForm : SelecaoLeiauteFormMultiFuncionalidades<FiltroRecebimento>
    {
        /// <summary>
        /// Tipo Data asks the box for a full date.
        /// </summary>
        private readonly DataTextBox dataInicialTextBox = new DataTextBox { Name = "dataInicialTextBox", Tipo = TipoDataTextBox.Data };
        private readonly DataTextBox dataFinalTextBox = new DataTextBox { Name = "dataFinalTextBox", Tipo = TipoDataTextBox.Data };
        /// <summary>
        /// Capping the box at ushort.MaxValue keeps the cast in Filtro within range.
        /// </summary>
        private readonly NumericUpDown filialUpDown = new NumericUpDown { Name = "filialUpDown", Maximum = ushort.MaxValue };

        public SelecaoLeiauteRecebimentoTerceirosForm()
            : base(true, true, false, true)
        {
            UserControl controle = new UserControl { Size = new System.Drawing.Size(380, 60) };
            controle.Controls.Add(new Label { Text = "Emissão:", AutoSize = true, Location = new System.Drawing.Point(3, 7) });
            dataInicialTextBox.SetBounds(100, 3, 80, 20);
            controle.Controls.Add(new Label { Text = "até", AutoSize = true, Location = new System.Drawing.Point(185, 7) });
            dataFinalTextBox.SetBounds(215, 3, 80, 20);
            controle.Controls.Add(new Label { Text = "Filial:", AutoSize = true, Location = new System.Drawing.Point(3, 33) });
            filialUpDown.SetBounds(100, 29, 68, 20);
            controle.Controls.AddRange(new Control[] { dataInicialTextBox, dataFinalTextBox, filialUpDown });
            AdicionaControleFiltro(controle);
        }

        public override FiltroRecebimento Filtro
        {
            // The box holds 0 to 65535, so casting its value to ushort does not overflow.
            get { return new FiltroRecebimento { DataInicial = dataInicialTextBox.Data, DataFinal = dataFinalTextBox.Data, IdFilial = (ushort)filialUpDown.Value }; }
            set
            {
                // A null filter leaves the controls unchanged.
                if (value == null)
                    return;
                dataInicialTextBox.Data = value.DataInicial;
                dataFinalTextBox.Data = value.DataFinal;
                // A ushort always fits between 0 and the box's Maximum, so this assignment does
                // not go out of range.
                filialUpDown.Value = value.IdFilial;
            }
        }

        public override string FuncaoDocumento
        {
            get { return "RRC"; }
        }

        public override string BuscaMensagemErro()
        {
            // Either box being empty (DateTime.MinValue) stops the run before the dates are
            // compared.
            if (dataInicialTextBox.Data == DateTime.MinValue || dataFinalTextBox.Data == DateTime.MinValue)
                return "O período de emissão deve ser informado.";
            // The same day at both ends is accepted. A final date of the 1st against an initial
            // date of the 10th of the same month is rejected.
            return dataFinalTextBox.Data < dataInicialTextBox.Data ? "A data final não pode ser anterior à inicial." : string.Empty;
        }
    }
}
