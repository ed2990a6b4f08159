using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>The Termo de Rescisão por Grupo de Rubricas (GRT) of the terminations, in a text model of the layout (the fields of DocumentoRescisao).</summary>
	public static class DocumentoGrupoEventosTermoRescisao
	{
		public static TipoLeiaute GetTipoLeiaute()
		{
			return new TipoLeiaute(Modulo.Folha, "GRT", TipoModelador.Default, "Termo de Rescisão por Grupo de Rubricas");
		}

		/// <returns>The file written (null when the layout prints).</returns>
		public static string Gera(IGeradorLeiaute gerador, Rescisao[] rescisoes, string modelo, bool visualizar, TipoOrdenacaoFuncionario ordenacao, FiltroDocumentoRescisao filtro)
		{
			return DocumentoRescisao.Gera(gerador, rescisoes, modelo, ordenacao, "Termo de Rescisão por Grupo de Rubricas", filtro, true);
		}
	}
}
