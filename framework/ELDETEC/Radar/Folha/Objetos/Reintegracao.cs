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

		/// <summary>Set by ReintegracaoBiz.Exclui once the reinstatement is undone.</summary>
		public bool Excluido { get; set; }
	}
}
