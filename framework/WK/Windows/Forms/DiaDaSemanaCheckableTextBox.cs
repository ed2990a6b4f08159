using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;

namespace WK.Windows.Forms
{
	/// <summary>
	/// The days of the week ticked in a list that drops below the box; Filtro leaves out
	/// descriptions. The text names the ticked ones, or "(Todos)" when all are.
	/// </summary>
	public class DiaDaSemanaCheckableTextBox : EnumListaCheckableTextBox<DiaDaSemana>
	{
		public DiaDaSemanaCheckableTextBox()
			: base("(Todos)", v => v.GetDescricao())
		{
		}
	}
}
