using System;
using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// The payroll's income-tax (IRRF) tables, shared by every company.
	/// </summary>
	public class IRRFBiz : BaseBiz, IDisposable
	{
		/// <summary>Works on the company open at each call.</summary>
		public IRRFBiz()
		{
		}

		public IRRFBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>The tables in force up to the month (all when it is null), oldest first.</summary>
		public IRRF[] Busca(MesAno ate)
		{
			return IRRFDataService.Instance.Busca()
				.Where(t => ate == null || new MesAno(t.Vigencia) <= ate)
				.OrderBy(t => t.Vigencia)
				.ToArray();
		}

		/// <summary>
		/// The table in force on the date: the last one that starts by then (none of a later
		/// competência than the one given), or null.
		/// </summary>
		public IRRF BuscaTabelaVigente(MesAno competencia, DateTime data)
		{
			return IRRFDataService.Instance.Busca()
				.Where(t => t.Vigencia.Date <= data.Date && (competencia == null || t.Competencia == null || t.Competencia <= competencia))
				.OrderBy(t => t.Vigencia)
				.LastOrDefault();
		}

		/// <summary>The table of the competência that starts on the date, or null.</summary>
		public IRRF Existe(MesAno competencia, DateTime vigencia)
		{
			return IRRFDataService.Instance.Busca().FirstOrDefault(t => t.Competencia == competencia && t.Vigencia.Date == vigencia.Date);
		}

		/// <summary>
		/// Saves the table; a new one gets its id. The competência, the start date and at least one
		/// bracket must be given, and no other table may start on the same date.
		/// </summary>
		public void Grava(ref IRRF irrf)
		{
			if (irrf.Competencia == null || irrf.Competencia == MesAno.MinValue)
				throw new WKBizException("A competência deve ser informada.");
			if (irrf.Vigencia == DateTime.MinValue)
				throw new WKBizException("A vigência deve ser informada.");
			if (irrf.AliquotasIR.GetAliquotas().Length == 0)
				throw new WKBizException("Informe ao menos uma faixa do imposto de renda.");
			ushort id = irrf.Id;
			DateTime vigencia = irrf.Vigencia.Date;
			if (IRRFDataService.Instance.Busca().Any(t => t.Id != id && t.Vigencia.Date == vigencia))
				throw new WKBizException(string.Format("Já existe uma tabela do IRRF com início de vigência em {0}.", vigencia.ToShortDateString()));
			IRRFDataService.Instance.Grava(ref irrf);
		}

		public void Dispose()
		{
			Empresa = null;
		}
	}
}
