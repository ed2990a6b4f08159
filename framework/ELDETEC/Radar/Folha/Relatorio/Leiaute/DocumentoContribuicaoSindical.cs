/*
 * Builds the records of a union-contribution guide and hands them to a layout generator.
 * MontaRegistros first reads the union. For an employers' union it makes one record from the given
 * base. Otherwise it picks the period's employees and prices each one, either from the CTPS
 * annotations summed per employee or from the discount clause of the agreement in force. A last
 * pass writes the shared fields and the total on every record. Gera calls it, stops on an empty
 * result, then opens the model, adds the records and previews them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Interop;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The guide of a union contribution (Guias > Contribuições Sindicais). For an employees' union,
	/// one record per employee of the branch (0: all) with the contribution: the contribuição sindical
	/// to the union annotated in the employee's CTPS in the calculation's month (or in the
	/// exercício), or, for the other contributions (InternalDocumentoContribuicaoSindicalDiversos),
	/// the discount clause of the union's agreement in force (a percentage of the salary or an amount,
	/// between its minimum and ceiling). For an employers' union, one record with the company's
	/// contribution base (capital social / faturamento) and exercício. Every record carries the total.
	/// </summary>
	public static class DocumentoContribuicaoSindical
	{
		public static string Gera(InternalDocumentoContribuicaoSindical documento, string modelo, ushort idSindicato, ushort idFilial, int exercicio,
			decimal capitalSocialFaturamento, Calculo calculo, DateTime dataPagamento, bool visualiza)
		{
			List<IDictionary<string, string>> registros = MontaRegistros(documento, idSindicato, idFilial, exercicio, capitalSocialFaturamento, calculo, dataPagamento);
			// Only the employees' branch can leave the list empty, because the employers' branch
			// always adds one record.
			if (registros.Count == 0)
				throw new WK.WKConsistenciaException("Não existem contribuições para o sindicato e filial informados.");
			documento.Gerador.AbreLeiaute(modelo);
			documento.Gerador.Adiciona(documento.Empresa, registros);
			// Without a preview the caller gets an empty string.
			return visualiza ? documento.Gerador.Visualiza() : string.Empty;
		}

		public static List<IDictionary<string, string>> MontaRegistros(InternalDocumentoContribuicaoSindical documento, ushort idSindicato, ushort idFilial,
			int exercicio, decimal capitalSocialFaturamento, Calculo calculo, DateTime dataPagamento)
		{
			CultureInfo br = CultureInfo.GetCultureInfo("pt-BR");
			AbreEmpresaResult empresa = documento.Empresa;
			SindicatoBase sindicato;
			using (SindicatoBiz sindicatoBiz = new SindicatoBiz(empresa))
				sindicato = sindicatoBiz.Le(idSindicato);
			if (sindicato == null)
				throw new WK.WKConsistenciaException("Sindicato não encontrado.");

			List<Dictionary<string, string>> registros = new List<Dictionary<string, string>>();
			if (sindicato is SindicatoPatronal)
			{
				SindicatoPatronal patronal = (SindicatoPatronal)sindicato;
				// The employer record leaves the employee columns empty and carries the given base
				// both as the base and as the amount owed.
				registros.Add(new Dictionary<string, string>
				{
					{ "Codigo", string.Empty }, { "Nome", string.Empty }, { "Salario", string.Empty },
					{ "TipoContribuicao", WK.EnumHelper.GetDescricao(patronal.TipoContribuicao) },
					{ "CapitalSocialFaturamento", capitalSocialFaturamento.ToString("N2", br) },
					{ "Valor", capitalSocialFaturamento.ToString("N2", br) }
				});
			}
			else
			{
				// Null means the plain contribuição sindical, which is priced by CTPS annotations;
				// a Diversos document is priced by the agreement's clause instead.
				InternalDocumentoContribuicaoSindicalDiversos diversos = documento as InternalDocumentoContribuicaoSindicalDiversos;
				DateTime inicio, fim;
				// The period is the calculation's month when a calculation with a competence is
				// given. Otherwise it is the whole year of the exercício, or of the payment date
				// when exercício is not positive: exercício 0 with payment in year Y gives 1
				// January to 31 December of Y.
				if (calculo != null && calculo.Competencia != WK.Competencia.MinValue)
				{
					inicio = calculo.Competencia.ParaMesAno().DataInicial;
					fim = calculo.Competencia.ParaMesAno().DataFinal;
				}
				else
				{
					int ano = exercicio > 0 ? exercicio : dataPagamento.Year;
					inicio = new DateTime(ano, 1, 1);
					fim = new DateTime(ano, 12, 31);
				}

				Funcionario[] funcionarios;
				// Keeps employees admitted by the period's end and not dismissed as of its start,
				// of the branch when idFilial is not 0. Only the Diversos case also requires the
				// employee's own union; for the plain contribution, the annotations below select
				// the union.
				using (FuncionarioBiz funcionarioBiz = new FuncionarioBiz(empresa))
					funcionarios = funcionarioBiz.Busca().Where(f => (diversos == null || f.IdSindicato == idSindicato) && (idFilial == 0 || f.IdFilial == idFilial)
						&& f.DataAdmissao <= fim && !f.EstaDemitido(inicio)).OrderBy(f => f.Codigo).ToArray();

				// Sums by employee id, so annotations of 10,00 and 15,00 in the period give 25,00
				// for that employee.
				Dictionary<uint, decimal> anotadas = new Dictionary<uint, decimal>();
				ClausulaDesconto clausula = null;
				if (diversos == null)
				{
					AnotacaoCTPSFiltro filtro = new AnotacaoCTPSFiltro { InicioPeriodo = inicio, FinalPeriodo = fim };
					filtro.AdicionaTipoAnotacao(TipoAnotacao.ContribuicaoSindical);
					filtro.AdicionaFuncionario(funcionarios.Select(f => f.Id).ToArray());
					using (AnotacaoCTPSBiz anotacaoBiz = new AnotacaoCTPSBiz(empresa))
						foreach (AnotacaoCTPSContribuicaoSindical anotacao in anotacaoBiz.Busca(filtro).OfType<AnotacaoCTPSContribuicaoSindical>()
							.Where(a => a.IdSindicato == idSindicato && a.DataContribuicao >= inicio && a.DataContribuicao <= fim))
						{
							decimal valor;
							anotadas.TryGetValue(anotacao.IdFuncionario, out valor);
							anotadas[anotacao.IdFuncionario] = valor + anotacao.ValorContribuicao;
						}
				}
				else
				{
					// Assistencial and Confederativa map to their own clause kinds; any other kind
					// is looked up as the monthly union fee.
					TipoDescontoClausula tipoDesconto = diversos.TipoContribuicao == TipoContribuicaoSindicalDiversos.Assistencial ? TipoDescontoClausula.ContribuicaoAssistencial
						: diversos.TipoContribuicao == TipoContribuicaoSindicalDiversos.Confederativa ? TipoDescontoClausula.ContribuicaoConfederativa
						: TipoDescontoClausula.MensalidadeSindical;
					SindicatoEmpregados empregados = sindicato as SindicatoEmpregados;
					// The agreement is the one in force at the period's end. A union that is not
					// an employees' union has none, which leads to the error below.
					ConvencaoColetiva convencao = empregados == null ? null : empregados.GetConvencaoColetiva(fim);
					clausula = convencao == null ? null : convencao.GetClausulas().OfType<ClausulaDesconto>().FirstOrDefault(c => c.TipoDesconto == tipoDesconto);
					if (clausula == null)
						throw new WK.WKConsistenciaException(string.Format("O sindicato não tem, na convenção em vigor em {0:d}, cláusula de desconto da contribuição {1}.",
							fim, WK.EnumHelper.GetDescricao(diversos.TipoContribuicao).ToLowerInvariant()));
				}

				foreach (Funcionario funcionario in funcionarios)
				{
					decimal valor;
					if (clausula == null)
					{
						// In the annotation case, an employee with no annotation in the period
						// gets no record.
						if (!anotadas.TryGetValue(funcionario.Id, out valor))
							continue;
					}
					else
					{
						// A percentage applies to the salary and is rounded to cents. The minimum
						// is applied first and the ceiling last, so a salary of 2.000,00 at 1,5%
						// gives 30,00, raised to 40,00 by a minimum of 40,00, then cut to 35,00 by
						// a ceiling of 35,00. A zero bound is ignored.
						valor = clausula.TipoValor == TipoValor.Percentual ? Math.Round(funcionario.Salario * clausula.Desconto / 100m, 2) : clausula.Desconto;
						if (clausula.ValorMinimo > 0 && valor < clausula.ValorMinimo)
							valor = clausula.ValorMinimo;
						if (clausula.Teto > 0 && valor > clausula.Teto)
							valor = clausula.Teto;
					}
					registros.Add(new Dictionary<string, string>
					{
						{ "Codigo", funcionario.Codigo.ToString() }, { "Nome", funcionario.Nome },
						{ "Salario", funcionario.Salario.ToString("N2", br) }, { "Valor", valor.ToString("N2", br) },
						{ "ValorDecimal", valor.ToString(CultureInfo.InvariantCulture) }
					});
				}
			}

			// The total is parsed back from each amount's pt-BR text, so it is the sum of the
			// values as printed, at two decimals each.
			decimal total = registros.Sum(r => decimal.Parse(r["Valor"], NumberStyles.Number, br));
			foreach (Dictionary<string, string> registro in registros)
			{
				registro.Remove("ValorDecimal");
				registro["Sindicato"] = sindicato.Nome;
				// 0 stands for all branches and is written as 0.
				registro["Filial"] = idFilial.ToString();
				registro["Exercicio"] = exercicio > 0 ? exercicio.ToString() : string.Empty;
				registro["Vencimento"] = dataPagamento == DateTime.MinValue ? string.Empty : dataPagamento.ToString("dd/MM/yyyy");
				registro["Total"] = total.ToString("N2", br);
			}
			return registros.Cast<IDictionary<string, string>>().ToList();
		}
	}
}
