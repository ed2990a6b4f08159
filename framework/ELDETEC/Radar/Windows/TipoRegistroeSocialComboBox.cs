using ELDETEC.Radar.eSocial;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Lists the eSocial layouts (TipoRegistroeSocial) by their descriptions; GrupoRegistros keeps
	/// the group the list is meant for (Todos: every layout).
	/// </summary>
	public class TipoRegistroeSocialComboBox : BaseEnumNomeComboBox
	{
		public TipoRegistroeSocialComboBox()
		{
			EnumType = typeof(TipoRegistroeSocial);
		}

		public TipoGrupoRegistroeSocial GrupoRegistros { get; set; }
	}
}
