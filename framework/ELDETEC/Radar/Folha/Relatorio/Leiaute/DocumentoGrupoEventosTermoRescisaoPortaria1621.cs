using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The Termo de Rescisão por Grupo de Rubricas of the terminations after the Portarias 1621 (GRC, filter's VersaoTRCT Versao1) and 1057 (GRV, Versao2),
	/// in a text model of the layout (the fields of DocumentoRescisao).
	/// </summary>
	public static class DocumentoGrupoEventosTermoRescisaoPortaria1621
	{
		public static TipoLeiaute GetTipoLeiaute1621()
		{
			return new TipoLeiaute(Modulo.Folha, "GRC", TipoModelador.Default, "Termo de Rescisão por Grupo de Rubricas (Portaria 1621)");
		}

		public static TipoLeiaute GetTipoLeiaute1057()
		{
			return new TipoLeiaute(Modulo.Folha, "GRV", TipoModelador.Default, "Termo de Rescisão por Grupo de Rubricas (Portaria 1057)");
		}

		/// <returns>The file written (null when the layout prints).</returns>
		public static string Gera(IGeradorLeiaute gerador, Rescisao[] rescisoes, string modelo, bool visualizar, FiltroDocumentoRescisao filtro)
		{
			string descricao = filtro.VersaoTRCT == VersaoTRCT.Versao2 ? GetTipoLeiaute1057().Descricao : GetTipoLeiaute1621().Descricao;
			return DocumentoRescisao.Gera(gerador, rescisoes, modelo, filtro.TipoOrdenacaoFuncionario, descricao, filtro, true);
		}
	}
}
