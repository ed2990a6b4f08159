using ELDETEC.Radar.Objetos;
using WK;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// The situations (TipoSituacao) ticked in a list that drops below the box; Filtro leaves out
	/// descriptions. The text names the ticked ones, or "(Todas)" when all are.
	/// </summary>
	public class TipoSituacaoCheckableTextBox : EnumListaCheckableTextBox<TipoSituacao>
	{
		public TipoSituacaoCheckableTextBox()
			: base("(Todas)", v => v.GetDescricao())
		{
		}
	}
}
