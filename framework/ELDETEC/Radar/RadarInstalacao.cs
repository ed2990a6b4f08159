using System;
using System.Configuration;
using System.IO;
using System.Linq;

namespace ELDETEC.Radar
{
	/// <summary>
	/// Where the installation keeps its data: one folder per company under the data folder.
	/// </summary>
	public static class RadarInstalacao
	{
		/// <summary>
		/// The variable RADAR_DADOS, else the setting "PastaDados", else the data folder beside the
		/// program's folder.
		/// </summary>
		public static string DiretorioDados
		{
			get
			{
				string dir = Environment.GetEnvironmentVariable("RADAR_DADOS");
				if (String.IsNullOrEmpty(dir))
					dir = ConfigurationManager.AppSettings["PastaDados"];
				if (String.IsNullOrEmpty(dir))
					dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "data");
				return Path.GetFullPath(dir);
			}
		}

		public static string GetDiretorioDados(Modulo modulo, string codigoEmpresa)
		{
			return Path.Combine(DiretorioDados, codigoEmpresa) + Path.DirectorySeparatorChar;
		}

		public static string GetDiretorioDados(Modulo modulo, AbreEmpresaResult empresa)
		{
			return GetDiretorioDados(modulo, empresa.Empresa);
		}

		/// <summary>
		/// Whether the installation has the module: here only the module of the program running
		/// is known to be there.
		/// </summary>
		public static bool ModuloEstaInstalado(Modulo modulo)
		{
			return modulo != Modulo.Nenhum && modulo == RadarInstance.Modulo;
		}

		/// <summary>
		/// The codes of the companies: the folders that hold an empresa.xml.
		/// </summary>
		public static string[] GetEmpresas()
		{
			if (!Directory.Exists(DiretorioDados))
				return new string[0];
			return Directory.GetDirectories(DiretorioDados)
				.Where(d => File.Exists(Path.Combine(d, "empresa.xml")))
				.Select(Path.GetFileName)
				.OrderBy(c => c)
				.ToArray();
		}
	}
}
