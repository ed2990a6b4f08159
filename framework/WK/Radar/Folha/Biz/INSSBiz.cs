using System;
using System.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using WK;

namespace WK.Radar.Folha.Biz
{
	/// <summary>
	/// The payroll's INSS tables. The modules reach it by name (ReflectionHelper).
	/// </summary>
	public class INSSBiz : BaseBiz, IDisposable
	{
		/// <summary>Works on the company open at each call.</summary>
		public INSSBiz()
		{
		}

		public INSSBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>
		/// The tables in force up to the month (all when it is null), oldest first.
		/// </summary>
		public INSS[] Busca(MesAno ate)
		{
			return INSSDataService.Instance.Busca()
				.Where(t => ate == null || new MesAno(t.Vigencia) <= ate)
				.OrderBy(t => t.Vigencia)
				.ToArray();
		}

		/// <summary>
		/// The table in force on the date: the last one that starts by then (none of a later
		/// competência than the one given), or null.
		/// </summary>
		public INSS BuscaTabelaVigente(MesAno competencia, DateTime data)
		{
			INSS tabela = INSSDataService.Instance.Busca()
				.Where(t => t.Vigencia.Date <= data.Date && (competencia == null || t.Competencia == null || t.Competencia <= competencia))
				.OrderBy(t => t.Vigencia)
				.LastOrDefault();
			// A copy: a caller may change a rate of it (FPPag's special rates) without changing the stored table.
			return tabela == null ? null : new INSS(tabela);
		}

		/// <summary>The table of the competência that starts on the date, or null.</summary>
		public INSS Existe(MesAno competencia, DateTime vigencia)
		{
			return INSSDataService.Instance.Busca().FirstOrDefault(t => t.Competencia == competencia && t.Vigencia.Date == vigencia.Date);
		}

		/// <summary>
		/// Saves the table; a new one gets its id. The competência and the start date must be given,
		/// and no other table may start on the same date.
		/// </summary>
		public void Grava(ref INSS inss)
		{
			if (inss.Competencia == null || inss.Competencia == MesAno.MinValue)
				throw new WKBizException("A competência deve ser informada.");
			if (inss.Vigencia == DateTime.MinValue)
				throw new WKBizException("A vigência deve ser informada.");
			ushort id = inss.Id;
			DateTime vigencia = inss.Vigencia.Date;
			if (INSSDataService.Instance.Busca().Any(t => t.Id != id && t.Vigencia.Date == vigencia))
				throw new WKBizException(string.Format("Já existe uma tabela do INSS com início de vigência em {0}.", vigencia.ToShortDateString()));
			INSSDataService.Instance.Grava(ref inss);
		}

		public void Dispose()
		{
			Empresa = null;
		}
	}
}
