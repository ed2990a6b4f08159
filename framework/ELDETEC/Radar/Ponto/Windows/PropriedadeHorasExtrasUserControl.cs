using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Ponto.Windows
{
	/// <summary>
	/// The situations the apuração files overtime under, by the day's kind: a normal day (before
	/// the entry, in the meal break, after the exit), a compensated day, DSR, day off, holiday and
	/// null day. The window that hosts it reads and writes the boxes.
	/// </summary>
	public class PropriedadeHorasExtrasUserControl : UserControl
	{
		public readonly SituacaoTextBox sitHeDiaNormalETextBox = new SituacaoTextBox();
		public readonly SituacaoTextBox sitHeDiaNormalATextBox = new SituacaoTextBox();
		public readonly SituacaoTextBox sitHeDiaNormalSTextBox = new SituacaoTextBox();
		public readonly SituacaoTextBox sitHeDiaCompensadoTextBox = new SituacaoTextBox();
		public readonly SituacaoTextBox sitHeDSRTextBox = new SituacaoTextBox();
		public readonly SituacaoTextBox sitHeFolgaTextBox = new SituacaoTextBox();
		public readonly SituacaoTextBox sitHeFeriadoTextBox = new SituacaoTextBox();
		public readonly SituacaoTextBox sitHeDiaNuloTextBox = new SituacaoTextBox();

		public PropriedadeHorasExtrasUserControl()
		{
			string[] textos = { "Dia normal - Entrada:", "Dia normal - Alimentação:", "Dia normal - Saída:", "Dia compensado:", "DSR:", "Folga:", "Feriado:", "Dia nulo:" };
			SituacaoTextBox[] caixas = { sitHeDiaNormalETextBox, sitHeDiaNormalATextBox, sitHeDiaNormalSTextBox, sitHeDiaCompensadoTextBox, sitHeDSRTextBox, sitHeFolgaTextBox, sitHeFeriadoTextBox, sitHeDiaNuloTextBox };
			for (int i = 0; i < caixas.Length; i++)
			{
				int y = 6 + i * 26;
				Label descricao = new Label { Location = new Point(276, y + 3), Size = new Size(300, 13) };
				caixas[i].Location = new Point(190, y);
				caixas[i].Size = new Size(80, 20);
				caixas[i].MaxLength = 5;
				caixas[i].TabIndex = i;
				caixas[i].DescricaoLabel = descricao;
				caixas[i].GeneroMasculino = false;
				Controls.AddRange(new Control[] { new Label { Text = textos[i], Location = new Point(6, y + 3), AutoSize = true }, caixas[i], descricao });
			}
		}
	}
}
