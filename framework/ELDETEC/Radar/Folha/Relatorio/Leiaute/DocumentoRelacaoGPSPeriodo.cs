using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using WK;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// Relação de GPS por Período (GPE): the filial's GPS of the kind chosen in the competências of the period,
	/// with the amounts of the insured, the company, SAT, third parties, family allowance and compensation, and
	/// the totals; only those under the minimum that is collected (R$ 10,00) when asked.
	/// </summary>
	public class DocumentoRelacaoGPSPeriodo : IGeradorWKRel, IGeradorWKRelExportacaoAutomatica
	{
		/// <summary>The smallest GPS that is collected; a smaller one is carried to the next month.</summary>
		public const decimal ValorMinimo = 10m;

		/// <summary>What the list takes: the filial, the period and the kind of GPS.</summary>
		public class FiltroRelacaoGPSPeriodo : System.ICloneable
		{
			public Competencia CompetenciaInicial { get; set; } = Competencia.MinValue;

			public Competencia CompetenciaFinal { get; set; } = Competencia.MinValue;

			public ushort Filial { get; set; }

			public TipoGPS TipoGPS { get; set; }

			public bool ListarApenasGPSInferiores { get; set; }

			/// <summary>A copy of the filter (a stored group's reports each take their own).</summary>
			public object Clone()
			{
				return MemberwiseClone();
			}
		}

		/// <summary>The filter of the next lists (the launcher sets it before making the document).</summary>
		public static FiltroRelacaoGPSPeriodo Filtro { get; set; }

		void IGeradorWKRelExportacaoAutomatica.SetFiltro(object filtro)
		{
			Filtro = (FiltroRelacaoGPSPeriodo)filtro;
		}

		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			FiltroRelacaoGPSPeriodo filtro = Filtro ?? new FiltroRelacaoGPSPeriodo();
			CultureInfo ptBR = CultureInfo.GetCultureInfo("pt-BR");
			List<GPS> guias = new GPSBiz(empresa).Busca(new GPSFiltro())
				.Where(g => (filtro.Filial == 0 || g.IdFilial == filtro.Filial) && g.TipoGPS == filtro.TipoGPS
					&& (filtro.CompetenciaInicial == null || filtro.CompetenciaInicial == Competencia.MinValue || g.Competencia >= filtro.CompetenciaInicial)
					&& (filtro.CompetenciaFinal == null || filtro.CompetenciaFinal == Competencia.MinValue || g.Competencia <= filtro.CompetenciaFinal)
					&& (!filtro.ListarApenasGPSInferiores || g.Valor < ValorMinimo))
				.OrderBy(g => g.Competencia).ThenBy(g => g.IdCentroCusto).ThenBy(g => g.Id).ToList();
			if (guias.Count == 0)
				return string.Empty;
			Func<decimal, string> v = d => d.ToString("N2", ptBR);
			StringBuilder texto = new StringBuilder();
			texto.AppendLine("#" + empresa.Nome);
			texto.AppendLine("#Relação de GPS por Período - filial " + filtro.Filial + " - " + filtro.CompetenciaInicial + " a " + filtro.CompetenciaFinal);
			texto.AppendLine(string.Join("\t", "Competência", "Centro de custo", "Segurados", "Empresa", "SAT", "Terceiros", "Salário-família", "Compensação", "Valor"));
			foreach (GPS g in guias)
				texto.AppendLine(string.Join("\t", g.Competencia.ToString(), g.IdCentroCusto == 0 ? string.Empty : g.IdCentroCusto.ToString(), v(g.ValorSegurados), v(g.ValorEmpresa),
					v(g.ValorSAT), v(g.ValorTerceiros), v(g.ValorSalarioFamilia), v(g.ValorCompensacao), v(g.Valor)));
			texto.AppendLine(string.Join("\t", "Total", string.Empty, v(guias.Sum(g => g.ValorSegurados)), v(guias.Sum(g => g.ValorEmpresa)), v(guias.Sum(g => g.ValorSAT)),
				v(guias.Sum(g => g.ValorTerceiros)), v(guias.Sum(g => g.ValorSalarioFamilia)), v(guias.Sum(g => g.ValorCompensacao)), v(guias.Sum(g => g.Valor))));
			string arquivo = arquivoSaida ?? Path.Combine(Path.GetTempPath(), "GPE" + Guid.NewGuid().ToString("N") + ".txt");
			File.WriteAllText(arquivo, texto.ToString());
			return arquivo;
		}
	}
}
