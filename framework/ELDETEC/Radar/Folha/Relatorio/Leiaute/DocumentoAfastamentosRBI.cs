using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>The document of the sickness benefit request (RBI): the leaves of illness kinds of the filter, with the fields of DocumentoAfastamentos.</summary>
	public static class DocumentoAfastamentosRBI
	{
		public static string Gera(IGeradorLeiaute gerador, AfastamentoFiltro filtro, string modelo, bool incluirDemitidos)
		{
			return Gera(gerador, Modulo.Folha, filtro, modelo, incluirDemitidos);
		}

		public static string Gera(IGeradorLeiaute gerador, Modulo modulo, AfastamentoFiltro filtro, string modelo, bool incluirDemitidos)
		{
			if (filtro.TiposSituacao.Count == 0)
				filtro.AdicionaTipoSituacao(new[] { TipoSituacao.DoencaAte15Dias, TipoSituacao.DoencaMais15Dias, TipoSituacao.DoencaProfissional, TipoSituacao.Doenca });
			return DocumentoAfastamentos.Gera(gerador, modulo, filtro, modelo, incluirDemitidos);
		}
	}
}
