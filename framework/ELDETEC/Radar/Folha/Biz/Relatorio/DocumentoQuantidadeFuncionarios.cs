using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// The head count report (QFU): per branch, the employees at the start of the month of the
	/// filter, those admitted and dismissed in it and those at its end, with the totals.
	/// </summary>
	public class DocumentoQuantidadeFuncionarios : IGeradorWKRel, IGeradorWKRelExportacaoAutomatica
	{
		/// <summary>The filter of the next reports (set by the report's caller before it makes the document).</summary>
		public static FiltroQuantidadeFuncionarios Filtro { get; set; }

		void IGeradorWKRelExportacaoAutomatica.SetFiltro(object filtro)
		{
			Filtro = (FiltroQuantidadeFuncionarios)filtro;
		}

		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			if (Filtro == null || Filtro.Competencia == null || Filtro.Competencia == Competencia.MinValue)
				throw new WKConsistenciaException("A competência deve ser informada.");
			DateTime inicio = Filtro.Competencia.DataInicial, fim = Filtro.Competencia.DataFinal;
			Funcionario[] funcionarios = FuncionarioDataService.Instance.Busca(empresa);
			List<string[]> linhas = new List<string[]>();
			int[] total = new int[4];
			foreach (Filial filial in FilialDataService.Instance.Busca(empresa).OrderBy(f => f.Codigo))
			{
				Funcionario[] daFilial = funcionarios.Where(f => f.IdFilial == filial.Id).ToArray();
				int[] q =
				{
					daFilial.Count(f => f.DataAdmissao.Date < inicio && !f.EstaDemitido(inicio.AddDays(-1))),
					daFilial.Count(f => f.DataAdmissao.Date >= inicio && f.DataAdmissao.Date <= fim),
					daFilial.Count(f => f.DataDemissao != DateTime.MinValue && f.DataDemissao.Date >= inicio && f.DataDemissao.Date <= fim),
					daFilial.Count(f => f.DataAdmissao.Date <= fim && !f.EstaDemitido(fim))
				};
				if (q.All(x => x == 0))
					continue;
				linhas.Add(new[] { filial.Codigo + " - " + filial.Identificacao }.Concat(q.Select(x => x.ToString())).ToArray());
				for (int i = 0; i < 4; i++)
					total[i] += q[i];
			}
			if (linhas.Count > 0)
				linhas.Add(new[] { "Total" }.Concat(total.Select(x => x.ToString())).ToArray());
			return TextoWKRel.Grava(arquivoSaida, "QFU", new[] { empresa.Nome, "Competência " + Filtro.Competencia },
				new[] { "Filial", "Início do Mês", "Admitidos", "Demitidos", "Final do Mês" }, linhas);
		}
	}
}
