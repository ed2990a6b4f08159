/*
 * Writes the labour-cession report as tab-separated lines. Cessions matching the filter's branch,
 * third party and period are grouped by third party, and each employee ceded gives one line. An
 * optional subtotal per third party may follow each group. A final line carries the overall count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The report of labour ceded (AltaVia's cessoesMaoObra.xml): each cession of the filter's branch, third
	/// party and dates, one line per employee ceded; grouped, a count per third party.
	/// </summary>
	public class DocumentoCessaoMaoObra : IGeradorWKRel
	{
		private readonly FiltroCessaoMaoObra filtro;

		public DocumentoCessaoMaoObra(FiltroCessaoMaoObra filtro)
		{
			this.filtro = filtro;
		}

		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			Dictionary<uint, TerceiroBase> terceiros = new TerceiroBiz(empresa).Busca().GroupBy(t => t.Id).ToDictionary(g => g.Key, g => g.First());
			// Without an end date the period is open-ended. A cession overlaps it when it starts
			// by the period's end and either has no end or ends on or after the period's start,
			// comparing dates without time.
			DateTime de = filtro.DataInicial, ate = filtro.DataFinal == DateTime.MinValue ? DateTime.MaxValue : filtro.DataFinal;
			IEnumerable<CessaoMaoObra> cessoes = ELDETEC.Radar.Data.CessaoMaoObraDataService.Instance.Busca(empresa)
				.Where(c => (filtro.IdFilial == 0 || c.IdFilial == filtro.IdFilial) && (filtro.IdTerceiro == 0 || c.IdTerceiro == filtro.IdTerceiro)
					&& c.DataInicial.Date <= ate.Date && (c.DataFinal == DateTime.MinValue || c.DataFinal.Date >= de.Date))
				.OrderBy(c => c.IdTerceiro).ThenBy(c => c.DataInicial);
			List<string> linhas = new List<string>();
			int total = 0;
			foreach (IGrouping<uint, CessaoMaoObra> grupo in cessoes.GroupBy(c => c.IdTerceiro))
			{
				TerceiroBase terceiro;
				terceiros.TryGetValue(grupo.Key, out terceiro);
				string nomeTerceiro = terceiro != null ? terceiro.Codigo + " - " + terceiro.Nome : grupo.Key.ToString();
				int doTerceiro = 0;
				foreach (CessaoMaoObra cessao in grupo)
				{
					// An employee in two cessions of the same third party gives two lines and is
					// counted twice.
					foreach (Funcionario funcionario in FuncionariosRelatorio.Busca(empresa, cessao.IdsFuncionarios, filtro.TipoOrdenacaoFuncionario))
					{
						linhas.Add(string.Join("\t", nomeTerceiro, FuncionariosRelatorio.Data(cessao.DataInicial), FuncionariosRelatorio.Data(cessao.DataFinal),
							funcionario.Codigo.ToString(), funcionario.Nome));
						doTerceiro++;
					}
				}
				if (filtro.AgruparCessaoMaoObra)
					linhas.Add(string.Join("\t", "Total do terceiro", nomeTerceiro, string.Empty, doTerceiro.ToString(), string.Empty));
				total += doTerceiro;
			}
			// The total line is always written, showing 0 when no cession matched.
			linhas.Add(string.Join("\t", "Total", string.Empty, string.Empty, total.ToString(), string.Empty));
			return FuncionariosRelatorio.Grava("CessaoMaoObra", new[] { empresa.Nome, nomeRelatorio ?? string.Empty },
				"Terceiro\tInício\tTérmino\tEmpregado\tNome", linhas, arquivoSaida);
		}
	}
}
