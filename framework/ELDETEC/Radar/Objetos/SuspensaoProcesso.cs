using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>Uma suspensão da exigibilidade de um processo (&lt;suspensao&gt; do processo em processos.xml).</summary>
	[Serializable]
	public class SuspensaoProcesso
	{
		public ushort Id { get; set; }

		public string CodigoSuspensao { get; set; } = string.Empty;

		public TipoIndicativoSuspensaoExigibilidade TipoIndicativoSuspensaoExigibilidade { get; set; }

		public DateTime DataDecisao { get; set; }

		public bool DepositoMontanteIntegral { get; set; }

		public TipoSituacaoSuspensao TipoSituacao { get; set; }
	}
}
