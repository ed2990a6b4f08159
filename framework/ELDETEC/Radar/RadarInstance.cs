using System;
using System.Collections.Generic;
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

		/// <summary>The title the program's messages carry (the program's name).</summary>
		public static string CurrentUserInterfaceDescription
		{
			get { return WK.Windows.Forms.WinApp.Current != null ? WK.Windows.Forms.WinApp.Current.Titulo : System.Windows.Forms.Application.ProductName; }
		}

		public static AbreEmpresaResult EmpresaAtual { get; private set; }

		/// <summary>The open company sends its events to the eSocial: a head office has the day it started.</summary>
		public static bool HabilitareSocial
		{
			get { return TemEmpresaAberta && new Biz.FilialBiz(EmpresaAtual).Busca().Any(f => f.Matriz && f.InicioeSocial != DateTime.MinValue); }
		}

		/// <summary>The branches the processes of the open company work on (none open: null).</summary>
		public static ushort[] FiliaisAtivas
		{
			get { return EmpresaAtual == null ? null : EmpresaAtual.FiliaisAtivas; }
		}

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
			AbreEmpresaResult empresa = LeEmpresa(codigo);
			Inicializa(empresa);
			return empresa;
		}

		/// <summary>
		/// Another company of the data folder, as the open company's user sees it (the company's first
		/// user when that one is not there), without opening it; null when there is no such company.
		/// </summary>
		public static AbreEmpresaResult GetEmpresa(string codigo)
		{
			if (String.IsNullOrEmpty(codigo))
				return null;
			return RadarInterop.LeEmpresa(codigo, EmpresaAtual != null && EmpresaAtual.Usuario != null ? EmpresaAtual.Usuario.Nome : null)
				?? RadarInterop.LeEmpresa(codigo, null);
		}

		/// <summary>
		/// The company whose folder is named codigo, for the user AbreEmpresa opens it for, without
		/// opening it.
		/// </summary>
		internal static AbreEmpresaResult LeEmpresa(string codigo)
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
			return empresa;
		}

		/// <summary>
		/// Makes the company (read by RadarInterop) the open one; a company already open is closed
		/// first.
		/// </summary>
		public static void Inicializa(AbreEmpresaResult empresa)
		{
			if (empresa == null)
				throw new ArgumentNullException("empresa");
			if (TemEmpresaAberta)
				FechaEmpresa();

			EmpresaAtual = empresa;

			AbriuEmpresa?.Invoke(null, new EmpresaEventArgs(empresa));
			InicializouEmpresa?.Invoke(null, new EmpresaEventArgs(empresa));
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
				CodigoCliente = personalizacao != null ? ((int?)personalizacao.Attribute("codigoCliente") ?? 0) : 0,
				TemImportacaoSST = personalizacao != null && ((bool?)personalizacao.Attribute("importacaoSST") ?? false)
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

		/// <summary>
		/// Raised when a process of the import code given ends in companies (GeAutoBaixar), so that
		/// the automatic downloads (AutoBaixar) waiting for it may run.
		/// </summary>
		public static event Action<AbreEmpresaResult[], uint> AutoBaixar;

		/// <summary>The process of the import code ended in the open company.</summary>
		public static void GeAutoBaixar(uint processoImportacao)
		{
			GeAutoBaixar(new[] { EmpresaAtual }, processoImportacao);
		}

		/// <summary>The process of the import code ended in the companies.</summary>
		public static void GeAutoBaixar(AbreEmpresaResult[] empresas, uint processoImportacao)
		{
			Action<AbreEmpresaResult[], uint> handler = AutoBaixar;
			if (handler != null)
				handler(empresas, processoImportacao);
		}

		/// <summary>
		/// Raised when the documents of a process were issued in companies (GeAutoBaixarEEmitir), with the
		/// process's import code and the documents' kind of issue, so that the programs that send them on may.
		/// </summary>
		public static event Action<AbreEmpresaResult[], uint, int> AutoEmitir;

		/// <summary>The process of the import code ended, and its documents were issued, in the open company.</summary>
		public static void GeAutoBaixarEEmitir(uint processoImportacao, int emissao)
		{
			GeAutoBaixarEEmitir(new[] { EmpresaAtual }, processoImportacao, emissao);
		}

		/// <summary>The process of the import code ended, and its documents were issued, in the companies.</summary>
		public static void GeAutoBaixarEEmitir(AbreEmpresaResult[] empresas, uint processoImportacao, int emissao)
		{
			GeAutoBaixar(empresas, processoImportacao);
			Action<AbreEmpresaResult[], uint, int> handler = AutoEmitir;
			if (handler != null)
				handler(empresas, processoImportacao, emissao);
		}

		/// <summary>
		/// The companies of the office: the company and the others of the data folder whose
		/// customization has copiaEscritorio (the company alone when it has not).
		/// </summary>
		public static AbreEmpresaResult[] GetEmpresasEscritorio(AbreEmpresaResult empresa)
		{
			List<AbreEmpresaResult> empresas = new List<AbreEmpresaResult> { empresa };
			if (LePersonalizacaoEmpresaAtual(empresa)?.CopiaEscritorio != true)
				return empresas.ToArray();
			foreach (string codigo in RadarInstalacao.GetEmpresas())
			{
				if (codigo == empresa.Empresa)
					continue;
				AbreEmpresaResult outra = RadarInterop.LeEmpresa(codigo, empresa.Usuario != null ? empresa.Usuario.Nome : null)
					?? RadarInterop.LeEmpresa(codigo, null);
				if (outra != null && LePersonalizacaoEmpresaAtual(outra)?.CopiaEscritorio == true)
					empresas.Add(outra);
			}
			return empresas.ToArray();
		}

		/// <summary>
		/// True when the program runs in the CR environment, where the shared tables are kept
		/// centrally: the variable RADAR_AMBIENTE_CR, else the setting "AmbienteCR", is "1" or "true".
		/// </summary>
		public static bool EhAmbienteCR()
		{
			string valor = Environment.GetEnvironmentVariable("RADAR_AMBIENTE_CR");
			if (String.IsNullOrEmpty(valor))
				valor = ConfigurationManager.AppSettings["AmbienteCR"];
			return valor == "1" || String.Equals(valor, "true", StringComparison.OrdinalIgnoreCase);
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
