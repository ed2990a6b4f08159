using System;
using System.Linq;
using WK;
using WK.Importacao;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar
{
	/// <summary>The payments to third parties (terceiros) of the company's payroll.</summary>
	public class PagtoTerceiroBiz : BaseBiz, IDisposable, ISupportImportacao
	{
		/// <summary>Works on the company open at each call (the imports and exports).</summary>
		public PagtoTerceiroBiz()
		{
		}

		public PagtoTerceiroBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>All the payments (copies that may be edited).</summary>
		public PagtoTerceiro[] Busca()
		{
			return PagtoTerceiroDataService.Instance.Busca(Empresa);
		}

		/// <summary>The payments that the filter accepts.</summary>
		public PagtoTerceiro[] Busca(PagtoTerceiroFiltro filtro)
		{
			return Busca().Where(p => filtro == null || filtro.Aceita(p)).ToArray();
		}

		/// <summary>The payment with the id, or null.</summary>
		public PagtoTerceiro Le(uint id)
		{
			return Busca().FirstOrDefault(p => p.Id == id);
		}

		/// <summary>
		/// Saves the payment (a new one gets its id): the branch, the third party, the document and
		/// both dates must be given, and the issue date must come after the locked month.
		/// </summary>
		public void Grava(ref PagtoTerceiro pagto)
		{
			if (pagto.IdFilial == 0)
				throw new WKConsistenciaException("É necessário informar a filial.");
			if (pagto.IdTerceiro == 0)
				throw new WKConsistenciaException("É necessário informar o terceiro.");
			if (pagto.IdDocumento == 0)
				throw new WKConsistenciaException("É necessário informar o documento.");
			if (pagto.DataEmissao == DateTime.MinValue || pagto.DataPagamento == DateTime.MinValue)
				throw new WKConsistenciaException("É necessário informar as datas de emissão e de pagamento.");
			PeriodoMovimentacaoBloqueio periodo = LePeriodoMovimentacaoBloqueio();
			if (periodo != null && periodo.BloquearAte != null && pagto.DataEmissao <= periodo.BloquearAte.DataFinal)
				throw new WKConsistenciaException(string.Format("A data de emissão deve ser posterior ao mês/ano de bloqueio de lançamentos ({0}).", periodo.BloquearAte));
			PagtoTerceiroDataService.Instance.Grava(Empresa, pagto);
		}

		/// <summary>An imported payment (of its kind), saved as a new one.</summary>
		public void Grava(object registro)
		{
			PagtoTerceiro pagto = (PagtoTerceiro)registro;
			Grava(ref pagto);
		}

		/// <summary>Deletes the payment.</summary>
		public void Exclui(uint id)
		{
			PagtoTerceiroDataService.Instance.Exclui(Empresa, id);
		}
	}
}
