using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>The document of the communication of work accidents (CAT): the leaves of accident kinds of the filter, with the fields of DocumentoAfastamentos.</summary>
	public static class DocumentoAfastamentosCAT
	{
		public static string Gera(IGeradorLeiaute gerador, AfastamentoFiltro filtro, string modelo, bool incluirDemitidos)
		{
			return Gera(gerador, Modulo.Folha, filtro, modelo, incluirDemitidos);
		}

		public static string Gera(IGeradorLeiaute gerador, Modulo modulo, AfastamentoFiltro filtro, string modelo, bool incluirDemitidos)
		{
			if (filtro.TiposSituacao.Count == 0)
				filtro.AdicionaTipoSituacao(new[] { TipoSituacao.AcidenteTrabalhoAte15Dias, TipoSituacao.AcidenteTrabalhoMais15Dias, TipoSituacao.Acidente, TipoSituacao.AcidenteTrajeto, TipoSituacao.ACIDENTE_TRAJETO, TipoSituacao.ACIDENTE_EM_TRANSITÓRIO_OU_VIAGEM_A_SERVIÇO });
			return DocumentoAfastamentos.Gera(gerador, modulo, filtro, modelo, incluirDemitidos);
		}
	}
}
