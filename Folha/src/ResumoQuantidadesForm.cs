/*
 * Lists, for the open company and one competência, a description and an integer quantity per row
 * as computed by DocumentoResumoQuantidades.Calcula. The constructor builds the whole layout in
 * code and presets the competência from today's date. OnLoad runs Exibe once so rows are present
 * when the dialog appears, and Exibir or Enter runs it again for whatever competência was typed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz.Relatorio;

namespace Folha
{
    /// <summary>
    /// Exibir > Resumo de Quantidades: the quantities of a month of the open company (DocumentoResumoQuantidades), shown
    /// for the current month when it opens and for the competência typed at Exibir. Its callers:
    /// Folha's item, PRIDAREX's dialog E_FOLHA_Resumo_Quantidades.
    /// </summary>
    public class ResumoQuantidadesForm : DataForm
    {
        /// <summary>
        /// Created in the field initializers, so they already exist when the constructor body
        /// positions and adds them.
        /// </summary>
        private readonly CompetenciaTextBox competenciaTextBox = new CompetenciaTextBox { Name = "competenciaTextBox", Location = new Point(90, 12), Size = new Size(70, 20) };
        private readonly Button exibirButton = new Button { Name = "exibirButton", Text = "&Exibir", Location = new Point(170, 10) };
        private readonly ListView quantidadesListView = new ListView { Name = "quantidadesListView", Location = new Point(12, 44), Size = new Size(360, 260), View = View.Details, FullRowSelect = true };

        public ResumoQuantidadesForm()
        {
            Text = "Resumo de Quantidades";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(384, 348);
            quantidadesListView.Columns.Add("Descrição", 260);
            quantidadesListView.Columns.Add("Quantidade", 80, HorizontalAlignment.Right);
            // Its DialogResult and the CancelButton setting let a click or Esc close the dialog
            // without a handler of its own.
            Button fecharButton = new Button { Name = "fecharButton", Text = "&Fechar", DialogResult = DialogResult.Cancel, Location = new Point(297, 314) };
            exibirButton.Click += (s, e) => Exibe();
            Controls.AddRange(new Control[] { new Label { Text = "Competência:", Location = new Point(12, 15), AutoSize = true }, competenciaTextBox, exibirButton, quantidadesListView, fecharButton });
            AcceptButton = exibirButton;
            CancelButton = fecharButton;
            competenciaTextBox.Competencia = new Competencia(DateTimeHelper.Today);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Runs after base.OnLoad so the list is filled before the dialog is first shown, using
            // the competência preset in the constructor.
            Exibe();
        }

        /// <summary>Lists the quantities of the competência typed (a message when there is none).</summary>
        private void Exibe()
        {
            // Cleared before the check, so an empty competência leaves no rows from a previous
            // competência on screen.
            quantidadesListView.Items.Clear();
            if (competenciaTextBox.Competencia == Competencia.MinValue)
            {
                MessageBox("A competência deve ser informada.", Text, MessageBoxIcon.Information);
                competenciaTextBox.Focus();
                return;
            }
            // One row per pair, in the order Calcula yields them, with the quantity formatted by
            // ToString.
            foreach (KeyValuePair<string, int> quantidade in DocumentoResumoQuantidades.Calcula(RadarInstance.EmpresaAtual, competenciaTextBox.Competencia))
                quantidadesListView.Items.Add(new ListViewItem(new[] { quantidade.Key, quantidade.Value.ToString() }));
        }
    }
}
