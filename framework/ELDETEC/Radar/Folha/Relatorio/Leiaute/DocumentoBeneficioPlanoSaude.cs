/*
 * Writes the month's health-plan list as tab-separated lines. For each filter employee, in the
 * chosen order, every benefit link in force that month and pointing to a health-plan benefit gives
 * a holder line with the computed value. Dependant lines without value may follow, and a final
 * line holds the sum of the holders' values. Valor picks the plan's value table in force for the
 * month and adds the holder's age band to its fixed value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The list of health plans (BPS) of a month: each employee of the filter with a health plan in force,
	/// the plan, card number and the month's value (the plan's band of the holder's age plus its fixed
	/// value), his dependants under him; the total.
	/// </summary>
	public class DocumentoBeneficioPlanoSaude : IGeradorWKRel
	{
		private readonly RelatorioBeneficioPlanoSaudeFiltro filtro;

		public DocumentoBeneficioPlanoSaude(RelatorioBeneficioPlanoSaudeFiltro filtro)
		{
			this.filtro = filtro;
		}

		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			// Validated before anything is read, since the month and its last day come from the
			// competência.
			if (filtro.Competencia == null || filtro.Competencia == Competencia.MinValue)
				throw new WKConsistenciaException("A competência deve ser informada.");
			MesAno mes = new MesAno(filtro.Competencia.Mes, filtro.Competencia.Ano);
			// Only health-plan benefits are kept, so links to other benefit kinds fail the lookup
			// below and are skipped.
			Dictionary<ushort, BeneficioPlanoSaude> planos = new BeneficioBiz(empresa).Busca().OfType<BeneficioPlanoSaude>().ToDictionary(b => b.Id);
			BeneficioFuncionario[] vinculos = new BeneficioFuncionarioBiz(empresa).Busca();
			List<string> linhas = new List<string>();
			decimal total = 0m;
			// An empty employee list is passed as null to the search.
			foreach (Funcionario funcionario in FuncionariosRelatorio.Busca(empresa, filtro.IdsFuncionarios != null && filtro.IdsFuncionarios.Length > 0 ? filtro.IdsFuncionarios : null, filtro.TipoOrdenacaoFuncionario))
			{
				// A link counts when Vigente holds with the month as both the start and the end of
				// the period.
				foreach (BeneficioFuncionario vinculo in vinculos.Where(v => v.IdFuncionario == funcionario.Id && v.Vigente(mes, mes)))
				{
					BeneficioPlanoSaude beneficio;
					if (!planos.TryGetValue(vinculo.IdBeneficio, out beneficio))
						continue;
					PlanoSaudePlano plano = beneficio.GetPlanos().FirstOrDefault(p => p.Id == vinculo.IdPlano);
					// The holder's age is measured on the competência's last day.
					decimal valor = Valor(plano, mes, funcionario.DataNascimento, filtro.Competencia.DataFinal);
					total += valor;
					linhas.Add(string.Join("\t", funcionario.Codigo.ToString(), funcionario.Nome, "Titular", beneficio.Descricao, plano != null ? plano.Descricao : string.Empty,
						vinculo.Numero, FuncionariosRelatorio.Valor(valor)));
					if (!filtro.ListarDependentes)
						continue;
					foreach (BeneficioDependente dependente in vinculo.Dependentes)
					{
						// A dependant whose plan is not found in the benefit shows the holder's
						// plan; dependants add nothing to the total.
						PlanoSaudePlano planoDependente = beneficio.GetPlanos().FirstOrDefault(p => p.Id == dependente.IdPlano) ?? plano;
						linhas.Add(string.Join("\t", funcionario.Codigo.ToString(), dependente.Nome, "Dependente", beneficio.Descricao,
							planoDependente != null ? planoDependente.Descricao : string.Empty, dependente.Numero, string.Empty));
					}
				}
			}
			linhas.Add(string.Join("\t", "Total", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, FuncionariosRelatorio.Valor(total)));
			return FuncionariosRelatorio.Grava("PlanoSaude", new[] { empresa.Nome, (nomeRelatorio ?? string.Empty) + string.Format(" - {0:00}/{1:0000}", mes.Mes, mes.Ano) },
				"Empregado\tNome\tTipo\tBenefício\tPlano\tCarteirinha\tValor", linhas, arquivoSaida);
		}

		/// <summary>The plan's value of the month for a holder born then: the band of his age on the month's last day, plus the fixed value.</summary>
		private static decimal Valor(PlanoSaudePlano plano, MesAno mes, DateTime nascimento, DateTime fimMes)
		{
			// Among value tables started by the month and not ended before it (a null or MinValue
			// end is open), the one with the latest start applies; none gives zero.
			PlanoSaudeValor valor = plano == null ? null : plano.GetValores()
				.Where(v => v.Inicio <= mes && (v.Termino == null || v.Termino == MesAno.MinValue || mes <= v.Termino)).OrderBy(v => v.Inicio).LastOrDefault();
			if (valor == null)
				return 0m;
			// One year is subtracted when the month's end falls earlier in the year than the
			// birthday; an unknown birth date counts as age 0. E.g. born 10 Dec 1980, month ending
			// 30 Nov 2024: day 335 < 345, so 44 − 1 = 43.
			int idade = nascimento == DateTime.MinValue ? 0 : fimMes.Year - nascimento.Year - (fimMes.DayOfYear < nascimento.DayOfYear ? 1 : 0);
			// Bands include both ends and the first match is used; an age in no band adds nothing
			// beyond the fixed value.
			PlanoSaudeFaixa faixa = valor.GetFaixas().FirstOrDefault(f => idade >= f.IdadeInicial && idade <= f.IdadeFinal);
			return valor.ValorFixo + (faixa != null ? faixa.Valor : 0m);
		}
	}
}
