using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace WK.Helpers
{
	public static class EnvironmentHelper
	{
		/// <summary>Windows Vista or later (NT 6.0 on), where windows filter the messages of other programs.</summary>
		public static bool SistemaOperacionalSuperiorAoVista()
		{
			System.OperatingSystem sistema = System.Environment.OSVersion;
			return sistema.Platform == System.PlatformID.Win32NT && sistema.Version.Major >= 6;
		}

		/// <summary>
		/// The files of the folder whose names fit the pattern as Windows reads it: '?' stands for
		/// exactly one character, '*' for any number, letters in any case.
		/// </summary>
		public static string[] GetFiles(string diretorio, string padrao)
		{
			Regex regex = new Regex("^" + Regex.Escape(padrao).Replace(@"\?", ".").Replace(@"\*", ".*") + "$", RegexOptions.IgnoreCase);
			return Directory.GetFiles(diretorio).Where(f => regex.IsMatch(Path.GetFileName(f))).OrderBy(f => f).ToArray();
		}
	}
}
