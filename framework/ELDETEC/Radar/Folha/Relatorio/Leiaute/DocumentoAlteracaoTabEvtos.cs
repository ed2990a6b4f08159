using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The automatic changes of the pay item table by item (layout ALT): one record per change of
	/// the versions the filter keeps, ordered by the item of the system table, with the fields
	/// [Empresa] [Evento] [DescricaoEvento] [Alteracao] [ComentarioAlteracao] [Versao] [Descricao]
	/// [Responsavel] [Data] [Comentario].
	/// </summary>
	public static class DocumentoAlteracaoTabEvtos
	{
		/// <returns>The file written.</returns>
		public static string Gera(IGeradorLeiaute gerador, AlteracoesEventoFiltro filtro, string modelo, bool visualizar)
		{
			return gerador.Gera(RadarInstance.EmpresaAtual, modelo, Registros(RadarInstance.EmpresaAtual, filtro)
				.OrderBy(r => r.Key.IdPadrao).ThenBy(r => r.Key.Versao).Select(r => r.Value).ToList());
		}

		/// <summary>The change (its system item and version) and its record, in the order of the versions.</summary>
		internal static IEnumerable<KeyValuePair<(ushort IdPadrao, ushort Versao), IDictionary<string, string>>> Registros(AbreEmpresaResult empresa, AlteracoesEventoFiltro filtro)
		{
			Dictionary<ushort, Evento> sistema = EventoDataService.Instance.BuscaSistema().GroupBy(e => e.Id).ToDictionary(g => g.Key, g => g.First());
			foreach (AlteracoesEvento versao in AlteracoesEventoDataService.Instance.Busca(empresa).Where(filtro.Atende).OrderBy(v => v.VersaoTabelaEventos).ThenBy(v => v.Id))
			{
				foreach (AlteracaoEvento alteracao in versao.GetAlteracoesEvento().Where(a => filtro.IdPadrao == 0 || a.IdPadrao == filtro.IdPadrao))
				{
					Evento evento;
					bool existe = sistema.TryGetValue(alteracao.IdPadrao, out evento);
					yield return new KeyValuePair<(ushort, ushort), IDictionary<string, string>>((alteracao.IdPadrao, versao.VersaoTabelaEventos), new Dictionary<string, string>
					{
						{ "Empresa", empresa.Nome },
						{ "Evento", existe ? evento.Codigo.ToString(CultureInfo.InvariantCulture) : alteracao.IdPadrao.ToString(CultureInfo.InvariantCulture) },
						{ "DescricaoEvento", existe ? evento.Descricao : string.Empty },
						{ "Alteracao", EnumHelper.GetDescricao(alteracao.TipoAlteracao) },
						{ "ComentarioAlteracao", alteracao.Comentario ?? string.Empty },
						{ "Versao", versao.VersaoTabelaEventos.ToString(CultureInfo.InvariantCulture) },
						{ "Descricao", versao.Descricao ?? string.Empty },
						{ "Responsavel", versao.Responsavel ?? string.Empty },
						{ "Data", StringHelper.FormatDateTimeToString(versao.DataCriacao, true, true) },
						{ "Comentario", versao.Comentario ?? string.Empty }
					});
				}
			}
		}
	}
}
