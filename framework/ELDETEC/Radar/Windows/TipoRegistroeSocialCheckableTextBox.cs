using ELDETEC.Radar.eSocial;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// The eSocial layouts (TipoRegistroeSocial) ticked in a list that drops below the box; Filtro
	/// leaves out the values of those names. The text names the ticked ones, or "(Todos)" when all are.
	/// </summary>
	public class TipoRegistroeSocialCheckableTextBox : EnumListaCheckableTextBox<TipoRegistroeSocial>
	{
		public TipoRegistroeSocialCheckableTextBox()
			: base("(Todos)", v => v.ToString())
		{
		}
	}
}
