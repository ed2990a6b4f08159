using System;
using System.IO;

namespace ELDETEC.Radar.Windows.ExportacaoAutomatica
{
	/// <summary>
	/// Writes one report of a stored export (the module's factory builds it for the report's name):
	/// the report's filter type (TipoFiltro) reads the stored filter, and the report's window
	/// (TipoSelecaoLeiauteForm, built with Parametros) is the one that edits it.
	/// </summary>
	public abstract class ExportacaoAutomaticaGerador
	{
		protected ExportacaoAutomaticaGerador(Type tipoSelecaoLeiauteForm, Type tipoFiltro, object[] parametros)
		{
			TipoSelecaoLeiauteForm = tipoSelecaoLeiauteForm;
			TipoFiltro = tipoFiltro;
			Parametros = parametros ?? new object[0];
		}

		public Type TipoSelecaoLeiauteForm { get; private set; }

		public Type TipoFiltro { get; private set; }

		public object[] Parametros { get; private set; }

		/// <summary>
		/// Writes the report of the company to the configuration's file; false (and the reason in the
		/// log) when the filter found nothing.
		/// </summary>
		public bool GeraRelatorio(ConfiguracaoExpAutomatica configuracao, AbreEmpresaResult empresa, StreamWriter writer)
		{
			string arquivoSaida = ConfiguracaoExpAutomaticaBiz.Caminho(configuracao.ArquivoSaida);
			string arquivo = Gera(ConfiguracaoExpAutomaticaBiz.LeFiltro(configuracao, TipoFiltro), empresa, configuracao.Modelo, arquivoSaida);
			if (string.IsNullOrEmpty(arquivo))
			{
				writer.Write("Relatório " + configuracao.Relatorio + " sem dados para o filtro informado.");
				return false;
			}
			writer.Write("Relatório " + configuracao.Relatorio + " exportado para " + arquivoSaida + ".");
			return true;
		}

		/// <summary>The report of the filter in arquivoSaida; empty when it found nothing.</summary>
		protected abstract string Gera(object filtro, AbreEmpresaResult empresa, string modelo, string arquivoSaida);
	}
}
