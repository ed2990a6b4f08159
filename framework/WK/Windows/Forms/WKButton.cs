using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// The suite's push button (the Adicionar/Alterar/Remover buttons of an ItensEditor among them).
	/// </summary>
	public class WKButton : Button
	{
	}
}
