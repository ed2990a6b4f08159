using System;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// The reinstatement of a dismissed employee (FPReinteg, reintegracoes.xml): from Data the
	/// employee is active again; DataDemissao keeps the dismissal undone, to restore it on deletion.
	/// </summary>
	[Serializable]
	public class Reintegracao : WKObject
	{
		public uint Id { get; set; }

		public uint IdFuncionario { get; set; }

		public DateTime Data { get; set; }

		public DateTime DataDemissao { get; set; }

		/// <summary>Marked deleted but kept; ReintegracaoBiz.Exclui removes a reinstatement for good and leaves this false.</summary>
		public bool Excluido { get; set; }
	}
}
