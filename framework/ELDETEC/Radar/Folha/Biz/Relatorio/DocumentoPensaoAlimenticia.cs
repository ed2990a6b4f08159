using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Interop;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// The alimonies of the stored calculations: for each dependant with a pensão judicial (FPFunc), of each of
	/// the employee's pay sheets, the base (the rubricas of the pension's composition for the kind of pay sheet:
	/// the month's for mensal and complementar, the vacation's, the 13th salary's) times their percentages. The
	/// receipts (recibos de pensão alimentícia) are written through the chosen text model of FUNCAO.
	/// </summary>
	public static class DocumentoPensaoAlimenticia
	{
		/// <summary>The layout's function of the receipts.</summary>
		public const string FUNCAO = "RPE";

		/// <summary>What the receipts take: the competência, the kind of pay sheet (its motive and reference when complementary) and the employees (none: all).</summary>
		public class Filtro
		{
			public uint[] IdsFuncionarios { get; set; } = new uint[0];

			public Competencia Competencia { get; set; } = Competencia.MinValue;

			public TipoFolha TipoFolha { get; set; }

			public TipoMotivoComplementar Motivo { get; set; }

			/// <summary>A complementary sheet's reference: the competência of calculation chosen (none: all).</summary>
			public Competencia Referencia { get; set; } = Competencia.MinValue;
		}

		/// <summary>An alimony of a pay sheet.</summary>
		public class PensaoCalculada
		{
			public Calculo Calculo;
			public Funcionario Funcionario;
			public Dependente Dependente;
			public PensaoJudicial Pensao;
			public decimal Base;
			public decimal Percentual;
			public decimal Valor;
		}

		/// <summary>
		/// The alimonies of the company's non simulated calculations of the competências (a bound not given: open),
		/// of the kind of pay sheet (Nenhum: all) and motive (NaoInformado: all), of the employees (none: all).
		/// </summary>
		public static List<PensaoCalculada> BuscaPensoes(AbreEmpresaResult empresa, Competencia inicial, Competencia final, TipoFolha tipoFolha,
			TipoMotivoComplementar motivo, Competencia referencia, uint[] funcionarios)
		{
			Func<Competencia, bool> informada = c => c != null && c != Competencia.MinValue;
			Dictionary<uint, Calculo> calculos = CalculoDataService.Instance.Busca(empresa)
				.Where(c => !c.Simulado
					&& (!informada(inicial) || c.Competencia.CompareTo(inicial) >= 0)
					&& (!informada(final) || c.Competencia.CompareTo(final) <= 0)
					&& (tipoFolha == TipoFolha.Nenhum || c.TipoFolha == tipoFolha)
					&& (c.TipoFolha != TipoFolha.Complementar || ((motivo == TipoMotivoComplementar.NaoInformado || c.TipoMotivoComplementar == motivo)
						&& (!informada(referencia) || c.CompetenciaCalculo == referencia))))
				.ToDictionary(c => c.Id);
			List<PensaoCalculada> pensoes = new List<PensaoCalculada>();
			Dictionary<uint, Funcionario> cadastro = FuncionarioDataService.Instance.Busca(empresa).GroupBy(f => f.Id).ToDictionary(g => g.Key, g => g.First());
			foreach (FolhaFuncionario folha in FolhaFuncionarioDataService.Instance.Busca(empresa)
				.Where(f => f.IdCentroCusto == 0 && calculos.ContainsKey(f.IdCalculo) && cadastro.ContainsKey(f.IdFuncionario)
					&& (funcionarios == null || funcionarios.Length == 0 || funcionarios.Contains(f.IdFuncionario)))
				.OrderBy(f => calculos[f.IdCalculo].Competencia).ThenBy(f => f.IdCalculo).ThenBy(f => cadastro[f.IdFuncionario].Codigo))
			{
				Calculo calculo = calculos[folha.IdCalculo];
				Funcionario funcionario = cadastro[folha.IdFuncionario];
				FuncionarioFolhaInformacaoAdicional info = funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;
				if (info == null)
					continue;
				foreach (Dependente dependente in info.Dependentes)
				{
					foreach (PensaoJudicial pensao in dependente.PensoesJudiciais)
					{
						List<ComposicaoValorCalculo> itens = Composicao(pensao, calculo.TipoFolha);
						decimal baseCalculo = 0m, valor = 0m;
						foreach (ComposicaoValorCalculo item in itens)
						{
							decimal rubrica = folha.GetEventosCalculados().Where(e => e.IdEvento == item.IdEvento).Sum(e => e.ValorCalculado);
							baseCalculo += rubrica;
							valor += Math.Round(rubrica * item.Percentual / 100m, 2, MidpointRounding.AwayFromZero);
						}
						if (valor == 0m)
							continue;
						pensoes.Add(new PensaoCalculada
						{
							Calculo = calculo, Funcionario = funcionario, Dependente = dependente, Pensao = pensao, Base = baseCalculo, Valor = valor,
							Percentual = baseCalculo == 0m ? 0m : Math.Round(valor * 100m / baseCalculo, 2)
						});
					}
				}
			}
			return pensoes;
		}

		/// <summary>The pension's composition for the kind of pay sheet.</summary>
		private static List<ComposicaoValorCalculo> Composicao(PensaoJudicial pensao, TipoFolha tipoFolha)
		{
			switch (tipoFolha)
			{
				case TipoFolha.Ferias:
					return pensao.ItensComposicaoValorFerias;
				case TipoFolha.Decimo3:
				case TipoFolha.Adiantamento13Salario:
					return pensao.ItensComposicaoValor13;
				default:
					return pensao.ItensComposicaoValorMensal;
			}
		}

		/// <summary>The layout of the receipts.</summary>
		public static TipoLeiaute GetTipoLeiaute()
		{
			return new TipoLeiaute(Modulo.Folha, FUNCAO, TipoModelador.Default, "Recibo de Pensão Alimentícia");
		}

		/// <summary>
		/// Writes the receipts of the company's alimonies that the filter chooses, each copias times (0: once), with
		/// the model of the layout and, when exibe, opens the file; a consistency error when none was found.
		/// </summary>
		public static bool Gera(AbreEmpresaResult empresa, TipoLeiaute tipoLeiaute, Filtro filtro, string modelo, bool exibe, int copias)
		{
			List<PensaoCalculada> pensoes = BuscaPensoes(empresa, filtro.Competencia, filtro.Competencia, filtro.TipoFolha, filtro.Motivo, filtro.Referencia, filtro.IdsFuncionarios)
				.SelectMany(p => Enumerable.Repeat(p, Math.Max(copias, 1))).ToList();
			if (pensoes.Count == 0)
				throw new WKConsistenciaException("Nenhuma pensão alimentícia foi encontrada no cálculo escolhido.");
			CultureInfo ptBR = CultureInfo.GetCultureInfo("pt-BR");
			List<IDictionary<string, string>> registros = pensoes.Select(p => (IDictionary<string, string>)new Dictionary<string, string>
			{
				{ "Empresa", empresa.Nome },
				{ "Competencia", p.Calculo.Competencia.ToString() },
				{ "Calculo", EnumHelper.GetDescricao(p.Calculo.TipoFolha) },
				{ "Pagamento", p.Calculo.Pagamento.ToString("dd/MM/yyyy", ptBR) },
				{ "Codigo", p.Funcionario.Codigo.ToString() },
				{ "Nome", p.Funcionario.Nome },
				{ "Beneficiario", p.Dependente.Nome },
				{ "Parentesco", EnumHelper.GetDescricao(p.Dependente.Parentesco) },
				{ "Banco", p.Pensao.CodigoBanco == 0 ? string.Empty : p.Pensao.CodigoBanco.ToString() },
				{ "Base", p.Base.ToString("N2", ptBR) },
				{ "Percentual", p.Percentual.ToString("N2", ptBR) },
				{ "Valor", p.Valor.ToString("N2", ptBR) }
			}).ToList();
			string arquivo = new GeradorDocumentos(tipoLeiaute.Modulo, tipoLeiaute.Funcao, "Recibo de Pensão Alimentícia").Gera(empresa, modelo, registros);
			if (exibe)
				RadarWinApp.AbreArquivo(arquivo);
			return true;
		}
	}
}
