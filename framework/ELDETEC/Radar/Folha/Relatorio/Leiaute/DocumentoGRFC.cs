using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>The Guia de Recolhimento Rescisório do FGTS (GRF) of the terminations, in a text model of the layout (the fields of DocumentoRescisao).</summary>
	public static class DocumentoGRFC
	{
		public static TipoLeiaute GetTipoLeiaute()
		{
			return new TipoLeiaute(Modulo.Folha, "GRF", TipoModelador.Default, "Guia de Recolhimento Rescisório do FGTS");
		}

		/// <returns>The file written (null when the layout prints).</returns>
		public static string Gera(IGeradorLeiaute gerador, Rescisao[] rescisoes, string modelo, bool visualizar, TipoOrdenacaoFuncionario ordenacao)
		{
			return DocumentoRescisao.Gera(gerador, rescisoes, modelo, ordenacao, "Guia de Recolhimento Rescisório do FGTS", null, false);
		}
	}
}
