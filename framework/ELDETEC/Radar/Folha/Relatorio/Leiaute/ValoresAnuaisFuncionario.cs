using System;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// What an employee was paid in a year, month by month (index 1 to 12; 13: the 13th salary),
	/// from his pay sheets of the calculations of that year (simulations left out): the proventos,
	/// the INSS and the IRRF withheld, the IRRF's base and its deduction for dependants. The RAIS
	/// reads them by competência; the DIRF and the comprovantes de rendimentos by the month of
	/// payment (porPagamento), the months' proventos only those the IRRF took.
	/// </summary>
	public class ValoresAnuaisFuncionario
	{
		public ValoresAnuaisFuncionario(Funcionario funcionario)
		{
			Funcionario = funcionario;
		}

		public Funcionario Funcionario { get; private set; }

		public decimal[] Proventos { get; } = new decimal[14];

		public decimal[] INSS { get; } = new decimal[14];

		public decimal[] IRRF { get; } = new decimal[14];

		public decimal[] BaseIRRF { get; } = new decimal[14];

		/// <summary>
		/// The deduction for dependants that the sheets' IRRF took: what its base leaves out of the income the IRRF
		/// accumulates besides the INSS (GeradorCalculo's rule).
		/// </summary>
		public decimal[] Dependentes { get; } = new decimal[14];

		/// <summary>The year's total of the months (1 to 12, the 13th salary left out).</summary>
		public static decimal TotalMeses(decimal[] valores)
		{
			return valores.Skip(1).Take(12).Sum();
		}

		/// <summary>The employees' values in the order chosen (SemOrdenacao, Codigo: by code).</summary>
		public static List<ValoresAnuaisFuncionario> Ordena(IEnumerable<ValoresAnuaisFuncionario> valores, TipoOrdenacaoFuncionario ordenacao, bool porCPF = false)
		{
			if (porCPF)
				return valores.OrderBy(v => v.Funcionario.CPF).ToList();
			switch (ordenacao)
			{
				case TipoOrdenacaoFuncionario.Nome:
					return valores.OrderBy(v => v.Funcionario.Nome, StringComparer.CurrentCulture).ToList();
				case TipoOrdenacaoFuncionario.NumeroMatricula:
					return valores.OrderBy(v => v.Funcionario.NumeroFicha).ToList();
				default:
					return valores.OrderBy(v => v.Funcionario.Codigo).ToList();
			}
		}

		/// <summary>
		/// The employees with pay in the year, of the ids given (null or empty: all), in the order of
		/// their codes. porPagamento: the year and month are those of the calculation's payment.
		/// </summary>
		public static List<ValoresAnuaisFuncionario> Busca(AbreEmpresaResult empresa, ushort ano, uint[] ids, bool porPagamento = false)
		{
			Dictionary<uint, Calculo> calculos = CalculoDataService.Instance.Busca(empresa)
				.Where(c => (porPagamento ? PagoEm(c).Year : c.Competencia.Ano) == ano && !c.Simulado).ToDictionary(c => c.Id);
			Dictionary<uint, ValoresAnuaisFuncionario> valores = new Dictionary<uint, ValoresAnuaisFuncionario>();
			Dictionary<ushort, Evento> eventos = EventoDataService.Instance.Busca(empresa).GroupBy(e => e.Id).ToDictionary(g => g.Key, g => g.First());
			foreach (FolhaFuncionario folha in FolhaFuncionarioDataService.Instance.Busca(empresa)
				.Where(f => f.IdCentroCusto == 0 && calculos.ContainsKey(f.IdCalculo) && (ids == null || ids.Length == 0 || ids.Contains(f.IdFuncionario))))
			{
				ValoresAnuaisFuncionario valor;
				if (!valores.TryGetValue(folha.IdFuncionario, out valor))
				{
					Funcionario funcionario = FuncionarioDataService.Instance.Le(empresa, folha.IdFuncionario);
					if (funcionario == null)
						continue;
					valores[folha.IdFuncionario] = valor = new ValoresAnuaisFuncionario(funcionario);
				}
				Calculo calculo = calculos[folha.IdCalculo];
				int mes = calculo.TipoFolha == TipoFolha.Decimo3 || calculo.Competencia.Mes == 13 ? 13 : porPagamento ? PagoEm(calculo).Month : calculo.Competencia.Mes;
				// A termination taxes its 13th salary apart (RescisaoBiz): that part, its INSS and IRRF go to the 13th's column.
				Totalizador inss13 = folha.GetTotalizador(TipoAcumulador.DevidoInss13Salario), irrf13 = folha.GetTotalizador(TipoAcumulador.DevidoIrrf13Salario);
				decimal decimo = inss13 == null ? 0m : inss13.ValorBase, inssDecimo = inss13 == null ? 0m : inss13.ValorCalculado;
				Totalizador irrf = folha.GetTotalizador(TipoAcumulador.IRRF);
				// The income the IRRF took: the items that add to it, or what a termination's own figuring kept.
				decimal acumulado = irrf13 != null && irrf != null ? irrf.ValorAcumulado - decimo : folha.GetEventosCalculados().Where(e => eventos.ContainsKey(e.IdEvento)).Sum(e => eventos[e.IdEvento].GetAcumuladores()
					.Where(a => a.Tipo == TipoAcumulador.IRRF).Sum(a => a.Operacao == TipoOperacao.Subtracao ? -e.ValorCalculado : e.ValorCalculado));
				valor.Proventos[mes] += porPagamento && mes != 13 ? acumulado : folha.TotalProventos - decimo;
				valor.Proventos[13] += decimo;
				Totalizador inss = folha.GetTotalizador(TipoAcumulador.INSS);
				if (inss != null)
					valor.INSS[mes] += inss.ValorCalculado - inssDecimo;
				valor.INSS[13] += inssDecimo;
				if (irrf != null)
				{
					decimal baseDecimo = irrf13 == null ? 0m : irrf13.ValorBase;
					valor.IRRF[mes] += irrf.ValorCalculado - (irrf13 == null ? 0m : irrf13.ValorCalculado);
					valor.BaseIRRF[mes] += irrf.ValorBase - baseDecimo;
					valor.Dependentes[mes] += Math.Max(0m, acumulado - (inss == null ? 0m : inss.ValorCalculado - inssDecimo) - (irrf.ValorBase - baseDecimo));
					if (irrf13 != null)
					{
						valor.IRRF[13] += irrf13.ValorCalculado;
						valor.BaseIRRF[13] += baseDecimo;
						valor.Dependentes[13] += Math.Max(0m, decimo - inssDecimo - baseDecimo);
					}
				}
			}
			return valores.Values.OrderBy(v => v.Funcionario.Codigo).ToList();
		}

		/// <summary>The date the calculation was paid (the end of its competência when it has none).</summary>
		private static DateTime PagoEm(Calculo calculo)
		{
			return calculo.Pagamento != DateTime.MinValue ? calculo.Pagamento : calculo.Competencia.DataFinal;
		}
	}
}
