using System.Linq;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The automatic changes of the pay item table by change (layout ALA): the records of
	/// DocumentoAlteracaoTabEvtos in the order of the versions and, in each, of the items.
	/// </summary>
	public static class DocumentoAlteracaoTabEvtosAlteracao
	{
		/// <returns>The file written.</returns>
		public static string Gera(IGeradorLeiaute gerador, AlteracoesEventoFiltro filtro, string modelo, bool visualizar)
		{
			return gerador.Gera(RadarInstance.EmpresaAtual, modelo, DocumentoAlteracaoTabEvtos.Registros(RadarInstance.EmpresaAtual, filtro)
				.OrderBy(r => r.Key.Versao).ThenBy(r => r.Key.IdPadrao).Select(r => r.Value).ToList());
		}
	}
}
