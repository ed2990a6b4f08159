/*
 * Produces the work-card updates document. The layout kind picks the text or print generator. The
 * filter's notes are read, notes whose employee cannot be read are dropped, and the rest are
 * ordered by employee and date. Each note gets a description built from its concrete type and
 * becomes one record, or two when a copy is asked for. The records go to the generator, and a
 * consistency exception is thrown when there are none.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Interop;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The document of the updates of the work cards (RAC): one record per note of the filter (two with
	/// EmitirCopia), in the employees' order, in a model of the layout: [Empresa] [Codigo] [Nome] [CTPS]
	/// [Tipo] [Data] [Descricao].
	/// </summary>
	public static class DocumentoAtualizacoesCTPS
	{
		/// <summary>The layouts of the document (RAC): text and print.</summary>
		public static TipoLeiaute[] GetTiposLeiaute()
		{
			// Both layouts share the function code "RAC" and differ only in the modeller kind,
			// which is what Gera uses to choose the generator.
			return new[]
			{
				new TipoLeiaute(Modulo.Folha, "RAC", TipoModelador.Default, "Leiaute de Texto Atualizações CTPS"),
				new TipoLeiaute(Modulo.Folha, "RAC", TipoModelador.Crystal, "Leiaute de Impressão Atualizações CTPS")
			};
		}

		/// <returns>The file written (null when the layout prints).</returns>
		public static string Gera(AbreEmpresaResult empresa, TipoLeiaute tipoLeiaute, AnotacaoCTPSFiltro filtro, string modelo, bool visualizar, int copias)
		{
			// Crystal and the WK print modeller go to GeradorLeiautes; every other modeller is
			// written through GeradorDocumentos.
			IGeradorLeiaute gerador = tipoLeiaute.TipoModelador == TipoModelador.Crystal || tipoLeiaute.TipoModelador == TipoModelador.WK_ModeladorImpressao
				? (IGeradorLeiaute)new GeradorLeiautes(tipoLeiaute.Modulo, tipoLeiaute.Funcao, tipoLeiaute.Descricao)
				: new GeradorDocumentos(tipoLeiaute.Modulo, tipoLeiaute.Funcao, tipoLeiaute.Descricao);
			FuncionarioBiz funcionarioBiz = new FuncionarioBiz(empresa);
			CargoBiz cargoBiz = new CargoBiz(empresa);
			SindicatoBiz sindicatoBiz = new SindicatoBiz(empresa);
			SituacaoBiz situacaoBiz = new SituacaoBiz(empresa);
			// Amounts are shown in Brazilian format, e.g. 1234.5 becomes "1.234,50".
			CultureInfo ptBR = CultureInfo.GetCultureInfo("pt-BR");
			// The query is deferred, so employees are read only as the loop below enumerates the
			// notes.
			var anotacoes = new AnotacaoCTPSBiz(empresa).Busca(filtro)
				.Select(a => new { Anotacao = a, Funcionario = funcionarioBiz.Le(a.IdFuncionario) })
				.Where(a => a.Funcionario != null);
			TipoOrdenacaoFuncionario ordenacao = filtro.TipoOrdenacaoFuncionario;
			// A key that is not the chosen ordering collapses to a constant. The order is
			// therefore name when chosen, then file number or code, then note date; with code
			// ordering, every name compares as empty and code decides.
			anotacoes = anotacoes
				.OrderBy(a => ordenacao == TipoOrdenacaoFuncionario.Nome ? a.Funcionario.Nome : string.Empty, StringComparer.CurrentCulture)
				.ThenBy(a => ordenacao == TipoOrdenacaoFuncionario.NumeroMatricula ? a.Funcionario.NumeroFicha : a.Funcionario.Codigo)
				.ThenBy(a => a.Anotacao.DataAnotacao);
			List<IDictionary<string, string>> registros = new List<IDictionary<string, string>>();
			foreach (var item in anotacoes)
			{
				string descricao;
				// Subtypes are tested in this order and the first match wins; a note of any other
				// type gets an empty description.
				if (item.Anotacao is AnotacaoCTPSCargo)
				{
					Cargo cargo = cargoBiz.Le(((AnotacaoCTPSCargo)item.Anotacao).IdCargo);
					descricao = cargo == null ? string.Empty : cargo.Descricao;
				}
				else if (item.Anotacao is AnotacaoCTPSReajusteSalarial)
					descricao = ((AnotacaoCTPSReajusteSalarial)item.Anotacao).ValorSalario.ToString("N2", ptBR);
				else if (item.Anotacao is AnotacaoCTPSContribuicaoSindical)
				{
					AnotacaoCTPSContribuicaoSindical contribuicao = (AnotacaoCTPSContribuicaoSindical)item.Anotacao;
					SindicatoBase sindicato = sindicatoBiz.Le(contribuicao.IdSindicato);
					// The contribution reads e.g. "12,34 - " followed by the union's name, or just
					// the amount when the union is not found.
					descricao = contribuicao.ValorContribuicao.ToString("N2", ptBR) + (sindicato == null ? string.Empty : " - " + sindicato.Nome);
				}
				else if (item.Anotacao is AnotacaoCTPSFerias)
				{
					AnotacaoCTPSFerias ferias = (AnotacaoCTPSFerias)item.Anotacao;
					descricao = string.Format("{0} a {1}", StringHelper.FormatDateTimeToString(ferias.InicioFerias), StringHelper.FormatDateTimeToString(ferias.FinalFerias));
				}
				else if (item.Anotacao is AnotacaoCTPSAfastamento)
				{
					AnotacaoCTPSAfastamento afastamento = (AnotacaoCTPSAfastamento)item.Anotacao;
					Situacao situacao = situacaoBiz.Le(afastamento.IdSituacao);
					descricao = string.Format("{0} a {1}{2}", StringHelper.FormatDateTimeToString(afastamento.DataInicio), StringHelper.FormatDateTimeToString(afastamento.DataTermino),
						situacao == null ? string.Empty : " - " + situacao.Descricao);
				}
				else
					descricao = string.Empty;
				Dictionary<string, string> registro = new Dictionary<string, string>
				{
					{ "Empresa", empresa.Nome },
					{ "Codigo", item.Funcionario.Codigo.ToString(CultureInfo.InvariantCulture) },
					{ "Nome", item.Funcionario.Nome },
					{ "CTPS", item.Funcionario.CTPS == null ? string.Empty : item.Funcionario.CTPS.Numero },
					{ "Tipo", EnumHelper.GetDescricao(item.Anotacao.TipoAnotacaoCTPS) },
					{ "Data", StringHelper.FormatDateTimeToString(item.Anotacao.DataAnotacao) },
					{ "Descricao", descricao }
				};
				registros.Add(registro);
				// The copy is a separate dictionary with the same values, so the two records never
				// share an instance.
				if (filtro.EmitirCopia)
					registros.Add(new Dictionary<string, string>(registro));
			}
			// Checked after the loop, so notes dropped for unreadable employees also count toward
			// an empty result.
			if (registros.Count == 0)
				throw new WKConsistenciaException("Nenhuma atualização de CTPS no período informado.");
			return gerador.Gera(empresa, modelo, registros);
		}
	}
}
