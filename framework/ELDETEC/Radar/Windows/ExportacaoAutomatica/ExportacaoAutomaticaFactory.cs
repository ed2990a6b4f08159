using System;
using System.IO;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Windows.ExportacaoAutomatica
{
	/// <summary>
	/// A module's reports that export unattended (the module's subclass, marked
	/// [ReflectionCalled("ExportacaoAutomaticaHelper.GetFactory")]): the generator of a report's
	/// name (null, and the reason in the log, for a name it does not hold) and the window that edits
	/// a stored configuration.
	/// </summary>
	[Serializable]
	public abstract class ExportacaoAutomaticaFactory
	{
		public abstract ExportacaoAutomaticaGerador ExportacaoAutomaticaCriaGerador(string tipoRelatorio, StreamWriter writer);

		public abstract void ExportacaoAutomaticaExibeTela(ConfiguracaoExpAutomatica configExpAutomatica, StreamWriter writer);

		/// <summary>The generator of a document; parametros are the arguments of the report's window.</summary>
		protected ExportacaoAutomaticaGerador CriaGeradorWKRel(IGeradorWKRelExportacaoAutomatica documento, Type selecaoLeiauteForm, Type tipoFiltro, params object[] parametros)
		{
			return new ExportacaoAutomaticaWKRel(documento, selecaoLeiauteForm, tipoFiltro, parametros);
		}

		/// <summary>The generator of a document set up with its filter (MontagemGeradorWKRel).</summary>
		protected ExportacaoAutomaticaGerador CriaGeradorMontagem<T>(MontagemGeradorWKRel<T> documento, Type selecaoLeiauteForm, Type tipoFiltro)
			where T : FiltroBaseWKRel
		{
			return new ExportacaoAutomaticaMontagemGerador<T>(documento, selecaoLeiauteForm, tipoFiltro);
		}
	}
}
