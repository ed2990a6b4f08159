using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// As compensações de INSS da empresa (FPCmpINSS, cmpINSS.xml). Grava passa os consumos que o
	/// usuário informou na tela (Consumos) aos consumos gravados (ControleConsumos).
	/// </summary>
	public class CmpINSSBiz : BaseBiz
	{
		public CmpINSSBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>
		/// As compensações que o filtro escolhe, cópias das gravadas; com ConsisteConsumos, cada uma
		/// traz em Consumos os seus consumos gravados, em ordem de competência.
		/// </summary>
		public CmpINSS[] Busca(CmpINSSFiltro filtro)
		{
			List<CmpINSS> cmpINSSs = new List<CmpINSS>();
			foreach (CmpINSS gravada in CmpINSSDataService.Instance.Busca(Empresa))
			{
				if (!filtro.Atende(gravada))
					continue;
				CmpINSS cmpINSS = (CmpINSS)gravada.Clone();
				if (cmpINSS.ControleConsumos.Count == 0)
					RecalculaValorAtualizado(cmpINSS);
				if (filtro.ConsisteConsumos)
				{
					cmpINSS.Consumos.Clear();
					foreach (CmpINSS.Consumo consumo in cmpINSS.ControleConsumos)
						if (consumo.GPSConsumos.Count > 0 || consumo.ValorUsuario > 0)
							cmpINSS.Consumos.Add((CmpINSS.Consumo)consumo.Clone());
					cmpINSS.Consumos.Sort(new CmpINSSConsumoComparer());
				}
				cmpINSSs.Add(cmpINSS);
			}
			return cmpINSSs.ToArray();
		}

		/// <summary>
		/// Grava a compensação. O valor que o usuário informou em cada competência de Consumos vai ao
		/// consumo gravado dela (zero onde a linha saiu); uma competência sem consumo gravado ganha
		/// um, com o valor atualizado que o crédito tinha. A compensação nova recebe o seu código.
		/// </summary>
		public void Grava(ref CmpINSS cmpINSS)
		{
			foreach (CmpINSS.Consumo controle in cmpINSS.ControleConsumos)
			{
				CmpINSS.Consumo consumo = cmpINSS.Consumos.FirstOrDefault(c => c.Competencia == controle.Competencia);
				controle.ValorUsuario = consumo != null ? consumo.ValorUsuario : 0m;
			}
			foreach (CmpINSS.Consumo consumo in cmpINSS.Consumos)
			{
				if (cmpINSS.ControleConsumos.Any(c => c.Competencia == consumo.Competencia))
					continue;
				CmpINSS.Consumo controle = new CmpINSS.Consumo();
				controle.Competencia = consumo.Competencia;
				controle.ValorUsuario = consumo.ValorUsuario;
				controle.ValorAtualizado = ValorAtualizadoEm(cmpINSS, consumo.Competencia);
				cmpINSS.ControleConsumos.Add(controle);
				cmpINSS.ControleConsumos.Sort(new CmpINSSConsumoComparer());
			}
			cmpINSS.ControleConsumos.RemoveAll(c => c.GPSConsumos.Count == 0 && c.ValorUsuario <= 0);
			CmpINSSDataService.Instance.Grava(Empresa, ref cmpINSS);
		}

		/// <summary>
		/// O valor atualizado do crédito na competência: o do último consumo gravado antes dela; sem
		/// nenhum, o original (o de um crédito que nada consumiu, RecalculaValorAtualizado).
		/// </summary>
		private static decimal ValorAtualizadoEm(CmpINSS cmpINSS, Competencia competencia)
		{
			CmpINSS.Consumo anterior = cmpINSS.ControleConsumos.LastOrDefault(c => c.Competencia < competencia);
			return anterior != null ? anterior.ValorAtualizado : cmpINSS.ValorOriginal;
		}

		/// <summary>
		/// O valor atualizado de um crédito que nada consumiu ainda: o original (a empresa não tem
		/// índice de atualização dos créditos). Com consumos, vale o do último consumo gravado.
		/// </summary>
		public void RecalculaValorAtualizado(CmpINSS cmpINSS)
		{
			if (cmpINSS.ControleConsumos.Count == 0)
				cmpINSS.SetValorAtualizadoSemConsumos(cmpINSS.ValorOriginal);
		}

		public void Exclui(uint id)
		{
			CmpINSSDataService.Instance.Exclui(Empresa, id);
		}

		/// <summary>
		/// Takes out of the credits of the branch and cost centre what the GPS (removed) consumed of
		/// them, so the amounts are free for another GPS.
		/// </summary>
		public void LimpaCompensacaoMesmaCompetencia(ushort idFilial, ushort idCentroCusto, ChaveComposta gps)
		{
			foreach (CmpINSS cmpINSS in Busca(new CmpINSSFiltro { IdFilial = idFilial, IdCentroCusto = idCentroCusto }))
			{
				if (!cmpINSS.ControleConsumos.Any(c => c.GPSConsumos.ContainsKey(gps)))
					continue;
				foreach (CmpINSS.Consumo consumo in cmpINSS.ControleConsumos)
					consumo.GPSConsumos.Remove(gps);
				CmpINSS alterada = cmpINSS;
				Grava(ref alterada);
			}
		}

		/// <summary>Os períodos de movimentação da empresa, que a árvore de competências mostra.</summary>
		public PeriodosEmpresarial GetPeriodosEmpresarial()
		{
			PeriodoMovimentacaoBloqueio periodo = LePeriodoMovimentacaoBloqueio();
			return new PeriodosEmpresarial(periodo.InicioMovimentacao, periodo.TerminoMovimentacao);
		}
	}
}
