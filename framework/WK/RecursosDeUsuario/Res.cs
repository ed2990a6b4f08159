using System.Collections.Generic;

namespace WK.RecursosDeUsuario
{
	/// <summary>
	/// The texts of the user interface, one per Tag.
	/// </summary>
	public static class Res
	{
		private static readonly Dictionary<Tag, string> textos = new Dictionary<Tag, string>
		{
			{ Tag.TipoFolhaNenhum, "(Nenhum)" },
			{ Tag.TipoTratamentoRedundanciaNenhum, "(Nenhum)" }
		};

		public static string GetString(Tag tag)
		{
			return textos[tag];
		}
	}
}
