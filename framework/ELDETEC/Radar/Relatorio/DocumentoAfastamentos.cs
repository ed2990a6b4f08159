using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Relatorio
{
	/// <summary>
	/// The document of the leaves the filter keeps, in the company open, by start: a record per
	/// leave and employee (those of the filter, if any) in a model of the layout AFA (data folder's
	/// Leiautes/AFA), with the fields [Empresa] [Codigo] [Funcionario] [Nome] [Situacao] [Inicio]
	/// [Termino] [Retorno] [Dias] [Parto] [Historico] [CRM] [UF].
	/// </summary>
	public static class DocumentoAfastamentos
	{
		/// <param name="modulo">The module issuing the document (the leaves are the company's, whatever the module).</param>
		/// <param name="incluirDemitidos">The leaves of dismissed employees too.</param>
		/// <returns>The file written (null when the layout prints).</returns>
		public static string Gera(IGeradorLeiaute gerador, Modulo modulo, AfastamentoFiltro filtro, string modelo, bool incluirDemitidos)
		{
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			filtro.IncluirDemitidos = incluirDemitidos;
			List<IDictionary<string, string>> registros = new List<IDictionary<string, string>>();
			FuncionarioBiz funcionarioBiz = new FuncionarioBiz(empresa);
			SituacaoBiz situacaoBiz = new SituacaoBiz(empresa);
			HistoricoBiz historicoBiz = new HistoricoBiz(empresa);
			foreach (Afastamento afastamento in new AfastamentoBiz(empresa).Busca(filtro).OrderBy(a => a.Inicio))
			{
				Situacao situacao = situacaoBiz.Le(afastamento.IdSituacao);
				Historico historico = afastamento.IdHistorico == 0 ? null : historicoBiz.Le(afastamento.IdHistorico);
				foreach (uint idFuncionario in afastamento.GetFuncionarios().Where(f => filtro.Funcionarios.Count == 0 || filtro.Funcionarios.Contains(f)))
				{
					Funcionario funcionario = funcionarioBiz.Le(idFuncionario);
					registros.Add(new Dictionary<string, string>
					{
						{ "Empresa", empresa.Nome },
						{ "Codigo", afastamento.Id.ToString(CultureInfo.InvariantCulture) },
						{ "Funcionario", funcionario != null ? funcionario.Codigo.ToString(CultureInfo.InvariantCulture) : idFuncionario.ToString(CultureInfo.InvariantCulture) },
						{ "Nome", funcionario != null ? funcionario.Nome : string.Empty },
						{ "Situacao", situacao != null ? situacao.Descricao : afastamento.IdSituacao.ToString(CultureInfo.InvariantCulture) },
						{ "Inicio", StringHelper.FormatDateTimeToString(afastamento.Inicio, true, true) },
						{ "Termino", StringHelper.FormatDateTimeToString(afastamento.Termino, true, true) },
						{ "Retorno", StringHelper.FormatDateTimeToString(afastamento.Retorno, true, true) },
						{ "Dias", afastamento.QtdDiasAfastamento.ToString(CultureInfo.InvariantCulture) },
						{ "Parto", StringHelper.FormatDateTimeToString(afastamento.Parto, true, true) },
						{ "Historico", historico != null ? historico.Descricao : string.Empty },
						{ "CRM", afastamento.CRMMedico },
						{ "UF", afastamento.UFMedico }
					});
				}
			}
			return gerador.Gera(empresa, modelo, registros);
		}
	}
}
