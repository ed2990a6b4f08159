using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using WK.Importacao;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// As notas fiscais recebidas com retenção de INSS (FPRec, recebimentos.xml); grava também as
	/// importadas (RecebimentoImp) e dá as exportadas (RecebimentoExp).
	/// </summary>
	public class RecebimentoBiz : BaseBiz, ISupportImportacao
	{
		/// <summary>Works on the company open at each call.</summary>
		public RecebimentoBiz()
		{
		}

		public RecebimentoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>Os recebimentos emitidos no período do filtro e, com Codigos, só os desses códigos.</summary>
		public Recebimento[] Busca(RecebimentoFiltro filtro)
		{
			IEnumerable<Recebimento> recebimentos = RecebimentoDataService.Instance.Busca(Empresa);
			if (filtro.DataInicial != DateTime.MinValue)
				recebimentos = recebimentos.Where(r => r.DataRecebimento >= filtro.DataInicial.Date);
			if (filtro.DataFinal != DateTime.MinValue)
				recebimentos = recebimentos.Where(r => r.DataRecebimento < filtro.DataFinal.Date.AddDays(1));
			if (filtro.Codigos != null)
				recebimentos = recebimentos.Where(r => filtro.Codigos.Contains(r.Codigo));
			return recebimentos.OrderBy(r => r).ToArray();
		}

		/// <summary>O recebimento do código, ou null.</summary>
		public Recebimento Le(ChaveComposta codigo)
		{
			return RecebimentoDataService.Instance.Busca(Empresa).FirstOrDefault(r => r.Codigo == codigo);
		}

		/// <summary>
		/// Grava. Pede a filial, o número, a emissão e o valor bruto; a emissão de um recebimento
		/// novo fica no período de movimentação e depois do mês de bloqueio, e ele recebe seu Id e
		/// o código: o mês/ano da emissão com o próximo número nele.
		/// </summary>
		public void Grava(ref Recebimento recebimento)
		{
			if (recebimento.IdFilial == 0 || new FilialBiz(Empresa).Le(recebimento.IdFilial) == null)
				throw new WKConsistenciaException("A filial deve ser informada.");
			if (recebimento.NumeroNotaFiscal == 0)
				throw new WKConsistenciaException("O número da nota fiscal deve ser informado.");
			if (recebimento.DataRecebimento == DateTime.MinValue)
				throw new WKConsistenciaException("A data da nota fiscal deve ser informada.");
			if (recebimento.ValorNotaFiscal == 0)
				throw new WKConsistenciaException("O valor bruto da nota fiscal deve ser informado.");
			if (recebimento.Id == 0)
			{
				PeriodoMovimentacaoBloqueio limites = LePeriodoMovimentacaoBloqueio();
				if (recebimento.DataRecebimento <= limites.BloquearAte.DataFinal)
					throw new WKConsistenciaException(string.Format("Data emissão deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", limites.BloquearAte));
				if (recebimento.DataRecebimento < limites.InicioMovimentacao.DataInicial || recebimento.DataRecebimento > limites.TerminoMovimentacao.DataFinal)
					throw new WKConsistenciaException(string.Format("Data emissão deve estar no período de movimentação ({0} a {1}).", limites.InicioMovimentacao, limites.TerminoMovimentacao));
				MesAno mes = new MesAno(recebimento.DataRecebimento);
				uint numero = RecebimentoDataService.Instance.Busca(Empresa).Where(r => r.Codigo.MesAno == mes)
					.Select(r => r.Codigo.Id).DefaultIfEmpty(0u).Max() + 1;
				recebimento.Codigo = new ChaveComposta(mes, numero);
			}
			RecebimentoDataService.Instance.Grava(Empresa, recebimento);
		}

		void ISupportImportacao.Grava(object registro)
		{
			Recebimento recebimento = (Recebimento)registro;
			Grava(ref recebimento);
		}

		public void Exclui(Recebimento recebimento)
		{
			RecebimentoDataService.Instance.Exclui(Empresa, recebimento.Id);
		}
	}
}
