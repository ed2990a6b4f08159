using System;
using System.Configuration;

namespace ELDETEC.Radar.Folha.Configurations
{
	/// <summary>
	/// Configurações da folha no .config do programa.
	/// </summary>
	public static class RadarFolhaAppSettings
	{
		/// <summary>
		/// Recusa lançamentos (inclusão, alteração e exclusão) com competência até o mês/ano de
		/// bloqueio: a chave CriticarPeriodoLancamentos, ligada quando não há.
		/// </summary>
		public static bool CriticarPeriodoLancamentos
		{
			get
			{
				string valor = ConfigurationManager.AppSettings["CriticarPeriodoLancamentos"];
				return String.IsNullOrEmpty(valor) || valor == "1" || valor.Equals("true", StringComparison.OrdinalIgnoreCase);
			}
		}
	}
}
