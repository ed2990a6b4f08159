using System;
using System.Collections.Generic;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>How a posting went: the failure that stopped it, else the accounting entries it made.</summary>
	public class ResultadoContabilizacao
	{
		private readonly List<LancamentoContabil> lancamentos = new List<LancamentoContabil>();

		public bool OcorreuErro
		{
			get { return ContabilizacaoException != null; }
		}

		public Exception ContabilizacaoException { get; set; }

		public List<LancamentoContabil> Lancamentos
		{
			get { return lancamentos; }
		}
	}
}
