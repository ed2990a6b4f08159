using System;
using System.Linq;

namespace WK.Importacao
{
	/// <summary>
	/// Acha um tipo pelo nome completo nos assemblies carregados.
	/// </summary>
	internal static class TipoReflection
	{
		public static Type BuscaTipo(string nome)
		{
			Type tipo = Type.GetType(nome);
			if (tipo != null)
				return tipo;
			tipo = AppDomain.CurrentDomain.GetAssemblies()
				.Select(a => a.GetType(nome))
				.FirstOrDefault(t => t != null);
			if (tipo == null)
				throw new ImportacaoException(string.Format("Tipo '{0}' não encontrado.", nome));
			return tipo;
		}
	}
}
