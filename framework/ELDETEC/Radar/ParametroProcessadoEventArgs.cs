using System;
using ELDETEC.Radar.Folha.Biz;

namespace ELDETEC.Radar
{
	/// <summary>The composition of values processed: the sheets with their taxes and totals.</summary>
	public class ParametroProcessadoEventArgs : EventArgs
	{
		public ParametroProcessadoEventArgs(ParametrosComposicaoValores parametrosComposicao)
		{
			ParametrosComposicao = parametrosComposicao;
		}

		public ParametrosComposicaoValores ParametrosComposicao { get; private set; }
	}
}
