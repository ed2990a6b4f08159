using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;

namespace Tests.DFAdicional
{
	/// <summary>What the DFAdicional tests do on the main window: pick a grid row, read its codes.</summary>
	internal static class Tela
	{
		/// <summary>Clicks the grid row of the additional with that code.</summary>
		public static void Seleciona(Form janela, ushort codigo)
		{
			Apoio.Seleciona(janela, "wkGrid", r => ((Adicional)r).Codigo == codigo);
		}

		/// <summary>The codes of the rows the grid shows.</summary>
		public static ushort[] Codigos(Form janela)
		{
			return Apoio.Grade(janela, "wkGrid").Rows.Cast<DataGridViewRow>().Select(r => ((Adicional)r.Tag).Codigo).ToArray();
		}
	}
}
