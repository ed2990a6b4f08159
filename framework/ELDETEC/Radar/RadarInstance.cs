using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace ELDETEC.Radar
{
	/// <summary>
	/// The running module and the company it has open.
	/// </summary>
	public static class RadarInstance
	{
		public static Modulo Modulo { get; set; }

		public static AbreEmpresaResult EmpresaAtual { get; private set; }

		public static bool TemEmpresaAberta
		{
			get { return EmpresaAtual != null; }
		}

		public static event EmpresaEventHandler AbriuEmpresa;

		public static event EmpresaEventHandler InicializouEmpresa;

		public static event EmpresaEventHandler FechouEmpresa;

		/// <summary>
		/// Opens the company whose folder is named codigo, for the user named by the variable
		/// RADAR_USUARIO or the setting "Usuario" (the company's first user when neither is set).
		/// A company already open is closed first.
		/// </summary>
		public static AbreEmpresaResult AbreEmpresa(string codigo)
		{
			string arquivo = RadarInstalacao.GetDiretorioDados(Modulo, codigo) + "empresa.xml";
			if (!File.Exists(arquivo))
				throw new ApplicationException(String.Format("Empresa {0} não encontrada.", codigo));

			string nomeUsuario = Environment.GetEnvironmentVariable("RADAR_USUARIO");
			if (String.IsNullOrEmpty(nomeUsuario))
				nomeUsuario = ConfigurationManager.AppSettings["Usuario"];
			AbreEmpresaResult empresa = RadarInterop.LeEmpresa(codigo, nomeUsuario);
			if (empresa == null)
				throw new ApplicationException(String.Format("Usuário {0} não cadastrado na empresa {1}.", nomeUsuario, codigo));

			if (TemEmpresaAberta)
				FechaEmpresa();

			EmpresaAtual = empresa;

			AbriuEmpresa?.Invoke(null, new EmpresaEventArgs(empresa));
			InicializouEmpresa?.Invoke(null, new EmpresaEventArgs(empresa));
			return empresa;
		}

		/// <summary>
		/// Raises InicializouEmpresa again for the open company, so that its screens reload.
		/// </summary>
		internal static void InicializaEmpresa()
		{
			if (TemEmpresaAberta)
				InicializouEmpresa?.Invoke(null, new EmpresaEventArgs(EmpresaAtual));
		}

		/// <summary>
		/// The customization of the company (defaults when its empresa.xml has none); null
		/// without a company.
		/// </summary>
		public static RadarPersonalizacaoBaseInfo LePersonalizacaoEmpresaAtual(AbreEmpresaResult empresa)
		{
			if (empresa == null)
				return null;
			string arquivo = RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, empresa.Empresa) + "empresa.xml";
			XElement personalizacao = XDocument.Load(arquivo).Root.Element("personalizacao");
			return new RadarPersonalizacaoBaseInfo
			{
				CopiaEscritorio = personalizacao != null && ((bool?)personalizacao.Attribute("copiaEscritorio") ?? false),
				CodigoCliente = personalizacao != null ? ((int?)personalizacao.Attribute("codigoCliente") ?? 0) : 0
			};
		}

		/// <summary>
		/// The customization of the company for the module: its &lt;personalizacao modulo=".."&gt;
		/// element when there is one, else the company's.
		/// </summary>
		public static RadarPersonalizacaoBaseInfo LePersonalizacaoEmpresaAtual(Modulo modulo, AbreEmpresaResult empresa)
		{
			if (empresa == null)
				return null;
			string arquivo = RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, empresa.Empresa) + "empresa.xml";
			XElement personalizacao = XDocument.Load(arquivo).Root.Elements("personalizacao")
				.FirstOrDefault(p => Enum.IsDefined(typeof(Modulo), (string)p.Attribute("modulo") ?? "") && (Modulo)Enum.Parse(typeof(Modulo), (string)p.Attribute("modulo")) == modulo);
			if (personalizacao == null)
				return LePersonalizacaoEmpresaAtual(empresa);
			return new RadarPersonalizacaoBaseInfo
			{
				CopiaEscritorio = (bool?)personalizacao.Attribute("copiaEscritorio") ?? false,
				CodigoCliente = (int?)personalizacao.Attribute("codigoCliente") ?? 0
			};
		}

		public static void FechaEmpresa()
		{
			AbreEmpresaResult empresa = EmpresaAtual;
			if (empresa == null)
				return;
			EmpresaAtual = null;
			FechouEmpresa?.Invoke(null, new EmpresaEventArgs(empresa));
		}
	}
}
