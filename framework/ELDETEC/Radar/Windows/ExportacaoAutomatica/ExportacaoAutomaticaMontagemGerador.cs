using System;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Windows.ExportacaoAutomatica
{
	/// <summary>
	/// The export of a report document that is set up with its filter (MontagemGeradorWKRel), and the
	/// edition of its stored filter in the report's window (ExibeTela).
	/// </summary>
	public class ExportacaoAutomaticaMontagemGerador<T> : ExportacaoAutomaticaGerador
		where T : FiltroBaseWKRel
	{
		private readonly MontagemGeradorWKRel<T> documento;

		public ExportacaoAutomaticaMontagemGerador(MontagemGeradorWKRel<T> documento, Type tipoSelecaoLeiauteForm, Type tipoFiltro)
			: base(tipoSelecaoLeiauteForm, tipoFiltro, null)
		{
			this.documento = documento;
		}

		protected override string Gera(object filtro, AbreEmpresaResult empresa, string modelo, string arquivoSaida)
		{
			using (documento)
			{
				documento.Inicializa(empresa, (T)filtro);
				return documento.GeraRelatorio(empresa, modelo, arquivoSaida);
			}
		}
	}

	/// <summary>The edition of a MontagemGeradorWKRel report's stored filter.</summary>
	public static class ExportacaoAutomaticaMontagemGerador
	{
		/// <summary>As ExportacaoAutomaticaWKRel.ExibeTela: the window on the stored filter, OK stores it back.</summary>
		public static void ExibeTela(ConfiguracaoExpAutomatica configuracao, IGeradorWKRel documento, SelecaoLeiauteForm form, Modulo modulo, Modulo moduloLeiaute)
		{
			ExportacaoAutomaticaWKRel.ExibeTela(configuracao, documento, form, modulo, moduloLeiaute, RadarInterop.TipoDataRelatorio.DataDoSistema);
		}
	}
}
