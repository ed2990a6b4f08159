using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Relatorio;
using ELDETEC.Radar.Windows.Relatorio.Leiaute;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>The report of events (EVE): the pay item table of the filter, as DocumentoTabelaRubricas writes it.</summary>
	public class DocumentoEventos : IGeradorWKRel
	{
		private readonly RelatorioEventosFiltro filtro;

		public DocumentoEventos(RelatorioEventosFiltro filtro)
		{
			this.filtro = filtro;
		}

		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			using (DocumentoTabelaRubricas tabela = new DocumentoTabelaRubricas())
			{
				tabela.Inicializa(empresa, filtro);
				return tabela.GeraRelatorio(empresa, nomeRelatorio, arquivoSaida);
			}
		}
	}
}
