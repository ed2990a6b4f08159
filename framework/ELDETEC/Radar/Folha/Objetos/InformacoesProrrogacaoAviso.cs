using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// The days that extend a notice (AvisoPrevioBiz.GetProrrogacaoAviso): leaves of the employee
	/// that begin inside it suspend it, and it ends that many days later.
	/// </summary>
	[Serializable]
	public class InformacoesProrrogacaoAviso
	{
		public int DiasProrrogacao { get; set; }

		/// <summary>Why it was extended ("Afastamento de dd/MM/yyyy a dd/MM/yyyy: n dia(s)", one per leave).</summary>
		public string Justificativa { get; set; } = string.Empty;
	}
}
