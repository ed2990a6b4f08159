using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// The provisions (vacation, 13th salary) of the employees by competência, in provisoes.xml
	/// (&lt;provisao competencia idFuncionario idValorContabil valor&gt;: the value contábil that the
	/// provision goes to in a posting).
	/// </summary>
	public class ProvisaoBiz : BaseBiz, IDisposable
	{
		public ProvisaoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>Removes the provisions of the employees in the competência.</summary>
		public void Exclui(Competencia competencia, uint[] funcionarios)
		{
			string arquivo = RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, Empresa.Empresa) + "provisoes.xml";
			if (!File.Exists(arquivo))
				return;
			XDocument doc = XDocument.Load(arquivo);
			doc.Root.Elements("provisao").Where(p => (string)p.Attribute("competencia") == competencia.ToString()
				&& funcionarios.Contains((uint?)p.Attribute("idFuncionario") ?? 0)).Remove();
			doc.Save(arquivo);
		}

		/// <summary>The provisions of the employees in the competência: employee, value contábil and value.</summary>
		public Tuple<uint, ushort, decimal>[] BuscaValores(Competencia competencia, uint[] funcionarios)
		{
			string arquivo = RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, Empresa.Empresa) + "provisoes.xml";
			if (!File.Exists(arquivo))
				return new Tuple<uint, ushort, decimal>[0];
			return XDocument.Load(arquivo).Root.Elements("provisao")
				.Where(p => (string)p.Attribute("competencia") == competencia.ToString() && funcionarios.Contains((uint?)p.Attribute("idFuncionario") ?? 0))
				.Select(p => Tuple.Create((uint)p.Attribute("idFuncionario"), (ushort)((int?)p.Attribute("idValorContabil") ?? 0),
					decimal.Parse((string)p.Attribute("valor") ?? "0", System.Globalization.CultureInfo.InvariantCulture))).ToArray();
		}

		/// <summary>
		/// The employee's provision split by cost centre as his pay of its competência was: each
		/// of his sheets by cost centre in the calculations of that competência (not simulated) takes
		/// its share of his pay's proventos, the rest goes to his own cost centre (0 when he has none);
		/// the last part takes what the rounding leaves. Null when there is no cost centre to split by.
		/// </summary>
		public ProvisaoCollection FazRateioCentroCusto(Funcionario funcionario, ProvisaoFuncionario provisao, List<Calculo> calculos)
		{
			uint[] idsCalculos = calculos.Where(c => c.Competencia == provisao.Competencia && !c.Simulado).Select(c => c.Id).ToArray();
			FolhaFuncionario[] folhas = FolhaFuncionarioDataService.Instance.Busca(Empresa).Where(f => f.IdFuncionario == funcionario.Id && idsCalculos.Contains(f.IdCalculo)).ToArray();
			decimal total = folhas.Where(f => f.IdCentroCusto == 0).Sum(f => f.TotalProventos);
			Dictionary<ushort, decimal> partes = new Dictionary<ushort, decimal>();
			foreach (FolhaFuncionario folha in folhas.Where(f => f.IdCentroCusto != 0))
				partes[folha.IdCentroCusto] = (partes.ContainsKey(folha.IdCentroCusto) ? partes[folha.IdCentroCusto] : 0m) + folha.TotalProventos;
			decimal resto = total - partes.Values.Sum();
			if (resto > 0 || partes.Count == 0)
				partes[funcionario.IdCentroCusto] = (partes.ContainsKey(funcionario.IdCentroCusto) ? partes[funcionario.IdCentroCusto] : 0m) + Math.Max(resto, 0m);
			if (partes.Keys.All(c => c == 0))
				return null;
			decimal soma = partes.Values.Sum();
			List<ProvisaoFuncionario> rateio = new List<ProvisaoFuncionario>();
			decimal distribuido = 0m;
			foreach (KeyValuePair<ushort, decimal> parte in partes.OrderBy(p => p.Key))
			{
				bool ultima = rateio.Count == partes.Count - 1;
				decimal valor = ultima ? provisao.Valor - distribuido : soma == 0 ? 0m : Math.Round(provisao.Valor * parte.Value / soma, 2);
				distribuido += valor;
				rateio.Add(new ProvisaoFuncionario { Competencia = provisao.Competencia, IdFuncionario = provisao.IdFuncionario, IdValorContabil = provisao.IdValorContabil, IdCentroCusto = parte.Key, Valor = valor });
			}
			return new ProvisaoCollection(rateio.ToArray());
		}

		/// <summary>The values contábeis that the provisions go to.</summary>
		public const ushort ValorContabilFerias = 11, ValorContabilTercoFerias = 12, ValorContabilINSSFerias = 13, ValorContabilFGTSFerias = 14,
			ValorContabil13 = 21, ValorContabilINSS13 = 22, ValorContabilFGTS13 = 23;

		/// <summary>The competência's calculation; null when there is none.</summary>
		public CalculoProvisao ExisteCalculo(Competencia competencia)
		{
			return CalculoProvisaoDataService.Instance.Le(Empresa, competencia);
		}

		/// <summary>The competência's calculation; a new one (no employee) when there is none.</summary>
		public CalculoProvisao LeCalculo(Competencia competencia)
		{
			return ExisteCalculo(competencia) ?? new CalculoProvisao { Competencia = competencia };
		}

		public CalculoProvisao[] BuscaCalculos(CalculoProvisaoFiltro filtro)
		{
			return CalculoProvisaoDataService.Instance.Busca(Empresa, filtro);
		}

		/// <summary>The competência's payroll calculations that give provisions: the monthly ones, not simulated.</summary>
		private List<Calculo> CalculosCompetencia(Competencia competencia)
		{
			return CalculoDataService.Instance.Busca(Empresa).Where(c => c.Competencia == competencia && !c.Simulado && c.TipoFolha == TipoFolha.Mensal).ToList();
		}

		/// <summary>
		/// The employees a calculation of the competência covers when none is chosen: those of its
		/// monthly payroll and those of its previous calculation (who lose their provisions when
		/// they are no longer in the payroll); with branches given, only their employees.
		/// </summary>
		public uint[] GetFuncionariosCompetencia(Competencia competencia, ushort[] filiais = null)
		{
			uint[] calculos = CalculosCompetencia(competencia).Select(c => c.Id).ToArray();
			CalculoProvisao anterior = ExisteCalculo(competencia);
			uint[] funcionarios = FolhaFuncionarioDataService.Instance.Busca(Empresa).Where(f => calculos.Contains(f.IdCalculo)).Select(f => f.IdFuncionario)
				.Concat(anterior == null ? new uint[0] : anterior.GetFuncionarios()).Distinct().OrderBy(i => i).ToArray();
			if (filiais == null || filiais.Length == 0)
				return funcionarios;
			// Only the employees of the branches given.
			uint[] daFilial = FuncionarioDataService.Instance.Busca(Empresa).Where(f => filiais.Contains(f.IdFilial)).Select(f => f.Id).ToArray();
			return funcionarios.Where(daFilial.Contains).ToArray();
		}

		/// <summary>
		/// Calculates the month's provisions of each employee of the calculation (none: all) from
		/// the monthly payroll of the competência (FPCalc's, not simulated): vacation and 13th salary
		/// a twelfth of the month's proventos (salary and averages) each, the vacation's third on
		/// top, and on each the employer's INSS and the FGTS. An employee without payroll gets none.
		/// Values changed by hand in the previous calculation stay when asked. Null when the
		/// competência has no calculated payroll.
		/// </summary>
		public ResultadoProvisao FazCalculo(AbreEmpresaResult empresa, ParametrosCalculoProvisao parametros)
		{
			Empresa = empresa;
			Competencia competencia = parametros.Calculo.Competencia;
			List<Calculo> calculos = CalculosCompetencia(competencia);
			uint[] idsCalculos = calculos.Select(c => c.Id).ToArray();
			FolhaFuncionario[] folhas = FolhaFuncionarioDataService.Instance.Busca(Empresa).Where(f => idsCalculos.Contains(f.IdCalculo)).ToArray();
			if (folhas.Length == 0)
				return null;
			uint[] escolhidos = parametros.Calculo.GetFuncionarios();
			Dictionary<string, ProvisaoFuncionario> alterados = parametros.ManterValoresAlterados
				? ProvisaoDataService.Instance.Busca(Empresa, competencia).Where(p => p.Alterado).GroupBy(p => p.IdFuncionario + "/" + p.IdValorContabil).ToDictionary(g => g.Key, g => g.First())
				: new Dictionary<string, ProvisaoFuncionario>();
			List<ProvisaoFuncionario> provisoes = new List<ProvisaoFuncionario>();
			List<ProvisaoFuncionario> porCentroCusto = new List<ProvisaoFuncionario>();
			foreach (IGrouping<uint, FolhaFuncionario> folhasFuncionario in folhas.GroupBy(f => f.IdFuncionario).OrderBy(g => g.Key))
			{
				if (escolhidos.Length > 0 && !escolhidos.Contains(folhasFuncionario.Key))
					continue;
				Funcionario funcionario = FuncionarioDataService.Instance.Le(Empresa, folhasFuncionario.Key);
				if (funcionario == null)
					continue;
				decimal baseProvisao = folhasFuncionario.Where(f => f.IdCentroCusto == 0).Sum(f => f.TotalProventos);
				decimal ferias = Math.Round(baseProvisao / 12, 2);
				decimal terco = Math.Round(ferias / 3, 2);
				decimal decimoTerceiro = Math.Round(baseProvisao / 12, 2);
				var valores = new[]
				{
					Tuple.Create(ValorContabilFerias, ferias),
					Tuple.Create(ValorContabilTercoFerias, terco),
					Tuple.Create(ValorContabilINSSFerias, Math.Round((ferias + terco) * parametros.AliquotaINSS / 100, 2)),
					Tuple.Create(ValorContabilFGTSFerias, Math.Round((ferias + terco) * parametros.AliquotaFGTS / 100, 2)),
					Tuple.Create(ValorContabil13, decimoTerceiro),
					Tuple.Create(ValorContabilINSS13, Math.Round(decimoTerceiro * parametros.AliquotaINSS / 100, 2)),
					Tuple.Create(ValorContabilFGTS13, Math.Round(decimoTerceiro * parametros.AliquotaFGTS / 100, 2))
				};
				foreach (Tuple<ushort, decimal> valor in valores)
				{
					ProvisaoFuncionario alterado;
					ProvisaoFuncionario provisao = alterados.TryGetValue(funcionario.Id + "/" + valor.Item1, out alterado) ? alterado
						: new ProvisaoFuncionario { Competencia = competencia, IdFuncionario = funcionario.Id, IdValorContabil = valor.Item1, Valor = valor.Item2 };
					provisoes.Add(provisao);
					ProvisaoCollection rateio = FazRateioCentroCusto(funcionario, provisao, calculos);
					if (rateio != null)
						porCentroCusto.AddRange(rateio.GetProvisoes());
				}
			}
			return new ResultadoProvisao { Empresa = Empresa, Provisoes = new ProvisaoCollection(provisoes.ToArray()), ProvisoesCentroCusto = new ProvisaoCollection(porCentroCusto.ToArray()) };
		}

		/// <summary>Calculates and saves the competência in each company; those without payroll give no result.</summary>
		public ResultadoProvisao[] FazCalculoColetivo(AbreEmpresaResult[] empresas, ParametrosCalculoProvisao parametros)
		{
			List<ResultadoProvisao> resultados = new List<ResultadoProvisao>();
			foreach (AbreEmpresaResult empresa in empresas)
			{
				using (ProvisaoBiz biz = new ProvisaoBiz(empresa))
				{
					CalculoProvisao calculo = new CalculoProvisao { Competencia = parametros.Calculo.Competencia };
					calculo.AdicionaFuncionario(biz.GetFuncionariosCompetencia(calculo.Competencia));
					ParametrosCalculoProvisao p = new ParametrosCalculoProvisao(calculo, parametros.Progresso)
						{ ManterValoresAlterados = parametros.ManterValoresAlterados, AliquotaINSS = parametros.AliquotaINSS, AliquotaFGTS = parametros.AliquotaFGTS };
					ResultadoProvisao resultado = biz.FazCalculo(empresa, p);
					if (resultado == null)
						continue;
					ProvisaoCollection provisoes = resultado.Provisoes, centroCusto = resultado.ProvisoesCentroCusto;
					uint[] removidos = calculo.GetFuncionarios().Except(provisoes.GetFuncionarios()).ToArray();
					biz.Grava(ref provisoes, removidos);
					biz.GravaCentroCusto(ref centroCusto, removidos);
					calculo.ExcluirContabilizacao = true;
					calculo.TemValoresAlterados = parametros.ManterValoresAlterados;
					biz.GravaCalculo(ref calculo, provisoes.GetFuncionarios());
					resultados.Add(resultado);
				}
			}
			return resultados.ToArray();
		}

		/// <summary>Saves the provisions in place of those of their employees; the removed employees lose theirs.</summary>
		public void Grava(ref ProvisaoCollection provisoes, uint[] removidos)
		{
			ProvisaoDataService.Instance.Grava(Empresa, ref provisoes, removidos, null);
		}

		/// <summary>Saves the provisions by cost centre; the removed employees lose theirs.</summary>
		public void GravaCentroCusto(ref ProvisaoCollection provisoes, uint[] removidos)
		{
			foreach (Competencia competencia in provisoes.GetProvisoes().Select(p => p.Competencia).Distinct())
				ProvisaoDataService.Instance.ExcluiCentroCusto(Empresa, competencia, (removidos ?? new uint[0]).Concat(provisoes.GetFuncionarios()).ToArray());
			ProvisaoDataService.Instance.GravaCentroCusto(Empresa, ref provisoes, null);
		}

		/// <summary>
		/// Saves the calculation with the employees that hold provisions in its competência; with
		/// ExcluirContabilizacao, the month's accounting entries are removed so that they are made again.
		/// </summary>
		public void GravaCalculo(ref CalculoProvisao calculo, uint[] funcionarios)
		{
			if (calculo.ExcluirContabilizacao)
				ExcluiContabilizacao(calculo.Competencia);
			Competencia competencia = calculo.Competencia;
			calculo.LimpaFuncionarios();
			calculo.AdicionaFuncionario(ProvisaoDataService.Instance.Busca(Empresa, competencia).Select(p => p.IdFuncionario).Distinct().ToArray());
			CalculoProvisaoDataService.Instance.Grava(Empresa, ref calculo, null, null);
		}

		/// <summary>Removes the employees' provisions of the calculation (and, with ExcluirContabilizacao, the month's accounting entries).</summary>
		public void Exclui(CalculoProvisao calculo, uint[] funcionarios)
		{
			if (calculo.ExcluirContabilizacao)
				ExcluiContabilizacao(calculo.Competencia);
			ProvisaoDataService.Instance.Exclui(Empresa, calculo.Competencia, funcionarios);
			CalculoProvisao gravar = (CalculoProvisao)calculo.Clone();
			CalculoProvisaoDataService.Instance.Grava(Empresa, ref gravar, funcionarios, null);
		}

		/// <summary>Removes the competência's calculation in each company; a company that refuses goes to ocorrencias.</summary>
		public void ExcluiColetivo(CalculoProvisao calculo, AbreEmpresaResult[] empresas, ref OcorrenciaCollection ocorrencias)
		{
			foreach (AbreEmpresaResult empresa in empresas)
			{
				try
				{
					using (ProvisaoBiz biz = new ProvisaoBiz(empresa))
					{
						CalculoProvisao existente = biz.ExisteCalculo(calculo.Competencia);
						if (existente == null)
							continue;
						existente.ExcluirContabilizacao = calculo.ExcluirContabilizacao;
						biz.Exclui(existente, existente.GetFuncionarios());
					}
				}
				catch (Exception ex)
				{
					ocorrencias.Add(new OcorrenciaException(empresa.Empresa, ex.Message));
				}
			}
		}

		/// <summary>Undoes the postings of the month, whose entries hold the provisions.</summary>
		private void ExcluiContabilizacao(Competencia competencia)
		{
			using (ContabilizacaoBiz biz = new ContabilizacaoBiz(Empresa))
				foreach (Contabilizacao contabilizacao in biz.Busca(new ContabilizacaoFiltro { MesAnoInicial = competencia.ParaMesAno(), MesAnoFinal = competencia.ParaMesAno() }))
					if (contabilizacao.Id != 0)
						biz.Exclui(contabilizacao);
		}

		public void Dispose()
		{
		}
	}
}
