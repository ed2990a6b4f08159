using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Interop;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;
using WK;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The DARF printed (Guias > DARF, Emissão 2ª via): one record per DARF with the branch's name and
	/// CNPJ, the period, revenue code, due date, principal, fine, interest and total, and the remarks.
	/// </summary>
	public static class DocumentoDARF
	{
		/// <summary>The kinds of layout the DARF is printed in.</summary>
		public static TipoLeiaute[] GetTiposLeiaute()
		{
			return new[] { new TipoLeiaute(Modulo.Radar, "RDA", TipoModelador.LEIAUTE_IMPRESSAO, "Leiaute de Impressão Filial") };
		}

		public static void EmiteDARFWKGerador(ref IGeradorLeiaute gerador, Modulo modulo, string funcao, string descricao, string modelo,
			FiltroIRRF filtroIRRF, FiltroEmissaoDARF filtroEmissaoDARF, DARFEmpresa[] darfs)
		{
			if (gerador == null)
				gerador = NovoGerador(modulo, funcao, descricao, modelo);
			gerador.AbreLeiaute(modelo);
			foreach (DARFEmpresa empresa in darfs)
				gerador.Adiciona(empresa.Empresa, MontaRegistros(empresa, filtroEmissaoDARF));
			gerador.Visualiza();
		}

		/// <summary>The 2ª via of a stored DARF.</summary>
		public static void EmiteDARFWKGerador(ref IGeradorLeiaute gerador, Modulo modulo, string funcao, string descricao, string modelo,
			FiltroEmissaoDARF filtroEmissaoDARF, DARFEmpresa darf)
		{
			EmiteDARFWKGerador(ref gerador, modulo, funcao, descricao, modelo, null, filtroEmissaoDARF, new[] { darf });
		}

		/// <summary>
		/// The DARF with bar code is issued on the Receita Federal's site (Sicalc): the government's
		/// services are not reached from here, so the user is told to print it instead.
		/// </summary>
		public static void EmiteDARFSiteSicalc(DARFEmpresa[] darfs, DateTime dataPagamento)
		{
			throw new WKConsistenciaException("A emissão do DARF com código de barras é feita no site da Receita Federal (Sicalc), que não é acessado por este programa. Desmarque a opção para imprimir o DARF pelo leiaute.");
		}

		/// <summary>A model of text (Leiautes/funcao) fills the DARF's fields; any other prints the list.</summary>
		private static IGeradorLeiaute NovoGerador(Modulo modulo, string funcao, string descricao, string modelo)
		{
			string arquivo = Path.Combine(RadarInstalacao.DiretorioDados, "Leiautes", funcao ?? string.Empty, (modelo ?? string.Empty) + ".txt");
			if (File.Exists(arquivo))
				return new GeradorDocumentos(modulo, funcao, descricao);
			return new GeradorLeiautes(modulo, funcao, descricao);
		}

		public static List<IDictionary<string, string>> MontaRegistros(DARFEmpresa darfs, FiltroEmissaoDARF filtroEmissaoDARF)
		{
			CultureInfo br = CultureInfo.GetCultureInfo("pt-BR");
			List<IDictionary<string, string>> registros = new List<IDictionary<string, string>>();
			Dictionary<uint, Funcionario> funcionarios;
			using (FuncionarioBiz funcionarioBiz = new FuncionarioBiz(darfs.Empresa))
				funcionarios = funcionarioBiz.Busca().GroupBy(f => f.Id).ToDictionary(g => g.Key, g => g.First());
			using (FilialBiz filialBiz = new FilialBiz(darfs.Empresa))
			{
				foreach (DARF darf in darfs.DARFs)
				{
					Filial filial = filialBiz.Le(darf.IdFilial) ?? filialBiz.Busca(true).FirstOrDefault();
					Funcionario funcionario;
					funcionarios.TryGetValue(darf.IdFuncionario, out funcionario);
					registros.Add(new Dictionary<string, string>
					{
						{ "RazaoSocial", filial != null ? filial.RazaoSocial : darfs.Empresa.RazaoSocial },
						{ "CNPJ", filial != null ? filial.CPF_CNPJ : string.Empty },
						{ "PeriodoApuracao", darf.DataFimApuracao.ToString("dd/MM/yyyy") },
						{ "CodigoReceita", darf.CodigoReceita },
						{ "Vencimento", darf.DataVencimento == DateTime.MinValue ? string.Empty : darf.DataVencimento.ToString("dd/MM/yyyy") },
						{ "ValorPrincipal", darf.ValorPrincipal.ToString("N2", br) },
						{ "ValorMulta", darf.ValorMulta.ToString("N2", br) },
						{ "ValorJuros", darf.ValorJurosEncargos.ToString("N2", br) },
						{ "ValorTotal", darf.ValorTotal.ToString("N2", br) },
						{ "Empregado", funcionario != null ? funcionario.Codigo + " - " + funcionario.Nome : string.Empty },
						{ "Observacao", filtroEmissaoDARF != null ? filtroEmissaoDARF.Observacao ?? string.Empty : string.Empty }
					});
				}
			}
			return registros;
		}
	}
}
