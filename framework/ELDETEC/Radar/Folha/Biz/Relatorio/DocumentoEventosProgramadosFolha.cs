/*
 * Reads the company's rubricas, employees and programmings, and keeps the programmings in force in
 * the filter's competência, or every programming when none is set. It writes one row per
 * programmed item of a selected employee, labelled with the programming's id, period, sheet type
 * and observation. A rubrica or employee missing from its register is shown by its raw id with an
 * empty description.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;
using ELDETEC.Radar.Windows.Relatorio;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// The list of the payroll's programmed pay items (EVP): each programming in force in the
	/// filter's month (all, without one), its kind of pay sheet and period, and per employee the
	/// pay item, reference and value.
	/// </summary>
	public class DocumentoEventosProgramadosFolha : IGeradorWKRel, IGeradorWKRelExportacaoAutomatica, IDisposable
	{
		private static readonly CultureInfo ptBR = CultureInfo.GetCultureInfo("pt-BR");
		private FiltroEventosProgramados filtro = new FiltroEventosProgramados();

		public void SetFiltro(FiltroEventosProgramados filtro)
		{
			// A null filter is replaced by an empty one, so GeraRelatorio never reads a null
			// filter.
			this.filtro = filtro ?? new FiltroEventosProgramados();
		}

		void IGeradorWKRelExportacaoAutomatica.SetFiltro(object filtro)
		{
			SetFiltro((FiltroEventosProgramados)filtro);
		}

		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			// Grouping by Id keeps the first rubrica when the register returns the same Id twice.
			Dictionary<ushort, Evento> eventos = EventoDataService.Instance.Busca(empresa).GroupBy(e => e.Id).ToDictionary(g => g.Key, g => g.First());
			Dictionary<uint, Funcionario> funcionarios = FuncionarioDataService.Instance.Busca(empresa).ToDictionary(f => f.Id);
			// A null competência is treated as not informed, which lists every programming.
			Competencia competencia = filtro.Competencia ?? Competencia.MinValue;
			List<string[]> linhas = new List<string[]>();
			// In force means the start is on or before the competência and the competência is on
			// or before the end, each side open when unset. A programming starting in month M with
			// no end passes for M and every later month.
			foreach (EvtosProgramados programacao in EvtosProgramadosDataService.Instance.Busca(empresa)
				.Where(p => competencia == Competencia.MinValue || (Antes(p.CompetenciaInicial, competencia) && Antes(competencia, p.CompetenciaFinal)))
				.OrderBy(p => p.Id))
			{
				// A null or empty IdsFuncionarios keeps every employee's items.
				foreach (EvtoProgramado item in programacao.GetEventosProgramados()
					.Where(i => filtro.IdsFuncionarios == null || filtro.IdsFuncionarios.Length == 0 || filtro.IdsFuncionarios.Contains(i.IdFuncionario)))
				{
					Funcionario funcionario;
					Evento evento;
					bool temFuncionario = funcionarios.TryGetValue(item.IdFuncionario, out funcionario), temEvento = eventos.TryGetValue(item.IdEvento, out evento);
					linhas.Add(new[] { programacao.Id.ToString(), Texto(programacao.CompetenciaInicial) + " a " + Texto(programacao.CompetenciaFinal), programacao.TipoFolha.ToString(),
						temFuncionario ? funcionario.Codigo.ToString() : item.IdFuncionario.ToString(), temFuncionario ? funcionario.Nome : string.Empty,
						temEvento ? evento.Codigo.ToString() : item.IdEvento.ToString(), temEvento ? evento.Descricao : string.Empty,
						item.ValorReferencia.ToString("N2", ptBR), item.ValorCalculo.ToString("N2", ptBR), programacao.Observacao });
				}
			}
			return TextoWKRel.Grava(arquivoSaida, "EVP", new[] { empresa.Nome, competencia == Competencia.MinValue ? "Todas as competências" : "Competência " + competencia },
				new[] { "Programação", "Período", "Folha", "Empregado", "Nome", "Rubrica", "Descrição", "Referência", "Valor", "Observação" }, linhas);
		}

		/// <summary>a on or before b; an open start or end (MinValue) passes.</summary>
		private static bool Antes(Competencia a, Competencia b)
		{
			// Null is treated like MinValue, so a missing bound never excludes a programming.
			return a == null || b == null || a == Competencia.MinValue || b == Competencia.MinValue || a.CompareTo(b) <= 0;
		}

		private static string Texto(Competencia competencia)
		{
			// Open bounds print as "--" in the period column, for example "-- a" followed by the
			// final competência.
			return competencia == null || competencia == Competencia.MinValue ? "--" : competencia.ToString();
		}

		public void Dispose()
		{
		}
	}
}
