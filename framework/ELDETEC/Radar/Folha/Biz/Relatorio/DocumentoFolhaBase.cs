using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// A report of the stored calculations (IGeradorWKRel): the document's filter (SetFiltro) chooses the
	/// pay sheets (BuscaFolhas), the document writes one line per record under its columns' titles.
	/// </summary>
	public abstract class DocumentoFolhaBase<TFiltro> : IGeradorWKRel, IGeradorWKRelExportacaoAutomatica, IDisposable
		where TFiltro : class
	{
		protected static readonly CultureInfo PtBR = CultureInfo.GetCultureInfo("pt-BR");

		protected TFiltro Filtro { get; set; }

		public void SetFiltro(TFiltro filtro)
		{
			Filtro = filtro;
		}

		/// <summary>The filter given apart (a stored group's report): of the document's filter type.</summary>
		void IGeradorWKRelExportacaoAutomatica.SetFiltro(object filtro)
		{
			SetFiltro((TFiltro)filtro);
		}

		public TFiltro GetFiltro()
		{
			return Filtro;
		}

		public virtual Modulo GetModulo()
		{
			return Modulo.Folha;
		}

		/// <summary>The layout's function (sigla) of the report.</summary>
		public abstract string GetFuncao();

		/// <summary>The report's subject, under the company in its header.</summary>
		protected abstract string Titulo { get; }

		protected abstract string[] Colunas { get; }

		/// <summary>The report's lines of the company (totals included).</summary>
		protected abstract IEnumerable<string[]> Linhas(AbreEmpresaResult empresa);

		/// <summary>
		/// Writes the report of the company to arquivoSaida (a new temporary file when null) and returns
		/// the file; string.Empty when the filter found nothing.
		/// </summary>
		public virtual string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			if (Filtro == null)
				throw new InvalidOperationException("O filtro do relatório não foi informado.");
			List<string[]> linhas = Linhas(empresa).ToList();
			if (linhas.Count == 0)
				return string.Empty;
			StringBuilder texto = new StringBuilder();
			texto.AppendLine("#" + empresa.Nome);
			texto.AppendLine("#" + Titulo);
			texto.AppendLine(string.Join("\t", Colunas));
			foreach (string[] linha in linhas)
				texto.AppendLine(string.Join("\t", linha.Select(c => (c ?? string.Empty).Replace('\t', ' '))));
			string arquivo = arquivoSaida ?? Path.Combine(Path.GetTempPath(), GetFuncao() + Guid.NewGuid().ToString("N") + ".txt");
			File.WriteAllText(arquivo, texto.ToString());
			return arquivo;
		}

		public virtual void Dispose()
		{
		}

		protected static string Valor(decimal valor)
		{
			return valor.ToString("N2", PtBR);
		}

		protected static bool Informada(Competencia competencia)
		{
			return competencia != null && competencia != Competencia.MinValue;
		}

		/// <summary>
		/// The employees' main pay sheets (not the apportionments by cost centre) of the company's
		/// calculations that the arguments choose; a value not given (null, MinValue, Nenhum, 0, empty)
		/// chooses all. Simulated calculations are read only when somenteSimulados, and then only they.
		/// </summary>
		protected static List<FolhaCalculadaRelatorio> BuscaFolhas(AbreEmpresaResult empresa, Competencia competencia, Competencia competenciaCalculo,
			TipoFolha tipoFolha, TipoMotivoComplementar motivo, uint idCalculo, uint[] funcionarios, bool somenteSimulados, TipoOrdenacaoFuncionario ordenacao)
		{
			Dictionary<uint, Calculo> calculos = CalculoDataService.Instance.Busca(empresa)
				.Where(c => c.Simulado == somenteSimulados
					&& (!Informada(competencia) || c.Competencia == competencia)
					&& (!Informada(competenciaCalculo) || c.CompetenciaCalculo == competenciaCalculo)
					&& (tipoFolha == TipoFolha.Nenhum || c.TipoFolha == tipoFolha)
					&& (motivo == default(TipoMotivoComplementar) || c.TipoMotivoComplementar == motivo)
					&& (idCalculo == 0 || c.Id == idCalculo))
				.ToDictionary(c => c.Id);
			Dictionary<uint, Funcionario> cadastro = FuncionarioDataService.Instance.Busca(empresa).GroupBy(f => f.Id).ToDictionary(g => g.Key, g => g.First());
			List<FolhaCalculadaRelatorio> folhas = FolhaFuncionarioDataService.Instance.Busca(empresa)
				.Where(f => f.IdCentroCusto == 0 && calculos.ContainsKey(f.IdCalculo)
					&& (funcionarios == null || funcionarios.Length == 0 || funcionarios.Contains(f.IdFuncionario)))
				.Select(f => new FolhaCalculadaRelatorio(calculos[f.IdCalculo], f, cadastro.ContainsKey(f.IdFuncionario) ? cadastro[f.IdFuncionario] : null))
				.ToList();
			return Ordena(folhas, ordenacao);
		}

		/// <summary>The pay sheets in the chosen order (by calculation, then as they were calculated, when none).</summary>
		protected static List<FolhaCalculadaRelatorio> Ordena(List<FolhaCalculadaRelatorio> folhas, TipoOrdenacaoFuncionario ordenacao)
		{
			IOrderedEnumerable<FolhaCalculadaRelatorio> ordem = folhas.OrderBy(f => f.Calculo.Id);
			switch (ordenacao)
			{
				case TipoOrdenacaoFuncionario.Codigo:
				case TipoOrdenacaoFuncionario.NumeroMatricula:
					// The register keeps no number apart from the code.
					ordem = ordem.ThenBy(f => f.Funcionario != null ? f.Funcionario.Codigo : f.Folha.IdFuncionario);
					break;
				case TipoOrdenacaoFuncionario.Nome:
					ordem = ordem.ThenBy(f => f.Nome, StringComparer.CurrentCulture);
					break;
			}
			return ordem.ToList();
		}

		/// <summary>The apportionments by cost centre of the employee's pay sheet in the calculation.</summary>
		protected static FolhaFuncionario[] Rateios(AbreEmpresaResult empresa, FolhaFuncionario folha)
		{
			return FolhaFuncionarioDataService.Instance.Busca(empresa)
				.Where(f => f.IdCentroCusto != 0 && f.IdCalculo == folha.IdCalculo && f.IdFuncionario == folha.IdFuncionario).ToArray();
		}

		/// <summary>
		/// The lines of a list of a tax by filial: of the competência's pay sheets (the complementary ones
		/// only when asked), each employee's base, rate and amount of the accumulator (several calculations
		/// of the month summed), by filial and, when asked, by rate; the totals of each filial and of the company.
		/// </summary>
		protected static IEnumerable<string[]> LinhasPorFilial(AbreEmpresaResult empresa, Competencia competencia, bool complementares, TipoMotivoComplementar motivo,
			uint idComplementar, uint[] funcionarios, bool listarDemitidos, bool somenteSimulados, TipoOrdenacaoFuncionario ordenacao, bool agruparAliquotas,
			bool listarRateio, TipoAcumulador acumulador)
		{
			List<FolhaCalculadaRelatorio> folhas = BuscaFolhas(empresa, competencia, null, TipoFolha.Nenhum, TipoMotivoComplementar.NaoInformado, 0, funcionarios, somenteSimulados, ordenacao)
				.Where(f => (f.Calculo.TipoFolha != TipoFolha.Complementar || (complementares
						&& (motivo == TipoMotivoComplementar.NaoInformado || f.Calculo.TipoMotivoComplementar == motivo)
						&& (idComplementar == 0 || f.Calculo.Id == idComplementar)))
					&& (listarDemitidos || f.Funcionario == null || !f.Funcionario.EstaDemitido())
					&& (f.Base(acumulador) != 0m || f.Valor(acumulador) != 0m))
				.ToList();
			return LinhasPorFilial(empresa, folhas, agruparAliquotas, listarRateio, acumulador);
		}

		/// <summary>The lines of a list of a tax by filial, of the pay sheets given (see above).</summary>
		protected static IEnumerable<string[]> LinhasPorFilial(AbreEmpresaResult empresa, List<FolhaCalculadaRelatorio> folhas, bool agruparAliquotas,
			bool listarRateio, TipoAcumulador acumulador)
		{
			Dictionary<ushort, Filial> filiais = FilialDataService.Instance.Busca(empresa).GroupBy(f => f.Id).ToDictionary(g => g.Key, g => g.First());
			var empregados = folhas.GroupBy(f => f.Folha.IdFuncionario)
				.Select(g => new
				{
					Folha = g.First(),
					Folhas = g.ToList(),
					Base = g.Sum(f => f.Base(acumulador)),
					Aliquota = g.Last().Referencia(acumulador),
					Valor = g.Sum(f => f.Valor(acumulador))
				}).ToList();
			decimal totalBase = 0m, totalValor = 0m;
			foreach (var filial in empregados.GroupBy(e => e.Folha.Funcionario != null ? e.Folha.Funcionario.IdFilial : (ushort)0).OrderBy(g => g.Key))
			{
				Filial cadastro;
				string nome = filiais.TryGetValue(filial.Key, out cadastro) ? cadastro.Codigo + " - " + cadastro.RazaoSocial : filial.Key.ToString();
				yield return new[] { string.Empty, "Filial: " + nome, string.Empty, string.Empty, string.Empty };
				foreach (var aliquota in filial.GroupBy(e => agruparAliquotas ? e.Aliquota : 0m).OrderBy(g => g.Key))
				{
					foreach (var e in aliquota)
					{
						yield return new[] { e.Folha.Codigo, e.Folha.Nome, Valor(e.Base), e.Aliquota.ToString("N2", PtBR), Valor(e.Valor) };
						if (listarRateio)
						{
							foreach (FolhaCalculadaRelatorio f in e.Folhas)
							{
								foreach (FolhaFuncionario rateio in Rateios(empresa, f.Folha))
								{
									CentroCusto centro = CentroCustoDataService.Instance.Le(empresa, rateio.IdCentroCusto);
									yield return new[] { string.Empty, "  Rateio " + (centro != null ? centro.Nome : rateio.IdCentroCusto.ToString()), Valor(rateio.TotalProventos), string.Empty, string.Empty };
								}
							}
						}
					}
					if (agruparAliquotas)
						yield return new[] { string.Empty, "Total da alíquota " + aliquota.Key.ToString("N2", PtBR), Valor(aliquota.Sum(e => e.Base)), string.Empty, Valor(aliquota.Sum(e => e.Valor)) };
				}
				decimal baseFilial = filial.Sum(e => e.Base), valorFilial = filial.Sum(e => e.Valor);
				totalBase += baseFilial;
				totalValor += valorFilial;
				yield return new[] { string.Empty, "Total da filial (" + filial.Count() + " empregados)", Valor(baseFilial), string.Empty, Valor(valorFilial) };
			}
			if (empregados.Count > 0)
				yield return new[] { string.Empty, "Total geral (" + empregados.Count + " empregados)", Valor(totalBase), string.Empty, Valor(totalValor) };
		}

		/// <summary>The company's rubricas, by id.</summary>
		protected static Dictionary<ushort, Evento> BuscaEventos(AbreEmpresaResult empresa)
		{
			return EventoDataService.Instance.Busca(empresa).GroupBy(e => e.Id).ToDictionary(g => g.Key, g => g.First());
		}

		/// <summary>Whether the rubrica is a discount (FolhaCalculadaRelatorio.EhDesconto).</summary>
		protected static bool EhDesconto(Evento evento)
		{
			return FolhaCalculadaRelatorio.EhDesconto(evento);
		}

		protected static bool EhProvento(Evento evento)
		{
			return FolhaCalculadaRelatorio.EhProvento(evento);
		}
	}
}
