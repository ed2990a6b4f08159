using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// As datas de ativação e de inativação de um cadastro (IHistoricoAtivacao), numa linha. A tela
	/// mostra o cadastro com SetHistoricos e grava as datas lidas aqui com SetEstado.
	/// </summary>
	public class HistoricoAtivacaoUserControl : UserControl
	{
		private readonly Label ativacaoLabel = new Label { Text = "Data Ativação:", AutoSize = true, Location = new Point(0, 6) };
		private readonly DataTextBox ativacaoTextBox = new DataTextBox { Name = "ativacaoTextBox", Size = new Size(88, 20) };
		private readonly Label inativacaoLabel = new Label { Text = "Data Inativação:", AutoSize = true };
		private readonly DataTextBox inativacaoTextBox = new DataTextBox { Name = "inativacaoTextBox", Size = new Size(88, 20) };
		private int textBoxLocation;

		public HistoricoAtivacaoUserControl()
		{
			Controls.AddRange(new Control[] { ativacaoLabel, ativacaoTextBox, inativacaoLabel, inativacaoTextBox });
			TextBoxLocation = 100;
		}

		/// <summary>A posição horizontal das caixas de data, depois dos seus rótulos.</summary>
		public int TextBoxLocation
		{
			get { return textBoxLocation; }
			set
			{
				textBoxLocation = value;
				ativacaoTextBox.Location = new Point(value, 2);
				inativacaoLabel.Location = new Point(value + 120, 6);
				inativacaoTextBox.Location = new Point(value + 120 + value, 2);
			}
		}

		/// <summary>A data de ativação digitada; DateTime.MinValue quando vazia.</summary>
		public DateTime GetDataAtivacao()
		{
			return ativacaoTextBox.Data;
		}

		/// <summary>A data de inativação digitada; DateTime.MinValue quando vazia.</summary>
		public DateTime GetDataInativacao()
		{
			return inativacaoTextBox.Data;
		}

		/// <summary>
		/// Mostra a última ativação e a última inativação do cadastro (vazias sem histórico).
		/// </summary>
		public void SetHistoricos(IHistoricoAtivacao registro)
		{
			HistoricoAtivacao[] historicos = registro == null ? new HistoricoAtivacao[0] : registro.GetHistoricosAtivacao();
			HistoricoAtivacao ativacao = historicos.LastOrDefault(h => h.Ativo);
			HistoricoAtivacao inativacao = historicos.LastOrDefault(h => !h.Ativo);
			ativacaoTextBox.Data = ativacao == null ? DateTime.MinValue : ativacao.Data;
			inativacaoTextBox.Data = inativacao == null ? DateTime.MinValue : inativacao.Data;
		}
	}
}
