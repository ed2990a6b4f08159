using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Linq;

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

		/// <summary>
		/// The folder of the installation's settings that RadarRemotoService reads (its registry value
		/// Cadastros: configAvisos.xml), with the separator at the end: the setting "PastaCadastros",
		/// else Remoto in the data folder.
		/// </summary>
		public static string DiretorioCadastros
		{
			get
			{
				string dir = ConfigurationManager.AppSettings["PastaCadastros"];
				return Path.GetFullPath(String.IsNullOrEmpty(dir) ? Path.Combine(DiretorioDados, "Remoto") : dir).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
			}
		}

		/// <summary>The folder of the help files (Ajuda beside the program).</summary>
		public static string DiretorioAjuda
		{
			get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Ajuda"); }
		}

		/// <summary>
		/// The folder of the module's programs, with the separator at the end: every program of the
		/// installation is in the folder of the one running (bin/).
		/// </summary>
		public static string GetDiretorioModulo(Modulo modulo)
		{
			return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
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
		/// Whether the installation has the module: the module of the program running, or one that
		/// instalacao.xml of the data folder names (&lt;modulo&gt;Name&lt;/modulo&gt;).
		/// </summary>
		public static bool ModuloEstaInstalado(Modulo modulo)
		{
			if (modulo == Modulo.Nenhum)
				return false;
			string arquivo = Path.Combine(DiretorioDados, "instalacao.xml");
			return modulo == RadarInstance.Modulo || File.Exists(arquivo)
				&& XDocument.Load(arquivo).Root.Elements("modulo").Any(m => Enum.IsDefined(typeof(Modulo), m.Value) && (Modulo)Enum.Parse(typeof(Modulo), m.Value) == modulo);
		}

		/// <summary>
		/// The customization of the company for the module, from its empresa.xml: the
		/// &lt;personalizacao modulo=".."&gt; element of the module, else the one without a module;
		/// a Ponto's for the online time clock, a Folha's for the others. Null when it has none.
		/// </summary>
		public static RadarPersonalizacaoBaseInfo LeInformacoesPersonalizacaoBase(Modulo modulo, AbreEmpresaResult empresa)
		{
			XElement[] elementos = XDocument.Load(GetDiretorioDados(Modulo.Nenhum, empresa) + "empresa.xml").Root.Elements("personalizacao").ToArray();
			XElement personalizacao = elementos.FirstOrDefault(p => Enum.IsDefined(typeof(Modulo), (string)p.Attribute("modulo") ?? "") && (Modulo)Enum.Parse(typeof(Modulo), (string)p.Attribute("modulo")) == modulo)
				?? elementos.FirstOrDefault(p => p.Attribute("modulo") == null);
			if (personalizacao == null)
				return null;
			RadarPersonalizacaoBaseInfo info = modulo == Modulo.DFPontoOn ? new RadarPersonalizacaoPontoInfo() : (RadarPersonalizacaoBaseInfo)new RadarPersonalizacaoFolhaInfo();
			info.CopiaEscritorio = (bool?)personalizacao.Attribute("copiaEscritorio") ?? false;
			info.CodigoCliente = (int?)personalizacao.Attribute("codigoCliente") ?? 0;
			info.CodigoClienteWKBanco = (uint?)personalizacao.Attribute("codigoClienteWKBanco") ?? 0;
			info.VersaoSistema = (int?)personalizacao.Attribute("versaoSistema") ?? 0;
			return info;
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
