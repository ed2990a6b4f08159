using System;
using System.Reflection;
using System.Windows.Forms;
using ELDETEC.Radar.Relatorio;
using static ELDETEC.Radar.RadarInterop;

namespace ELDETEC.Radar.Windows.ExportacaoAutomatica
{
	/// <summary>
	/// The export of a report document that takes its filter apart (IGeradorWKRelExportacaoAutomatica),
	/// and the edition of the stored filter in the report's window (ExibeTela).
	/// </summary>
	public class ExportacaoAutomaticaWKRel : ExportacaoAutomaticaGerador
	{
		private readonly IGeradorWKRelExportacaoAutomatica documento;

		public ExportacaoAutomaticaWKRel(IGeradorWKRelExportacaoAutomatica documento, Type tipoSelecaoLeiauteForm, Type tipoFiltro, object[] parametros)
			: base(tipoSelecaoLeiauteForm, tipoFiltro, parametros)
		{
			this.documento = documento;
		}

		protected override string Gera(object filtro, AbreEmpresaResult empresa, string modelo, string arquivoSaida)
		{
			try
			{
				documento.SetFiltro(filtro);
				return documento.GeraRelatorio(empresa, modelo, arquivoSaida);
			}
			finally
			{
				(documento as IDisposable)?.Dispose();
			}
		}

		/// <summary>
		/// Shows the report's window on the stored filter (the window's own when none is stored); OK
		/// stores the window's filter back into the configuration. The window offers the models of the
		/// report's function in modulo; moduloLeiaute and tipoData are the layout configurator's, which
		/// the edition does not open (the stored configuration names the model).
		/// </summary>
		public static void ExibeTela(ConfiguracaoExpAutomatica configuracao, IGeradorWKRel documento, SelecaoLeiauteForm form, Modulo modulo, Modulo moduloLeiaute, TipoDataRelatorio tipoData)
		{
			using (form)
			{
				form.Relatorio = configuracao.Relatorio;
				form.ModeloRelatorio = configuracao.Modelo;
				form.AdicionaTipoLeiaute(modulo);
				if (!string.IsNullOrEmpty(configuracao.Filtro))
					SetFiltro(form, ConfiguracaoExpAutomaticaBiz.LeFiltro(configuracao, GetFiltro(form).GetType()));
				if (form.ShowDialog() == DialogResult.OK)
				{
					ConfiguracaoExpAutomaticaBiz.SetFiltro(configuracao, GetFiltro(form));
					ConfiguracaoExpAutomaticaBiz.Grava(configuracao);
				}
			}
			(documento as IDisposable)?.Dispose();
		}

		/// <summary>The window's filter (ISelecaoLeiauteExportacaoAutomatica, or its Filtro property).</summary>
		private static object GetFiltro(SelecaoLeiauteForm form)
		{
			ISelecaoLeiauteExportacaoAutomatica exportacao = form as ISelecaoLeiauteExportacaoAutomatica;
			if (exportacao != null)
				return exportacao.GetFiltroRelatorio();
			return form.GetType().GetProperty("Filtro", BindingFlags.Public | BindingFlags.Instance).GetValue(form, null);
		}

		private static void SetFiltro(SelecaoLeiauteForm form, object filtro)
		{
			ISelecaoLeiauteExportacaoAutomatica exportacao = form as ISelecaoLeiauteExportacaoAutomatica;
			if (exportacao != null)
				exportacao.SetFiltro(filtro);
			else
				form.GetType().GetProperty("Filtro", BindingFlags.Public | BindingFlags.Instance).SetValue(form, filtro, null);
		}
	}
}
