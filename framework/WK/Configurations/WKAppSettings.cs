using System;
using System.Configuration;

namespace WK.Configurations
{
	/// <summary>The program's general settings (its .config's appSettings).</summary>
	public static class WKAppSettings
	{
		/// <summary>Whether the program runs in an automated test ("ConfiguracaoTesteAutomatizado" true or 1).</summary>
		public static bool ConfiguracaoTesteAutomatizado
		{
			get
			{
				string valor = ConfigurationManager.AppSettings["ConfiguracaoTesteAutomatizado"] ?? string.Empty;
				return valor == "1" || valor.Equals("true", StringComparison.OrdinalIgnoreCase);
			}
		}

		/// <summary>Whether imports run on a remote server ("ExecutarImportacaoRemota" true or 1).</summary>
		public static bool ExecutarImportacaoRemota
		{
			get
			{
				string valor = ConfigurationManager.AppSettings["ExecutarImportacaoRemota"] ?? string.Empty;
				return valor == "1" || valor.Equals("true", StringComparison.OrdinalIgnoreCase);
			}
		}
	}
}
