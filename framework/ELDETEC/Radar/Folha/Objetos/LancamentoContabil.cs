using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// An accounting entry that a posting made (lancamentosContabeis.xml): the branch's posting,
	/// the accounts, the history, the value and the employee it came from (0: grouped or a
	/// payment to third parties); Provisao when it is a provision's.
	/// </summary>
	[Serializable]
	public class LancamentoContabil
	{
		public uint IdContabilizacao { get; set; }

		public uint IdCalculo { get; set; }

		public ushort IdFilial { get; set; }

		public DateTime Data { get; set; }

		public uint Numero { get; set; }

		public uint ContaDebito { get; set; }

		public uint ContaCredito { get; set; }

		public ushort IdHistorico { get; set; }

		public decimal Valor { get; set; }

		public uint IdFuncionario { get; set; }

		public bool Provisao { get; set; }
	}
}
