using System.Linq;
using System.Windows.Forms;

namespace Tests.DFConPro
{
	/// <summary>What the tests read on the councils window: the list's codes and the boxes' texts.</summary>
	internal static class Tela
	{
		public static string[] Codigos(Form janela)
		{
			return Apoio.Grade(janela, "wkGrid").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray();
		}

		public static string Texto(Form janela, string caixa)
		{
			return Apoio.Campo<TextBox>(janela, caixa).Text;
		}

		/// <summary>Types the fields of a new council and clicks OK; returns the messages shown.</summary>
		public static System.Collections.Generic.List<string> Inclui(Form janela, string codigo, string descricao, string sigla)
		{
			Apoio.Digita(janela, "codigoTextBox", codigo);
			Apoio.Digita(janela, "descricaoTextBox", descricao);
			Apoio.Digita(janela, "siglaTextBox", sigla);
			return Apoio.ClicaOk(janela);
		}
	}
}
