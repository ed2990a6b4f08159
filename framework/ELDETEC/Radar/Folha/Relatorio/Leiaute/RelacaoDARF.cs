using System;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz.Ocorrencias;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The DARF to pay of the companies (Guias > DARF): of the calculations (not simulated) paid in
	/// the period of FiltroIRRF and of its kinds of payroll, the employees' IRRF (revenue code 0561),
	/// the PIS on the payroll (8301: the PIS accumulated, or 1% of its base) or the social security
	/// contribution withheld (1082: the INSS accumulated). One DARF per company and code, or per
	/// employee when FiltroIRRF.UnificarEmpregados is off. The DARF are stored (darfs.xml) for the
	/// Emissão 2ª via, replacing those of the same period, code and employee.
	/// </summary>
	public static class RelacaoDARF
	{
		public const string CodigoIRRF = "0561";
		public const string CodigoPIS = "8301";
		public const string CodigoContribuicao = "1082";

		/// <summary>The social security contribution (DARF Contribuição Previdenciária) of the companies.</summary>
		public static DARFEmpresa[] MontaDARFs(AbreEmpresaResult[] empresas, FiltroIRRF filtro, DateTime dataPagamento, DateTime dataEmissao)
		{
			return MontaDARFs(empresas, filtro, dataPagamento, dataEmissao, TipoDARF.Contribuicao, null, true, new WK.OcorrenciaCollection());
		}

		/// <param name="idsFuncionarios">The employees (none: all) of the open company; with multiEmpresa, all of each company.</param>
		public static DARFEmpresa[] MontaDARFs(AbreEmpresaResult[] empresas, FiltroIRRF filtro, DateTime dataPagamento, DateTime dataEmissao, TipoDARF tipoDarf,
			IEnumerable<uint> idsFuncionarios, bool multiEmpresa, WK.OcorrenciaCollection ocorrencias)
		{
			filtro = filtro ?? new FiltroIRRF();
			uint[] ids = multiEmpresa || idsFuncionarios == null ? new uint[0] : idsFuncionarios.ToArray();
			DateTime inicio = filtro.DataInicial == DateTime.MinValue ? DateTime.MinValue : filtro.DataInicial.Date;
			DateTime fim = filtro.DataFinal == DateTime.MinValue ? DateTime.MaxValue : filtro.DataFinal.Date;
			DateTime apuracao = filtro.DataFinal == DateTime.MinValue ? dataEmissao : filtro.DataFinal;
			string codigo = tipoDarf == TipoDARF.PIS ? CodigoPIS : tipoDarf == TipoDARF.Contribuicao ? CodigoContribuicao : CodigoIRRF;
			bool porFuncionario = tipoDarf != TipoDARF.PIS && tipoDarf != TipoDARF.Contribuicao && !filtro.UnificarEmpregados;

			List<DARFEmpresa> resultado = new List<DARFEmpresa>();
			foreach (AbreEmpresaResult empresa in empresas ?? new AbreEmpresaResult[0])
			{
				try
				{
					Dictionary<uint, Calculo> calculos = CalculoDataService.Instance.Busca(empresa)
						.Where(c => !c.Simulado && filtro.AtendeTipoFolha(c.TipoFolha) && PagoEm(c) >= inicio && PagoEm(c) <= fim)
						.ToDictionary(c => c.Id);
					Dictionary<uint, Funcionario> cadastro = FuncionarioDataService.Instance.Busca(empresa).GroupBy(f => f.Id).ToDictionary(g => g.Key, g => g.First());
					var valores = FolhaFuncionarioDataService.Instance.Busca(empresa)
						.Where(f => f.IdCentroCusto == 0 && calculos.ContainsKey(f.IdCalculo) && (ids.Length == 0 || ids.Contains(f.IdFuncionario)))
						.Select(f => new FolhaCalculadaRelatorio(calculos[f.IdCalculo], f, cadastro.ContainsKey(f.IdFuncionario) ? cadastro[f.IdFuncionario] : null))
						.Select(f => new { Folha = f, Valor = Valor(f, tipoDarf) })
						.Where(v => v.Valor != 0m)
						.ToList();
					if (valores.Count == 0)
						continue;

					List<DARF> darfs = new List<DARF>();
					ushort idFilial = valores.Select(v => v.Folha.Funcionario != null ? v.Folha.Funcionario.IdFilial : (ushort)0).Where(f => f != 0).DefaultIfEmpty((ushort)1).Min();
					foreach (var grupo in valores.GroupBy(v => porFuncionario ? v.Folha.Folha.IdFuncionario : 0u))
					{
						darfs.Add(new DARF
						{
							Competencia = new Competencia(apuracao),
							CodigoReceita = codigo,
							IdFuncionario = grupo.Key,
							IdFilial = grupo.Key != 0 && cadastro.ContainsKey(grupo.Key) ? cadastro[grupo.Key].IdFilial : idFilial,
							TipoDARF = tipoDarf == TipoDARF.Todos || tipoDarf == TipoDARF.Nenhum ? TipoDARF.IRRF_Normal : tipoDarf,
							ValorPrincipal = grupo.Sum(v => v.Valor),
							Valor = grupo.Sum(v => v.Valor),
							DataVencimento = dataPagamento,
							DataPagamento = dataPagamento
						});
					}
					Grava(empresa, darfs);
					resultado.Add(new DARFEmpresa(empresa, darfs.ToArray()));
				}
				catch (WKConsistenciaException e)
				{
					ocorrencias.Add(new OcorrenciaEmpresaException(empresa.Empresa, e.Message, string.Empty));
				}
			}
			return resultado.ToArray();
		}

		private static decimal Valor(FolhaCalculadaRelatorio folha, TipoDARF tipoDarf)
		{
			switch (tipoDarf)
			{
				case TipoDARF.PIS:
					decimal pis = folha.Valor(TipoAcumulador.PIS);
					return pis != 0m ? pis : Math.Round(folha.Base(TipoAcumulador.PIS) * 0.01m, 2);
				case TipoDARF.Contribuicao:
					return folha.Valor(TipoAcumulador.INSS);
				default:
					return folha.Valor(TipoAcumulador.IRRF) + folha.Valor(TipoAcumulador.IRRF13);
			}
		}

		/// <summary>Stores the DARF, each in place of the one of the same period, code, branch and employee.</summary>
		private static void Grava(AbreEmpresaResult empresa, List<DARF> darfs)
		{
			using (DARFBiz biz = new DARFBiz(empresa))
			{
				DARF[] gravados = biz.BuscaDARF();
				foreach (DARF darf in darfs)
				{
					DARF anterior = gravados.FirstOrDefault(d => d.Competencia == darf.Competencia && d.CodigoReceita == darf.CodigoReceita
						&& d.IdFuncionario == darf.IdFuncionario && d.IdFilial == darf.IdFilial);
					if (anterior != null)
						darf.Id = anterior.Id;
					biz.Grava(darf);
				}
			}
		}

		/// <summary>The date the calculation was paid (the end of its competência when it has none).</summary>
		private static DateTime PagoEm(Calculo calculo)
		{
			return calculo.Pagamento != DateTime.MinValue ? calculo.Pagamento : calculo.Competencia.DataFinal;
		}
	}
}
