using ELDETEC.Radar.eSocial;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The groups of eSocial events (TipoGrupoRegistroeSocial) ticked in a list that drops below the box; Todos is not listed.</summary>
	public class TipoGrupoRegistroeSocialCheckableTextBox : EnumListaCheckableTextBox<TipoGrupoRegistroeSocial>
	{
		public TipoGrupoRegistroeSocialCheckableTextBox()
			: base("(Todos)", v => v.ToString())
		{
			Filtro = new[] { TipoGrupoRegistroeSocial.Todos.ToString() };
		}
	}
}
