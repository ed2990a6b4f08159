using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>The Termo de Rescisão do Contrato de Trabalho (TRE) of the terminations, in a text model of the layout (the fields of DocumentoRescisao).</summary>
	public static class DocumentoTermoRescisao
	{
		public static TipoLeiaute GetTipoLeiaute()
		{
			return new TipoLeiaute(Modulo.Folha, "TRE", TipoModelador.Default, "Termo de Rescisão do Contrato de Trabalho");
		}

		/// <returns>The file written (null when the layout prints).</returns>
		public static string Gera(IGeradorLeiaute gerador, Rescisao[] rescisoes, string modelo, bool visualizar, TipoOrdenacaoFuncionario ordenacao)
		{
			return DocumentoRescisao.Gera(gerador, rescisoes, modelo, ordenacao, "Termo de Rescisão do Contrato de Trabalho", null, false);
		}
	}
}
