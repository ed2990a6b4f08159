/*
 * Writes a tab-separated text of averages to a file, in one of two forms chosen by the filter's
 * type. With a plain MediaFiltroRel it lists each calculated rubrica whose rule describes an
 * average, taken from the main pay sheets of the chosen calculations. With a
 * MediaFiltroRelPrevisao, GeraPrevisao forecasts averages from the twelve months up to the
 * competência. Both forms write a file, with a placeholder line when nothing qualifies, and return
 * its path; the filter must be set, by constructor or SetFiltro, before GeraRelatorio.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// The report of averages: for each employee of the filter's calculations, the items of average
	/// rules (DFMedia) of his pay sheet, with their reference and value (only the rubricas chosen, when any).
	/// With a MediaFiltroRelPrevisao, the forecast (Previsão de Médias): see GeraPrevisao.
	/// </summary>
	public class DocumentoMedias : IGeradorWKRel, IGeradorWKRelExportacaoAutomatica, IDisposable
	{
		/// <summary>
		/// Null until set; GeraRelatorio refuses to run without it.
		/// </summary>
		private MediaFiltroRel filtro;

		public DocumentoMedias()
		{
		}

		public DocumentoMedias(MediaFiltroRel filtro)
		{
			this.filtro = filtro;
		}

		public void SetFiltro(MediaFiltroRel filtro)
		{
			this.filtro = filtro;
		}

		/// <summary>
		/// A filter given as object must be a MediaFiltroRel, or the cast throws.
		/// </summary>
		void IGeradorWKRelExportacaoAutomatica.SetFiltro(object filtro)
		{
			SetFiltro((MediaFiltroRel)filtro);
		}

		public void Dispose()
		{
		}

		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			if (filtro == null)
				throw new InvalidOperationException("O filtro do relatório não foi informado.");
			// The forecast subtype takes the other path entirely.
			if (filtro is MediaFiltroRelPrevisao)
				return GeraPrevisao(empresa, (MediaFiltroRelPrevisao)filtro, arquivoSaida);
			CultureInfo ptBR = CultureInfo.GetCultureInfo("pt-BR");
			Dictionary<ushort, Evento> eventos = EventoDataService.Instance.Busca(empresa).GroupBy(e => e.Id).ToDictionary(g => g.Key, g => g.First());
			RegraBiz regraBiz = new RegraBiz(empresa);
			StringBuilder texto = new StringBuilder();
			texto.AppendLine("#" + empresa.Nome);
			texto.AppendLine("#" + EnumHelper.GetDescricao(filtro.TipoFolhaSelecionada) + " - " + filtro.CompetenciaCalculo);
			texto.AppendLine("Empregado\tNome\tRubrica\tDescrição\tReferência\tValor");
			int linhas = 0;
			// Takes only main pay sheets (no cost-centre apportionment) of the filter's
			// calculations, and only those of the chosen employees when any are listed.
			foreach (FolhaFuncionario folha in FolhaFuncionarioDataService.Instance.Busca(empresa)
				.Where(f => f.IdCentroCusto == 0 && filtro.IdCalculos.Contains(f.IdCalculo) && (filtro.Funcionarios.Length == 0 || filtro.Funcionarios.Contains(f.IdFuncionario))))
			{
				// Read once per pay sheet; when the employee is missing, the line shows the
				// employee id and an empty name.
				Funcionario funcionario = FuncionarioDataService.Instance.Le(empresa, folha.IdFuncionario);
				foreach (EventoCalculado item in folha.GetEventosCalculados())
				{
					Evento evento;
					// Items whose rubrica is unregistered or not chosen are dropped, as are
					// rubricas with no rule description or whose rule applies no average.
					if (!eventos.TryGetValue(item.IdEvento, out evento) || !Escolhido(evento))
						continue;
					RegraDescricao regra = regraBiz.LeDescricao(evento);
					if (regra == null || regra.TipoMedia == TipoMedia.NaoAplica)
						continue;
					texto.AppendLine(String.Join("\t", funcionario != null ? funcionario.Codigo.ToString() : folha.IdFuncionario.ToString(), funcionario != null ? funcionario.Nome : string.Empty,
						evento.Codigo.ToString(), evento.Descricao, item.Referencia.ToString("N2", ptBR), item.ValorCalculado.ToString("N2", ptBR)));
					linhas++;
				}
			}
			// A line saying no average was calculated keeps the file from holding only the header.
			if (linhas == 0)
				texto.AppendLine("\tNenhuma média calculada.\t\t\t\t");
			string arquivo = arquivoSaida ?? Path.Combine(Path.GetTempPath(), "Medias" + Guid.NewGuid().ToString("N") + ".txt");
			File.WriteAllText(arquivo, texto.ToString());
			return arquivo;
		}

		private bool Escolhido(Evento evento)
		{
			// Selected rubricas are converted to numbers and compared to the rubrica id; null
			// entries are ignored, and an empty selection takes every rubrica.
			return filtro.EventosSelecionados == null || filtro.EventosSelecionados.Length == 0
				|| filtro.EventosSelecionados.Any(e => e != null && Convert.ToUInt32(e) == evento.Id);
		}

		/// <summary>
		/// The forecast of averages at the competência: for each employee (of the filter; none: all with pay
		/// sheets) and each rubrica of an average (Evento.IdMediaEvento; of the averages chosen, IdMedias, none:
		/// all), the sum over the non simulated monthly calculations of the 12 competências up to the chosen one of
		/// the variable rubricas (rule group Por estimativa: their references when the average's rule averages hours,
		/// else their amounts), that sum / 12, and what the average's rubrica got in the competência's calculation.
		/// </summary>
		private string GeraPrevisao(AbreEmpresaResult empresa, MediaFiltroRelPrevisao previsao, string arquivoSaida)
		{
			CultureInfo ptBR = CultureInfo.GetCultureInfo("pt-BR");
			Dictionary<ushort, Evento> eventos = EventoDataService.Instance.Busca(empresa).GroupBy(e => e.Id).ToDictionary(g => g.Key, g => g.First());
			RegraBiz regraBiz = new RegraBiz(empresa);
			// final falls back to MinValue when no competência is given; inicial is eleven
			// competências earlier, so the window holds twelve, both ends included.
			Competencia final = previsao.CompetenciaCalculo ?? Competencia.MinValue;
			Competencia inicial = final.Adiciona(-11);
			Dictionary<uint, Calculo> calculos = CalculoDataService.Instance.Busca(empresa)
				.Where(c => !c.Simulado && c.TipoFolha == TipoFolha.Mensal && c.Competencia.CompareTo(inicial) >= 0 && c.Competencia.CompareTo(final) <= 0)
				.ToDictionary(c => c.Id);
			List<FolhaFuncionario> folhas = FolhaFuncionarioDataService.Instance.Busca(empresa)
				.Where(f => f.IdCentroCusto == 0 && calculos.ContainsKey(f.IdCalculo)
					&& (previsao.Funcionarios == null || previsao.Funcionarios.Length == 0 || previsao.Funcionarios.Contains(f.IdFuncionario))).ToList();
			IEnumerable<Evento> medias = eventos.Values.Where(e => e.IdMediaEvento != 0
				&& (previsao.IdMedias == null || previsao.IdMedias.Length == 0 || previsao.IdMedias.Contains(e.IdMediaEvento)));
			// Descrição orders by description in the current culture; any other choice orders by
			// code.
			medias = previsao.TipoOrdenacaoEventosSelecionada == TipoOrdenacaoEvento.Descricao
				? medias.OrderBy(e => e.Descricao, StringComparer.CurrentCulture) : medias.OrderBy(e => e.Codigo);
			List<Evento> rubricasMedia = medias.ToList();
			// Employees come from the pay sheets found, so those with no calculation in the window
			// are left out even when named in the filter; employees that cannot be read are
			// dropped.
			List<Funcionario> funcionarios = folhas.Select(f => f.IdFuncionario).Distinct()
				.Select(id => FuncionarioDataService.Instance.Le(empresa, id)).Where(f => f != null).ToList();
			funcionarios = previsao.TipoOrdenacaoFuncionarioSelecionada == TipoOrdenacaoFuncionario.Nome
				? funcionarios.OrderBy(f => f.Nome, StringComparer.CurrentCulture).ToList() : funcionarios.OrderBy(f => f.Codigo).ToList();
			StringBuilder texto = new StringBuilder();
			texto.AppendLine("#" + empresa.Nome);
			texto.AppendLine("#Previsão de Médias - " + inicial + " a " + final);
			texto.AppendLine("Empregado\tNome\tRubrica\tDescrição\tTotal 12 meses\tMédia prevista\tCalculada na competência");
			int linhas = 0;
			foreach (Funcionario funcionario in funcionarios)
			{
				List<FolhaFuncionario> doEmpregado = folhas.Where(f => f.IdFuncionario == funcionario.Id).ToList();
				// The variable items are gathered once per employee over the whole window, so the
				// total below depends only on whether the average counts hours, not on which
				// average rubrica it is.
				List<EventoCalculado> variaveis = doEmpregado.SelectMany(f => f.GetEventosCalculados())
					.Where(i => eventos.ContainsKey(i.IdEvento) && eventos[i.IdEvento].GrupoRegra == TipoGrupoRegra.PorEstimativa).ToList();
				foreach (Evento media in rubricasMedia)
				{
					RegraDescricao regra = regraBiz.LeDescricao(media);
					bool horas = regra != null && regra.TipoMedia == TipoMedia.Horas;
					decimal total = variaveis.Sum(i => horas ? i.Referencia : i.ValorCalculado);
					// Only the pay sheets of calculations at the final competência feed this
					// figure, summed the same way as the total.
					decimal calculada = doEmpregado.Where(f => calculos[f.IdCalculo].Competencia == final).SelectMany(f => f.GetEventosCalculados())
						.Where(i => i.IdEvento == media.Id).Sum(i => horas ? i.Referencia : i.ValorCalculado);
					// Rubricas with nothing in the window and nothing calculated are left out.
					if (total == 0m && calculada == 0m)
						continue;
					// The average divides by 12 whatever number of months had calculations,
					// rounded to two places with halves away from zero: a total of 1000 gives
					// 83,33, and 0,06 gives 0,01.
					texto.AppendLine(String.Join("\t", funcionario.Codigo.ToString(), funcionario.Nome, media.Codigo.ToString(), media.Descricao + (horas ? " (horas)" : string.Empty),
						total.ToString("N2", ptBR), Math.Round(total / 12m, 2, MidpointRounding.AwayFromZero).ToString("N2", ptBR), calculada.ToString("N2", ptBR)));
					linhas++;
				}
			}
			// The tabs give the placeholder the seven fields of the header.
			if (linhas == 0)
				texto.AppendLine("\tNenhuma média a prever nos cálculos do período.\t\t\t\t\t");
			string arquivo = arquivoSaida ?? Path.Combine(Path.GetTempPath(), "PrevisaoMedias" + Guid.NewGuid().ToString("N") + ".txt");
			File.WriteAllText(arquivo, texto.ToString());
			return arquivo;
		}
	}
}
