using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;

namespace Tests.FPTreinamento
{
	/// <summary>What the FPTreinamento tests do on the main window: read the grid's rows.</summary>
	internal static class Tela
	{
		/// <summary>The codes of the rows the grid shows.</summary>
		public static ushort[] Codigos(Form janela)
		{
			return Apoio.Grade(janela, "treinamentosGrid").Rows.Cast<DataGridViewRow>().Select(r => ((Treinamento)r.Tag).Codigo).ToArray();
		}

		/// <summary>The texts of the cells of the grid's row of the training with that code.</summary>
		public static string[] Linha(Form janela, ushort codigo)
		{
			return Apoio.Grade(janela, "treinamentosGrid").Rows.Cast<DataGridViewRow>().Single(r => ((Treinamento)r.Tag).Codigo == codigo)
				.Cells.Cast<DataGridViewCell>().Select(c => System.Convert.ToString(c.Value)).ToArray();
		}
	}
}
