using System;

namespace ELDETEC.Radar.Folha.Biz.DominioNIS
{
	/// <summary>A return file whose structure is not the one the processing needs (the complete one, for many companies).</summary>
	public class ArquivoRetornoNisEstruturaIncorretaException : Exception
	{
		public ArquivoRetornoNisEstruturaIncorretaException(string message)
			: base(message)
		{
		}
	}
}
