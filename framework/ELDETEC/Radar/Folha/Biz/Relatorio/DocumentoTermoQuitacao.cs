using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Interop;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows.Relatorio.Leiaute;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// The yearly discharge term of labour obligations (TQA): one record per employee of the filter with
	/// the sums of his pay sheets of the year, in a model of the layout: [Empresa] [Codigo] [Nome] [CPF]
	/// [Admissao] [Ano] [Proventos] [Descontos] [Liquido] [INSS] [FGTS].
	/// </summary>
	public static class DocumentoTermoQuitacao
	{
		/// <returns>The file written (null when the layout prints).</returns>
		public static string Gera(AbreEmpresaResult empresa, TipoLeiaute tipoLeiaute, FiltroDocumentoTermoQuitacao filtro, string modelo, bool visualizar)
		{
			IGeradorLeiaute gerador = tipoLeiaute.TipoModelador == TipoModelador.Crystal || tipoLeiaute.TipoModelador == TipoModelador.WK_ModeladorImpressao
				? (IGeradorLeiaute)new GeradorLeiautes(tipoLeiaute.Modulo, tipoLeiaute.Funcao, tipoLeiaute.Descricao)
				: new GeradorDocumentos(tipoLeiaute.Modulo, tipoLeiaute.Funcao, tipoLeiaute.Descricao);
			CultureInfo ptBR = CultureInfo.GetCultureInfo("pt-BR");
			ELDETEC.Radar.Biz.CalculoBiz calculoBiz = new ELDETEC.Radar.Biz.CalculoBiz(empresa);
			// A pay sheet's year is its calculation's (the stored sheet may not repeat the month); a simulation pays nothing.
			Dictionary<uint, FolhaFuncionario[]> folhas = FolhaFuncionarioDataService.Instance.Busca(empresa)
				.Where(f => f.IdCentroCusto == 0 && !(calculoBiz.Le(f.IdCalculo)?.Simulado ?? false) && (f.Competencia != Competencia.MinValue ? f.Competencia.Ano
					: calculoBiz.Le(f.IdCalculo) == null ? 0 : calculoBiz.Le(f.IdCalculo).Competencia.Ano) == filtro.Ano)
				.GroupBy(f => f.IdFuncionario).ToDictionary(g => g.Key, g => g.ToArray());
			DocumentoFuncionarioBase.Parametros parametros = new DocumentoFuncionarioBase.Parametros
			{
				IdsFuncionarios = filtro.IdsFuncionarios,
				TipoOrdenacaoFuncionario = filtro.TipoOrdenacaoFuncionario
			};
			List<IDictionary<string, string>> registros = new List<IDictionary<string, string>>();
			foreach (Funcionario funcionario in DocumentoFuncionarioBase.BuscaFuncionarios(empresa, parametros))
			{
				FolhaFuncionario[] doAno;
				if (!folhas.TryGetValue(funcionario.Id, out doAno))
					continue;
				registros.Add(new Dictionary<string, string>
				{
					{ "Empresa", empresa.Nome },
					{ "Codigo", funcionario.Codigo.ToString(CultureInfo.InvariantCulture) },
					{ "Nome", funcionario.Nome },
					{ "CPF", funcionario.CPF },
					{ "Admissao", StringHelper.FormatDateTimeToString(funcionario.DataAdmissao, true, true) },
					{ "Ano", filtro.Ano.ToString(CultureInfo.InvariantCulture) },
					{ "Proventos", doAno.Sum(f => f.TotalProventos).ToString("N2", ptBR) },
					{ "Descontos", doAno.Sum(f => f.TotalDescontos).ToString("N2", ptBR) },
					{ "Liquido", doAno.Sum(f => f.Liquido).ToString("N2", ptBR) },
					{ "INSS", Soma(doAno, TipoAcumulador.INSS).ToString("N2", ptBR) },
					{ "FGTS", Soma(doAno, TipoAcumulador.FGTS1).ToString("N2", ptBR) }
				});
			}
			if (registros.Count == 0)
				throw new WKConsistenciaException(string.Format("Nenhum empregado selecionado tem folha calculada em {0}.", filtro.Ano));
			return gerador.Gera(empresa, modelo, registros);
		}

		private static decimal Soma(IEnumerable<FolhaFuncionario> folhas, TipoAcumulador tipo)
		{
			return folhas.Select(f => f.GetTotalizador(tipo)).Where(t => t != null).Sum(t => t.ValorCalculado);
		}
	}
}
