using System;
using ELDETEC.Radar.Biz;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>The rules of the company's DARF that do not hang on one DARF: their due dates.</summary>
	public class ContextoDARF : IDisposable
	{
		private readonly FeriadoBiz feriadoBiz;

		public ContextoDARF(AbreEmpresaResult empresa)
		{
			feriadoBiz = new FeriadoBiz(empresa);
		}

		/// <summary>The IRRF withheld: day 20 of the month after the period's, brought forward to the business day before when it is none.</summary>
		public DateTime BuscaDataVencimentoDARF(DateTime inicioPeriodo)
		{
			return feriadoBiz.GetDiaUtil(0, new DateTime(inicioPeriodo.Year, inicioPeriodo.Month, 20).AddMonths(1), false, true, 1);
		}

		/// <summary>The PIS on the payroll: day 25 of the month after the period's, brought forward to the business day before when it is none.</summary>
		public DateTime BuscaDataVencimentoDARFPis(DateTime inicioPeriodo)
		{
			return feriadoBiz.GetDiaUtil(0, new DateTime(inicioPeriodo.Year, inicioPeriodo.Month, 25).AddMonths(1), false, true, 1);
		}

		public void Dispose()
		{
			feriadoBiz.Dispose();
		}
	}
}
