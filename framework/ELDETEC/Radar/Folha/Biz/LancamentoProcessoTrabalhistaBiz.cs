using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// Os lançamentos de processos trabalhistas da empresa e o que se calcula das suas verbas: o
	/// INSS e o FGTS por mês de referência, o IRRF por data de pagamento e os totais.
	/// </summary>
	public class LancamentoProcessoTrabalhistaBiz : BaseBiz
	{
		private const decimal AliquotaFGTS = 8m;

		private Dictionary<ushort, VerbaProcesso> verbas;

		public LancamentoProcessoTrabalhistaBiz()
		{
		}

		public LancamentoProcessoTrabalhistaBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>Os lançamentos; com carregaProcesso, cada um com o seu processo lido.</summary>
		public LancamentoProcessoTrabalhista[] Busca(bool carregaProcesso)
		{
			LancamentoProcessoTrabalhista[] lista = LancamentoProcessoTrabalhistaDataService.Instance.Busca(Empresa);
			if (carregaProcesso)
			{
				ProcessoTrabalhista[] processos = ProcessoTrabalhistaDataService.Instance.Busca(Empresa);
				foreach (LancamentoProcessoTrabalhista lanc in lista)
				{
					ProcessoTrabalhista processo = processos.FirstOrDefault(p => p.Id == lanc.IdProcessoTrabalhista);
					if (processo != null)
						lanc.Processo = processo.Processo;
				}
			}
			return lista;
		}

		/// <summary>
		/// Grava o lançamento: ele precisa de um processo trabalhista, de um só reclamante que seja do
		/// processo e de verbas; os itens novos recebem o próximo Id do lançamento.
		/// </summary>
		public void Grava(ref LancamentoProcessoTrabalhista lanc)
		{
			ProcessoTrabalhista processo = new ProcessoTrabalhistaBiz(Empresa).Le(lanc.IdProcessoTrabalhista);
			if (processo == null)
				throw new WKConsistenciaException("O processo trabalhista deve ser informado.");
			if (processo.Processo.TipoProcesso != TipoProcesso.ProcessoTrabalhista)
				throw new WKConsistenciaException("O Tipo de Processo é diferente de Processo Trabalhista.");
			if (new[] { lanc.IdFuncionario, lanc.IdTerceiro, lanc.IdAutonomo }.Count(id => id != 0) != 1)
				throw new WKConsistenciaException("Deve ser informado um só reclamante: empregado, outro reclamante ou autônomo.");
			if (!processo.IdsFuncionarios.Contains(lanc.IdFuncionario) && !processo.IdsTerceirosProcTrab.Contains(lanc.IdTerceiro)
				&& !processo.IdsAutonomos.Contains(lanc.IdAutonomo))
				throw new WKConsistenciaException("O reclamante não faz parte do processo " + processo.Processo.CodigoProcesso + ".");
			if (lanc.VerbasProcessoTrabalhista.Count == 0)
				throw new WKConsistenciaException("As informações do grupo Verbas devem ser informadas.");

			lanc.IdProcesso = processo.Processo.Id;
			lanc.Processo = processo.Processo;
			ushort proximo = (ushort)lanc.VerbasProcessoTrabalhista.Select(v => (int)v.Id).DefaultIfEmpty(0).Max();
			foreach (VerbaProcessoTrabalhista verba in lanc.VerbasProcessoTrabalhista.Where(v => v.Id == 0))
				verba.Id = ++proximo;
			proximo = (ushort)lanc.EmpresasProcessoTrabalhista.Select(v => (int)v.Id).DefaultIfEmpty(0).Max();
			foreach (EmpresaProcessoTrabalhista empresa in lanc.EmpresasProcessoTrabalhista.Where(v => v.Id == 0))
				empresa.Id = ++proximo;
			LancamentoProcessoTrabalhistaDataService.Instance.Grava(Empresa, lanc);
		}

		public void Exclui(ushort id)
		{
			LancamentoProcessoTrabalhistaDataService.Instance.Exclui(Empresa, id);
		}

		public void LimpaCaches()
		{
			verbas = null;
			LancamentoProcessoTrabalhistaDataService.Instance.LimpaCache(Empresa);
		}

		private VerbaProcesso Verba(ushort id)
		{
			if (verbas == null)
				verbas = VerbaProcessoDataService.Instance.Busca(Empresa).ToDictionary(v => v.Id);
			VerbaProcesso verba;
			return verbas.TryGetValue(id, out verba) ? verba : new VerbaProcesso();
		}

		/// <summary>
		/// O INSS e o FGTS de cada mês do período (no máximo os meses das verbas): o valor de cada verba
		/// é repartido pelos seus meses de referência (o resto no último); o INSS é o da tabela do mês
		/// sobre a base somada à dos outros lançamentos do reclamante no mês, menos o INSS destes; o
		/// FGTS é 8% da base, nada quando o FGTS do mês foi pago diretamente ao reclamante.
		/// </summary>
		public IEnumerable<INSSFGTSProcessoTrabalhista> MontaDadosINSSFGTS(MesAno inicio, MesAno termino, List<VerbaProcessoTrabalhista> verbasProcTrab, Funcionario funcionario, ushort idLancProcTrab)
		{
			List<INSSFGTSProcessoTrabalhista> resultado = new List<INSSFGTSProcessoTrabalhista>();
			if (verbasProcTrab.Count == 0)
				return resultado;
			MesAno primeiro = MesAno.Max(inicio ?? MesAno.MinValue, verbasProcTrab.Min(v => v.InicioReferencia));
			MesAno ultimo = verbasProcTrab.Max(v => v.TerminoReferencia);
			if (termino != null && termino != MesAno.MinValue)
				ultimo = MesAno.Min(ultimo, termino);
			List<VerbaProcessoTrabalhista> anteriores = Busca(false)
				.Where(l => l.Id != idLancProcTrab && MesmoReclamante(l, funcionario))
				.SelectMany(l => l.VerbasProcessoTrabalhista).ToList();
			INSS[] tabelas = INSSDataService.Instance.Busca().Where(t => t.GetAliquotas().Length > 0).OrderBy(t => t.Vigencia).ToArray();

			for (MesAno mes = primeiro; mes <= ultimo; mes = new MesAno(mes.DataInicial.AddMonths(1)))
			{
				List<VerbaProcessoTrabalhista> doMes = verbasProcTrab.Where(v => v.InicioReferencia <= mes && mes <= v.TerminoReferencia).ToList();
				if (doMes.Count == 0)
					continue;
				INSS tabela = tabelas.LastOrDefault(t => t.Vigencia <= mes.DataFinal);
				INSSFGTSProcessoTrabalhista linha = new INSSFGTSProcessoTrabalhista { Referencia = mes };
				linha.CategoriaeSocial = doMes.Select(v => v.CodigoCategoriaeSocial).FirstOrDefault(c => c != TipoCategoriaeSocial.Nenhum);
				DateTime pagamento = doMes.Select(v => v.DataPagamento).Where(d => d != DateTime.MinValue).DefaultIfEmpty(DateTime.MinValue).Min();
				linha.DataPagamento = pagamento == DateTime.MinValue ? MesAno.MinValue : new MesAno(pagamento);

				linha.ValorBaseINSS = Base(doMes, mes, v => v.IncideINSS && !v.DecimoTerceiro);
				linha.ValorBaseINSSAnterior = Base(anteriores, mes, v => v.IncideINSS && !v.DecimoTerceiro);
				linha.ValorBaseINSSAcumulado = linha.ValorBaseINSS + linha.ValorBaseINSSAnterior;
				linha.ValorCalculadoINSS = INSSDevido(tabela, linha.ValorBaseINSSAcumulado, linha.ValorBaseINSSAnterior);
				linha.ValorBaseINSS13 = Base(doMes, mes, v => v.IncideINSS && v.DecimoTerceiro);
				decimal anterior13 = Base(anteriores, mes, v => v.IncideINSS && v.DecimoTerceiro);
				linha.ValorBaseINSS13Acumulado = linha.ValorBaseINSS13 + anterior13;
				linha.ValorCalculadoINSS13 = INSSDevido(tabela, linha.ValorBaseINSS13Acumulado, anterior13);

				bool fgtsPagoDireto = doMes.Any(v => v.FGTSPagoDireto);
				linha.ValorBaseFGTS = Base(doMes, mes, v => v.IncideFGTS && !v.DecimoTerceiro);
				linha.ValorCalculadoFGTS = fgtsPagoDireto ? 0m : Math.Round(linha.ValorBaseFGTS * AliquotaFGTS / 100, 2);
				linha.ValorBaseFGTS13 = Base(doMes, mes, v => v.IncideFGTS && v.DecimoTerceiro);
				linha.ValorCalculadoFGTS13 = fgtsPagoDireto ? 0m : Math.Round(linha.ValorBaseFGTS13 * AliquotaFGTS / 100, 2);
				resultado.Add(linha);
			}
			return resultado;
		}

		/// <summary>
		/// O IRRF de cada data de pagamento das verbas com incidência: as verbas com referência no ano do
		/// pagamento pela tabela do mês, com a dedução dos dependentes; as de anos anteriores como
		/// rendimentos recebidos acumuladamente, pela tabela multiplicada pelo número de meses.
		/// </summary>
		public IEnumerable<IRRFProcessoTrabalhista> MontaDadosIRRF(Funcionario funcionario, List<VerbaProcessoTrabalhista> verbasProcTrab, ushort idLancProcTrab)
		{
			List<IRRFProcessoTrabalhista> resultado = new List<IRRFProcessoTrabalhista>();
			IRRF[] tabelas = IRRFDataService.Instance.Busca().OrderBy(t => t.Vigencia).ToArray();
			foreach (IGrouping<DateTime, VerbaProcessoTrabalhista> pagamento in verbasProcTrab
				.Where(v => v.DataPagamento != DateTime.MinValue && Verba(v.IdVerba).IncideIRRF)
				.GroupBy(v => v.DataPagamento.Date).OrderBy(g => g.Key))
			{
				IRRF tabela = tabelas.LastOrDefault(t => t.Vigencia <= pagamento.Key);
				int ano = pagamento.Key.Year;
				List<VerbaProcessoTrabalhista> doAno = pagamento.Where(v => v.InicioReferencia.Ano >= ano).ToList();
				List<VerbaProcessoTrabalhista> rra = pagamento.Where(v => v.InicioReferencia.Ano < ano).ToList();
				decimal deducao = tabela == null ? 0m : GeradorCalculo.DependentesIR(funcionario, pagamento.Key) * tabela.DeducaoDependente;

				IRRFProcessoTrabalhista linha = new IRRFProcessoTrabalhista { DataPagamento = pagamento.Key };
				linha.ValorBaseIRRF = Math.Max(0m, doAno.Where(v => !Verba(v.IdVerba).DecimoTerceiro).Sum(v => v.Valor) - deducao);
				linha.ValorCalculadoIRRF = tabela == null ? 0m : GeradorCalculo.CalculaIRRF(tabela, linha.ValorBaseIRRF).Item1;
				linha.ValorBaseIRRF13 = Math.Max(0m, doAno.Where(v => Verba(v.IdVerba).DecimoTerceiro).Sum(v => v.Valor) - deducao);
				linha.ValorCalculadoIRRF13 = tabela == null ? 0m : GeradorCalculo.CalculaIRRF(tabela, linha.ValorBaseIRRF13).Item1;
				linha.ValorBaseIRRFRRA = rra.Where(v => !Verba(v.IdVerba).DecimoTerceiro).Sum(v => v.Valor);
				linha.ValorBaseIRRF13RRA = rra.Where(v => Verba(v.IdVerba).DecimoTerceiro).Sum(v => v.Valor);
				linha.NumeroMeses = rra.SelectMany(Meses).Distinct().Count();
				decimal baseRRA = linha.ValorBaseIRRFRRA + linha.ValorBaseIRRF13RRA;
				linha.ValorCalculadoIRRFRRA = tabela == null || linha.NumeroMeses == 0 ? 0m
					: Math.Round(GeradorCalculo.CalculaIRRF(tabela, Math.Round(baseRRA / linha.NumeroMeses, 2)).Item1 * linha.NumeroMeses, 2);
				resultado.Add(linha);
			}
			return resultado;
		}

		/// <summary>Os totais das verbas: rendimentos, pagamentos e as bases de INSS, FGTS (sem o pago diretamente) e IRRF.</summary>
		public List<TotalVerbaProcessoTrabalhista> MontaDadosTotais(List<VerbaProcessoTrabalhista> verbasProcTrab)
		{
			Func<Func<VerbaProcessoTrabalhista, VerbaProcesso, bool>, decimal> soma = regra => verbasProcTrab.Where(v => regra(v, Verba(v.IdVerba))).Sum(v => v.Valor);
			return new List<TotalVerbaProcessoTrabalhista>
			{
				new TotalVerbaProcessoTrabalhista { TipoTotal = TipoTotalVerbaProcTrab.Rendimentos, Valor = soma((v, verba) => verba.Caracteristica == CaracteristicaVerbas.Rendimento) },
				new TotalVerbaProcessoTrabalhista { TipoTotal = TipoTotalVerbaProcTrab.Pagamentos, Valor = soma((v, verba) => verba.Caracteristica == CaracteristicaVerbas.Pagamento) },
				new TotalVerbaProcessoTrabalhista { TipoTotal = TipoTotalVerbaProcTrab.BaseINSS, Valor = soma((v, verba) => verba.IncideINSS) },
				new TotalVerbaProcessoTrabalhista { TipoTotal = TipoTotalVerbaProcTrab.BaseFGTS, Valor = soma((v, verba) => verba.IncideFGTS && !v.FGTSPagoDireto) },
				new TotalVerbaProcessoTrabalhista { TipoTotal = TipoTotalVerbaProcTrab.BaseIRRF, Valor = soma((v, verba) => verba.IncideIRRF) }
			};
		}

		private static bool MesmoReclamante(LancamentoProcessoTrabalhista lanc, Funcionario funcionario)
		{
			switch (funcionario.TipoCadastroEmpregado)
			{
				case TipoCadastroEmpregado.Autonomo: return lanc.IdAutonomo == funcionario.Id;
				case TipoCadastroEmpregado.TerceiroProcTrab: return lanc.IdTerceiro == funcionario.Id;
				default: return lanc.IdFuncionario == funcionario.Id;
			}
		}

		private static IEnumerable<MesAno> Meses(VerbaProcessoTrabalhista verba)
		{
			for (MesAno mes = verba.InicioReferencia; mes <= verba.TerminoReferencia; mes = new MesAno(mes.DataInicial.AddMonths(1)))
				yield return mes;
		}

		/// <summary>The part in the month of the items the rule takes: each item's value over its months, the rest in its last.</summary>
		private decimal Base(IEnumerable<VerbaProcessoTrabalhista> itens, MesAno mes, Func<VerbaProcesso, bool> regra)
		{
			decimal total = 0m;
			foreach (VerbaProcessoTrabalhista item in itens.Where(v => v.InicioReferencia <= mes && mes <= v.TerminoReferencia && regra(Verba(v.IdVerba))))
			{
				decimal parcela = Math.Round(item.Valor / item.Meses, 2);
				total += mes == item.TerminoReferencia ? item.Valor - parcela * (item.Meses - 1) : parcela;
			}
			return total;
		}

		private static decimal INSSDevido(INSS tabela, decimal acumulado, decimal anterior)
		{
			if (tabela == null || acumulado == 0)
				return 0m;
			return GeradorCalculo.CalculaINSS(tabela, acumulado).Item1 - GeradorCalculo.CalculaINSS(tabela, anterior).Item1;
		}
	}
}
