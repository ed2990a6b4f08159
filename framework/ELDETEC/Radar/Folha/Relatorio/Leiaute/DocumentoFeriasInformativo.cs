using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using WK;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The vacation information report (FER): for each employee of the filter, each acquisition period
	/// of the situations, balance and range chosen, with its situation and days left, and each vacation
	/// taken in it (rest, sold days, return) with its amounts; the totals at the end.
	/// </summary>
	public class DocumentoFeriasInformativo : IGeradorWKRel, IGeradorWKRelExportacaoAutomatica
	{
		/// <summary>The filter of the report.</summary>
		public class FiltroFerias : System.ICloneable
		{
			public DateTime PeriodoInicial { get; set; }

			public DateTime PeriodoFinal { get; set; }

			/// <summary>Which date (start or end) of the period is compared with the range.</summary>
			public FeriasFiltro.TipoDataPeriodoFerias TipoDataPeriodo { get; set; }

			/// <summary>Which period (acquisition or rest) is compared with the range.</summary>
			public FeriasFiltro.TipoPeriodoFerias TipoPeriodo { get; set; }

			public FeriasFiltro.TipoSaldoFerias TipoSaldo { get; set; }

			/// <summary>The days left (with TipoSaldo ComSaldo): from, to (0: no limit).</summary>
			public int DiasInicial { get; set; }

			public int DiasFinal { get; set; }

			/// <summary>The situations of the periods listed (none: all).</summary>
			public TipoSituacaoFerias[] SituacoesSelecionadas { get; set; } = new TipoSituacaoFerias[0];

			public uint[] IdsFuncionario { get; set; } = new uint[0];

			public bool GerarMultiJanelas { get; set; }

			public bool SomenteCalculosSimulados { get; set; }

			[XmlIgnore]
			public AbreEmpresaResult[] Empresas { get; set; }

			/// <summary>A copy of the filter (a stored group's reports each take their own).</summary>
			public object Clone()
			{
				return MemberwiseClone();
			}
		}

		/// <summary>The filter of the reports made next (set before they are made).</summary>
		public static FiltroFerias Filtro { get; set; }

		void IGeradorWKRelExportacaoAutomatica.SetFiltro(object filtro)
		{
			Filtro = (FiltroFerias)filtro;
		}

		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			FiltroFerias filtro = Filtro ?? new FiltroFerias();
			FeriasFiltro busca = new FeriasFiltro();
			if (filtro.IdsFuncionario != null)
				busca.AdicionaFuncionario(filtro.IdsFuncionario);
			Ferias[] periodos;
			using (FeriasBiz biz = new FeriasBiz(empresa))
				periodos = biz.Busca(busca);
			List<string> linhas = new List<string>();
			decimal total = 0m;
			int quantidade = 0;
			foreach (Funcionario funcionario in FuncionariosRelatorio.Busca(empresa, filtro.IdsFuncionario != null && filtro.IdsFuncionario.Length > 0 ? filtro.IdsFuncionario : null, TipoOrdenacaoFuncionario.Codigo))
			{
				foreach (Ferias ferias in periodos.Where(p => p.IdFuncionario == funcionario.Id && Atende(filtro, p)).OrderBy(p => p.InicioAquisicao))
				{
					CalculoFerias[] calculos = ferias.GetCalculosFerias(true).Where(c => !filtro.SomenteCalculosSimulados || c.Simulado).ToArray();
					if (filtro.SomenteCalculosSimulados && calculos.Length == 0)
						continue;
					string periodo = string.Join("\t", funcionario.Codigo.ToString(), funcionario.Nome,
						FuncionariosRelatorio.Data(ferias.InicioAquisicao) + " a " + FuncionariosRelatorio.Data(ferias.TerminoAquisicao),
						EnumHelper.GetDescricao(ferias.SituacaoFerias.TipoSituacaoFerias), ferias.SituacaoFerias.NumeroDiasSaldo.ToString("0.##", FuncionariosRelatorio.PtBR));
					quantidade++;
					if (calculos.Length == 0)
						linhas.Add(periodo + "\t\t\t\t\t");
					foreach (CalculoFerias calculo in calculos)
					{
						total += calculo.Liquido;
						linhas.Add(string.Join("\t", periodo,
							calculo.DataInicio == DateTime.MinValue ? string.Empty : FuncionariosRelatorio.Data(calculo.DataInicio) + " a " + FuncionariosRelatorio.Data(calculo.DataTermino),
							calculo.DiasGozo.ToString("0.##", FuncionariosRelatorio.PtBR), calculo.DiasAbonoPecuniario.ToString("0.##", FuncionariosRelatorio.PtBR),
							FuncionariosRelatorio.Data(calculo.DataRetorno), FuncionariosRelatorio.Valor(calculo.Liquido)));
					}
				}
			}
			linhas.Add(string.Join("\t", "Total", quantidade + " período(s)", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, FuncionariosRelatorio.Valor(total)));
			string faixa = filtro.PeriodoInicial == DateTime.MinValue && filtro.PeriodoFinal == DateTime.MinValue ? string.Empty
				: " - " + FuncionariosRelatorio.Data(filtro.PeriodoInicial) + " a " + FuncionariosRelatorio.Data(filtro.PeriodoFinal);
			return FuncionariosRelatorio.Grava("FeriasInformativo", new[] { empresa.Nome, (nomeRelatorio ?? string.Empty) + faixa },
				"Empregado\tNome\tPeríodo Aquisitivo\tSituação\tSaldo\tGozo\tDias\tAbono\tRetorno\tLíquido", linhas, arquivoSaida);
		}

		/// <summary>The period is of a situation and balance chosen and its date (start or end, of acquisition or of rest) falls in the range.</summary>
		private static bool Atende(FiltroFerias filtro, Ferias ferias)
		{
			if (filtro.SituacoesSelecionadas != null && filtro.SituacoesSelecionadas.Length > 0 && !filtro.SituacoesSelecionadas.Contains(ferias.SituacaoFerias.TipoSituacaoFerias))
				return false;
			decimal saldo = ferias.SituacaoFerias.NumeroDiasSaldo;
			if (filtro.TipoSaldo == FeriasFiltro.TipoSaldoFerias.SemSaldo && saldo > 0)
				return false;
			if (filtro.TipoSaldo == FeriasFiltro.TipoSaldoFerias.ComSaldo
				&& (saldo <= 0 || saldo < filtro.DiasInicial || (filtro.DiasFinal > 0 && saldo > filtro.DiasFinal)))
				return false;
			if (filtro.PeriodoInicial == DateTime.MinValue && filtro.PeriodoFinal == DateTime.MinValue)
				return true;
			DateTime ate = filtro.PeriodoFinal == DateTime.MinValue ? DateTime.MaxValue : filtro.PeriodoFinal;
			IEnumerable<DateTime> datas;
			if (filtro.TipoPeriodo == FeriasFiltro.TipoPeriodoFerias.PeriodoFeriasColetivas)
				datas = ferias.GetCalculosFerias(true).Where(c => c.DataInicio != DateTime.MinValue)
					.Select(c => filtro.TipoDataPeriodo == FeriasFiltro.TipoDataPeriodoFerias.Inicio ? c.DataInicio : c.DataTermino);
			else
				datas = new[] { filtro.TipoDataPeriodo == FeriasFiltro.TipoDataPeriodoFerias.Inicio ? ferias.InicioAquisicao : ferias.TerminoAquisicao };
			return datas.Any(d => d.Date >= filtro.PeriodoInicial.Date && d.Date <= ate.Date);
		}
	}
}
