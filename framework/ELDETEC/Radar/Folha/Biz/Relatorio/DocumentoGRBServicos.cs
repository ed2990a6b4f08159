/*
 * Builds the VR Serviços text of one transport-pass calculation: for each employee of the filter
 * that the calculation covers, the lines used with their quantities, the summed quantity and the
 * calculated value, then a total line. The employee list and its order come from
 * FuncionariosRelatorio.Busca. The file is written by FuncionariosRelatorio.Grava, with the
 * company name and, as header, the report name followed by the calculation's month and year.
 */
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// The VR Serviços (GRB) report of a transport pass calculation: per employee calculated (of the filter),
	/// CPF, name, the lines with their passes, the quantity and the amount; the total.
	/// </summary>
	public class DocumentoGRBServicos : IGeradorWKRel
	{
		private readonly RelatorioGRBServicosFiltro filtro;

		public DocumentoGRBServicos(RelatorioGRBServicosFiltro filtro)
		{
			this.filtro = filtro;
		}

		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			CalculoValeTransporte calculo = new CalculoValeTransporteBiz(empresa).Le(filtro.IdCalculoValeTransporte);
			if (calculo == null)
				throw new WKConsistenciaException("O cálculo de vale-transporte deve ser informado.");
			// One entry per employee; when the calculation holds more than one, the first is used.
			Dictionary<uint, CalculoValeTransporteFuncionario> calculados = CalculoValeTransporteFuncionarioDataService.Instance.Busca(empresa)
				.Where(c => c.IdCalculoValeTransporte == calculo.Id).GroupBy(c => c.IdFuncionario).ToDictionary(g => g.Key, g => g.First());
			Dictionary<ushort, LinhaTransporte> linhas = new LinhaTransporteBiz(empresa).Busca().ToDictionary(l => l.Id);
			List<string> saida = new List<string>();
			decimal total = 0m;
			foreach (Funcionario funcionario in FuncionariosRelatorio.Busca(empresa, filtro.IdsFuncionarios != null && filtro.IdsFuncionarios.Length > 0 ? filtro.IdsFuncionarios : null, filtro.TipoOrdenacaoFuncionario))
			{
				CalculoValeTransporteFuncionario item;
				// Employees absent from the calculation are skipped, so the report covers only
				// those calculated.
				if (!calculados.TryGetValue(funcionario.Id, out item))
					continue;
				LinhaTransporteCalculada[] calculadas = item.GetLinhasCalculadas();
				// Each line reads as its name and quantity, using the line id when the line is not
				// registered.
				string descricao = string.Join(", ", calculadas.Select(l => (linhas.ContainsKey(l.IdLinhaTransporte) ? linhas[l.IdLinhaTransporte].Nome : l.IdLinhaTransporte.ToString()) + " (" + l.Quantidade + ")"));
				saida.Add(string.Join("\t", funcionario.CPF, funcionario.Codigo.ToString(), funcionario.Nome, descricao, calculadas.Sum(l => (int)l.Quantidade).ToString(),
					FuncionariosRelatorio.Valor(item.ValorTotal)));
				total += item.ValorTotal;
			}
			// The count is taken before this line is added, so saida.Count is the number of
			// employees listed: three employees give "3 empregado(s)".
			saida.Add(string.Join("\t", "Total", string.Empty, saida.Count + " empregado(s)", string.Empty, string.Empty, FuncionariosRelatorio.Valor(total)));
			// The month is padded to two digits and the year to four.
			return FuncionariosRelatorio.Grava("GRBServicos", new[] { empresa.Nome, string.Format("{0} - {1:00}/{2:0000}", nomeRelatorio, calculo.MesAno.Mes, calculo.MesAno.Ano) },
				"CPF\tEmpregado\tNome\tLinhas\tQuantidade\tValor", saida, arquivoSaida);
		}
	}
}
