/*
 * Builds time-card records. MontaRegistros loads the company's departments, cost centres and the
 * period's punches, then selects and orders the employees. It emits one record per employee and
 * day, limited to the period, the chosen weekdays and the employment dates. Gera repeats this for
 * each company of the filter and hands every non-empty list to the generator.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Biz;
using ELDETEC.Radar.Ponto.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The time cards (RCP): for each employee of the filter, one record per day of the period (of the week
	/// days chosen) with the day's punches, in a model of the layout: [Empresa] [Codigo] [Nome] [Departamento]
	/// [CentroCusto] [Data] [DiaSemana] [Marcacoes] ("08:00 12:00 13:00 17:48").
	/// </summary>
	public class DocumentoCartoesPonto
	{
		private readonly FiltroCartoesPonto filtro;

		public DocumentoCartoesPonto(FiltroCartoesPonto filtro)
		{
			this.filtro = filtro;
		}

		/// <summary>The records of the company, in the filter's order.</summary>
		public List<IDictionary<string, string>> MontaRegistros(AbreEmpresaResult empresa)
		{
			// Whether the company being read is the one open in the program decides, together with
			// MultiEmpresa, whether the employee id list applies.
			bool empresaAberta = RadarInstance.EmpresaAtual != null && RadarInstance.EmpresaAtual.Empresa == empresa.Empresa;
			uint[] ids = filtro.IdsFuncionarios ?? new uint[0];
			DateTime inicio = filtro.DataInicial.Date;
			// Without an end date the period is the single start day.
			DateTime fim = filtro.DataFinal == DateTime.MinValue ? inicio : filtro.DataFinal.Date;
			Dictionary<ushort, string> departamentos = new DepartamentoBiz(empresa).Busca().GroupBy(d => d.Id).ToDictionary(g => g.Key, g => g.First().Descricao);
			Dictionary<ushort, string> centros = new CentroCustoBiz(empresa).Busca().GroupBy(c => c.Id).ToDictionary(g => g.Key, g => g.First().Nome);
			// Punches are grouped by employee once, so the per-day lookup does not rescan them; an
			// employee without punches gets an empty group.
			ILookup<uint, Marcacao> marcacoes = new MarcacaoBiz(empresa).Busca().Where(m => m.Data.Date >= inicio && m.Data.Date <= fim).ToLookup(m => m.IdFuncionario);
			TipoOrdenacaoFuncionario ordenacao = filtro.TipoOrdenacaoFuncionario;
			IEnumerable<Funcionario> funcionarios = new FuncionarioBiz(empresa).Busca()
				.Where(f => (filtro.MultiEmpresa && !empresaAberta) || (filtro.MultiEmpresa && ids.Length == 0) || ids.Contains(f.Id))
				.Where(f => f.DataAdmissao.Date <= fim && (f.DataDemissao == DateTime.MinValue || f.DataDemissao.Date >= inicio))
				.OrderBy(f => filtro.OrdenarPorDepartamento ? Descricao(departamentos, f.IdDepartamento) : string.Empty, StringComparer.CurrentCulture)
				.ThenBy(f => filtro.OrdenarPorCC ? Descricao(centros, f.IdCentroCusto) : string.Empty, StringComparer.CurrentCulture)
				.ThenBy(f => ordenacao == TipoOrdenacaoFuncionario.Nome ? f.Nome : string.Empty, StringComparer.CurrentCulture)
				.ThenBy(f => ordenacao == TipoOrdenacaoFuncionario.NumeroMatricula ? f.NumeroFicha : f.Codigo);
			List<IDictionary<string, string>> registros = new List<IDictionary<string, string>>();
			foreach (Funcionario funcionario in funcionarios)
			{
				for (DateTime dia = inicio; dia <= fim; dia = dia.AddDays(1))
				{
					// The cast carries DayOfWeek's numbering straight into DiaDaSemana.
					DiaDaSemana diaDaSemana = (DiaDaSemana)(int)dia.DayOfWeek;
					// A null or empty weekday set keeps every day.
					if (filtro.DiasDaSemana != null && filtro.DiasDaSemana.Count > 0 && !filtro.DiasDaSemana.Contains(diaDaSemana))
						continue;
					// Days inside the period but before admission or after dismissal are skipped
					// per employee.
					if (dia < funcionario.DataAdmissao.Date || (funcionario.DataDemissao != DateTime.MinValue && dia > funcionario.DataDemissao.Date))
						continue;
					registros.Add(new Dictionary<string, string>
					{
						{ "Empresa", empresa.Nome },
						{ "Codigo", funcionario.Codigo.ToString(CultureInfo.InvariantCulture) },
						{ "Nome", funcionario.Nome },
						{ "Departamento", Descricao(departamentos, funcionario.IdDepartamento) },
						{ "CentroCusto", Descricao(centros, funcionario.IdCentroCusto) },
						{ "Data", StringHelper.FormatDateTimeToString(dia) },
						{ "DiaSemana", EnumHelper.GetDescricao(diaDaSemana) },
						{ "Marcacoes", string.Join(" ", marcacoes[funcionario.Id].Where(m => m.Data.Date == dia).OrderBy(m => m.Hora)
							.Select(m => m.Hora.ToString(@"hh\:mm", CultureInfo.InvariantCulture))) }
					});
				}
			}
			return registros;
		}

		/// <summary>Writes the time cards of the filter's companies (none: the open one); false when there was nothing to write.</summary>
		public bool Gera(IGeradorLeiaute gerador, string modelo)
		{
			bool gerou = false;
			// When the filter names no companies, only the currently open one is written.
			AbreEmpresaResult[] empresas = filtro.Empresas == null || filtro.Empresas.Length == 0 ? new[] { RadarInstance.EmpresaAtual } : filtro.Empresas;
			foreach (AbreEmpresaResult empresa in empresas)
			{
				List<IDictionary<string, string>> registros = MontaRegistros(empresa);
				// Companies without records are skipped; the result is true when at least one was
				// written.
				if (registros.Count == 0)
					continue;
				gerador.Gera(empresa, modelo, registros);
				gerou = true;
			}
			return gerou;
		}

		/// <summary>
		/// An id missing from the table gives empty text.
		/// </summary>
		private static string Descricao(Dictionary<ushort, string> descricoes, ushort id)
		{
			string descricao;
			return descricoes.TryGetValue(id, out descricao) ? descricao : string.Empty;
		}
	}
}
