using System;
using ELDETEC.Radar.Biz;

namespace ELDETEC.Radar
{
	/// <summary>The payments to third parties (terceiros) of the company's payroll.</summary>
	public class PagtoTerceiroBiz : BaseBiz, IDisposable
	{
		public PagtoTerceiroBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}
	}
}
