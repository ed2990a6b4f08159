using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;
using WK;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>
	/// The situations of vacation periods ticked in a list that drops below the box; Filtro leaves out
	/// descriptions. The text names the ticked ones, or "(Todas)" when all are.
	/// </summary>
	public class TipoSituacaoFeriasCheckableTextBox : EnumListaCheckableTextBox<TipoSituacaoFerias>
	{
		public TipoSituacaoFeriasCheckableTextBox()
			: base("(Todas)", v => v.GetDescricao())
		{
		}
	}
}
