using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace ELDETEC.Radar.Windows.ExportacaoAutomatica
{
	/// <summary>
	/// Runs the unattended export that the command line asks for (EnvironmentInfoExportacaoAutomatica):
	/// -AUTOEXP&lt;configuração&gt; writes the report of the stored configuration (ConfiguracaoExpAutomaticaBiz),
	/// -AUTOEXPEDITA:&lt;configuração&gt; shows the report's window to edit its filter. No main window opens;
	/// what happens goes to the configuration's log.
	/// </summary>
	public static class ExportacaoAutomaticaHelper
	{
		public const string PrefixoEdicao = "EDITA:";

		public static void ChamaExportacaoAutomatica(EnvironmentInfoExportacaoAutomatica info)
		{
			// No WinApp runs here: its dd/MM/yyyy dates and R$ values, whatever the machine's language.
			System.Threading.Thread.CurrentThread.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture = CultureInfo.GetCultureInfo("pt-BR");
			bool edicao = info.ComandAutoExp.StartsWith(PrefixoEdicao, StringComparison.OrdinalIgnoreCase);
			string nome = edicao ? info.ComandAutoExp.Substring(PrefixoEdicao.Length) : info.ComandAutoExp;
			ConfiguracaoExpAutomatica configuracao = ConfiguracaoExpAutomaticaBiz.Le(nome);
			if (configuracao == null)
			{
				Console.Error.WriteLine(string.Format("Configuração de exportação automática {0} não encontrada.", nome));
				Environment.ExitCode = 1;
				return;
			}
			using (StreamWriter writer = new StreamWriter(ConfiguracaoExpAutomaticaBiz.Caminho(configuracao.ArquivoLog), true))
			{
				writer.Write(DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " ");
				try
				{
					AbreEmpresaResult empresa = RadarInterop.LeEmpresa(configuracao.Empresa, configuracao.Usuario);
					if (empresa == null)
					{
						writer.Write(string.Format("Empresa {0} não pôde ser aberta para o usuário {1}.", configuracao.Empresa, configuracao.Usuario));
						Environment.ExitCode = 1;
						return;
					}
					RadarInstance.Inicializa(empresa);
					ExportacaoAutomaticaFactory factory = GetFactory(info.Modulo);
					if (edicao)
						factory.ExportacaoAutomaticaExibeTela(configuracao, writer);
					else
					{
						ExportacaoAutomaticaGerador gerador = factory.ExportacaoAutomaticaCriaGerador(configuracao.Relatorio, writer);
						if (gerador == null || !gerador.GeraRelatorio(configuracao, empresa, writer))
							Environment.ExitCode = 1;
					}
				}
				catch (Exception ex)
				{
					writer.Write(ex.Message);
					Environment.ExitCode = 1;
				}
				finally
				{
					writer.WriteLine();
					RadarInstance.FechaEmpresa();
				}
			}
		}

		/// <summary>
		/// The module's export factory: the class marked [ReflectionCalled("ExportacaoAutomaticaHelper.GetFactory")]
		/// among the loaded assemblies, the module's program (the entry assembly) first.
		/// </summary>
		public static ExportacaoAutomaticaFactory GetFactory(Modulo modulo)
		{
			Type tipo = AppDomain.CurrentDomain.GetAssemblies()
				.OrderByDescending(a => a == Assembly.GetEntryAssembly())
				.SelectMany(a => Tipos(a))
				.FirstOrDefault(t => typeof(ExportacaoAutomaticaFactory).IsAssignableFrom(t) && !t.IsAbstract
					&& t.GetCustomAttributes(typeof(ReflectionCalledAttribute), false).Cast<ReflectionCalledAttribute>().Any(c => c.Chamador == "ExportacaoAutomaticaHelper.GetFactory"));
			if (tipo == null)
				throw new InvalidOperationException(string.Format("O módulo {0} não possui exportação automática.", modulo));
			return (ExportacaoAutomaticaFactory)Activator.CreateInstance(tipo);
		}

		private static Type[] Tipos(Assembly assembly)
		{
			try
			{
				return assembly.GetTypes();
			}
			catch (ReflectionTypeLoadException ex)
			{
				return ex.Types.Where(t => t != null).ToArray();
			}
		}
	}
}
