/*
 * Orders ConsumoV1 entries by ascending Competencia using Competencia.CompareTo; the data service
 * uses it to sort each compensation's Consumos list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using WK;
using ELDETEC.Radar;

namespace ConverteCmpINSS
{

	[Serializable()]
	[ComVisible(false)]
	public class CmpINSSConsumoComparerV1 : IComparer<CmpINSSV1.ConsumoV1> 
	{
			#region IComparer Members
		public int Compare(CmpINSSV1.ConsumoV1 x, CmpINSSV1.ConsumoV1 y)
		{
			return x.Competencia.CompareTo(y.Competencia);
		}


		#endregion
		
		}
}
